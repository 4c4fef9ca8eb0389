/*
 * Payload of a Meituan cancellation push. It inherits developerId, ePoiId and sign, and nests the
 * order id, reason and reason code under "orderCancel".
 */
namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    using Newtonsoft.Json;
    public class MeiTuanPushCancelOrderModel: MeiTuanPushBase
    {
        [JsonProperty("orderCancel")]
        public CancelOrderPushModel OrderCancel { get; set; }
    }
    public class CancelOrderPushModel
    {
        [JsonProperty("orderId")]
        public string OrderId { get; set; }
        [JsonProperty("reason")]
        public string Reason { get; set; }
        [JsonProperty("reasonCode")]
        public string ReasonCode { get; set; }
    }
}
