using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.Baidu
{
    /// <summary>
    /// 百度接入通用配置
    /// </summary>
    [Table("BaiDu_Param")]
   public class BaiduParamEntity
    {
        /// <summary>
        /// 个人来源
        /// </summary>
        [Key]
        public string Source { get; set; }

        /// <summary>
        /// secret
        /// </summary>
        public string Secret { get; set; }
    }
}
