using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度推送订单详细信息
    /// </summary>
    public class BaiduPushOrderDetailModel
    {

        /// <summary>
        /// 推送数据来源
        /// 个人:Person
        /// </summary>
        [JsonProperty("source")]
        public string Source { get; set; }

        /// <summary>
        /// 店铺信息
        /// </summary>
        [JsonProperty("shop")]
        public BaiDuShop Shop { get; set; }

        /// <summary>
        /// 订单基础信息
        /// </summary>
        [JsonProperty("order")]
        public BaiduPushOderModel Order { get; set; }
    }
}
