using Newtonsoft.Json;
using System;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度订单状态变化
    /// </summary>
    public class BaiduPushOrderStatus
    {

        /// <summary>
        /// 订单id
        /// </summary>
        [JsonProperty("order_id")]
        public string OrderId { get; set; }

        /// <summary>
        /// 状态
        /// cancel 取消
        /// deliveried 已配送
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// 取消订单通知类型：(仅当 status=cancel 时有效)
        /// pre 取消中状态，request 为要求取消
        /// done为订单已取消
        /// refund 为退款订单已取消
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        [JsonProperty("reason")]
        public string Reason { get; set; }

        /// <summary>
        /// 责任人:1用户侧责任 2百度侧责任,3 门店侧责任
        /// </summary>
        [JsonProperty("responsible_party")]
        public string ResponsibleParty { get; set; }
    }
}
