// Stand-in for the cloud platform's store stock methods: ask-goods, dispatch receipt, storage in/out tickets, stock checks, stock queries.
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        private static readonly string[] AskgoodsStatusNames = { "待审核", "已驳回", "已审核", "已作废", "已发货", "已收货" };
        private static readonly string[] PayStatusNames = { "未支付", "已支付", "部分支付", "已退款", "退款中", "支付失败" };
        private static readonly string[] CheckStatusNames = { "新建", "已审核", "已作废" };
        private static readonly string[] StorageStatusNames = { "未审核", "", "已审核", "已作废" };
        private static readonly string[] GoodsFields = { "productId", "productNo", "productName", "specId", "specName", "productDescription", "stockUnitId", "stockUnitName", "packUnitId", "packUnitName", "packUnitAmount", "dispatchUnitId", "dispatchUnitName" };

        // ---- ask-goods templates and tickets ----

        private JObject AskgoodsTemplateList(ApiRequest r)
        {
            return Pager(Rows("askgoodsTemplates", r).Select(x => Pick(x, "id", "no", "name", "description")), r);
        }

        private JObject AskgoodsTemplateDetail(ApiRequest r)
        {
            var template = FindRow("askgoodsTemplates", r.Required("ticketId"));
            return Pager(template["specIds"].Select(x => Named(new JObject { ["specId"] = x, ["description"] = "" })), r);
        }

        private JObject AskgoodsTicketList(ApiRequest r)
        {
            var status = int.Parse(r["status"] ?? "-1");
            var rows = Rows("askgoodsTickets", r).Where(x => Like(x, "no", r["no"]) && (status == -1 || (int)x["status"] == status) && InWindow(x, "setDate", r))
                .OrderByDescending(x => (string)x["setDate"]);
            return Pager(rows.Select(x =>
            {
                var row = Pick(x, "id", "no", "status", "payStatus", "setMan", "setDate", "checkMan", "checkDate", "productMoney", "dispatchMoney", "totalMoney", "deliveryMode", "deliveryModeDesc", "description");
                row["statusName"] = AskgoodsStatusNames[(int)x["status"]];
                row["payStatusName"] = PayStatusNames[(int)x["payStatus"]];
                return row;
            }), r);
        }

        private JObject AskgoodsDetail(ApiRequest r)
        {
            var ticket = FindRow("askgoodsTickets", r.Required("ticketId"));
            return Pager(ticket["detail"].Select(x => Named((JObject)x)), r);
        }

        private JObject AskgoodsTicketAdd(ApiRequest r)
        {
            var json = JObject.Parse(r.Required("jsonString"));
            if (!(json["detail"] is JArray detail) || detail.Count == 0)
            {
                return Fail("请选择原料");
            }
            var ticket = new JObject { ["id"] = NewKey(), ["storeId"] = StockStoreId(r), ["status"] = 0, ["payStatus"] = 0, ["checkMan"] = "", ["checkDate"] = "" };
            SetAskgoods(ticket, json);
            Store.Table("askgoodsTickets").Add(ticket);
            Store.Save("askgoodsTickets");
            return Entity(new JObject { ["ticketId"] = ticket["id"] }, "要货单保存成功");
        }

        private JObject AskgoodsTicketEdit(ApiRequest r)
        {
            var json = JObject.Parse(r.Required("jsonString"));
            var ticket = FindRow("askgoodsTickets", (string)json["id"]);
            if ((int)ticket["status"] > 1)
            {
                return Fail("要货单已" + AskgoodsStatusNames[(int)ticket["status"]] + ",不能修改");
            }
            if (!(json["detail"] is JArray detail) || detail.Count == 0)
            {
                return Fail("请选择原料");
            }
            SetAskgoods(ticket, json);
            ticket["status"] = 0;
            Store.Save("askgoodsTickets");
            return Entity(new JObject { ["ticketId"] = ticket["id"] }, "要货单修改成功");
        }

        /// <summary>Type 2 approves, 3 voids, 4 takes an approval back (until the head office ships it).</summary>
        private JObject AskgoodsStatus(ApiRequest r)
        {
            var ticket = FindRow("askgoodsTickets", r.Required("ticketId"));
            var type = int.Parse(r.Required("type"));
            var status = (int)ticket["status"];
            if ((type == 2 || type == 3) && status > 1 || type == 4 && status != 2)
            {
                return Fail("要货单" + AskgoodsStatusNames[status] + ",不能执行该操作");
            }
            ticket["checkMan"] = r["operator"] ?? "";
            ticket["checkDate"] = Now;
            ticket["status"] = type == 4 ? 0 : type;
            Store.Save("askgoodsTickets");
            return Entity(new JObject(), "操作成功");
        }

        private JObject ProductDispatchprice(ApiRequest r)
        {
            return List(SpecIds(r).Select(id => new JObject { ["specId"] = id, ["dispatchPrice"] = Goods(id)?["dispatchPrice"] ?? 0 }));
        }

        private JObject ProductStockSum(ApiRequest r)
        {
            var storeId = StockStoreId(r);
            return List(SpecIds(r).Select(id => new JObject { ["specId"] = id, ["stockAmount"] = StockRows(storeId, null, id).Sum(x => (decimal)x["amount"]) }));
        }

        // ---- dispatch tickets ----

        /// <summary>The head office ships the store's approved ask-goods tickets by the time the store looks for dispatches.</summary>
        private JObject DispatchTicketList(ApiRequest r)
        {
            foreach (var ask in Rows("askgoodsTickets", r).Where(x => (int)x["status"] == 2).ToList())
            {
                Ship(ask);
            }
            Store.Save("askgoodsTickets");
            var status = string.IsNullOrEmpty(r["status"]) ? -1 : int.Parse(r["status"]);
            var rows = Rows("dispatchTickets", r).Where(x => Like(x, "no", r["no"]) && (status == -1 || (int)x["status"] == status) && InWindow(x, "setDate", r))
                .OrderByDescending(x => (string)x["setDate"]);
            return Pager(rows.Select(x => { var row = (JObject)x.DeepClone(); row.Remove("detail"); return row; }), r);
        }

        private JObject DispatchTicketDetail(ApiRequest r)
        {
            var ticket = FindRow("dispatchTickets", r.Required("ticketId"));
            return Pager(ticket["detail"].Select(x => Named((JObject)x)), r);
        }

        /// <summary>Receiving puts the received amounts into the chosen storage and closes the dispatch and its ask-goods ticket.</summary>
        private JObject DispatchTicketReceive(ApiRequest r)
        {
            var storeId = StockStoreId(r);
            var ticket = FindRow("dispatchTickets", r.Required("dispatchId"));
            if ((int)ticket["status"] != 4)
            {
                return Fail("配送单" + ticket["no"] + "已验收");
            }
            var storageId = r.Required("storageId");
            foreach (JObject line in JArray.Parse(r["detail"] ?? "[]"))
            {
                var amount = (decimal)line["receiveAmount"];
                AddStock(storeId, storageId, (string)line["specId"], amount);
                var own = ticket["detail"].OfType<JObject>().FirstOrDefault(x => (string)x["specId"] == (string)line["specId"]);
                if (own != null)
                {
                    own["ReceiveAmount"] = amount;
                    own["differenceAmount"] = amount - (decimal)own["dispatchAmount"];
                    own["differenceMoney"] = (amount - (decimal)own["dispatchAmount"]) * (decimal)own["price"];
                }
            }
            ticket["status"] = 5;
            ticket["receiveUser"] = r["receiveUser"];
            ticket["receiveDate"] = r["receiveDate"] ?? Now;
            var ask = Store.Find("askgoodsTickets", "id", (string)ticket["askGoodsId"]);
            if (ask != null)
            {
                ask["status"] = 5;
                Store.Save("askgoodsTickets");
            }
            Store.Save("dispatchTickets");
            Store.Save("stocks");
            return Entity(new JObject(), "配送单" + ticket["no"] + "验收成功");
        }

        // ---- storage in/out tickets (in: store.storage.ticket.*, out: type 1 loss, 2 consumption) ----

        private JObject StorageTicketType(ApiRequest r)
        {
            return List(Store.Table("storageTicketTypes").Where(x => (string)x["type"] == (r["type"] ?? "1")).Select(x => Pick(x, "sign", "description")));
        }

        private JObject StorageTicketList(ApiRequest r, bool isOut)
        {
            var keyword = r["keyword"];
            var status = r["status"];
            var rows = StorageTickets(r, isOut).Where(x => (string.IsNullOrEmpty(r["type"]) || (string)x["type"] == r["type"])
                    && ("id".Equals(r["property"]) ? string.IsNullOrEmpty(keyword) || (string)x["id"] == keyword : Like(x, "no", keyword))
                    && (string.IsNullOrEmpty(status) || status == "-1" || (string)x["status"] == status) && InWindow(x, "setDate", r))
                .OrderByDescending(x => (string)x["setDate"]);
            return Pager(rows.Select(x => { var row = (JObject)x.DeepClone(); row.Remove("detailList"); return row; }), r);
        }

        private JObject StorageTicketDetail(ApiRequest r, bool isOut)
        {
            var ticket = StorageTicket(r, isOut, r.Required("ticketId"));
            return Pager(ticket["detailList"].Select(x => Named((JObject)x)), r);
        }

        private JObject StorageTicketSave(ApiRequest r, bool isOut, bool isEdit)
        {
            var json = JObject.Parse(r.Required("jsonString"));
            if (!(json["detailList"] is JArray detail) || detail.Count == 0)
            {
                return Fail(isOut ? "请选择出库商品" : "请选择入库商品");
            }
            var ticket = isEdit ? StorageTicket(r, isOut, (string)json["id"]) : new JObject { ["id"] = NewKey(), ["storeId"] = StockStoreId(r), ["isOut"] = isOut, ["status"] = 0 };
            if ((int)ticket["status"] != 0)
            {
                return Fail("单据" + ticket["statusStr"] + ",不能修改");
            }
            foreach (var name in new[] { "no", "type", "storageId", "storageName", "description", "setMan", "setDate" })
            {
                ticket[name] = json[name];
            }
            ticket["setDate"] = string.IsNullOrEmpty((string)json["setDate"]) ? Now : json["setDate"];
            ticket["storageName"] = Store.Find("storages", "id", (string)json["storageId"])?["name"] ?? json["storageName"];
            ticket["typeName"] = isOut ? ((int)json["type"] == 1 ? "报损" : "耗料")
                : (string)Store.Table("storageTicketTypes").FirstOrDefault(x => (int)x["sign"] == (int)json["type"])?["description"];
            ticket["statusStr"] = StorageStatusNames[0];
            ticket["detailList"] = new JArray(detail.Select(x => Named((JObject)x)));
            if (!isEdit)
            {
                Store.Table("storageTickets").Add(ticket);
            }
            Store.Save("storageTickets");
            return Entity(new JObject { ["ticketId"] = ticket["id"] }, "保存成功");
        }

        /// <summary>Action 2 approves and posts the ticket to stock (in raises, out lowers); 3 voids it.</summary>
        private JObject StorageTicketStatus(ApiRequest r, bool isOut)
        {
            var ticket = StorageTicket(r, isOut, r.Required("ticketId"));
            var action = int.Parse(r.Required("action"));
            if ((int)ticket["status"] != 0 || action != 2 && action != 3)
            {
                return Fail("单据" + ticket["statusStr"] + ",不能执行该操作");
            }
            if (action == 2)
            {
                foreach (JObject line in ticket["detailList"])
                {
                    AddStock((string)ticket["storeId"], (string)ticket["storageId"], (string)line["specId"], isOut ? -(decimal)line["amount"] : (decimal)line["amount"]);
                }
                Store.Save("stocks");
            }
            ticket["status"] = action;
            ticket["statusStr"] = StorageStatusNames[action];
            ticket["checkMan"] = r["operator"];
            ticket["checkDate"] = Now;
            Store.Save("storageTickets");
            return Entity(new JObject { ["ticketId"] = ticket["id"] }, "操作成功");
        }

        // ---- stock checks: a check ticket holds uncounted lines until its approval sets the stock to the counts ----

        private JObject StockCheckTicketAdd(ApiRequest r)
        {
            var storeId = StockStoreId(r);
            var json = JObject.Parse(r.Required("jsonString"));
            if (!(json["detailList"] is JArray lines) || lines.Count == 0)
            {
                return Fail("请选择原料");
            }
            var ticket = new JObject
            {
                ["id"] = NewKey(), ["storeId"] = storeId, ["no"] = json["no"], ["status"] = 0, ["setMan"] = json["setMan"],
                ["setDate"] = string.IsNullOrEmpty((string)json["setDate"]) ? Now : json["setDate"], ["description"] = json["description"], ["checkMan"] = "", ["checkDate"] = ""
            };
            ticket["detail"] = new JArray(lines.Select(x =>
            {
                var line = Named((JObject)x);
                var amount = StockRows(storeId, (string)line["storageId"], (string)line["specId"]).Sum(s => (decimal)s["amount"]);
                line["id"] = NewKey();
                line["ticketId"] = ticket["id"];
                line["ticketNo"] = ticket["no"];
                line["sysPrice"] = Goods((string)line["specId"])?["dispatchPrice"] ?? 0;
                line["sysAmount"] = amount;
                Count(line, amount);
                return line;
            }));
            Store.Table("stockCheckTickets").Add(ticket);
            Store.Save("stockCheckTickets");
            return Entity(new JObject { ["ticketId"] = ticket["id"] }, "盘点单保存成功");
        }

        private JObject StockUncheckTicketDetail(ApiRequest r)
        {
            return List(UncheckLines(r).Select(x => x.Item2).Where(x => Like(x, "typeId", r["typeId"]) && (Like(x, "productNo", r["keyword"]) || Like(x, "productName", r["keyword"]))));
        }

        private JObject StockUncheckTicketDetailUpdate(ApiRequest r)
        {
            var lines = UncheckLines(r).ToDictionary(x => (string)x.Item2["id"], x => x.Item2);
            foreach (JObject update in JArray.Parse(r.Required("jsonString")))
            {
                if (lines.TryGetValue((string)update["id"], out var line))
                {
                    Count(line, (decimal)update["checkAmount"]);
                    line["description"] = update["description"];
                }
            }
            Store.Save("stockCheckTickets");
            return Entity(new JObject(), "盘点数量保存成功");
        }

        private JObject StockCheckTicketDetailDel(ApiRequest r)
        {
            var ids = r.Required("detailIds").Split(',');
            foreach (var line in UncheckLines(r).Where(x => ids.Contains((string)x.Item2["id"])).ToList())
            {
                line.Item2.Remove();
            }
            Store.Save("stockCheckTickets");
            return Entity(new JObject(), "删除成功");
        }

        /// <summary>Status 1 approves every open check ticket of the store (of the storage when given) and sets the stock to its counts; 2 voids them.</summary>
        private JObject StockCheckTicketStatusUpdate(ApiRequest r)
        {
            var status = int.Parse(r.Required("status"));
            var tickets = UncheckLines(r).Select(x => x.Item1).Distinct().ToList();
            if (tickets.Count == 0 || status != 1 && status != 2)
            {
                return Fail("没有待审核的盘点单");
            }
            foreach (var ticket in tickets)
            {
                if (status == 1)
                {
                    foreach (JObject line in ticket["detail"])
                    {
                        var stock = StockRow((string)ticket["storeId"], (string)line["storageId"], (string)line["specId"]);
                        stock["amount"] = line["checkAmount"];
                    }
                }
                ticket["status"] = status;
                ticket["checkMan"] = r["checkMan"];
                ticket["checkDate"] = Now;
            }
            Store.Save("stocks");
            Store.Save("stockCheckTickets");
            return Entity(new JObject(), status == 1 ? "盘点单审核成功" : "盘点单作废成功");
        }

        /// <summary>The picked specs that no open check ticket of the storage holds yet.</summary>
        private JObject StockCheckProductValid(ApiRequest r)
        {
            var open = UncheckLines(r).Select(x => (string)x.Item2["specId"]).ToList();
            return List(SpecIds(r).Where(x => !open.Contains(x)).Select(x => new JObject { ["specId"] = x }));
        }

        private JObject StockCheckTemplateList(ApiRequest r)
        {
            return Pager(Rows("stockCheckTemplates", r).Where(x => Like(x, "no", r["keyword"]) || Like(x, "name", r["keyword"]))
                .Select(x => Pick(x, "tenantId", "id", "no", "name", "description")), r);
        }

        private JObject StockCheckTemplateDetail(ApiRequest r)
        {
            var template = FindRow("stockCheckTemplates", r.Required("ticketId"));
            return List(template["specIds"].Select(x => Named(new JObject { ["id"] = NewKey(), ["tenantId"] = template["tenantId"], ["ticketId"] = template["id"], ["specId"] = x })));
        }

        private JObject StockCheckTicketList(ApiRequest r)
        {
            var status = int.Parse(r["status"] ?? "-1");
            var rows = Rows("stockCheckTickets", r).Where(x => Like(x, "no", r["no"]) && (status == -1 || (int)x["status"] == status) && InWindow(x, "setDate", r))
                .OrderByDescending(x => (string)x["setDate"]);
            return Pager(rows.Select(x =>
            {
                var row = Pick(x, "id", "no", "status", "setMan", "setDate", "description", "checkMan", "checkDate");
                row["statusName"] = CheckStatusNames[(int)x["status"]];
                return row;
            }), r);
        }

        private JObject StockCheckTicketDetail(ApiRequest r)
        {
            return Pager(FindRow("stockCheckTickets", r.Required("ticketId"))["detail"], r);
        }

        private JObject StockCheckSummary(ApiRequest r)
        {
            var rows = Rows("stockCheckTickets", r).Where(x => (int)x["status"] == 1 && Like(x, "no", r["no"]) && InWindow(x, "checkDate", r))
                .SelectMany(t => t["detail"].OfType<JObject>().Select(x =>
                {
                    var line = (JObject)x.DeepClone();
                    line["no"] = t["no"];
                    line["checkMan"] = t["checkMan"];
                    line["checkDate"] = t["checkDate"];
                    return line;
                }))
                .Where(x => (string.IsNullOrEmpty(r["storageId"]) || (string)x["storageId"] == r["storageId"]) && Like(x, "typeId", r["typeId"])
                    && (Like(x, "productNo", r["keyword"]) || Like(x, "productName", r["keyword"])));
            return List(rows);
        }

        // ---- stock query and stock-out summary ----

        private JObject ProductNoOffShelfStock(ApiRequest r)
        {
            var storeId = StockStoreId(r);
            var storageId = r["storageId"];
            var rows = GoodsRows(r).Select(x =>
            {
                var row = Pick(x, "productNo", "productName", "specName", "productDescription", "typeName", "packUnitId", "packUnitName", "salesUnitId", "salesUnitName");
                row["stockAmount"] = StockRows(storeId, string.IsNullOrEmpty(storageId) ? null : storageId, (string)x["specId"]).Sum(s => (decimal)s["amount"]);
                row["psScale"] = x["packUnitAmount"];
                return row;
            });
            return Pager(rows, r);
        }

        /// <summary>What approved loss and consumption tickets took out of stock in the window, per spec.</summary>
        private JObject ProductStockOutSummary(ApiRequest r)
        {
            var lines = StorageTickets(r, true).Where(x => (int)x["status"] == 2 && InWindow(x, "checkDate", r)).SelectMany(x => x["detailList"]).ToList();
            var rows = GoodsRows(r).Select(x =>
            {
                var row = Pick(x, "productId", "productNo", "productName", "specId", "specName", "productDescription", "packUnitId", "packUnitName");
                row["totalAmount"] = lines.Where(l => (string)l["specId"] == (string)x["specId"]).Sum(l => (decimal)l["amount"]);
                return row;
            }).Where(x => (decimal)x["totalAmount"] != 0);
            return Pager(rows, r);
        }

        // ---- the LANRANO edition's delivery modes and ask-goods payment from the store's account ----

        private JObject AskgoodsDeliverModes(ApiRequest r)
        {
            return List(Store.Table("deliverModes").ToList());
        }

        private JObject AskgoodsTrialMoney(ApiRequest r)
        {
            var ticket = FindRow("askgoodsTickets", r.Required("ticketId"));
            var account = StoreAccount(r);
            var total = (decimal)ticket["totalMoney"];
            return new JObject
            {
                ["status"] = 1, ["message"] = "成功", ["sumMaterialMoney"] = ticket["productMoney"], ["storeBalance"] = account["balance"],
                ["storeRebate"] = account["rebate"], ["useRebate"] = Math.Min((decimal)account["rebate"], total),
                ["usualFreight"] = ticket["dispatchMoney"], ["coldFreight"] = 0, ["askSumMoney"] = total, ["description"] = ticket["description"]
            };
        }

        private JObject AskgoodsPayMoney(ApiRequest r)
        {
            var ticket = Rows("askgoodsTickets", r).FirstOrDefault(x => (string)x["no"] == r.Required("ticketNo")) ?? throw new ApiError("isv.invalid-parameter", "要货单不存在");
            var account = StoreAccount(r);
            var pay = (decimal)ticket["totalMoney"];
            if ((int)ticket["payStatus"] == 1)
            {
                return Fail("要货单已支付");
            }
            if ((decimal)account["balance"] < pay)
            {
                return Fail("要货账户余额不足");
            }
            account["balance"] = (decimal)account["balance"] - pay;
            ticket["payStatus"] = 1;
            if ((int)ticket["status"] == 0)
            {
                ticket["status"] = 2;
                ticket["checkMan"] = r["operator"];
                ticket["checkDate"] = Now;
                Ship(ticket);
            }
            Store.Save("askgoodsTickets");
            Store.Save("storeAccounts");
            return Entity(new JObject { ["payMoney"] = pay, ["storeBalance"] = account["balance"], ["storeRebate"] = account["rebate"] }, "支付成功");
        }

        // ---- helpers ----

        private string StockStoreId(ApiRequest r)
        {
            return (string)Terminal(r)["storeId"];
        }

        /// <summary>A table's rows of the calling terminal's store (rows without storeId belong to every store); seeded rows get their date stamped on first sight.</summary>
        private IEnumerable<JObject> Rows(string table, ApiRequest r)
        {
            var storeId = StockStoreId(r);
            var rows = Store.Table(table).OfType<JObject>().Where(x => ((string)x["storeId"] ?? storeId) == storeId).ToList();
            var unstamped = rows.Where(x => x["setDate"] != null && string.IsNullOrEmpty((string)x["setDate"])).ToList();
            foreach (var row in unstamped)
            {
                row["setDate"] = Now;
            }
            if (unstamped.Count > 0)
            {
                Store.Save(table);
            }
            return rows;
        }

        private JObject FindRow(string table, string id)
        {
            return Store.Find(table, "id", id) ?? throw new ApiError("isv.invalid-parameter", "单据不存在:" + id);
        }

        private IEnumerable<JObject> StorageTickets(ApiRequest r, bool isOut)
        {
            return Rows("storageTickets", r).Where(x => (bool)x["isOut"] == isOut);
        }

        private JObject StorageTicket(ApiRequest r, bool isOut, string id)
        {
            return StorageTickets(r, isOut).FirstOrDefault(x => (string)x["id"] == id) ?? throw new ApiError("isv.invalid-parameter", "单据不存在:" + id);
        }

        /// <summary>The open (status 0) check tickets' lines of the store, of the storage when one is given.</summary>
        private IEnumerable<Tuple<JObject, JObject>> UncheckLines(ApiRequest r)
        {
            var storageId = r["storageId"];
            return Rows("stockCheckTickets", r).Where(x => (int)x["status"] == 0)
                .SelectMany(t => t["detail"].OfType<JObject>().Select(x => Tuple.Create(t, x)))
                .Where(x => string.IsNullOrEmpty(storageId) || (string)x.Item2["storageId"] == storageId).ToList();
        }

        private static void Count(JObject line, decimal checkAmount)
        {
            var price = (decimal)line["sysPrice"];
            var sys = (decimal)line["sysAmount"];
            line["checkAmount"] = checkAmount;
            line["differenceAmount"] = checkAmount - sys;
            line["sysMoney"] = sys * price;
            line["checkMoney"] = checkAmount * price;
            line["differenceMoney"] = (checkAmount - sys) * price;
        }

        private void SetAskgoods(JObject ticket, JObject json)
        {
            foreach (var name in new[] { "no", "description", "productMoney", "dispatchMoney", "totalMoney", "setMan", "deliveryMode", "deliveryModeDesc" })
            {
                ticket[name] = json[name];
            }
            ticket["setDate"] = Now;
            ticket["detail"] = new JArray(json["detail"].Select(x => Pick(x, "productId", "specId", "amount", "price", "money", "description")));
        }

        /// <summary>The head office ships an approved ask-goods ticket: a dispatch ticket waiting to be received (status 4).</summary>
        private void Ship(JObject ask)
        {
            var store = Store.Find("stores", "id", (string)ask["storeId"]);
            var money = ask["detail"].Sum(x => (decimal)x["money"]);
            Store.Table("dispatchTickets").Add(new JObject
            {
                ["id"] = NewKey(), ["storeId"] = ask["storeId"], ["askGoodsId"] = ask["id"], ["askGoodsNo"] = ask["no"], ["no"] = "PS" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                ["status"] = 4, ["isUse"] = 1, ["setMan"] = "配送中心", ["setDate"] = Now, ["checkMan"] = "配送中心", ["checkDate"] = Now,
                ["arrivalDate"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"), ["address"] = store?["address"], ["linkMan"] = store?["manager"],
                ["linkTelephone"] = store?["tel"], ["logisticsNo"] = "", ["logisticsName"] = ask["deliveryModeDesc"] ?? "", ["logisticsFee"] = ask["dispatchMoney"] ?? 0,
                ["orderMoney"] = money, ["money"] = money, ["description"] = ask["description"],
                ["detail"] = new JArray(ask["detail"].Select(x => new JObject
                {
                    ["specId"] = x["specId"], ["askgoodsAmount"] = x["amount"], ["dispatchAmount"] = x["amount"], ["price"] = x["price"], ["money"] = x["money"],
                    ["description"] = x["description"], ["ReceiveAmount"] = 0, ["differenceAmount"] = 0, ["differenceMoney"] = 0
                }))
            });
            ask["status"] = 4;
            Store.Save("dispatchTickets");
        }

        private JObject Goods(string specId)
        {
            return Store.Find("stockGoods", "specId", specId);
        }

        /// <summary>Stock goods by goodsType (-1 or absent: all) and keyword on number, name or spell.</summary>
        private IEnumerable<JObject> GoodsRows(ApiRequest r)
        {
            var goodsType = string.IsNullOrEmpty(r["goodsType"]) ? -1 : int.Parse(r["goodsType"]);
            return Store.Table("stockGoods").OfType<JObject>().Where(x => (goodsType == -1 || (int)x["goodsType"] == goodsType)
                && (Like(x, "productNo", r["keyword"]) || Like(x, "productName", r["keyword"]) || Like(x, "spell", r["keyword"])));
        }

        /// <summary>A ticket line with the catalog's names and units filled in where the line has none.</summary>
        private JObject Named(JObject line)
        {
            var row = (JObject)line.DeepClone();
            var goods = Goods((string)line["specId"]);
            foreach (var name in GoodsFields.Concat(new[] { "typeId", "tenantId" }))
            {
                if (goods != null && string.IsNullOrEmpty((string)row[name]))
                {
                    row[name] = goods[name];
                }
            }
            return row;
        }

        private IEnumerable<JObject> StockRows(string storeId, string storageId, string specId)
        {
            return Store.Table("stocks").OfType<JObject>().Where(x => (string)x["storeId"] == storeId && (string)x["specId"] == specId && (storageId == null || (string)x["storageId"] == storageId));
        }

        private JObject StockRow(string storeId, string storageId, string specId)
        {
            var row = StockRows(storeId, storageId, specId).FirstOrDefault();
            if (row == null)
            {
                row = new JObject { ["storeId"] = storeId, ["storageId"] = storageId, ["specId"] = specId, ["amount"] = 0 };
                Store.Table("stocks").Add(row);
            }
            return row;
        }

        private void AddStock(string storeId, string storageId, string specId, decimal amount)
        {
            var row = StockRow(storeId, storageId, specId);
            row["amount"] = (decimal)row["amount"] + amount;
        }

        private JObject StoreAccount(ApiRequest r)
        {
            var storeId = StockStoreId(r);
            var account = Store.Find("storeAccounts", "storeId", storeId);
            if (account == null)
            {
                Store.Table("storeAccounts").Add(account = new JObject { ["storeId"] = storeId, ["balance"] = 0, ["rebate"] = 0 });
            }
            return account;
        }

        private static IEnumerable<string> SpecIds(ApiRequest r)
        {
            return (r["specIds"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static JObject Pick(JToken row, params string[] names)
        {
            return new JObject(names.Select(x => new JProperty(x, row[x])));
        }

        /// <summary>Matches when the value is empty (no filter) or the field contains it.</summary>
        private static bool Like(JObject row, string field, string value)
        {
            return string.IsNullOrEmpty(value) || ((string)row[field] ?? "").IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool InWindow(JObject row, string field, ApiRequest r)
        {
            var value = (string)row[field] ?? "";
            return (string.IsNullOrEmpty(r["startTime"]) || string.CompareOrdinal(value, r["startTime"]) >= 0)
                && (string.IsNullOrEmpty(r["endTime"]) || string.CompareOrdinal(value, r["endTime"]) <= 0);
        }
    }
}
