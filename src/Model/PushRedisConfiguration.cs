/*
 * Builds one push-target setting from the attributes of an XML node: name, platform type, URL,
 * Redis host and database index. Attribute names are upper-cased before matching, so their case
 * does not matter, and unknown attributes are ignored. A TYPE attribute also sets the key prefix
 * for that platform. RedisCache is never set here, so it must be assigned after construction.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Xml;

using EvmeTor.Assistant.Kernel;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    public class PushRedisConfiguration
    {
        public string Name { get; set; }
        /// <summary>
        /// Keeps the enum's default value when TYPE is missing or not recognized.
        /// </summary>
        public BusinessType Type { get; set; }
        public string PushPrefixed { get; set; }
        public string Url { get; set; }
        public int DbIndex { get; set; }
        public string RedisHost { get; set; }
        /// <summary>
        /// Not filled in by the constructor, so it stays unset until a caller assigns it.
        /// </summary>
        public ICache RedisCache { get; set; }
        public PushRedisConfiguration(XmlNode node)
        {
            // ForEach over IEnumerable is not a LINQ method, so it must come from
            // EvmeTor.Assistant.Kernel.
            node.Attributes.OfType<XmlAttribute>().ForEach(attr =>
            {
                switch (attr.Name.ToUpper())
                {
                    case "NAME":
                        Name = attr.Value;
                        break;
                    case "TYPE":
                        ResetBasicInfo(attr.Value);
                        break;
                    case "URL":
                        Url = attr.Value;
                        break;
                    case "REDIS":
                        RedisHost = attr.Value;
                        break;
                    case "DBINDEX":
                        // When parsing fails, TryParse sets val to 0. So "3" gives 3, while "abc"
                        // or an empty value gives database 0.
                        int val = 0;
                        int.TryParse(attr.Value,out val);
                        DbIndex = val;
                        break;
                }
            });
        }
        private void ResetBasicInfo(string name)
        {
            // An empty type returns early and leaves PushPrefixed and Type untouched.
            if (name.IsNullOrEmpty()) return;
            // The match ignores case: "meituan" becomes "MEITUAN", which sets the prefix
            // "MEITUAN:" and BusinessType.MT. Any other value falls through with no change.
            switch (name.ToUpper())
            {
                case "ELEME":
                    PushPrefixed = "ELEME:";
                    Type = BusinessType.ELM;
                    break;
                case "MEITUAN":
                    PushPrefixed = "MEITUAN:";
                    Type = BusinessType.MT;
                    break;
                case "BAIDU":
                    PushPrefixed = "BAIDU:";
                    Type = BusinessType.Baidu;
                    break;
            }
        }
    }
}
