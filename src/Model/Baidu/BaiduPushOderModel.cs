using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度订单推送模型
    /// </summary>
    public class BaiduPushOderModel
    {

        /// <summary>
        /// 订单id
        /// </summary>
        [JsonProperty("order_id")]
        public string OrderId { get; set; }

    }
}
