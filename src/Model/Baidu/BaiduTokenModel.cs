using EvmeTor.TakeAwayMiddleWare.Entities.Baidu;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度授权模型
    /// </summary>
   public class BaiduTokenModel
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 品牌商家ID
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 密钥
        /// </summary>
        public string Secret { get; set; }

      
    }
}
