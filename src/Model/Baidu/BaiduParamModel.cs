using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度通用配置信息
    /// </summary>
    public class BaiduParamModel
    {
        /// <summary>
        /// 个人来源
        /// </summary>
        [JsonProperty("BD_Source")]
        public string Source { get; set; }

        /// <summary>
        /// secret
        /// </summary>
        [JsonProperty("BD_Secret")]
        public string Secret { get; set; }
    }
}
