/*
 * Drives the four Meituan callbacks against Redis database 1. Seed sets the relation, the token
 * when one is given, and an empty list. NewOrder builds a push whose order is nested JSON text.
 * The tests check the answer, the order in which a list fills, that an absent token stays null,
 * and that broken pushes queue nothing.
 */
using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.MT;
using EvmeTor.TakeAwayMiddleWare.Model.MeiTuan;
using Xunit;
using static EvmeTor.TakeAwayMiddleWare.Tests.PushStore;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    public class MeiTuanCallbackTests
    {
        private const int Db = 1;
        /// <summary>
        /// The exact answer every successful Meituan push must give.
        /// </summary>
        private const string Ok = "{\"data\":\"ok\"}";

        /// <summary>
        /// Sets the store's relation and token (none where token is null) and empties the order's list.
        /// </summary>
        private static void Seed(string ePoiId, string token, string orderId)
        {
            Set(Db, "MTShopInvoke_" + ePoiId, new BranchRelationEntity { BranchNo = "B-" + ePoiId, PosId = ePoiId });
            Set(Db, "MTToken_" + ePoiId, token == null ? null : new MTTokenAccessEntity { ePoiId = ePoiId, Token = token });
            Set(Db, "MEITUAN:" + orderId, null);
        }

        private static string NewOrder(string ePoiId, long orderId)
        {
            var detail = Json(new[] { new { food_name = "Rice", quantity = 2 }, new { food_name = "Tea", quantity = 1 } });
            // order is a JSON string whose detail is itself a JSON string, the doubly nested form
            // the service reads. orderId is a long, so the id reaches the service as a 17-digit
            // number.
            return Json(new { developerId = "106", ePoiId, sign = "s1", order = Json(new { orderId, detail }) });
        }

        [Fact]
        public void MTOrderPushCallbackQueuesTheOrderWithItsStoreAndToken()
        {
            Seed("MT-1", "mt-token-1", "27061900338318751");

            Assert.Equal(Ok, Service.MTOrderPushCallback(NewOrder("MT-1", 27061900338318751)));

            var collect = Assert.Single(Queued<MeiTuanPushDataCollectModel>(Db, "MEITUAN:27061900338318751"));
            Assert.Equal(1, collect.OrderType);
            Assert.Equal("MEITUAN:27061900338318751", collect.RedisKey);
            Assert.Equal("B-MT-1", collect.ShopData.BranchNo);
            Assert.Equal("mt-token-1", collect.TokenData.Token);
            Assert.Equal("27061900338318751", collect.PushData.OrderId);
            Assert.Equal("MT-1", collect.PushData.EPoiId);
            // The dish names show that detail was read out of its string form.
            Assert.Equal(new[] { "Rice", "Tea" }, new[] { collect.PushData.Order.detail[0].food_name, collect.PushData.Order.detail[1].food_name });
        }

        [Fact]
        public void MTOrderCancelCallbackAppendsToTheOrdersListAndLeavesAnAbsentTokenNull()
        {
            // No token is seeded for MT-2, and the new order is pushed first, so the cancel should
            // land second in the same list.
            Seed("MT-2", null, "27061900338318752");
            Service.MTOrderPushCallback(NewOrder("MT-2", 27061900338318752));

            var cancel = Json(new { ePoiId = "MT-2", orderCancel = new { orderId = "27061900338318752", reason = "late", reasonCode = "2007" } });
            Assert.Equal(Ok, Service.MTOrderCancelCallback(cancel));

            var queued = Queued<MeiTuanPushDataCollectModel>(Db, "MEITUAN:27061900338318752");
            // The list keeps arrival order: the new order (1) comes first, then the cancel (8).
            Assert.Equal(new[] { 1, 8 }, new[] { queued[0].OrderType, queued[1].OrderType });
            Assert.Equal("late", queued[1].PushData.CancelOrder.reason);
            Assert.Equal("27061900338318752", queued[1].PushData.OrderId);
            Assert.Equal("B-MT-2", queued[1].ShopData.BranchNo);
            // The relation still comes through while the missing token stays null; the push is
            // queued all the same.
            Assert.Null(queued[1].TokenData);
        }

        [Fact]
        public void MTOrderRefundCallbackQueuesTheRefund()
        {
            Seed("MT-3", "mt-token-3", "27061900338318753");

            // The refund's orderId is a number, yet the list name must carry all 17 digits.
            var refund = Json(new { ePoiId = "MT-3", refundOrder = new { notifyType = "apply", orderId = 27061900338318753, reason = "cold" } });
            Assert.Equal(Ok, Service.MTOrderRefundCallback(refund));

            var collect = Assert.Single(Queued<MeiTuanPushDataCollectModel>(Db, "MEITUAN:27061900338318753"));
            Assert.Equal(8, collect.OrderType);
            Assert.Equal("cold", collect.PushData.RefundOrder.reason);
            Assert.Equal("B-MT-3", collect.ShopData.BranchNo);
            Assert.Equal("mt-token-3", collect.TokenData.Token);
        }

        [Fact]
        public void MTOrderStatusChangeQueuesTheShippingStatus()
        {
            Seed("MT-4", "mt-token-4", "27061900338318754");

            var status = Json(new { ePoiId = "MT-4", shippingStatus = new { orderId = 27061900338318754, shippingStatus = "40", dispatcherName = "Li" } });
            Assert.Equal(Ok, Service.MTOrderStatusChange(status));

            var collect = Assert.Single(Queued<MeiTuanPushDataCollectModel>(Db, "MEITUAN:27061900338318754"));
            Assert.Equal(8, collect.OrderType);
            Assert.Equal("40", collect.PushData.ShippingStatus.shippingStatus);
            Assert.Equal("B-MT-4", collect.ShopData.BranchNo);
            Assert.Equal("mt-token-4", collect.TokenData.Token);
        }

        [Fact]
        public void UnreadablePushStoresNothingAndAnswersTheReason()
        {
            Set(Db, "MEITUAN:", null);

            // Both an unreadable body and a push without an order string must report that the push
            // can't be read.
            Assert.Contains("can't be read", Service.MTOrderPushCallback("not json"));
            Assert.Contains("can't be read", Service.MTOrderPushCallback(Json(new { ePoiId = "MT-5" })));
            // The cancel object has no orderId, so the answer is exactly the missing-id reason.
            Assert.Equal("{\"data\":\"the push has no order id\"}", Service.MTOrderCancelCallback(Json(new { ePoiId = "MT-5", orderCancel = new { reason = "late" } })));
            Assert.False(Database(Db).KeyExists("MEITUAN:"));
        }
    }
}
