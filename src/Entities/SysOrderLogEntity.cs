/*
 * Maps one row of table Order_log, which records an order's status, success flag and remark for
 * each shop and business type. It declares no key attribute and does not derive from BaseEntity.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities
{
    [Table("Order_log")]
    public class SysOrderLogEntity
    {

        public string ShopId { get; set; }


        public string OrderId { get; set; }

        public string BusinessType { get; set; }

        public int Status { get; set; }

        public DateTime OperDate { get; set; }

        public string IsSucess { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
