// Stand-in for part of the maker's kernel library (EvmeTor.Assistant.Kernel), which no registry
// serves: the Redis cache, over StackExchange.Redis, with values kept as Newtonsoft JSON.
using Newtonsoft.Json;
using StackExchange.Redis;

namespace EvmeTor.Assistant.Kernel
{
    public class RedisCache : ICache
    {
        private readonly IDatabase _database;

        /// <summary>
        /// Connects to the Redis server at the host (such as "localhost:6379") and uses the
        /// database with the given index.
        /// </summary>
        public RedisCache(string host, int dbIndex)
        {
            _database = ConnectionMultiplexer.Connect(host).GetDatabase(dbIndex);
        }

        public T Get<T>(string key)
        {
            RedisValue value = _database.StringGet(key);
            return value.IsNull ? default(T) : JsonConvert.DeserializeObject<T>(value);
        }

        public void ListRightPush<T>(string key, T value)
        {
            _database.ListRightPush(key, JsonConvert.SerializeObject(value));
        }
    }
}
