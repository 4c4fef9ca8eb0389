/*
 * Holds the data for Eleme order pushes. It covers the raw push envelope, an order-detail model,
 * the activity and reset-order records, and a collector that pairs a push with its shop relation,
 * access token and Redis keys. The envelope extends BasicPushDataModel and overrides OrderId with
 * JsonIgnore, so the order number is never read from or written to the JSON and must be assigned
 * in code. The envelope's Message is a plain string, so any structure inside it needs a second
 * deserialization step. The collector starts with IsNeedFixed set to true until code clears it.
 */
using Newtonsoft.Json;
using EvmeTor.TakeAwayMiddleWare.Entities;
using System;
using System.Collections;
using System.Collections.Generic;

using EvmeTor.TakeAwayMiddleWare.Entities.Eleme;

namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    /// <summary>
    /// Bundles what one push needs into a single object so it can be passed along as a unit. None
    /// of its properties carry JsonProperty names.
    /// </summary>
    public class ElemePushDataCollectModel
    {
        public ElemePushDataCollectModel()
        {
            IsNeedFixed = true; //默认情况下，需要排队校正
        }
        // 门店信息
        public BranchRelationEntity ShopData { get; set; }

        // 推单数据
        public ElemePushDataModel PushData { get; set; }

        // TOKEN 数据
        public ElemeAccessTokenInfoEntity TokenData { get; set; }

        /// <summary>
        /// 校正完之后的Key
        /// </summary>
        public string RedisKey { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? OrderType { get; set; }

        /// <summary>
        /// 是否需要排队校正
        /// </summary>
        public bool IsNeedFixed { get; set; }

        /// <summary>
        /// 临时记录的KYE
        /// </summary>
        public string OldRedisKey { get; set; }
    }

    /// <summary>
    /// 订单推送详细数据
    /// </summary>
    public class ElemePushDataDetailModel
    {
 
        [JsonProperty("address")]
        public String Address { get; set; }

        [JsonProperty("createdAt")]
        public String CreatedAt { get; set; }

        [JsonProperty("activeAt")]
        public String ActiveAt { get; set; }

        [JsonProperty("deliverFee")]
        public decimal DeliverFee { get; set; }

        [JsonProperty("deliverTime")]
        public String DeliverTime { get; set; }

        [JsonProperty("description")]
        public String Description { get; set; }

        /// <summary>
        /// An ArrayList has no element type, so Newtonsoft fills it with JObject items that callers
        /// must cast or convert.
        /// </summary>
        [JsonProperty("groups")]
        public ArrayList Groups { get; set; }

        [JsonProperty("invoice")]
        public String Invoice { get; set; }

        [JsonProperty("book")]
        public Boolean Book { get; set; }

        [JsonProperty("onlinePaid")]
        public Boolean OnlinePaid { get; set; }

        [JsonProperty("id")]
        public String Id { get; set; }

        [JsonProperty("orderId")]
        public string OrderId { get; set; }

        [JsonProperty("phoneList")]
        public List<String> PhoneList { get; set; }

        /// <summary>
        /// ShopId is a long here but a string on ElemePushDataModel, so comparing the two needs a
        /// conversion.
        /// </summary>
        [JsonProperty("shopId")]
        public long ShopId { get; set; }

        /// <summary>
        /// The JSON key is OpenId with a capital O, while the property is lowercase openId.
        /// </summary>
        [JsonProperty("OpenId")]
        public String openId { get; set; }

        [JsonProperty("shopName")]
        public string ShopName { get; set; }

        [JsonProperty("daySn")]
        public int DaySn { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("refundStatus")]
        public string RefundStatus { get; set; }

        [JsonProperty("userId")]
        public String UserId { get; set; }

        [JsonProperty("totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty("originalPrice")]
        public decimal OriginalPrice { get; set; }

        [JsonProperty("consignee")]
        public string Consignee { get; set; }

        [JsonProperty("deliveryGeo")]
        public string DeliveryGeo { get; set; }

        [JsonProperty("deliveryPoiAddress")]
        public String DeliveryPoiAddress { get; set; }

        /// <summary>
        /// true为开发票，false为不开发票
        /// </summary>
        [JsonProperty("invoiced")]
        public bool Invoiced { get; set; }

        /// <summary>
        /// These money fields are non-nullable decimals. A key the platform leaves out, such as
        /// activityTotal for ordinary merchants, reads as 0 and cannot be told apart from a real
        /// zero.
        /// </summary>
        [JsonProperty("income")]
        public decimal Income { get; set; }

        [JsonProperty("serviceRate")]
        public decimal ServiceRate { get; set; }

        [JsonProperty("serviceFee")]
        public decimal ServiceFee { get; set; }

        [JsonProperty("hongbao")]
        public decimal HongBao { get; set; }

        [JsonProperty("packageFee")]
        public decimal PackageFee { get; set; }

        /// <summary>
        /// 只有当商户为需求需求商户供应链商户时才返回
        /// </summary>
        [JsonProperty("activityTotal")]
        public decimal ActivityTotal { get; set; }

        /// <summary>
        /// 只有当商户为需求需求商户供应链商户时才返回
        /// </summary>
        [JsonProperty("shopPart")]
        public decimal ShopPart { get; set; }
        /// <summary>
        /// 只有当商户为需求需求商户供应链商户时才返回
        /// </summary>
        [JsonProperty("elemePart")]
        public decimal ElemePart { get; set; }

        [JsonProperty("downgraded")]
        public Boolean Downgraded { get; set; }

        /// <summary>
        /// Kept as a string; no date parsing happens here.
        /// </summary>
        [JsonProperty("secretPhoneExpireTime")]
        public string SecretPhoneExpireTime { get; set; }



        [JsonProperty("orderActivities")]
        public List<ElemPushOrderActivitie> OrderActivities{get;set;}

        /// <summary>
        /// 如果开发票invoiceType为UNIFIED，则此项为发票抬头；如果开发票invoiceType为INDIVIDUAL，则此项为闲返回
        /// </summary>
        [JsonProperty("invoiceType")]
        public string InvoiceType { get; set; }

        [JsonProperty("taxpayerId")]
        public string TaxpayerId { get; set; }

    }

    /// <summary>
    /// One discount line on an order. Amount is decimal to keep exact cents, and a missing amount
    /// reads as 0.
    /// </summary>
    public class ElemPushOrderActivitie
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("categoryId")]
        public int CategoryId { get; set; }
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
      
    }

    /// <summary>
    /// 订单重置后信息对象类
    /// </summary>
    public class ElemOrder
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("orderId")]
        public string OrderId { get; set; }
    }

    /// <summary>
    /// Envelope of an Eleme push. AppId, RequestId, ShopId, TimeStamp and UserId all stay strings,
    /// so numeric ids and times are kept as text.
    /// </summary>
    public class ElemePushDataModel:BasicPushDataModel
    {
        [JsonProperty("appId")]
        public String AppId { get; set; }

        [JsonProperty("requestId")]
        public String RequestId { get; set; }

        /// <summary>
        /// Type is a non-nullable int, so a push without a type key reads as 0.
        /// </summary>
        [JsonProperty("type")]
        public int Type { get; set; }

        [JsonProperty("shopId")]
        public String ShopId { get; set; }

        [JsonProperty("timestamp")]
        public String TimeStamp { get; set; }

        [JsonProperty("userId")]
        public String UserId { get; set; }

        [JsonProperty("signature")]
        public String Signature { get; set; }

        /// <summary>
        /// Kept as a raw string. Its content must be deserialized separately before its fields can
        /// be used.
        /// </summary>
        [JsonProperty("message")]
        public String Message { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonIgnore]
        public override string OrderId
        {
            get;
            set;
        }
    }
}
