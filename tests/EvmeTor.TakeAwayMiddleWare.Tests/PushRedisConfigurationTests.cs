/*
 * Checks that PushRedisConfiguration fills its settings from the attributes of one XML element,
 * including how the type value sets both the key prefix and the business type. Each test builds
 * its element through Read and asserts on the resulting properties.
 */
using System.Xml;
using EvmeTor.TakeAwayMiddleWare.Model;
using Xunit;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    public class PushRedisConfigurationTests
    {
        /// <summary>
        /// Loads the markup as a whole document and passes only its root element, so each test
        /// states its settings as a single element literal.
        /// </summary>
        private static PushRedisConfiguration Read(string element)
        {
            var document = new XmlDocument();
            document.LoadXml(element);
            return new PushRedisConfiguration(document.DocumentElement);
        }

        /// <summary>
        /// Each row spells the type in a different case, e.g. "meituan" must still give prefix
        /// "MEITUAN:" and BusinessType.MT.
        /// </summary>
        [Theory]
        [InlineData("meituan", "MEITUAN:", BusinessType.MT)]
        [InlineData("ELEME", "ELEME:", BusinessType.ELM)]
        [InlineData("Baidu", "BAIDU:", BusinessType.Baidu)]
        public void TypeSetsPrefixAndBusinessTypeInAnyCase(string type, string prefix, BusinessType businessType)
        {
            var channel = Read($"<push TYPE=\"{type}\" />");

            Assert.Equal(prefix, channel.PushPrefixed);
            Assert.Equal(businessType, channel.Type);
        }

        /// <summary>
        /// An unrecognised value and an empty one must both leave PushPrefixed null and Type at
        /// BusinessType.Default.
        /// </summary>
        [Theory]
        [InlineData("Takeaway")]
        [InlineData("")]
        public void UnknownOrEmptyTypeLeavesPrefixAndBusinessTypeUnset(string type)
        {
            var channel = Read($"<push type=\"{type}\" />");

            Assert.Null(channel.PushPrefixed);
            Assert.Equal(BusinessType.Default, channel.Type);
        }

        [Fact]
        public void ReadsTheOtherAttributesAndABadDbIndexGivesZero()
        {
            var good = Read("<push name=\"mt\" Redis=\"localhost:6379\" url=\"http://localhost/\" dbindex=\"4\" other=\"x\" />");
            // "one" does not parse as an integer, so DbIndex must fall back to 0 instead of
            // throwing.
            var bad = Read("<push dbindex=\"one\" />");

            Assert.Equal("mt", good.Name);
            Assert.Equal("localhost:6379", good.RedisHost);
            Assert.Equal("http://localhost/", good.Url);
            Assert.Equal(4, good.DbIndex);
            Assert.Equal(0, bad.DbIndex);
        }
    }
}
