/*
 * Receives order pushes from three takeaway platforms, Meituan, Eleme and Baidu, each through a
 * public callback that turns the request JSON into that platform's push model and works out its
 * order id. A shared helper per platform hands that read to TryRead, which turns JSON errors and a
 * missing order id into a reason string. On success the helper finds the platform's channel, reads
 * the store relation and token from that channel's Redis by shop id, and appends a collect model
 * to the Redis list named by the channel's push prefix plus the order id. The helper then
 * serializes the platform's own answer object, which carries the reason when the read failed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using EvmeTor.Assistant.Kernel;
using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.Baidu;
using EvmeTor.TakeAwayMiddleWare.Entities.Eleme;
using EvmeTor.TakeAwayMiddleWare.Entities.MT;
using EvmeTor.TakeAwayMiddleWare.Model;
using EvmeTor.TakeAwayMiddleWare.Model.Baidu;
using EvmeTor.TakeAwayMiddleWare.Model.Eleme;
using EvmeTor.TakeAwayMiddleWare.Model.MeiTuan;

namespace EvmeTor.TakeAwayMiddleWare.SocketInterface
{
    /// <summary>
    /// 外卖推送回调: reads each push, gathers the store's relation and token from the platform's
    /// Redis, queues the push in the list of its order, and answers the platform.
    /// </summary>
    public class TakeAwayOrderPushCallServices : ITakeAwayOrderPushCallServices
    {
        /// <summary>
        /// 订单状态类型: 1 新推送订单, 8 同一订单之后的推送 (取消, 退单, 状态变化)
        /// </summary>
        private const int NewOrderType = 1;
        private const int LaterPushType = 8;

        /// <summary>
        /// Holds one channel per push element, in file order. Channel takes the first channel whose
        /// Type matches, so a later element of the same type is never used. A platform with no
        /// element makes its callbacks throw InvalidOperationException, which TryRead does not
        /// catch.
        /// </summary>
        private readonly List<PushRedisConfiguration> _channels = new List<PushRedisConfiguration>();

        /// <summary>
        /// Builds one channel from each &lt;push&gt; element of the settings file, each with its
        /// Redis cache.
        /// </summary>
        public TakeAwayOrderPushCallServices(string configPath)
        {
            var document = new XmlDocument();
            document.Load(configPath);
            // GetElementsByTagName finds push elements at any depth of the document, not only
            // directly under the root.
            document.GetElementsByTagName("push").OfType<XmlNode>().ForEach(node =>
            {
                var channel = new PushRedisConfiguration(node);
                // Each channel builds its own cache here, with its own connection and database
                // index, before any callback runs.
                channel.RedisCache = new RedisCache(channel.RedisHost, channel.DbIndex);
                _channels.Add(channel);
            });
        }

        #region 美团
        public string MTOrderPushCallback(string requestArgs)
        {
            return MeiTuanPush(requestArgs, NewOrderType, args =>
            {
                var push = Read<MeiTuanPushOrderOrginalModel>(args);
                // The order arrives as JSON inside the push's OrderData string, so it is read in a
                // second pass. An absent OrderData makes Read throw, and TryRead reports that as
                // unreadable. The 17-digit id 27061900338318751 comes out as the string
                // "27061900338318751", as the Meituan tests expect.
                var order = Read<MeiTuanOrder>(push.OrderData);
                return new MeiTuanPushDataModel
                {
                    DeveloperId = push.DeveloperId,
                    EPoiId = push.EPoiId,
                    Sign = push.Sign,
                    Order = order,
                    OrderId = order.orderId
                };
            });
        }

        public string MTOrderCancelCallback(string requestArgs)
        {
            return MeiTuanPush(requestArgs, LaterPushType, args =>
            {
                var push = Read<MeiTuanPushCancelOrderModel>(args);
                var cancel = push.OrderCancel;
                // A cancel with no orderCancel object, or one without an orderId, leaves OrderId
                // null. TryRead then answers "the push has no order id" and nothing is queued.
                return new MeiTuanPushDataModel
                {
                    DeveloperId = push.DeveloperId,
                    EPoiId = push.EPoiId,
                    Sign = push.Sign,
                    CancelOrder = cancel == null ? null : new MeiTuanCancelOrder
                    {
                        orderId = cancel.OrderId,
                        reasonCode = cancel.ReasonCode,
                        reason = cancel.Reason
                    },
                    OrderId = cancel?.OrderId
                };
            });
        }

        public string MTOrderRefundCallback(string requestArgs)
        {
            return MeiTuanPush(requestArgs, LaterPushType, args =>
            {
                // Refund pushes, and status pushes below, are read straight into the data model.
                // OrderId is copied from the nested object because the list key is built from it.
                var push = Read<MeiTuanPushDataModel>(args);
                push.OrderId = push.RefundOrder?.orderId;
                return push;
            });
        }

        public string MTOrderStatusChange(string requestArgs)
        {
            return MeiTuanPush(requestArgs, LaterPushType, args =>
            {
                var push = Read<MeiTuanPushDataModel>(args);
                push.OrderId = push.ShippingStatus?.orderId;
                return push;
            });
        }

        private string MeiTuanPush(string requestArgs, int orderType, Func<string, MeiTuanPushDataModel> read)
        {
            MeiTuanPushDataModel push;
            string error = TryRead(requestArgs, read, out push);
            if (error != null)
            {
                // On failure only Data carries the reason, and Redis is neither read nor written.
                // The tests expect {"data":"<reason>"} here and {"data":"ok"} on success.
                return JsonConvert.SerializeObject(new MeiTuanResponseBase { Data = error });
            }
            // Both lookups key on EPoiId. Get gives null for an absent key, so a store without a
            // token still queues its push, with TokenData null.
            var channel = Channel(BusinessType.MT);
            var collect = new MeiTuanPushDataCollectModel
            {
                ShopData = channel.RedisCache.Get<BranchRelationEntity>(RedisConstant.MeiTuanRealtionShopPrefixed + push.EPoiId),
                PushData = push,
                TokenData = channel.RedisCache.Get<MTTokenAccessEntity>(RedisConstant.MeiTuanTokenPrefixed + push.EPoiId),
                RedisKey = channel.PushPrefixed + push.OrderId,
                OrderType = orderType
            };
            // ListRightPush appends, so every push of one order lands in the same list in arrival
            // order. For example, a new order followed by its cancel reads back as types 1 then 8.
            channel.RedisCache.ListRightPush(collect.RedisKey, collect);
            return JsonConvert.SerializeObject(new MeiTuanResponseBase());
        }
        #endregion

        #region 饿了么
        public string ElemOrderPushCallback(string requestArgs)
        {
            return ElemePush(requestArgs, NewOrderType, message => Read<ElemePushDataDetailModel>(message).Id);
        }

        public string ElemOrderCancelCallback(string requestArgs)
        {
            return ElemePush(requestArgs, LaterPushType, message => Read<ElemeCancelOrderModel>(message).OrderId);
        }

        public string ElemReturnOrderPushCallback(string requestArgs)
        {
            return ElemePush(requestArgs, LaterPushType, message => Read<ElemeRefundOrderDetailModel>(message).OrderId);
        }

        public string ElmOrderStatusChange(string requestArgs)
        {
            // The status-change message names the order in OrderId, while the new-order message
            // uses Id. With the message {id:"17", orderId:"3104"} the list key ends in 3104.
            return ElemePush(requestArgs, LaterPushType, message => Read<ElemOrder>(message).OrderId);
        }

        /// <summary>
        /// Reads the envelope, and the order id from its message with readOrderId.
        /// </summary>
        private string ElemePush(string requestArgs, int orderType, Func<string, string> readOrderId)
        {
            ElemePushDataModel push;
            string error = TryRead(requestArgs, args =>
            {
                var envelope = Read<ElemePushDataModel>(args);
                // The message is JSON inside the envelope's Message string. An empty Message makes
                // Read throw, so the push counts as unreadable.
                envelope.OrderId = readOrderId(envelope.Message);
                return envelope;
            }, out push);
            if (error != null)
            {
                return JsonConvert.SerializeObject(new ElemeReponseBase { Message = error });
            }
            var channel = Channel(BusinessType.ELM);
            var collect = new ElemePushDataCollectModel
            {
                ShopData = channel.RedisCache.Get<BranchRelationEntity>(RedisConstant.ElemeRealtionShopPrefixed + push.ShopId),
                PushData = push,
                TokenData = channel.RedisCache.Get<ElemeAccessTokenInfoEntity>(RedisConstant.ElmTokenPrefixed + push.ShopId),
                RedisKey = channel.PushPrefixed + push.OrderId,
                OrderType = orderType
            };
            channel.RedisCache.ListRightPush(collect.RedisKey, collect);
            return JsonConvert.SerializeObject(new ElemeReponseBase());
        }
        #endregion

        #region 百度
        public string BDOrderPushCallback(string requestArgs)
        {
            return BaiduPush(requestArgs, NewOrderType, push =>
            {
                push.PushOrder = Body<BaiduPushOrderDetailModel>(push);
                push.ShopId = push.PushOrder.Shop?.BaiduShopId;
                push.OrderId = push.PushOrder.Order?.OrderId;
            });
        }

        public string BdOrderStatusChange(string requestArgs)
        {
            return BaiduPush(requestArgs, LaterPushType, push =>
            {
                push.OrderStatusModel = Body<BaiduPushOrderStatus>(push);
                push.OrderId = push.OrderStatusModel.OrderId;
            });
        }

        /// <summary>
        /// Reads the envelope and fills it from its body with readBody; store data is read only
        /// where the body names a shop. The answer echoes whatever of the envelope was read.
        /// </summary>
        private string BaiduPush(string requestArgs, int orderType, Action<BaiduPushDataModel> readBody)
        {
            BaiduPushDataModel push = null;
            string error = TryRead(requestArgs, args =>
            {
                // push is set inside the lambda rather than taken from out. That keeps the
                // envelope available for the answer even when readBody throws after the envelope
                // was read.
                push = Read<BaiduPushDataModel>(args);
                readBody(push);
                return push;
            }, out _);
            if (error == null)
            {
                var channel = Channel(BusinessType.Baidu);
                var collect = new BaiduPushDataCollectModel
                {
                    PushData = push,
                    RedisKey = channel.PushPrefixed + push.OrderId,
                    OrderType = orderType
                };
                // Only the order push sets ShopId from its body's shop. The status push sets none,
                // so its collect model carries no store or token data.
                if (!push.ShopId.IsNullOrEmpty())
                {
                    collect.ShopData = channel.RedisCache.Get<BranchRelationEntity>(RedisConstant.BaiduRealtionShopPrefixed + push.ShopId);
                    collect.TokenData = channel.RedisCache.Get<BaiduAccessTokenInfoEntity>(RedisConstant.BaiduTokenPrefixed + push.ShopId);
                }
                channel.RedisCache.ListRightPush(collect.RedisKey, collect);
            }
            // The answer is built on success and failure alike. If the envelope itself could not
            // be read, push is null, so Cmd becomes "resp." and Source and Ticket stay null.
            return JsonConvert.SerializeObject(new BaiduResponseBase
            {
                Cmd = "resp." + push?.Cmd,
                Source = push?.Source,
                Ticket = push?.Ticket,
                Timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                Body = new BaiduBodyModel
                {
                    ErrNo = error == null ? (int)Codes.Success : (int)Codes.Failed,
                    Error = error ?? "success"
                }
            });
        }

        private static T Body<T>(BaiduPushDataModel push) where T : class
        {
            // A body that is missing or is not a JToken throws JsonSerializationException.
            // ToObject can also throw on a body of the wrong shape, such as a plain string.
            // TryRead reports both cases as unreadable.
            return (push.Body as JToken)?.ToObject<T>() ?? throw new JsonSerializationException("the push has no body object");
        }
        #endregion

        private PushRedisConfiguration Channel(BusinessType type)
        {
            return _channels.First(channel => channel.Type == type);
        }

        /// <summary>
        /// Reads JSON text as T; empty text or a JSON null can't be read either.
        /// </summary>
        private static T Read<T>(string json) where T : class
        {
            // A JSON null deserializes to null, so it ends in the same exception as empty text.
            // TryRead then reports "the push can't be read: no JSON to read".
            return (json.IsNullOrEmpty() ? null : JsonConvert.DeserializeObject<T>(json))
                ?? throw new JsonSerializationException("no JSON to read");
        }

        /// <summary>
        /// Reads the push with read; gives null when it was read and has an order id, and the
        /// reason otherwise.
        /// </summary>
        private static string TryRead<T>(string requestArgs, Func<string, T> read, out T push) where T : BasicPushDataModel
        {
            try
            {
                // Only JsonException and its subtypes become a reason; any other exception from
                // read passes out of this method.
                push = read(requestArgs);
            }
            catch (JsonException ex)
            {
                push = null;
                return "the push can't be read: " + ex.Message;
            }
            // The order id names the list, so a push read without one is refused rather than
            // queued under the bare prefix.
            return push.OrderId.IsNullOrEmpty() ? "the push has no order id" : null;
        }
    }
}
