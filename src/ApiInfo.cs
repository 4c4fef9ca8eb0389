/*
 * Holds the endpoint and credential settings for several delivery platforms: Meituan, Eleme, Baidu
 * and the EvmeTor service that orders are forwarded to. ApiInfo is the root, with one section per
 * platform. Each section is a plain bag of strings that callers read when they build requests.
 * Nothing here loads or checks the values. Any section that was never assigned stays null, so a
 * reader must set or check it before dereferencing.
 */
namespace EvmeTor.TakeAwayMiddleWare
{
    /// <summary>
    /// Each property is a plain wrapper over its backing field. The getter adds no default, so
    /// reading a section that was never set returns null.
    /// </summary>
    public class ApiInfo
    {
        /// <summary>
        /// Starts as null and stays null until the setter is called. MT therefore cannot be used as
        /// if it were always configured.
        /// </summary>
        private MeiTuanWaiMaiConfig _mt = null;
        public MeiTuanWaiMaiConfig MT
        {
            get{
                    return _mt;
            }
            set { _mt = value; }
        }
        private EvmeTorWaiMaiConfig _evmetor = null;
        public EvmeTorWaiMaiConfig EvmeTor
        {
            get {
                return _evmetor;
            }
            set { _evmetor = value; }
        }
        private ElmWaiMaiConfig _ele = null;
        public ElmWaiMaiConfig Eleme
        {
            get {
                return _ele;
            }
            set { _ele = value; }
        }
        private BaiDuWaiMaiConfig _baidu = null;
        public BaiDuWaiMaiConfig Baidu
        {
            get
            {
                return _baidu;
            }
            set { _baidu = value; }
        }
    }
    /// <summary>
    /// Meituan endpoint paths and identifiers. The service, POS binding, order, refund,
    /// dish-mapping and group-ticket entries are all kept as strings, and no format is enforced.
    /// </summary>
    public class MeiTuanWaiMaiConfig
    {
        public string BaseURL { get; set; }
        public string BindingBranch { get; set; }
        public string HeartBeat { get; set; }
        public string HeartBeatData { get; set; }
        public string OpenBranch { get; set; }
        public string CloseBranch { get; set; }
        public string ConfirmUrl { get; set; }
        public string CancelUrl { get; set; }
        public string GetBranchInfo { get; set; }
        public string ConfirmOrder { get; set; }
        public string CancelOrder { get; set; }
        public string AgreeRefund { get; set; }
        public string RegectRefund { get; set; }
        public string GetDishesByEPoiId { get; set; }
        public string DishMapping { get; set; }
        /// <summary>
        /// DeveloperId and SignKey are the credentials that sit alongside the endpoint paths. Treat
        /// them as configuration secrets.
        /// </summary>
        public string DeveloperId { get; set; }
        public string SignKey { get; set; }
        public string WaimaiDishMap { get; set; }
        public string BusinessId { get; set; }
        public string OrderSettleUpdate { get; set; }
        public string EPoiId { get; set; }
        public string QueryGroupTicketSetMealList { get; set; }
        public string GroupTicketPrepare { get; set; }
        public string GroupTicketConsume { get; set; }
        public string GroupTicketCancel { get; set; }
    }
    /// <summary>
    /// Push, confirm, cancel, deliver and token-callback URLs for EvmeTor. Seven of them have a
    /// Test-suffixed counterpart. QueryTokenUrl, DeleteTokenUrl and QueryElemTokenUrl have no test
    /// variant.
    /// </summary>
    public class EvmeTorWaiMaiConfig
    {
        public string PushUrl { get; set; }
        public string ElemPushUrl { get; set; }
        public string BDPushUrl { get; set; }
        public string QueryTokenUrl { get; set; }
        public string DeleteTokenUrl { get; set; }
        public string TokenCallBackUrl { get; set; }
        public string ConfirmUrl { get; set; }
        public string CancelUrl { get; set; }
        public string DeliverUrl { get; set; }
        public string QueryElemTokenUrl { get; set; }
        public string PushUrlTest { get; set; }
        public string ElemPushUrlTest { get; set; }
        public string BDPushUrlTest { get; set; }
        public string TokenCallBackUrlTest { get; set; }
        public string ConfirmUrlTest { get; set; }
        public string CancelUrlTest { get; set; }
        public string DeliverUrlTest { get; set; }
        /// <summary>
        /// A string rather than a bool, so callers must interpret its value themselves.
        /// </summary>
        public string Is_Debug { get; set; }
    }
    /// <summary>
    /// Eleme OAuth-style settings: authorize and token URLs, the client key, the secret, the
    /// redirect target and the shop-data URL.
    /// </summary>
    public class ElmWaiMaiConfig
    {
        public string ElemAuthorizeUrl { get; set; }
        public string ElemAuthoTokenUrl { get; set; }
        public string Client_Key { get; set; }
        public string Secret { get; set; }
        public string RedirecAuthorizeUrl { get; set; }
        public string GetShopDataUrl { get; set; }
    }
    /// <summary>
    /// Baidu base URL plus relative operation names for orders, shops, menus and dish publishing.
    /// </summary>
    public class BaiDuWaiMaiConfig
    {
        public string BaseURL { get; set; }
        public string Confirm { get; set; }
        public string Complete { get; set; }
        public string Cancel { get; set; }
        public string QueryDetail { get; set; }
        public string QueryOrderStatus { get; set; }
        public string ShopList { get; set; }
        public string SupplierList { get; set; }
        public string ShopCreate { get; set; }
        public string ShopMenu { get; set; }
        public string ShopDishOnline{get;set;}
    }
}
