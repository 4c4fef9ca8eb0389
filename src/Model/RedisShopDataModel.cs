using System;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    /// <summary>
    /// Pairs an untyped payload with its Redis key and a BdataType tag that tells what kind of data
    /// it is.
    /// </summary>
    public class RedisShopDataModel
    {
        public object Data
        {
            get;set;
        }
        public string Key { get;set; }
        public BdataType Type {
            get;set;
        }
    }
}
