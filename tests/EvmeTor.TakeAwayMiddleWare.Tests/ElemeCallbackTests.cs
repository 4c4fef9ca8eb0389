/*
 * Drives the four Eleme callbacks against Redis database 2. Each success test goes through Push,
 * which seeds the shop's relation and token, clears the order's list and wraps the message as JSON
 * text inside the envelope. It then checks the fixed answer and the single collect model queued
 * under "ELEME:" plus the order id.
 */
using System;
using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.Eleme;
using EvmeTor.TakeAwayMiddleWare.Model.Eleme;
using Xunit;
using static EvmeTor.TakeAwayMiddleWare.Tests.PushStore;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    public class ElemeCallbackTests
    {
        private const int Db = 2;
        /// <summary>
        /// The exact answer every successful Eleme push must give.
        /// </summary>
        private const string Ok = "{\"message\":\"ok\"}";

        /// <summary>
        /// Seeds the store, sends the message through the callback in the Eleme envelope, and
        /// gives the one collect model queued for the order.
        /// </summary>
        private static ElemePushDataCollectModel Push(Func<string, string> callback, string shopId, string orderId, object message)
        {
            Set(Db, "ElmShopInvoke_" + shopId, new BranchRelationEntity { BranchNo = "B-" + shopId, PosId = shopId });
            Set(Db, "ElmToken_" + shopId, new ElemeAccessTokenInfoEntity { ShopId = shopId, AccessToken = "token-" + shopId });
            Set(Db, "ELEME:" + orderId, null);

            // The message is serialized a second time into a string, the form in which the
            // callbacks read it.
            Assert.Equal(Ok, callback(Json(new { appId = "1", requestId = "r1", type = 10, shopId, timestamp = 1500000000000, message = Json(message) })));

            var collect = Assert.Single(Queued<ElemePushDataCollectModel>(Db, "ELEME:" + orderId));
            Assert.Equal("B-" + shopId, collect.ShopData.BranchNo);
            Assert.Equal("token-" + shopId, collect.TokenData.AccessToken);
            Assert.Equal("ELEME:" + orderId, collect.RedisKey);
            return collect;
        }

        [Fact]
        public void ElemOrderPushCallbackQueuesTheNewOrderUnderItsId()
        {
            // The message's own shopId 71 is ignored: store and token come from the envelope's
            // shop ELM-1, and the list is named by the message id 3101.
            var message = new { id = "3101", shopId = 71, groups = new[] { new { name = "1", items = new[] { new { name = "Noodles", quantity = 1 } } } } };
            var collect = Push(Service.ElemOrderPushCallback, "ELM-1", "3101", message);

            Assert.Equal(1, collect.OrderType);
            Assert.Contains("Noodles", collect.PushData.Message);
        }

        [Fact]
        public void ElemOrderCancelCallbackQueuesTheCancel()
        {
            var collect = Push(Service.ElemOrderCancelCallback, "ELM-2", "3102", new { orderId = "3102", reason = "late", updateTime = 1500000000 });

            Assert.Equal(8, collect.OrderType);
            Assert.Contains("late", collect.PushData.Message);
        }

        [Fact]
        public void ElemReturnOrderPushCallbackQueuesTheRefund()
        {
            var collect = Push(Service.ElemReturnOrderPushCallback, "ELM-3", "3103", new { orderId = "3103", refundStatus = "applied", updateTime = "1500000000" });

            Assert.Equal(8, collect.OrderType);
            Assert.Contains("applied", collect.PushData.Message);
        }

        [Fact]
        public void ElmOrderStatusChangeQueuesUnderTheOrderIdNotTheId()
        {
            // The message carries both id 17 and orderId 3104. The status change must queue under
            // 3104.
            var collect = Push(Service.ElmOrderStatusChange, "ELM-4", "3104", new { id = "17", orderId = "3104" });

            Assert.Equal(8, collect.OrderType);
            Assert.Equal("ELM-4", collect.PushData.ShopId);
        }

        [Fact]
        public void UnreadablePushStoresNothingAndAnswersTheReason()
        {
            Set(Db, "ELEME:", null);

            // A broken envelope, an envelope with no message, and a new-order message without id
            // all give a reason instead of "ok".
            Assert.Contains("can't be read", Service.ElemOrderPushCallback("{"));
            Assert.Contains("can't be read", Service.ElemOrderCancelCallback(Json(new { shopId = "ELM-5" })));
            // The new-order message has only orderId, not id, so the order id is empty and the
            // answer is this exact reason.
            Assert.Equal("{\"message\":\"the push has no order id\"}", Service.ElemOrderPushCallback(Json(new { shopId = "ELM-5", message = Json(new { orderId = "3105" }) })));
            Assert.False(Database(Db).KeyExists("ELEME:"));
        }
    }
}
