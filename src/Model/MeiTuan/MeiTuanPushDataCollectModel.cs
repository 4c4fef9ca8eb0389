namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    using EvmeTor.TakeAwayMiddleWare.Entities;
    using EvmeTor.TakeAwayMiddleWare.Entities.MT;
    /// <summary>
    /// Groups everything that one Meituan push needs for processing: the shop binding, the parsed
    /// push, the token, its Redis key and the order type.
    /// </summary>
    public class MeiTuanPushDataCollectModel
    {
        public MeiTuanPushDataCollectModel()
        {
            // The constructor sets this to true, so every new instance needs fixing unless told
            // otherwise. An object initializer runs after the constructor and can still set it to
            // false.
            IsNeedFixed = true;
        }
        public BranchRelationEntity ShopData
        {
            get; set;
        }
        public MeiTuanPushDataModel PushData
        {
            get;set;
        }
        public MTTokenAccessEntity TokenData
        {
            get;set;
        }
        public string RedisKey
        {
            get;set;
        }
        public int OrderType
        {
            get;set;
        }
        /// <summary>
        /// 是否需要修正
        /// </summary>
        public bool IsNeedFixed
        {
            get; set;
        }
    }
}
