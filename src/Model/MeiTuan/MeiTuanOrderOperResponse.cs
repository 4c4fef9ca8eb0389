/*
 * Meituan API reply envelopes. Each carries an error object and, optionally, data.
 * MeiTuanTicketResponse expects data as a JSON array of T, while MeiTuanTicketUseResponse expects
 * a single T object.
 */
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    using Newtonsoft.Json;
    public class MeiTuanOrderOperResponse
    {
        [JsonProperty("error")]
        public MeiTuanError Error { get; set; }
    }
    public class MeiTuanTicketResponse<T>
    {
        [JsonProperty("error")]
        public MeiTuanError Error { get; set; }
        [JsonProperty("data")]
        public List<T> Data { get; set; }
    }
    public class MeiTuanTicketUseResponse<T>
    {
        [JsonProperty("error")]
        public MeiTuanError Error { get; set; }
        [JsonProperty("data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// Code is a string, so numeric and text error codes both bind without conversion.
    /// </summary>
    public class MeiTuanError
    { 
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
