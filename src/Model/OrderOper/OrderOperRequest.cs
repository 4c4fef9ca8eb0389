/*
 * Request and response bodies for order operations and shop-dish queries. Requests name the order,
 * shop and business type, and Baidu requests add a source type. The responses hold either an error
 * code and message with an untyped result, or a success flag with a message and untyped data.
 */
namespace EvmeTor.TakeAwayMiddleWare.Model.OrderOper
{
    public class OrderRequest
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId {get;set;}
        /// <summary>
        /// 门店ID
        /// </summary>
        public string ShopId { get;set;}
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType {get;set;}
        /// <summary>
        /// Reson and Cmd carry no validation, so empty or unknown values pass through as given.
        /// </summary>
        public string Reson {get;set;}
        public string Cmd {get;set;}
        /// <summary>
        /// 流水号
        /// </summary>
        public int DaySeq {get;set;}
        /// <summary>
        /// 百度来源类型 1.百度外卖 2.外卖平台
        /// </summary>
        public string BdSource { get; set; }
    }
    public class ShopDishQueryRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public string ShopId { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 百度来源类型 1.百度外卖 2.ECRS
        /// </summary>
        public string BdSource { get; set; }
    }
    public class OrderResponse
    {
        public string ErrorCode
        {
            get;set;
        }
        public string ErrorMessage
        {
            get;set;
        }
        public object Result
        {
            get;set;
        }
    }

    /// <summary>
    /// Only IsSucess has an explicit JSON name, "isSucess". Message and Data keep their property
    /// names.
    /// </summary>
    public class ShopDishQueryResponse
    {
        [Newtonsoft.Json.JsonProperty("isSucess")]
        public bool IsSucess
        {
            get;set;
        }
        public string Message
        {
            get;set;
        }
        public object Data
        {
            get;set;
        }
    }
}
