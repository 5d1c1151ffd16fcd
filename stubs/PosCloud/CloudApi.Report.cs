// Stand-in for the cloud platform's store business methods: handover and cost/revenue uploads, the sales summary over the uploaded orders, a cashier's password change.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        /// <summary>A handover ticket as the till sent it (detail, part, pay inside); a second upload of the same id replaces the first.</summary>
        private JObject UploadHandover(ApiRequest r)
        {
            var ticket = Keep("handovers", r);
            return Entity(new JObject { ["busNo"] = ticket["no"], ["handoverId"] = ticket["id"], ["uploadDate"] = ticket["uploadDate"] });
        }

        /// <summary>A non-business income (type 2) or cost (type 1) entry.</summary>
        private JObject UploadRevenue(ApiRequest r)
        {
            var entry = Keep("costRevenues", r);
            return Entity(new JObject { ["id"] = entry["id"] });
        }

        /// <summary>A cashier's own password change: the old one (DES, as the till sends it) must match; the new one is kept hashed.</summary>
        private JObject WorkerPasswdUpdate(ApiRequest r)
        {
            var workerNo = r.Required("workerNo");
            var worker = Store.Table("workers").OfType<JObject>().FirstOrDefault(x => (string)x["no"] == workerNo);
            if (worker == null)
            {
                return Fail("工号不存在");
            }
            if (!BCrypt.Net.BCrypt.Verify(DesDecrypt(r["passwd"]), (string)worker["passwd"]))
            {
                return Fail("原密码错误");
            }
            worker["passwd"] = BCrypt.Net.BCrypt.HashPassword(DesDecrypt(r.Required("newPasswd")));
            Store.Save("workers");
            return Entity(new JObject(), "密码修改成功");
        }

        private JObject Keep(string table, ApiRequest r)
        {
            var row = JObject.Parse(r.Required("jsonString"));
            if (string.IsNullOrEmpty((string)row["id"]))
            {
                throw new ApiError("isv.invalid-parameter", "缺少参数id");
            }
            row["storeId"] = r["storeId"];
            row["uploadDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var rows = Store.Table(table);
            rows.OfType<JObject>().Where(x => (string)x["id"] == (string)row["id"]).ToList().ForEach(x => x.Remove());
            rows.Add(row);
            Store.Save(table);
            return row;
        }

        /// <summary>
        /// Products sold by the store between startDate and endDate (saleDate), from the orders the
        /// tills uploaded (table orders, one row per order as sent): net count, suit-child quantity
        /// and receivable amount without suit children, per product and spec, as the till's own
        /// summary counts them.
        /// </summary>
        private JObject SalesOrderSummary(ApiRequest r)
        {
            var storeId = r.Required("storeId");
            var start = r["startDate"] ?? "";
            var end = r["endDate"] ?? "9999";
            var workerNo = r["workerNo"];
            var typeIds = (r["typeIds"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
            var items = Store.Table("orders").OfType<JObject>()
                .Where(o => (string)o["storeId"] == storeId && new[] { 0, 2, 4 }.Contains((int?)o["status"] ?? -1))
                .Where(o => string.CompareOrdinal((string)o["saleDate"] ?? "", start) >= 0 && string.CompareOrdinal((string)o["saleDate"] ?? "", end) <= 0)
                .Where(o => string.IsNullOrEmpty(workerNo) || (string)o["workNo"] == workerNo)
                .SelectMany(o => (o["order_product"] as JArray ?? new JArray()).OfType<JObject>())
                .Where(i => typeIds.Count == 0 || typeIds.Contains((string)i["typeId"]));
            var list = items.GroupBy(i => (string)i["productId"] + "|" + (string)i["specId"]).Select(g =>
            {
                var first = g.First();
                return (JToken)new JObject
                {
                    ["typeId"] = first["typeId"],
                    ["typeName"] = first["typeName"],
                    ["productNo"] = first["productNo"],
                    ["productName"] = first["productName"],
                    ["specName"] = first["specName"],
                    ["count"] = g.Sum(i => ((decimal?)i["count"] ?? 0) - ((decimal?)i["rcount"] ?? 0)),
                    ["suitQuantity"] = g.Where(i => (int?)i["isSuit"] == 3).Sum(i => (decimal?)i["count"] ?? 0),
                    ["amount"] = g.Where(i => (int?)i["isSuit"] != 3).Sum(i => (decimal?)i["receivableTotal"] ?? 0),
                };
            }).OrderBy(x => (string)x["typeId"]).ThenBy(x => (string)x["productNo"]);
            return List(list);
        }
    }
}
