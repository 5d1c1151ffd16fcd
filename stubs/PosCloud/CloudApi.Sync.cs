// Stand-in for the cloud platform's base-data downloads (the till's sync): categories, products, specs, units, ratios and storages from the seed data.
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        /// <summary>The sale categories, then one top category per stock goods type (path = its id, the products' typePath).</summary>
        private JObject SyncProductType(ApiRequest r)
        {
            var stockTypes = Store.Table("stockGoods").GroupBy(x => (string)x["typeId"]).Select(g => new JObject
            {
                ["id"] = g.Key, ["tenantId"] = g.First()["tenantId"], ["no"] = g.Key, ["name"] = g.First()["typeName"], ["parentId"] = "", ["path"] = g.Key, ["color"] = "", ["products"] = g.Count()
            });
            return Pager(Store.Table("categories").Concat(stockTypes), r);
        }

        /// <summary>The sale products, then the stock goods (type = goodsType, stock-managed), one product per goods row.</summary>
        private JObject SyncProduct(ApiRequest r)
        {
            var goods = Store.Table("stockGoods").Select(x => new JObject
            {
                ["id"] = x["productId"], ["tenantId"] = x["tenantId"], ["typeId"] = x["typeId"], ["typePath"] = x["typeId"], ["no"] = x["productNo"], ["name"] = x["productName"],
                ["spell"] = x["spell"], ["unitId"] = x["stockUnitId"], ["description"] = x["productDescription"], ["type"] = x["goodsType"], ["stockFlag"] = 1, ["stopFlag"] = 0,
                ["dispatchPrice"] = x["dispatchPrice"], ["specCount"] = 1
            });
            return Pager(Store.Table("products").Concat(goods), r);
        }

        private JObject SyncProductSpec(ApiRequest r)
        {
            return Pager(Store.Table("stockGoods").Select(x => new JObject
            {
                ["id"] = x["specId"], ["tenantId"] = x["tenantId"], ["productId"] = x["productId"], ["no"] = x["productNo"], ["name"] = x["specName"],
                ["dispatchPrice"] = x["dispatchPrice"], ["isdefault"] = 1, ["deleteFlag"] = 0
            }).Concat(Store.Table("products").SelectMany(x => new[] { new JObject { ["id"] = "s" + x["id"], ["tenantId"] = x["tenantId"], ["productId"] = x["id"], ["no"] = x["no"], ["name"] = "标准",
                ["price"] = x["price"], ["memberPrice"] = x["memberPrice"], ["costPrice"] = x["costPrice"], ["isdefault"] = 1, ["deleteFlag"] = 0 } }
                .Concat((x["specs"] as JArray ?? new JArray()).Select(v => new JObject { ["id"] = v["id"], ["tenantId"] = x["tenantId"], ["productId"] = x["id"], ["no"] = x["no"], ["name"] = v["name"],
                ["price"] = v["price"], ["memberPrice"] = v["memberPrice"], ["costPrice"] = x["costPrice"], ["isdefault"] = 0, ["deleteFlag"] = 0 })))), r);
        }

        /// <summary>Every unit the stock goods name (stock, sales, pack and dispatch units).</summary>
        private JObject SyncProductUnit(ApiRequest r)
        {
            var units = new Dictionary<string, JObject>();
            foreach (var x in Store.Table("stockGoods"))
            {
                foreach (var unit in new[] { "stockUnit", "salesUnit", "packUnit", "dispatchUnit" })
                {
                    var id = (string)x[unit + "Id"];
                    if (!string.IsNullOrEmpty(id) && !units.ContainsKey(id))
                    {
                        units[id] = new JObject { ["id"] = id, ["tenantId"] = x["tenantId"], ["no"] = id, ["name"] = x[unit + "Name"] };
                    }
                }
            }
            return Pager(units.Values, r);
        }

        private JObject SyncProductRatio(ApiRequest r)
        {
            return Pager(Store.Table("stockGoods").Select(x => new JObject
            {
                ["id"] = "R" + x["specId"], ["tenantId"] = x["tenantId"], ["productId"] = x["productId"], ["dispatchUnitId"] = x["dispatchUnitId"], ["purchaseUnitId"] = x["packUnitId"],
                ["pdScale"] = 1, ["packUnitId"] = x["packUnitId"], ["dpScale"] = x["packUnitAmount"] ?? 1, ["salesUnitId"] = x["salesUnitId"], ["psScale"] = 1
            }), r);
        }

        private JObject SyncStoreStorage(ApiRequest r)
        {
            return List(Rows("storages", r).Select(x => Pick(x, "id", "tenantId", "no", "name")));
        }
    }
}
