/*
 * Binds a local branch number and POS id to the URLs that its pushes and cancellations go to. Most
 * members use explicit JSON names. TimeStamp, BusinessType and ProductName fall back to their
 * property names, and TimeStamp may be null.
 */
using Newtonsoft.Json;
using System;

namespace EvmeTor.TakeAwayMiddleWare.Model
{
    public class BranchRelationModel
    {
        /// <summary>
        /// 店号
        /// </summary>
        [JsonProperty("branchno")]
        public string BranchNo
        {
            get;set;
        }
        [JsonProperty("posid")]
        public string PosId { get; set; }
        [JsonProperty("pushUrl")]
        public string PushUrl { get; set; }

        public DateTime? TimeStamp { get; set; }

        [JsonProperty("cancelUrl")]
        public string CancelUrl { get;set; }
        public string BusinessType { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Token
        /// </summary>
        [JsonProperty("Uid")]
        public string UID { get; set; }
    }
}
