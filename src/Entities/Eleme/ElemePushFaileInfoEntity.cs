using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.Eleme
{
    /// <summary>
    /// Mirrors Elem_PushInfo without SucessTime, because failed pushes have no success time.
    /// </summary>
    [Table("Elem_PushFaileInfo")]
    public class ElemePushFaileInfoEntity:BaseEntity
    {
        /// <summary>
        /// 推送来源AppId
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// 推送的平台唯一Id
        /// </summary>
        public string RequestId { get; set; }

        /// <summary>
        /// 推送信息类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 推送信息原文
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public string ShopId { get; set; }


        /// <summary>
        /// 饿了么推送
        /// 取到用户的Id
        /// </summary>
        public string UserId { get; set; }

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
        /// success=成功.
        /// failure＝失败.
        /// </summary>
        public string State { get; set; }


        /// <summary>
        /// 饿了么
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 异常原因
        /// </summary>
        public string ExceptionType { get; set; }
    }
}
