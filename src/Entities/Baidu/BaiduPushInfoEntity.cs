using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.Baidu
{
   /// <summary>
   /// 百度推送实体
   /// </summary>
   [Table("BaiDu_PushInfo")]
   public class BaiduPushInfoEntity:BaseEntity
    {
        
        /// <summary>
        /// 推送来源AppId
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 推送信息原文
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 失败次数
        /// </summary>
        public int FaileCount { get; set; }

        /// <summary>
        /// 读取状态.
        /// 0=成功.
        /// 1＝失败.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 推送成功时间
        /// </summary>
        public DateTime? SucessTime { get; set; }

        /// <summary>
        /// 异常原因
        /// </summary>
        public string ExceptionType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        

    }
}
