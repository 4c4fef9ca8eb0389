namespace EvmeTor.TakeAwayMiddleWare.SocketInterface
{
    /// <summary>
    /// 外卖推送回调
    /// </summary>
    public interface ITakeAwayOrderPushCallServices :SIXUN.BCP.ISocketServiceBase
    {
        #region 美团
        /// <summary>
        /// 订单推送回调方法
        /// </summary>
        /// <returns></returns>
        string MTOrderPushCallback(string requestArgs);

        /// <summary>
        /// 订单取消回调函数
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string MTOrderCancelCallback(string requestArgs);

        /// <summary>
        /// 订单退单回调函数
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string MTOrderRefundCallback(string requestArgs);

        /// <summary>
        /// 订单状态变化推送
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string MTOrderStatusChange(string requestArgs);

        #endregion

        #region 饿了么
        /// <summary>
        /// 订单推送回调方法
        /// </summary>
        /// <returns></returns>
        string ElemOrderPushCallback(string requestArgs);

        /// <summary>
        /// 订单取消回调函数
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string ElemOrderCancelCallback(string requestArgs);

        /// <summary>
        /// 订单退单回调函数
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string ElemReturnOrderPushCallback(string requestArgs);

        /// <summary>
        /// 订单状态变化推送
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string ElmOrderStatusChange(string requestArgs);

        #endregion

        #region 百度
        /// <summary>
        /// 订单推送回调方法
        /// </summary>
        /// <returns></returns>
        string BDOrderPushCallback(string requestArgs);

        /// <summary>
        /// 订单状态变化推送
        /// </summary>
        /// <param name="requestArgs"></param>
        /// <returns></returns>
        string BdOrderStatusChange(string requestArgs);

        #endregion
    }
}
