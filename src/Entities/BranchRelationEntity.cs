using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities
{
    /// <summary>
    /// 外卖平台门店信息
    /// </summary>
    [Table("Sys_BranchRelation")]
    public class BranchRelationEntity
    {
        /// <summary>
        /// 品牌点Id
        /// </summary>
        public string BranchNo { get; set; }

        /// <summary>
        /// 外卖平台门店Id
        /// </summary>
        [Key]
        public string PosId { get; set; }


        /// <summary>
        /// 门店推送路径
        /// </summary>
        public string PushUrl { get; set; }


        /// <summary>
        /// 发送给服务端的时间
        /// </summary>
        public DateTime? TimeStamp { get; set; }


        /// <summary>
        /// 门店取消订单url
        /// </summary>
        public string CancelUrl { get; set; }

        /// <summary>
        /// BusinessType is a second Key next to PosId, so the same platform shop Id can appear once
        /// for each platform.
        /// </summary>
        [Key]
        public string BusinessType { get; set; }

        /// <summary>
        /// 外卖平台名称用于上传给服务器
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 标识一个门店的唯一Id
        /// </summary>
        /// <value>所属用户</value>
        public string UID { set; get; }
    }
}
