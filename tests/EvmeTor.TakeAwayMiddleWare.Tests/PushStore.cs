using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvmeTor.TakeAwayMiddleWare.SocketInterface;
using Newtonsoft.Json;
using StackExchange.Redis;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    /// <summary>
    /// The service as the host makes it, with the shipped settings, and the Redis databases that
    /// those settings name: seed the store data, read what a callback queued.
    /// </summary>
    internal static class PushStore
    {
        public static readonly ITakeAwayOrderPushCallServices Service =
            new TakeAwayOrderPushCallServices(Path.Combine(AppContext.BaseDirectory, "PushRedis.config"));

        private static readonly ConnectionMultiplexer Redis = ConnectionMultiplexer.Connect("localhost:6379");

        public static IDatabase Database(int index)
        {
            return Redis.GetDatabase(index);
        }

        /// <summary>
        /// Keeps the value at the key as JSON; null removes the key.
        /// </summary>
        public static void Set(int db, string key, object value)
        {
            if (value == null)
            {
                Database(db).KeyDelete(key);
                return;
            }
            Database(db).StringSet(key, JsonConvert.SerializeObject(value));
        }

        public static List<T> Queued<T>(int db, string key)
        {
            return Database(db).ListRange(key).Select(value => JsonConvert.DeserializeObject<T>(value)).ToList();
        }

        public static string Json(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
