// Stand-in for the cloud platform's other sync downloads (workers, plans, kitchen, tables, makes, visitors, ...) and the order, burden and visitor uploads.
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        /// <summary>A seed table's rows for the asking store: rows of another store are left out.</summary>
        private IEnumerable<JObject> StoreRows(string table, ApiRequest r)
        {
            return Store.Table(table).OfType<JObject>().Where(x => ((string)x["storeId"] ?? r["storeId"]) == r["storeId"]);
        }

        private Func<ApiRequest, JObject> Listed(string table)
        {
            return r => List(StoreRows(table, r));
        }

        private Func<ApiRequest, JObject> Paged(string table)
        {
            return r => Pager(StoreRows(table, r), r);
        }

        /// <summary>Image rows: the picture (fileContent) is put under files/ and the row points there.</summary>
        private IEnumerable<JObject> Published(string table, ApiRequest r)
        {
            return StoreRows(table, r).Select(x =>
            {
                var row = (JObject)x.DeepClone();
                var file = Path.Combine(Store.FilesFolder, (string)row["groupName"], (string)row["storageFileName"]);
                if (row["fileContent"] != null && !File.Exists(file))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllBytes(file, Convert.FromBase64String((string)row["fileContent"]));
                }
                row.Remove("fileContent");
                row["dfsAccessDomain"] = r.BaseUrl + "/files";
                return row;
            });
        }

        /// <summary>Visitors, their addresses and tags as synced rows (upload 1), so the till does not send them back.</summary>
        private Func<ApiRequest, JObject> Synced(string table)
        {
            return r => Pager(StoreRows(table, r).Select(x => { var row = (JObject)x.DeepClone(); row["upload"] = 1; return row; }), r);
        }

        /// <summary>The store's stock per storage and spec, named from the stock goods.</summary>
        private JObject SyncProductStock(ApiRequest r)
        {
            return Pager(StoreRows("stocks", r).Select(x =>
            {
                var goods = Store.Find("stockGoods", "specId", (string)x["specId"]);
                var row = Pick(goods, "tenantId", "productId", "productNo", "productName", "specId", "specName", "productDescription", "dispatchUnitId", "dispatchUnitName", "packUnitId", "packUnitName");
                row["id"] = (string)x["storageId"] + (string)x["specId"];
                row["storeId"] = x["storeId"];
                row["storageId"] = x["storageId"];
                row["storageName"] = Store.Find("storages", "id", (string)x["storageId"])?["name"];
                row["stockAmount"] = x["amount"];
                row["stockCost"] = goods["dispatchPrice"];
                row["type"] = 1;
                return row;
            }), r);
        }

        /// <summary>An order as the till sent it (items, pays inside), kept in orders for the sales summary; a repeat replaces it.</summary>
        private JObject UploadOrder(ApiRequest r)
        {
            var order = Keep("orders", r);
            return Entity(new JObject { ["busNo"] = order["no"], ["ticketId"] = "T" + order["id"], ["uploadDate"] = order["uploadDate"] }, "上传成功");
        }

        /// <summary>The stock burden rows of sold dishes, kept by id.</summary>
        private JObject UploadBurden(ApiRequest r)
        {
            var rows = Store.Table("orderBurdens");
            foreach (JObject burden in JArray.Parse(r.Required("jsonString")))
            {
                rows.OfType<JObject>().Where(x => (string)x["id"] == (string)burden["id"]).ToList().ForEach(x => x.Remove());
                burden["uploadDate"] = Now;
                rows.Add(burden);
            }
            Store.Save("orderBurdens");
            return Entity(new JObject { ["uploadDate"] = Now }, "上传成功");
        }

        /// <summary>A visitor the till added (it sends no id): the store's visitor with that tel is updated, else a new one numbered; its addresses and tags are replaced.</summary>
        private JObject VisitorAdd(ApiRequest r)
        {
            var model = JObject.Parse(r.Required("jsonString"));
            var visitors = Store.Table("visitors");
            var visitor = StoreRows("visitors", r).FirstOrDefault(x => (string)x["tel"] == (string)model["tel"]);
            if (visitor == null)
            {
                visitor = new JObject { ["id"] = NewKey(), ["no"] = "V" + (visitors.Count + 1).ToString("0000") };
                visitors.Add(visitor);
            }
            foreach (var p in model.Properties().Where(p => p.Name != "addressList" && p.Name != "tagList"))
            {
                visitor[p.Name] = p.Value;
            }
            visitor["tenantId"] = r.Key["tenantId"];
            visitor["storeId"] = r["storeId"];
            foreach (var part in new[] { Tuple.Create("visitorAddresses", "addressList"), Tuple.Create("visitorTags", "tagList") })
            {
                var rows = Store.Table(part.Item1);
                rows.OfType<JObject>().Where(x => (string)x["visitorId"] == (string)visitor["id"]).ToList().ForEach(x => x.Remove());
                foreach (JObject line in model[part.Item2] as JArray ?? new JArray())
                {
                    line["id"] = NewKey();
                    line["tenantId"] = visitor["tenantId"];
                    line["visitorId"] = visitor["id"];
                    rows.Add(line);
                }
                Store.Save(part.Item1);
            }
            Store.Save("visitors");
            return Entity(new JObject { ["visitorNo"] = visitor["no"], ["visitorId"] = visitor["id"] }, "上传成功");
        }
    }
}
