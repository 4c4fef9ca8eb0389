namespace EvmeTor.TakeAwayMiddleWare
{
    /// <summary>
    /// Holds only string constants: the Redis key prefixes for each platform. Each platform has
    /// eight. Eleme and Meituan have token, shop, certificate, push data, shop-invoke, push
    /// success, push failure and push-status prefixes. Baidu has no push-failure prefix and has
    /// BaiduPram instead. Every prefix ends in "_", so an appended id stays separate from it.
    /// </summary>
    public sealed class RedisConstant
    {
        public const string ElmTokenPrefixed = "ElmToken_";
        public const string ElmShopPrefixed = "ElmShop_";
        public const string ElmShopTokenPrefixed = "ElmCertificate_";
        public const string ElemePushDataPrefixed = "ElmPush_";
        public const string ElemeRealtionShopPrefixed = "ElmShopInvoke_";
        public const string ElemePushSuccessPrefixed = "ElmPushSuccess_";
        public const string ElemePushFailePrefixed = "ElmPushFaile_";
        /// <summary>
        /// This one starts with "Eleme" rather than "Elm", unlike the other Eleme prefixes, so
        /// never derive it by pattern from the others.
        /// </summary>
        public const string ElemePushChangeStatusPrefxied = "ElemePushStatusSucc_";
        //美团
        public const string MeiTuanTokenPrefixed = "MTToken_";
        public const string MeiTuanShopPrefixed = "MTShop_";
        public const string MeiTuanShopTokenPrefixed = "MTCertificate_";
        public const string MeiTuanPushDataPrefixed = "MTPush_";
        public const string MeiTuanRealtionShopPrefixed = "MTShopInvoke_";
        public const string MeiTuanPushSuccessPrefixed = "MTPushSuccess_";
        public const string MeiTuanPushFailePrefixed = "MTPushFaile_";
        public const string MeiTuanPushChangeStatusPrefxied = "MTPushStatusSucc_";
        //百度
        public const string BaiduTokenPrefixed = "BDToken_";
        public const string BaiduShopPrefixed = "BDShop_";
        public const string BaiduShopTokenPrefixed = "BDCertificate_";
        public const string BaiduPram = "BDPram_";
        public const string BaiduPushDataPrefixed = "BDPush_";
        public const string BaiduRealtionShopPrefixed = "BDShopInvoke_";
        public const string BaiduPushSuccessPrefixed = "BDPushSuccess_";
        /// <summary>
        /// There is no Baidu push-failure prefix, so code that looks one up per platform has
        /// nothing to find for Baidu.
        /// </summary>
        public const string BaiduPushChangeStatusPrefxied = "BDPushStatusSucc_";
    }
}
