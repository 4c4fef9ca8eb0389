using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度店铺信息
    /// </summary>
    public class BaiDuShop
    {
        /// <summary>
        /// 百度店铺ID
        /// </summary>
        [JsonProperty("baidu_shop_id")]
        public string BaiduShopId { get; set; }
    }
}
