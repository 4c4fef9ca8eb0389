/*
 * Shapes for order statistics. OrderTotalRequest takes the business type, date range, shop and
 * order-type filter, and can carry a list of per-shop totals. Each OrderTotal counts all,
 * successful, timed-out and other failed orders for one shop. OrderToTalDetail describes a single
 * pushed order, and OrderTotalResponse returns the totals list along with its business type.
 */
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    public class OrderTotalRequest
    {
        public string BusinessType {
            get;set;
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate
        {
            get;set;
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            get;set;
        }
        /// <summary>
        /// 店号
        /// </summary>
        public string ShopId
        {
            get;set;
        }
        /// <summary>
        /// 订单类型 全部，成功，超时，其他失败
        /// </summary>
        public string QueryOrderType
        {
            get;set;
        }
        /// <summary>
        /// 统计订单列表
        /// </summary>
        public List<OrderTotal> OrderTotalList
        {
            get;set;
        }
    }
    /// <summary>
    /// 订单统计信息
    /// </summary>
    public class OrderTotal
    {
        public string Branch
        {
            get; set;
        }
        /// <summary>
        /// 店号
        /// </summary>
        public string ShopId
        {
            get;set;
        }
        /// <summary>
        /// 订单总数
        /// </summary>
        public int OrderTotalNum
        {
            get;set;
        }
        /// <summary>
        /// 成功订单数
        /// </summary>
        public int SucessOrderTotalNum
        {
            get;set;
        }
        /// <summary>
        /// 超时订单数
        /// </summary>
        public int TimeOutOrderTotalNum
        {
            get;set;
        }
        /// <summary>
        /// 其他异常订单数
        /// </summary>
        public int OtherExceptionOrderTotalNum
        {
            get;set;
        }
    }
    public class OrderToTalDetail
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId {
            get;set;
        }
        /// <summary>
        /// A get-only alias for OrderId. Serialization writes both with the same value, and
        /// deserialization cannot set it, so any "OrderIdView" key in the input is ignored.
        /// </summary>
        public string OrderIdView { get {
                return OrderId;
            } }
        public string PushUrl { get; set; }
        /// <summary>
        /// ERP返回结果
        /// </summary>
        public string Message
        {
            get;set;
        }
        /// <summary>
        /// 推送消息
        /// </summary>
        public string PushMessage
        {
            get;set;
        }
        /// <summary>
        /// 推送时间
        /// </summary>
        public string PushDate {
            get;set;
        }
        /// <summary>
        /// 传入时间
        /// </summary>
        public string OperDate
        {
            get;set;
        }
        public string PushResult { get; set; }
        public string Remark { get;set; }
        public string OrderType { get;set; }
    }
    public class OrderTotalResponse
    {
        public List<OrderTotal> OrderTotalList
        {
            get;set;
        }
        public string BusinessType {
            get;set;
        }
    }
}
