using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.Baidu;

namespace EvmeTor.TakeAwayMiddleWare.Model.Baidu
{
    /// <summary>
    /// 百度订单推送信息
    /// </summary>
    public class BaiduPushDataCollectModel
    {
        /// <summary>
        /// Pushes built through this constructor start with time correction on, so a caller has to
        /// clear IsNeedFixed explicitly to skip it.
        /// </summary>
        public BaiduPushDataCollectModel()
        {
            // Defaults to true, so any object initializer that leaves this flag out still gets
            // time correction.
            IsNeedFixed = true;
        }
        /// <summary>
        /// 店铺信息
        /// </summary>
        public BranchRelationEntity ShopData { get; set; }
        /// <summary>
        /// 推送数据
        /// </summary>
        public BaiduPushDataModel PushData { get; set; }

        /// <summary>
        /// 百度店铺配置信息
        /// </summary>
        public BaiduAccessTokenInfoEntity TokenData { get; set; }

        /// <summary>
        /// 订单唯一标识
        /// </summary>
        public string RedisKey { get; set; }
        /// <summary>
        /// 订单状态类型:1-新推送订单，8-售后订单
        /// </summary>
        public int OrderType { get; set; }

        /// <summary>
        /// 判断是否需要矫正时间
        /// </summary>
        public bool IsNeedFixed { get; set; }
    }
}
