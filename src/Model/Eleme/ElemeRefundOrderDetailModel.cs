/*
 * Carries the order id, refund status, shop id, update time and reason of an Eleme refund message,
 * all as strings.
 */
using System;

using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
   public class ElemeRefundOrderDetailModel
    {
        [JsonProperty("orderId")]
        public String OrderId { get; set; }

        [JsonProperty("refundStatus")]
        public String RefundStatus { get; set; }

        [JsonProperty("shopId")]
        public String ShopId { get; set; }

        /// <summary>
        /// Has no attribute, so it binds to the JSON key updateTime by name.
        /// </summary>
        public String updateTime { get; set; }

        [JsonProperty("reason")]
        public String Reason { get; set; }

    }
}
