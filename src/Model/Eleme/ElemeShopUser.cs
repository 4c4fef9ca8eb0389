/*
 * Describes an Eleme shop user with an id, a name and the shops it is authorized for, each shop
 * being an id and name pair. It also holds an error record with a code and a message. Every field
 * is read as a string.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
   public class ElemeShopUser
    {

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("userName")]
        public string UserName { get; set; }

        [JsonProperty("authorizedShops")]
        public List<ElemeShopAuthorization> AuthorizedShops { get; set; }
    }

    public class ElemeShopAuthorization
    {

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class ElemeShopError
    {

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
