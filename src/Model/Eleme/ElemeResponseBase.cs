/*
 * Defines response shapes for Eleme calls. It covers a base whose message defaults to ok, a token
 * response whose State starts at Codes.Success, and a token record with ids, shop name, tokens,
 * lifetime and operation date. It also covers generic order and dish envelopes holding a result
 * beside an error, an error body, and the code and state pair of an authorization reply. Because
 * the constructors preset the success values, callers only change State or Message when something
 * fails.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.Eleme;
using System;
using System.Collections.Generic;

namespace EvmeTor.TakeAwayMiddleWare.Model.Eleme
{
    /// <summary>
    /// Marked DataContract, so serializers that honour it include only members tagged DataMember,
    /// here the message field.
    /// </summary>
    [DataContract]
    public class ElemeReponseBase
    {
        public ElemeReponseBase()
        {
            Message = "ok";
        }
        [DataMember(Name = "message")]
        public string Message { get; set; }
    }


    public class ElemeTokenResponse : ElemeReponseBase
    {
        public ElemeTokenResponse()
        {
            State = Codes.Success;
        }

        public Codes State { get; set; }

        public ElemeMTokenModel ElemeTokenData { get; set; }

    }

    public class ElemeTokenDataResponse : ElemeReponseBase
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public String MerchantId { get; set; }

        [DataMember]
        public String ShopId { get; set; }
    
        [DataMember]
        public String ShopName { get; set; }

        [DataMember]
        public String AccessToken { get; set; }

        [DataMember]
        public int ExpiresIn { get; set; }

        [DataMember]
        public String RefreshToken { get; set; }

        [DataMember]
        public DateTime OperDate { get; set; }
    }

    /// <summary>
    /// Wraps a single result of type T next to an id and an error object.
    /// </summary>
    public class ElemeOrderResponse<T>
    {
        [JsonProperty("id")]
        public String Id { get; set; }

        [JsonProperty("result")]
        public T Result { get; set; }

        [JsonProperty("error")]
        public ElemeErrorModel Error { get; set; }

    }
    /// <summary>
    /// Same shape as the order envelope, except that Result is a list of T, so several items come
    /// back in one reply.
    /// </summary>
    public class ElemeDishResponse<T>
    {

        [JsonProperty("id")]
        public String id { get; set; }

        [JsonProperty("result")]
        public List<T> Result { get; set; }

        [JsonProperty("error")]
        public ElemeErrorModel Error { get; set; }
    }

    public class ElemeErrorModel
    {
        /// <summary>
        /// The JSON key error fills Code and error_description fills Error, so the property names
        /// do not match the keys one to one.
        /// </summary>
        [JsonProperty("error")]
        public String Code { get; set; }

        [JsonProperty("error_description")]
        public String Error { get; set; }

        [JsonProperty("message")]
        public String Message { get; set; }
    }

    public class ElemeMAuthorizationResponseModel
    {

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

    }
}
