using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.Baidu
{
    /// <summary>
    /// 百度Token
    /// </summary>
    [Table("BaiDu_AccessTokenInfo")]
    public class BaiduAccessTokenInfoEntity
    {
        /// <summary>
        /// 百度 门店唯一Id
        /// (百度平台定义的门店id。)
        /// </summary>
         [Key]
        public string ShopId { get; set; }

        /// <summary>
        /// 品牌店id
        /// </summary>
        public string SupplierId { get; set; }



        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 授权状态0 --成功，1--失败
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 个人的来源
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 加密密钥
        /// </summary>
        public string Secret { get; set; }
    }
}
