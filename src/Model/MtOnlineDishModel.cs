using Newtonsoft.Json;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    /// <summary>
    /// Pairs a Meituan online dish (code, name, spec) with the local dish number, spec and name.
    /// The JSON names are explicit and differ from the property names, so always bind through
    /// Newtonsoft.
    /// </summary>
    public class MtOnlineDishModel
    {
        [JsonProperty("online_dishEcode")]
        public string OnlineDishNo { get;set;}
        [JsonProperty("online_dishName")]
        public string OnlineDishName { get;set;}
        [JsonProperty("online_spec")]
        public string OnlineSpec { get;set;}
        [JsonProperty("dishno")]
        public string DishNo { get;set;}
        [JsonProperty("dishspec")]
        public string DishSpec { get;set;}
        [JsonProperty("vch_dishname")]
        public string DishName { get;set;}
    }
}
