namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度推送订单请求模型
    /// </summary>
   public class BaiduPushDataModel:BaiduDataBase
    {
        /// <summary>
        /// 百度订单推送数据
        /// </summary>
       public BaiduPushOrderDetailModel PushOrder { get; set; }

        /// <summary>
        /// 百度订单状态变化
        /// </summary>
        public BaiduPushOrderStatus OrderStatusModel { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 订单类型,0--新建订单，2--准备退单，4--已准备退单
        /// refund_cancel
        /// new
        /// refund_unconfirm
        /// </summary>
        public string CurrentOrderType { get; set; }

    }
}
