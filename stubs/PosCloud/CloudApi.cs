// Stand-in for the cloud platform's API router: appKey check, one dispatch table on method (and on type for the open channel).
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public class ApiRequest
    {
        public NameValueCollection Form { get; set; }
        /// <summary>The issued key the call came with (apiKeys row); null on the open channel.</summary>
        public JObject Key { get; set; }
        /// <summary>This server's own address as the client reached it, e.g. http://127.0.0.1:8090.</summary>
        public string BaseUrl { get; set; }

        public string this[string name] => Form[name];

        public string Required(string name)
        {
            var value = Form[name];
            if (string.IsNullOrEmpty(value))
            {
                throw new ApiError("isv.missing-parameter", "缺少参数" + name);
            }
            return value;
        }
    }

    /// <summary>A protocol error, answered with the ROP error document (code, message, subErrors).</summary>
    public class ApiError : Exception
    {
        public string Code { get; }
        public ApiError(string code, string message) : base(message) { Code = code; }
    }

    public partial class CloudApi
    {
        private readonly Dictionary<string, Func<ApiRequest, JObject>> _methods;
        private readonly Dictionary<string, Func<ApiRequest, JObject>> _opens;

        public CloudStore Store { get; }

        public CloudApi(CloudStore store)
        {
            Store = store;
            _methods = new Dictionary<string, Func<ApiRequest, JObject>>
            {
                { "pos.pollcode.validate", ValidatePollCode },
                { "pos.register", PosRegister },
                { "member.pos.register", MemberRegister },
                { "pos.auth", PosAuth },
                { "pos.worker.validate", ValidateWorker },
                { "pos.monitor", PosMonitor },
                { "store.askgoods.template.list", AskgoodsTemplateList },
                { "store.askgoods.template.detail", AskgoodsTemplateDetail },
                { "store.askgoods.ticket", AskgoodsTicketList },
                { "store.askgoods.detail", AskgoodsDetail },
                { "store.askgoods.ticket.add2", AskgoodsTicketAdd },
                { "store.askgoods.ticket.edit2", AskgoodsTicketEdit },
                { "store.askgoods.ticket.status2", AskgoodsStatus },
                { "store.askgoods.delivermode.list", AskgoodsDeliverModes },
                { "store.askgoods.trial.money", AskgoodsTrialMoney },
                { "store.askgoods.pay.money", AskgoodsPayMoney },
                { "store.product.dispatchprice", ProductDispatchprice },
                { "store.product.stock.sum", ProductStockSum },
                { "store.product.nooffshelf.stock", ProductNoOffShelfStock },
                { "store.product.stock.out.summary", ProductStockOutSummary },
                { "store.dispatch.ticket", DispatchTicketList },
                { "store.dispatch.ticket.detail", DispatchTicketDetail },
                { "store.dispatch.ticket.receive", DispatchTicketReceive },
                { "store.storage.ticket.type", StorageTicketType },
                { "store.storage.ticket.list", r => StorageTicketList(r, false) },
                { "store.storage.ticket.detail", r => StorageTicketDetail(r, false) },
                { "store.storage.ticket.add", r => StorageTicketSave(r, false, false) },
                { "store.storage.ticket.edit", r => StorageTicketSave(r, false, true) },
                { "store.storage.ticket.status.change", r => StorageTicketStatus(r, false) },
                { "store.storage.out.ticket.list", r => StorageTicketList(r, true) },
                { "store.storage.out.ticket.detail", r => StorageTicketDetail(r, true) },
                { "store.storage.out.ticket.add", r => StorageTicketSave(r, true, false) },
                { "store.storage.out.ticket.edit", r => StorageTicketSave(r, true, true) },
                { "store.storage.out.ticket.status.change", r => StorageTicketStatus(r, true) },
                { "store.stock.check.ticket.add", StockCheckTicketAdd },
                { "store.stock.uncheck.ticket.detail", StockUncheckTicketDetail },
                { "store.stock.uncheck.ticket.detail.update", StockUncheckTicketDetailUpdate },
                { "store.stock.check.ticket.detail.del", StockCheckTicketDetailDel },
                { "store.stock.uncheck.ticket.status.update", StockCheckTicketStatusUpdate },
                { "store.stock.check.product.valid", StockCheckProductValid },
                { "store.stock.check.template.list", StockCheckTemplateList },
                { "store.stock.check.template.detail", StockCheckTemplateDetail },
                { "store.stock.check.ticket", StockCheckTicketList },
                { "store.stock.check.ticket.detail", StockCheckTicketDetail },
                { "store.stock.check.summary", StockCheckSummary },
                { "member.info.query", Card(MemberInfoQuery) },
                { "card.info", Card(CardInfo) },
                { "card.info.byMobile", Card(CardInfoByMobile) },
                { "weixin.bind.cardNo", Card(WeixinBindCard) },
                { "cre.type.list", Card(CreTypeList) },
                { "cardno.real.query", Card(CardNoRealQuery) },
                { "card.open", Card(CardOpen) },
                { "card.elec.open", Card(CardElecOpen) },
                { "card.update.info", Card(CardUpdateInfo) },
                { "card.recharge.scheme.list", Card(CardRechargeSchemeList) },
                { "card.recharge", Card(CardRecharge) },
                { "card.recharge.query", Card(CardRechargeQuery) },
                { "card.valid", Card(CardValid) },
                { "card.pwd.change", Card(CardPwdChange) },
                { "card.pwd.reset", Card(CardPwdReset) },
                { "card.miss.confirm", Card(CardMissConfirm) },
                { "card.miss.release", Card(CardMissRelease) },
                { "card.check.account.destroy", Card(CardCheckAccountDestroy) },
                { "card.account.destroy", Card(CardAccountDestroy) },
                { "card.exchange", Card(CardExchange) },
                { "point.exchange.schemes", Card(PointExchangeSchemes) },
                { "point.exchange.scheme.detail", Card(PointExchangeSchemeDetail) },
                { "point.exchange.do", Card(PointExchangeDo) },
                { "member.point.change", Card(MemberPointChange) },
                { "card.amount.change", Card(CardAmountChange) },
                { "card.consume.history", Card(CardConsumeHistory) },
                { "member.history.record", Card(MemberHistoryRecord) },
                { "query.memberinfo.list", Card(QueryMemberInfoList) },
                { "card.consume.type.list", Card(CardConsumeTypeList) },
                { "jw.trade.create.voucherNo", Card(TradeCreateVoucherNo) },
                { "jw.trade.create.card", Card(TradeCreateCard) },
                { "jw.trade.pay", Card(TradePay) },
                { "jw.trade.cancel", Card(TradeCancel) },
                { "elec.coupon.query", Card(ElecCouponQuery) },
                { "elec.coupon.query.detail", Card(ElecCouponQueryDetail) },
                { "check.coupon.consume", Card(CheckCouponConsume) },
                { "elec.coupon.consume", Card(ElecCouponConsume) },
                { "coupon.consume.record", Card(CouponConsumeRecord) },
                { "check.sale.gift.card", Card(CheckSaleGiftCard) },
                { "query.gift.card.detail", Card(QueryGiftCardDetail) },
                { "sale.gift.card.record", Card(SaleGiftCardRecord) },
                { "refund.gift.card.record", Card(RefundGiftCardRecord) },
                { "upload.business.handover", UploadHandover },
                { "upload.business.revenue", UploadRevenue },
                { "store.sales.order.summary", SalesOrderSummary },
                { "pos.worker.passwd.update", Card(WorkerPasswdUpdate) },
                { "product.type", SyncProductType },
                { "product", SyncProduct },
                { "product.spec", SyncProductSpec },
                { "product.unit", SyncProductUnit },
                { "product.ratio", SyncProductRatio },
                { "store.storage", SyncStoreStorage },
                { "eleme.shop.info", r => ShopInfo("eleme", r) },
                { "eleme.shop.update", r => ShopOpen("eleme", r, null) },
                { "eleme.order.handle", r => OrderPending("eleme", r) },
                { "eleme.order.list", r => OrderPage("eleme", r) },
                { "eleme.order.query", r => OrderInfo("eleme", r) },
                { "eleme.order.confirm", r => OrderStep("eleme", r, "status", "new", "confirmed") },
                { "eleme.order.cancel", r => OrderStep("eleme", r, "status", "new|confirmed", "cancelled") },
                { "eleme.order.refund.agree", r => OrderStep("eleme", r, "refund", "applied", "agreed", "refunded") },
                { "eleme.order.refund.disagree", r => OrderStep("eleme", r, "refund", "applied", "refused") },
                { "eleme.authorize.url", r => ShopBind("eleme", r, 1) },
                { "waimai.eleme.store.save", r => ShopBind("eleme", r, 1) },
                { "waimai.eleme.store.unbind", r => ShopBind("eleme", r, 0) },
                { "meituan.waimai.poi.info", r => ShopInfo("meituan", r) },
                { "meituan.waimai.poi.open", r => ShopOpen("meituan", r, 1) },
                { "meituan.waimai.poi.close", r => ShopOpen("meituan", r, 0) },
                { "meituan.waimai.order.handle", r => OrderPending("meituan", r) },
                { "meituan.waimai.order.list", r => OrderPage("meituan", r) },
                { "meituan.waimai.order.info.byid", r => OrderInfo("meituan", r) },
                { "meituan.waimai.order.confirm", r => OrderStep("meituan", r, "status", "new", "confirmed") },
                { "meituan.waimai.order.cancel", r => OrderStep("meituan", r, "status", "new|confirmed", "cancelled") },
                { "meituan.waimai.order.refund.agree", r => OrderStep("meituan", r, "refund", "applied", "agreed", "refunded") },
                { "meituan.waimai.order.refund.reject", r => OrderStep("meituan", r, "refund", "applied", "refused") },
                { "meituan.store.map.url", r => ShopBind("meituan", r, 1) },
                { "meituan.store.map.release.url", r => ShopBind("meituan", r, 0) },
                { "waimai.meituan.store.save", r => ShopBind("meituan", r, 1) },
                { "baidu.shop.get", r => ShopInfo("baidu", r) },
                { "baidu.shop.open", r => ShopOpen("baidu", r, 1) },
                { "baidu.shop.close", r => ShopOpen("baidu", r, 0) },
                { "baidu.order.pending", r => OrderPending("baidu", r) },
                { "baidu.order.list", r => OrderPage("baidu", r) },
                { "baidu.order.info", r => OrderInfo("baidu", r) },
                { "baidu.order.confirm", r => OrderStep("baidu", r, "status", "new", "confirmed") },
                { "baidu.order.cancel", r => OrderStep("baidu", r, "status", "new|confirmed", "cancelled") },
                { "wxdc.store.info", r => ShopInfo("weixin", r) },
                { "wxdc.store.open.status.update", r => ShopOpen("weixin", r, null) },
                { "wxdc.store.order.list", r => OrderPage("weixin", r) },
                { "wxdc.sales.order.info", r => OrderInfo("weixin", r) },
                { "wxdc.store.order.confirm", r => OrderStep("weixin", r, "status", "new", "confirmed") },
                { "wxdc.store.order.cancel", r => OrderStep("weixin", r, "status", "new|confirmed", "cancelled") },
                { "wxdc.order.refund.store.agree", r => OrderStep("weixin", r, "refund", "applied", "agreed", "refunded") },
                { "wxdc.order.refund.store.refuse", r => OrderStep("weixin", r, "refund", "applied", "refused") },
                { "wxdc.goods.category", r => List(Store.Table("categories").OfType<JObject>()) },
                { "wxdc.goods.list", WxdcGoods },
                { "wxdc.goods.sellout", r => WxdcSell(r, true) },
                { "wxdc.goods.sellin", r => WxdcSell(r, false) },
                { "waimai.order.statistics", Statistics },
                { "worker", Listed("workers") },
                { "worker.role", Paged("workerRoles") },
                { "worker.permissions", Paged("workerPermissions") },
                { "business.plan", Listed("businessPlans") },
                { "business.plan.detail", Listed("businessPlanDetails") },
                { "product.image", r => Pager(Published("productImages", r), r) },
                { "kit.plan", Listed("kitPlans") },
                { "kit.product", Paged("kitProducts") },
                { "kds.plan", Listed("kdsPlans") },
                { "kds.product", Paged("kdsProducts") },
                { "printer", Listed("printers") },
                { "carder", Listed("carders") },
                { "store.info", r => List(Store.Table("stores").Where(x => (string)x["id"] == r["storeId"])) },
                { "store.print.image", r => List(Published("printImages", r)) },
                { "product.stock", SyncProductStock },
                { "pay.type", Listed("payTypes") },
                { "pay.mode", Listed("payModes") },
                { "table.area", Listed("tableAreas") },
                { "table.type", Listed("tableTypes") },
                { "table", Listed("tables") },
                { "brand", Listed("brands") },
                { "product.maketype", Listed("makeTypes") },
                { "product.makedetail", Listed("makeDetails") },
                { "product.private.makedetail", Paged("privateMakeDetails") },
                { "product.suit", Paged("productSuits") },
                { "product.suit.detail", Paged("productSuitDetails") },
                { "store.coupon", Paged("storeCoupons") },
                { "recharge.parameter", Listed("rechargeParameters") },
                { "store.setplan", r => Entity(new JObject { ["resources"] = new JArray(), ["shortcut"] = new JArray(), ["module"] = new JArray() }) },
                { "product.burden", Paged("productBurdens") },
                { "make.burden", Paged("makeBurdens") },
                { "store.product.coupon", Paged("storeProductCoupons") },
                { "store.advert.picture", r => List(Published("advertPictures", r)) },
                { "store.advert.caption", Listed("advertCaptions") },
                { "mapping.dish.eleme", Listed("mappingDishEleme") },
                { "mapping.dish.meituan", Listed("mappingDishMeituan") },
                { "mapping.dish.baidu", Listed("mappingDishBaidu") },
                { "feeitem", Listed("feeItems") },
                { "visitor", Synced("visitors") },
                { "visitor.tag", Synced("visitorTags") },
                { "visitor.address", Synced("visitorAddresses") },
                { "card.promotion.day", Listed("cardPromotionDays") },
                { "store.task", Paged("storeTasks") },
                { "upload.business.order.plus", UploadOrder },
                { "upload.business.order.burden", UploadBurden },
                { "visitor.add", VisitorAdd },
            };
            _opens = new Dictionary<string, Func<ApiRequest, JObject>>
            {
                { "poserrorlog", PosErrorLog },
                { "posversioncheck", PosVersionCheck },
                { "waimai.order.place", WaiMaiPlace },
                { "waimai.order.refund", WaiMaiRefundApply },
            };
        }

        /// <summary>A signed call: the appKey must be one this platform issued and still accepts.</summary>
        public string Call(NameValueCollection form, string baseUrl)
        {
            return Dispatch(_methods, form["method"], form, baseUrl, () =>
            {
                var key = Store.Find("apiKeys", "appKey", form["appKey"]);
                if (key == null || !(bool)key["active"])
                {
                    throw new ApiError("isv.invalid-app-key", "无效的appKey");
                }
                return key;
            });
        }

        /// <summary>The unsigned open channel, dispatched on type.</summary>
        public string Open(NameValueCollection form, string baseUrl)
        {
            return Dispatch(_opens, form["type"], form, baseUrl, () => null);
        }

        private string Dispatch(Dictionary<string, Func<ApiRequest, JObject>> table, string name, NameValueCollection form, string baseUrl, Func<JObject> key)
        {
            try
            {
                if (name == null || !table.TryGetValue(name, out var handler))
                {
                    throw new ApiError("isv.invalid-method", "不存在的方法名:" + name);
                }
                lock (Store.Lock)
                {
                    return handler(new ApiRequest { Form = form, BaseUrl = baseUrl, Key = key() }).ToString(Formatting.None);
                }
            }
            catch (ApiError e)
            {
                var error = new JObject { ["code"] = e.Code, ["message"] = e.Message, ["solution"] = "" };
                error["subErrors"] = new JArray(new JObject { ["code"] = e.Code, ["message"] = e.Message });
                return error.ToString(Formatting.None);
            }
        }

        /// <summary>The terminal registered with the key of this call.</summary>
        private JObject Terminal(ApiRequest r)
        {
            var terminal = Store.Find("terminals", "posId", (string)r.Key["posId"]);
            if (terminal == null)
            {
                throw new ApiError("isv.unregistered-terminal", "终端未注册");
            }
            return terminal;
        }

        private static JObject Entity(JToken data, string message = "成功")
        {
            return new JObject { ["status"] = 1, ["message"] = message, ["data"] = data };
        }

        private static JObject List(IEnumerable<JToken> list, string message = "成功")
        {
            return new JObject { ["status"] = 1, ["message"] = message, ["list"] = new JArray(list) };
        }

        private static JObject Pager(IEnumerable<JToken> all, ApiRequest r)
        {
            var rows = all.ToList();
            var size = Math.Max(1, int.Parse(r["pageSize"] ?? "500"));
            var number = Math.Max(1, int.Parse(r["pageNumber"] ?? "1"));
            var page = List(rows.Skip((number - 1) * size).Take(size));
            page["totalCount"] = rows.Count;
            page["pageCount"] = Math.Max(1, (rows.Count + size - 1) / size);
            page["pageNumber"] = number;
            page["pageSize"] = size;
            return page;
        }

        private static JObject Fail(string message, string errCode = "0")
        {
            return new JObject { ["status"] = 0, ["message"] = message, ["errCode"] = errCode, ["errMessage"] = message };
        }

        private static string NewKey()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
