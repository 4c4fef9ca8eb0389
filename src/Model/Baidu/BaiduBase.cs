/*
 * Defines JSON shapes used on the Baidu side. These are an access-token binding result with its
 * shop list, a response body with an error number, error text and an untyped data payload, a push
 * envelope that extends BasicPushDataModel with command, body, signature and timing fields, and a
 * menu that pairs a category with its products. Newtonsoft attributes map each property to its
 * lowercase or snake_case JSON key, and properties with no attribute serialize under their own
 * name. Only the envelope has behavior: it presets protocol fields in its constructor.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// Result of binding a Baidu account. The bind result and operating time arrive as plain
    /// strings and are not parsed into numbers or dates here.
    /// </summary>
    public  class BaiduAccessTokenModel
    {
        [JsonProperty("bind_result")]
        public string BindResult { get; set; }

        [JsonProperty("operating_time")]
        public string OperatingTime { get; set; }

        [JsonProperty("shop_list")]
        public List<BaiDuShop> ShopList { get; set; }
    }



    /// <summary>
    /// Generic response body. ErrNo is a non-nullable int, so a reply without errno reads as 0.
    /// </summary>
    public class BaiduBodyModel
    {
        [JsonProperty("errno")]
        public int ErrNo { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("data")]
        public object Data { get; set; }
    }


    public class BaiduDataBase:BasicPushDataModel
    {
        /// <summary>
        /// Json.NET runs this constructor before reading the JSON. A message that omits encrypt,
        /// fields or version keeps these defaults, and one that sends them overwrites them.
        /// </summary>
        public BaiduDataBase()
        {
            this.Encrypt = "";
            this.Fields = "";
            // Version is a nullable int, so an explicit null in the JSON replaces this 3 with null
            // rather than failing.
            this.Version = 3;
        }
        /// <summary>
        /// 业务参数
        /// </summary>
        [JsonProperty("body")]
        public object Body { get; set; }

        /// <summary>
        /// 协议方法
        /// </summary>
        [JsonProperty("cmd")]
        public string Cmd { get; set; }

        /// <summary>
        /// 当前固定为“”
        /// </summary>
        [JsonProperty("encrypt")]
        public string Encrypt { get; set; }

        /// <summary>
        /// 当前为“”
        /// </summary>
        [JsonProperty("fields")]
        public string Fields { get; set; }

        /// <summary>
        /// 用于安全验证
        /// </summary>
        [JsonProperty("secret")]
        public string Secret { get; set; }


        /// <summary>
        /// 请求来源
        /// </summary>
        [JsonProperty("source")]
        public string Source { get; set; }


        /// <summary>
        /// 开放平台为该次请求生成的唯一标识
        /// </summary>
        [JsonProperty("ticket")]
        public string Ticket { get; set; }

        /// <summary>
        /// 消息时间戳（UNIX时间格式）
        /// </summary>
        [JsonProperty("timestamp")]
        public long Timestamp { get; set; }

        /// <summary>
        /// 协议版本固定为3
        /// </summary>
        [JsonProperty("version")]
        public int? Version { get; set; }


        /// <summary>
        /// 签名
        /// </summary>
       
        [JsonProperty("sign")]
        public string Sign { get; set; }
    }


    public class BaiduMenuModel
    {


        /// <summary>
        /// No JsonProperty here, so the JSON keys are the property names themselves, category and
        /// products.
        /// </summary>
        public BaiDuCategory category { get; set; }

        public List<BaiDuProducts> products { get; set; }


    }

    public class BaiDuCategory
    {

        public string name { get; set; }
      
        public string rank { get; set; }
    }
}
