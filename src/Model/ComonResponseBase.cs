/*
 * Minimal reply body. Message serializes under the JSON name "data" and defaults to "ok" until it
 * is overwritten.
 */
using Newtonsoft.Json.Bson;
using System.Runtime.Serialization;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    [DataContract]
    public class ComonResponseBase
    {
        public ComonResponseBase()
        {
            Message = "ok";
        }

        [DataMember(Name ="data")]
        public string Message
        {
            get; set;
        }
    }
}
