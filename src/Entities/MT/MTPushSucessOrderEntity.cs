using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.MT
{
    /// <summary>
    /// 美团推送成功记录
    /// </summary>
    [Table("MT_PushSucessOrder")]
    public class MTPushSucessOrderEntity:BaseEntity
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
        
    }
}
