using Newtonsoft.Json;
using System;




namespace EvmeTor.TakeAwayMiddleWare.Model
{
    /// <summary>
    /// Base for pushed platform payloads; only OrderId is serialized, and the other members exist
    /// only while the order is being processed.
    /// </summary>
    public class BasicPushDataModel
    {
        [JsonIgnore]
        public virtual string AnonymousMessage
        {
            get;set;
        }
        [JsonIgnore]
        public virtual Exception Error
        {
            get;set;
        }
        /// <summary>
        /// Virtual so a subclass can redeclare it; the Meituan model does, but an override inherits
        /// JsonIgnore, so there too the status is neither read nor written.
        /// </summary>
        [JsonIgnore]
        public virtual string OrderStatus {
            get;
            set;
        }
        public virtual string OrderId
        {
            get;set;
        }
    }
}
