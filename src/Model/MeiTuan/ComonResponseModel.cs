/*
 * Meituan reply shapes. MeiTuanResponseBase writes Data as "data" with the default "ok".
 * MeiTuanDishResponse wraps the dish list under a lowercase data property.
 */
using Newtonsoft.Json.Bson;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    [DataContract]
    public class MeiTuanResponseBase
    {
        public MeiTuanResponseBase()
        {
            Data = "ok";
        }

        [DataMember(Name = "data")]
        public string Data
        {
            get; set;
        }
    }
    public class MeiTuanDishResponse
    {
        public List<MeiTuanDishModel> data { get; set; }
    }
}
