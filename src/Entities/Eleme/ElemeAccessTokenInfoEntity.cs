using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.Eleme
{
    /// <summary>
    /// 授权店铺对应Token
    /// </summary>
    [Table("Elem_AccessTokenInfo")]
    public class ElemeAccessTokenInfoEntity:BaseEntity
    {
        /// <summary>
        /// 饿了么 门店唯一Id
        /// (饿了么平台定义的门店id。)
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 以MerchantId为唯一标识的门店ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 饿了么店铺名称
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 访问Token
        /// ShopId 连线的Token
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Token 到期时间/秒
        /// </summary>
        public int ExpiresIn { get; set; }

        /// <summary>
        /// 刷新Token
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime OperDate { get; set; }
    }
}
