/*
 * Checks that MeiTuanOrder reads the form Meituan sends, with detail, extras and poiReceiveDetail
 * as JSON inside strings and the ids as 17-digit numbers, without losing digits or decimals. It
 * also checks that writing the order back gives plain nested JSON that reads back to the same
 * values.
 */
using EvmeTor.TakeAwayMiddleWare.Model.MeiTuan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    public class MeiTuanOrderConverterTests
    {
        /// <summary>
        /// An order as Meituan sends it: detail, extras and poiReceiveDetail as JSON inside strings,
        /// and the ids as 17-digit numbers.
        /// </summary>
        private const string OrderAsSent = @"{
            ""orderId"": 27061900338318741, ""orderIdView"": ""27061900338318742"", ""daySeq"": ""5"",
            ""detail"": ""[{\""food_name\"":\""Rice\"",\""quantity\"":2,\""price\"":5.5},{\""food_name\"":\""Tea\"",\""quantity\"":1,\""price\"":3}]"",
            ""extras"": ""[{\""act_detail_id\"":\""9\"",\""reduce_fee\"":1.5,\""remark\"":\""discount\""}]"",
            ""poiReceiveDetail"": ""{\""logisticsFee\"":3,\""onlinePayment\"":14,\""actOrderChargeByMt\"":[{\""moneyCent\"":100}]}""
        }";

        /// <summary>
        /// Shared between both tests, so the order read as sent and the order read back after
        /// writing must agree field for field.
        /// </summary>
        private static void AssertOrder(MeiTuanOrder order)
        {
            Assert.Equal("27061900338318741", order.orderId);
            Assert.Equal("27061900338318742", order.orderIdView);
            Assert.Equal(new[] { "Rice", "Tea" }, new[] { order.detail[0].food_name, order.detail[1].food_name });
            Assert.Equal(5.5m, order.detail[0].price);
            Assert.Equal(1.5m, Assert.Single(order.extras).reduce_fee);
            Assert.Equal(14m, order.poiReceiveDetail.onlinePayment);
            Assert.Equal(100m, Assert.Single(order.poiReceiveDetail.actOrderChargeByMt).moneyCent);
        }

        [Fact]
        public void ReadsTheStringFormsAndKeepsEveryDigitOfTheIds()
        {
            AssertOrder(JsonConvert.DeserializeObject<MeiTuanOrder>(OrderAsSent));
        }

        [Fact]
        public void WritesPlainJsonThatReadsBackAsTheSameOrder()
        {
            // The order is read in the sent form, then written again.
            string written = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<MeiTuanOrder>(OrderAsSent));
            var json = JObject.Parse(written);

            // After writing, the three fields are a real array, array and object, no longer
            // strings.
            Assert.Equal(JTokenType.Array, json["detail"].Type);
            Assert.Equal(JTokenType.Array, json["extras"].Type);
            Assert.Equal(JTokenType.Object, json["poiReceiveDetail"].Type);
            // The id is written as the string "27061900338318741", so no digit is lost when it is
            // read back.
            Assert.Equal("27061900338318741", (string)json["orderId"]);
            AssertOrder(JsonConvert.DeserializeObject<MeiTuanOrder>(written));
        }
    }
}
