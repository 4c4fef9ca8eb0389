/*
 * Models the Meituan push messages and the order structure they carry. Every push type derives
 * from MeiTuanPushBase, which adds the developer id, store id and signature to BasicPushDataModel.
 * MeiTuanPushDataModel gathers the order, cancel, refund and shipping parts into one object with a
 * Type tag. MeiTuanOrderBase holds the fields shared by two order shapes. MeiTuanOrder reads
 * detail, extras and poiReceiveDetail into typed objects through custom converters.
 * MeiTuanOrginalOrder keeps those same three fields as the raw strings.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    /// <summary>
    /// Adds the explicit JSON names developerId, ePoiId and sign. OrderId is inherited without an
    /// attribute, so it serializes as "OrderId".
    /// </summary>
    public class MeiTuanPushBase : BasicPushDataModel
    {
        [JsonProperty("developerId")]
        public string DeveloperId { get; set; }
        [JsonProperty("ePoiId")]
        public string EPoiId { get; set; }
        [JsonProperty("sign")]
        public string Sign { get; set; }
    }

    /// <summary>
    /// Combines every Meituan push kind in one object. Order, CancelOrder, RefundOrder and
    /// ShippingStatus have no JsonProperty, so they bind by property name. Newtonsoft falls back to
    /// a case-insensitive match when reading, so camelCase input keys still bind.
    /// </summary>
    public class MeiTuanPushDataModel : MeiTuanPushBase
    {
        public MeiTuanOrder Order
        {
            get; set;
        }
        public MeiTuanCancelOrder CancelOrder
        {
            get;set;
        }

        public MeiTuanrRefundOrder RefundOrder { get; set; }
        public MeiTuanShippingStatus ShippingStatus {
            get;set;
        }
        /// <summary>
        /// 推送类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Redeclared without JsonIgnore, but the override inherits it from the base, so the
        /// status is not serialized here either.
        /// </summary>
        public override string OrderStatus { get; set; }
        /// <summary>
        /// Unlike the inherited AnonymousMessage, which is JsonIgnore, this Message has no ignore
        /// attribute and is serialized.
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string CurrentOrderType { get; set; }
    }

    /// <summary>
    /// 美团推送订单
    /// </summary>
    public class MeiTuanPushOrderModel : MeiTuanPushBase
    {
        /// <summary>
        /// 订单
        /// </summary>
        public MeiTuanOrder Order
        {
            get; set;
        }
    }

    /// <summary>
    /// 美团耐心菜单模型
    /// </summary>
    public class MeiTuanOrder:MeiTuanOrderBase
    {
        /// <summary>
        /// Declared as a typed list here. The same JSON field is a plain string in
        /// MeiTuanOrginalOrder, so only this class relies on the converter to build the objects.
        /// </summary>
        [JsonConverter(typeof(JsonDishConverter))]
        public IList<Dish> detail { get; set; }
        [JsonConverter(typeof(JsonExtrasConverter))]
        public IList<Extras> extras { get; set; }
        [JsonConverter(typeof(JsonPoiReceiveConverter))]
        public OrderReceivedetail poiReceiveDetail { get; set; }
    }
    /// <summary>
    /// 美团取消订单模型
    /// </summary>
    public class MeiTuanCancelOrder
    {
        /// <summary>
        /// orderId is a string in every Meituan model, and each one routes it through the same
        /// converter.
        /// </summary>
        [JsonConverter(typeof(JsonPropertyIntToStringConverter))]
        public string orderId { get; set; }

        public string reasonCode { get; set; }
        public string reason { get; set; }
    }
    /// <summary>
    /// 美团退单模型
    /// </summary>
    public class MeiTuanrRefundOrder
    {
        /// <summary>
        /// notifyType is kept as the raw string. No values are checked here.
        /// </summary>
        public string notifyType { get; set; }

        [JsonConverter(typeof(JsonPropertyIntToStringConverter))]
        public string orderId { get; set; }
        public string reason { get; set; }
    }
    /// <summary>
    /// 美团配送状态模型
    /// </summary>
    public class MeiTuanShippingStatus
    {
        public string dispatcherMobile { get; set; }
        public string dispatcherName { get; set; }
        [JsonConverter(typeof(JsonPropertyIntToStringConverter))]
        public string orderId { get; set; }
        public string shippingStatus { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// 美团订单基本模型
    /// </summary>
    public class MeiTuanOrderBase
    {
        /// <summary>
        /// The converter sits on both orderId and orderIdView. The remaining numeric fields, such
        /// as cityId and ctime, are bound directly as long, int or decimal.
        /// </summary>
        [JsonConverter(typeof(JsonPropertyIntToStringConverter))]
        public string orderId { get;set;}
        [JsonConverter(typeof(JsonPropertyIntToStringConverter))]
        public string orderIdView { get;set;}
        public string caution { get;set;}
        public long cityId { get;set;}
        public long ctime { get;set;}
        public long utime { get; set; }
        public string daySeq { get; set; }
        public long deliveryTime { get; set; }
        public string ePoiId { get; set; }
        public int hasInvoiced { get; set; }
        public string invoiceTitle { get; set; }
        public bool isFavorites { get;set;}
        public bool isPoiFirstOrder { get; set; }
        public int isThirdShipping { get; set; }
        public decimal latitude { get;set;}
        public decimal longitude { get;set;}
        /// <summary>
        /// logisticsCode (int) and logistics_code (string) are separate JSON fields. Both are kept,
        /// and neither one fills the other.
        /// </summary>
        public int logisticsCode { get; set; }
        public decimal originalPrice { get; set; }
        public int payType { get; set; }
        public string poiAddress { get; set; }
        public string poiName { get; set; }
        public string poiPhone { get;set;}
        public string recipientAddress { get; set; }
        public string recipientName { get; set; }
        public string recipientPhone { get; set; }
        public string shipperPhone { get;set;}
        /// <summary>
        /// 运费
        /// </summary>
        public decimal shippingFee { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 订单总价
        /// </summary>
        public decimal total { get; set; }

        /// <summary>
        /// Binds the snake_case JSON key, which is distinct from the camelCase logisticsCode above.
        /// </summary>
        public string logistics_code { get; set; }
    }

    /// <summary>
    /// 美团原始订单模型
    /// </summary>
    public class MeiTuanOrginalOrder : MeiTuanOrderBase
    {
        /// <summary>
        /// These three are plain strings with no converters, so the JSON text is kept exactly as it
        /// came in.
        /// </summary>
        public string detail { get; set; }
        public string extras { get; set; }
        public string poiReceiveDetail { get; set; }
    }

    /// <summary>
    /// 美团订单详情
    /// </summary>
    public class OrderReceivedetail
    {
        /// <summary>
        /// 活动
        /// </summary>
        public  IList<ActOrderCharge> actOrderChargeByMt { get; set; }
        /// <summary>
        /// Holds the charges borne by the store, next to the platform-borne list above. Both lists
        /// can be null when the field is absent.
        /// </summary>
        public IList<ActOrderCharge> actOrderChargeByPoi { get; set; }
        /// <summary>
        /// 商家承担配送服务费的份数（多份配送合单设定）
        /// </summary>
        public decimal foodShareFeeChargeByPoi
        {
            get;set;
        }
        /// <summary>
        /// 配送费
        /// </summary>
        public decimal logisticsFee
        {
            get;set;
        }

        /// <summary>
        /// 在线支付金额
        /// </summary>
        public decimal onlinePayment
        {
            get;set;
        }

        /// <summary>
        /// Decimal, like the other amounts. No unit conversion takes place in this model.
        /// </summary>
        public decimal wmPoiReceiveCent
        {
            get;set;
        }
    }
    public class ActOrderCharge
    {
        public string comment { get; set; }
        public string feeTypeDesc { get; set; }
        public string feeTypeId { get; set; }
        /// <summary>
        /// Stored as received in a decimal. Any scaling implied by the name is left to callers.
        /// </summary>
        public decimal moneyCent { get; set; }
    }
    public class Dish
    {
        public string app_food_code { get; set; }
        public string food_name { get; set; }
        public string sku_id { get; set; }
        /// <summary>
        /// quantity and box_num are decimals, so fractional counts bind without error.
        /// </summary>
        public decimal quantity { get; set; }
        public decimal price { get; set; }
        public decimal box_num { get; set; }
        public decimal box_price { get; set; }
        public string unit { get; set; }
        public decimal food_discount { get; set; }
        public string food_property { get; set; }
    }

    /// <summary>
    /// One activity or discount line. reduce_fee is split into mt_charge and poi_charge, and
    /// nothing here checks that the parts add up.
    /// </summary>
    public class Extras
    {
        public string act_detail_id { get; set; }
        public decimal reduce_fee { get; set; }
        public decimal mt_charge { get; set; }
        public decimal poi_charge { get; set; }
        public string remark { get; set; }
        public string type { get; set; }
        public decimal avg_send_time { get; set; }
    }
}
