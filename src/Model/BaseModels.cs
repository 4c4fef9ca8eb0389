namespace EvmeTor.TakeAwayMiddleWare.Model
{
    /// <summary>
    /// 数据类型
    /// </summary>
    public enum BdataType
    {
        /// <summary>
        /// 饿了么门店授权
        /// </summary>
        ElemeShopConfig=0,

        /// <summary>
        /// 请求Access_Token的类型
        /// </summary>
        ElemeShopType=1,

         /// <summary>
        /// 推送成功
        /// </summary>
        ElemeShopPushSuccessType = 2,
        /// <summary>
        /// Eleme push failure record type.
        /// </summary>
        ElemeShopPushFaileType = 3,
        /// <summary>
        /// Eleme order status change type.
        /// </summary>
        ElemeShopPushStatusType=4,
        /// <summary>
        /// 美团门店授权
        /// </summary>
        MeiTuanShopConfig = 5,

        /// <summary>
        /// 请求Access_Token的类型
        /// </summary>
        MeiTuanShopType = 6,

        /// <summary>
        /// 美团 推送成功
        /// </summary>
        MtShopPushSuccessType = 7,
        /// <summary>
        /// 美团 推送失败
        /// </summary>
        MtShopPushFaileType = 8,
        /// <summary>
        /// 美团 推送订单状态变化
        /// </summary>
        MtShopPushStatusType=9,
        /// <summary>
        /// 百度门店授权
        /// </summary>
        BaiduShopConfig = 10,

        /// <summary>
        /// Baidu common configuration, source and secret, as held in BaiduParamEntity.
        /// </summary>
        BaiduPram = 11,

        /// <summary>
        /// 请求Access_Token的类型
        /// </summary>
        BaiduShopType = 12,

        /// <summary>
        /// 百度 推送成功
        /// </summary>
        BaiduShopPushSuccessType = 13,
        /// <summary>
        /// 百度 推送失败
        /// </summary>
        BaiduShopPushFaileType = 14,
        /// <summary>
        /// 百度 推送订单状态变化
        /// </summary>
        BaiduShopPushStatusType = 15,

    }

    /// <summary>
    /// 订单状态类型
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// 新订单
        /// </summary>
        NewOrder = 1,

        /// <summary>
        /// 确认订单
        /// </summary>
        ConfirmOrder = 2,

        /// <summary>
        /// 取消订单
        /// </summary>
        CancelOrder = 3,

        /// <summary>
        /// 商家同意退款
        /// </summary>
        ConfirmRefundOrder = 4,

        /// <summary>
        /// 商家不同意退款
        /// </summary>
        RejectRefundOrder = 5,

        /// <summary>
        /// 完成订单
        /// </summary>
        CompleteOrder = 6,
    }
}
