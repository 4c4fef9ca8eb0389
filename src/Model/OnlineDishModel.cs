using System;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    using Newtonsoft.Json;

    /// <summary>
    /// Maps a platform dish (id, name, spec) to the local tp_id, tp_dishname and tp_spec. The
    /// action field is a plain string with no check on its value.
    /// </summary>
    public class OnlineDishModel
    {
        [JsonProperty("id")]
        public string OnlineDishNo { get;set;}
        [JsonProperty("name")]
        public string OnlineDishName {get;set;}
        [JsonProperty("spec")]
        public string OnlineSpec { get;set;}
        [JsonProperty("tp_id")]
        public string DishNo {get;set;}
        [JsonProperty("tp_dishname")]
        public string Dishname {get;set;}
        [JsonProperty("tp_spec")]
        public string Spec {get;set;}

        [JsonProperty("action")]
        public string Action { get; set; }


    }
}
