namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    /// <summary>
    /// 请求模型
    /// </summary>
    public class MeiTuanGroupTicketRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public string OnlinePoid { get; set; }
        /// <summary>
        /// 店号
        /// </summary>
        public string ShopId { get; set; }
        /// <summary>
        /// 券码
        /// </summary>
        public string CouponCode { get; set; }
        /// <summary>
        /// 消费或者预处理数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 平台消费门店编码
        /// </summary>
        public string EId { get; set; }
        /// <summary>
        /// 平台消费门店名称
        /// </summary>
        public string EName { get; set; }
        /// <summary>
        /// ERP交易接单流水号
        /// </summary>
        public string EOrderId { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }
    }

    /// <summary>
    /// The outcome of a coupon call, passed back to the caller.
    /// </summary>
    public class MeiTuanGroupTicketResponseModel
    {
        public bool IsSucess { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
    }
}
