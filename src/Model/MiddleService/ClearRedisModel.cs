using System;

namespace EvmeTor.TakeAwayMiddleWare.Model.MiddleService
{
    /// <summary>
    /// Asks for a Redis entry to be cleared. RedisKey is read from and written to JSON as "Key".
    /// </summary>
    public class ClearRedisModel
    {
        public string Type { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("Key")]
        public string RedisKey { get; set; }
    }
}
