using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities
{
   /// <summary>
   /// Socket push failures go to their own table, with FaileCount counting retries per OrderId and
   /// ShopId and UpdateDate recording the latest attempt.
   /// </summary>
   [Table("SocketPushFaileOrder")]
   public class SocketPushFaileOrderEntity:BaseEntity
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType { get; set; }

        /// <summary>
        /// 推送请求信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary>
        /// 失败次数
        /// </summary>
        public int FaileCount { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// 异常原因
        /// </summary>
        public string ExceptionType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 业务类型 
        /// </summary>
        public string BusinessType { get; set; }
    }
}
