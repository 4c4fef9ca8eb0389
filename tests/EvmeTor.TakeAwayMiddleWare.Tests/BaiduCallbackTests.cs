/*
 * Drives the Baidu callbacks against Redis database 3 through the shared PushStore helpers. Each
 * test seeds the store relation and token and clears the order's list, then calls the service. It
 * then checks both the answer envelope and what was queued under the order's key.
 */
using System;
using EvmeTor.TakeAwayMiddleWare.Entities;
using EvmeTor.TakeAwayMiddleWare.Entities.Baidu;
using EvmeTor.TakeAwayMiddleWare.Model.Baidu;
using Newtonsoft.Json.Linq;
using Xunit;
using static EvmeTor.TakeAwayMiddleWare.Tests.PushStore;

namespace EvmeTor.TakeAwayMiddleWare.Tests
{
    public class BaiduCallbackTests
    {
        private const int Db = 3;

        private static string Push(string cmd, string ticket, object body)
        {
            // Every push shares source 65400 and sign "S"; only cmd, ticket and body vary between
            // tests.
            return Json(new { cmd, source = "65400", ticket, timestamp = 1500000000, version = 3, sign = "S", body });
        }

        private static void AssertAnswer(string answer, string cmd, string ticket, int errno, string error)
        {
            var json = JObject.Parse(answer);
            Assert.Equal(cmd, (string)json["cmd"]);
            Assert.Equal(ticket, (string)json["ticket"]);
            Assert.Equal(errno, (int)json["body"]["errno"]);
            Assert.Contains(error, (string)json["body"]["error"]);
            // The answer's timestamp is taken when the call runs, so it must fall within the
            // minute before this check.
            Assert.InRange((long)json["timestamp"], DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        }

        [Fact]
        public void BDOrderPushCallbackQueuesTheOrderWithItsStoreAndToken()
        {
            // These keys use the body's shop id BD-1, the one the order push looks up, so ShopData
            // and TokenData can be checked.
            Set(Db, "BDShopInvoke_BD-1", new BranchRelationEntity { BranchNo = "B-BD-1", PosId = "BD-1" });
            Set(Db, "BDToken_BD-1", new BaiduAccessTokenInfoEntity { ShopId = "BD-1", Source = "65400", Secret = "secret-1" });
            Set(Db, "BAIDU:15000101", null);

            string answer = Service.BDOrderPushCallback(Push("order.create", "T-1",
                new { source = "65400", shop = new { baidu_shop_id = "BD-1" }, order = new { order_id = "15000101" } }));

            AssertAnswer(answer, "resp.order.create", "T-1", 0, "success");
            Assert.Equal("65400", (string)JObject.Parse(answer)["source"]);
            // The list is named by the "BAIDU:" prefix plus the body's order_id 15000101.
            var collect = Assert.Single(Queued<BaiduPushDataCollectModel>(Db, "BAIDU:15000101"));
            Assert.Equal(1, collect.OrderType);
            Assert.Equal("BAIDU:15000101", collect.RedisKey);
            Assert.Equal("B-BD-1", collect.ShopData.BranchNo);
            Assert.Equal("secret-1", collect.TokenData.Secret);
            Assert.Equal("BD-1", collect.PushData.ShopId);
            Assert.Equal("15000101", collect.PushData.OrderId);
        }

        [Fact]
        public void BdOrderStatusChangeQueuesTheStatusWithoutStoreData()
        {
            Set(Db, "BAIDU:15000102", null);

            string answer = Service.BdOrderStatusChange(Push("order.status.push", "T-2", new { order_id = "15000102", status = "cancel", type = "done" }));

            AssertAnswer(answer, "resp.order.status.push", "T-2", 0, "success");
            var collect = Assert.Single(Queued<BaiduPushDataCollectModel>(Db, "BAIDU:15000102"));
            Assert.Equal(8, collect.OrderType);
            Assert.Equal("cancel", collect.PushData.OrderStatusModel.Status);
            Assert.Null(collect.ShopData);
            Assert.Null(collect.TokenData);
        }

        [Fact]
        public void UnreadablePushStoresNothingAndAnswersTheReason()
        {
            Set(Db, "BAIDU:", null);

            // Text that is not JSON leaves no envelope, so the answer has cmd "resp." and no
            // ticket. A string body is read but cannot become the status model. An order without
            // order_id is refused.
            AssertAnswer(Service.BDOrderPushCallback("not json"), "resp.", null, 1, "can't be read");
            AssertAnswer(Service.BdOrderStatusChange(Push("order.status.push", "T-3", "text")), "resp.order.status.push", "T-3", 1, "can't be read");
            AssertAnswer(Service.BDOrderPushCallback(Push("order.create", "T-4", new { order = new { } })), "resp.order.create", "T-4", 1, "no order id");
            // None of the failures may queue under the bare prefix, which an empty order id would
            // produce.
            Assert.False(Database(Db).KeyExists("BAIDU:"));
        }
    }
}
