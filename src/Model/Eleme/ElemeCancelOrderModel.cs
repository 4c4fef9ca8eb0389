using System;
using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    public class ElemeCancelOrderModel
    {
        [JsonProperty("orderId")]
        public String OrderId { get; set; }

        [JsonProperty("refundStatus")]
        public String RefundStatus { get; set; }

        [JsonProperty("reason")]
        public String Reason { get; set; }

        [JsonProperty("shopId")]
        public String ShopId { get; set; }

        /// <summary>
        /// An int, so the JSON value must be a whole number within Int32 (seconds, not milliseconds);
        /// a string of digits is read as its number, a decimal value fails to deserialize.
        /// </summary>
        [JsonProperty("updateTime")]
        public int UpdateTime { get; set; }
    }
}
