using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    #region Order
    /// <summary>
    /// 美团推送订单
    /// </summary>
    public class MeiTuanPushOrderOrginalModel : MeiTuanPushBase
    {
        /// <summary>
        /// The order arrives as a JSON string inside the push, so it needs a second deserialization
        /// into an order type.
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get; set; }

        /// <summary>
        /// 美团推送订单
        /// </summary>
        [JsonProperty("order")]
        public string OrderData { get; set; }
    }

    #endregion

    #region 团购  
    /// <summary>
    /// dealStatus is the voucher type (1 voucher, 2 set meal), not a state; dealValue is a string,
    /// whereas the matching field on the ticket class is decimal.
    /// </summary>
    public class MeiTuanGroupSetMealAndTicket
    {
        /// <summary>
        /// 优惠券使用截止时间	
        /// 格式：yyyy-MM-dd
        /// </summary>
        public string dealEndTime { get; set; }


        /// <summary>
        /// 优惠券code
        /// </summary>
        public string dealId { get; set; }


        /// <summary>
        /// 优惠券面值	
        /// </summary>
        public string dealValue { get; set; }


        /// <summary>
        /// 优惠券标题	
        /// </summary>
        public string dealTitle { get; set; }

        /// <summary>
        /// 优惠券类型：1-代金券 2-套餐	
        /// </summary>
        public int dealStatus { get; set; }


        /// <summary>
        /// 优惠券起始使用时间	格式：yyyy-MM-dd
        /// </summary>
        public string beginTime { get; set; }

        /// <summary>
        /// 优惠券金额	优惠券金额，单位：元，最多两位小数
        /// </summary>
        public decimal dealPrice { get; set; }

        /// <summary>
        /// 套餐详细
        /// </summary>
        public Object dealMenu { get; set; }

        /// <summary>
        /// 是否验证成功 
        /// </summary>
        public bool isVoucher { get; set; }
    }


    /// <summary>
    /// 有价证券-代金券对象
    /// </summary>
    public class MeiTuanSecuritiesTicket
    {
        /// <summary>
        /// 优惠券数量
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 代金券实际支付价格
        /// </summary>
        public decimal couponBuyPrice { get; set; }

        /// <summary>
        /// 优惠券code
        /// </summary>
        public string couponCode { get; set; }

        /// <summary>
        /// 是否通过验证
        /// </summary>
        public bool isVoucher { get; set; }

        /// <summary>
        /// 优惠券使用截止时间，格式：yyyy-MM-dd
        /// </summary>
        public string couponEndTime { get; set; }

        /// <summary>
        /// 优惠券起始使用时间，格式：yyyy-MM-dd
        /// </summary>
        public string dealBeginTime { get; set; }

        /// <summary>
        /// 代金券团购Id
        /// </summary>
        public string dealId { get; set; }

        /// <summary>
        /// 代金券团购原价
        /// </summary>
        public decimal dealPrice { get; set; }

        /// <summary>
        /// 优惠券标题
        /// </summary>
        public string dealTitle { get; set; }

        /// <summary>
        /// 优惠券面值，单位：元
        /// </summary>
        public decimal dealValue { get; set; }

        /// <summary>
        /// 接口返回信息，失败时为非空
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 优惠券门槛
        /// </summary>
        public int minConsume { get; set; }

        /// <summary>
        /// 0：成功 1:过期 2:不存在 3:别人已购 5:已使用 其他:失败
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 团购详细
        /// </summary>
        public object dealMenu { get; set; }
    }

    /// <summary>
    /// 有价证券-代金券使用对象
    /// </summary>
    public class MeiTuanSecuritiesTicketUse
    {

        /// <summary>
        /// 美团对CODE使用情况
        /// </summary>
        public  List<string> couponCodes { get; set; }


        /// <summary>
        /// 团购标题
        /// </summary>
        public string dealTitle { get; set; }

        /// <summary>
        /// 团单Id
        /// </summary>
        public string dealid { get; set; }

        /// <summary>
        /// 提示消息，失败时非空
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 美团门店Id
        /// </summary>
        public string poiid { get; set; }

        /// <summary>
        /// ok或者fail
        /// </summary>
        public string result { get; set; }
    }
    #endregion

    /// <summary>
    /// 获取Token
    /// </summary>
    public class MeiTuanTokenModel
    {
        /// <summary>
        /// Token has no JsonProperty and binds to "Token"; TGToken maps to the key "Tuan_Token",
        /// not to its property name.
        /// </summary>
        [JsonProperty("ePoiId")]
        public string EPoiId { get; set; }

        public string Token { get; set; }

        [JsonProperty("appAuthToken")]
        public string AppAuthToken { get; set; }

        [JsonProperty("Tuan_Token")]
        public string TGToken { get; set; }

        [JsonProperty("businessId")]
        public string BusinessId { get; set; }
    }
}
