// Stand-in for the cloud's take-away gateway (Meituan, Eleme, Baidu, WeChat ordering): one order store, each platform's reply shape, new-order notices over MQTT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        /// <summary>The notice channel the till subscribes to (its take-away host, port 1883).</summary>
        private readonly MqttBroker _broker = MqttBroker.Shared;

        private static readonly string[] Platforms = { "meituan", "eleme", "baidu", "weixin" };

        // ---- admin (open channel): a customer places an order / asks for a refund ----

        /// <summary>type=waimai.order.place&amp;platform=meituan|eleme|baidu|weixin&amp;items=0101:2,0103:1&amp;name=&amp;phone=&amp;address=[&amp;remark=][&amp;storeId=]: a new paid order of the store's products
        /// (product no:quantity) at their prices, announced as the platform does; a closed or unbound shop and (WeChat) sold-out goods are refused.</summary>
        private JObject WaiMaiPlace(ApiRequest r)
        {
            var platform = r.Required("platform");
            if (!Platforms.Contains(platform)) throw new ApiError("isv.invalid-parameter", "platform:" + platform);
            var store = r["storeId"] != null ? Store.Find("stores", "id", r["storeId"]) : Store.Table("stores").OfType<JObject>().First();
            var shop = WaiMaiShop(platform, (string)store["id"]);
            if ((int)shop["bound"] == 0) throw new ApiError("isv.shop-unbound", "门店未绑定");
            if ((int)shop["isOpen"] == 0) throw new ApiError("isv.shop-closed", "门店休息中,暂不接单");
            var sold = platform == "weixin" ? Store.Table("wxdcSoldOut").Select(x => (string)x).ToList() : new List<string>();
            var items = new JArray(r.Required("items").Split(',').Select(x =>
            {
                var pair = x.Split(':');
                var p = Store.Find("products", "no", pair[0]);
                if (p == null || !int.TryParse(pair.Length > 1 ? pair[1] : "1", out var qty) || qty < 1) throw new ApiError("isv.invalid-parameter", "items:" + x);
                if (sold.Contains((string)p["id"])) throw new ApiError("isv.goods-sold-out", "商品已售罄:" + p["name"]);
                return new JObject { ["productId"] = p["id"], ["specId"] = p["id"], ["name"] = p["name"], ["price"] = p["price"], ["qty"] = qty };
            }));
            var orders = Store.Table("waimaiOrders");
            var now = DateTime.Now;
            var id = now.ToString("yyMMddHHmmss") + (orders.Count % 100).ToString("00");
            var order = new JObject
            {
                ["platform"] = platform, ["id"] = id, ["ticketId"] = "T" + id, ["tenantId"] = store["tenantId"], ["storeId"] = store["id"], ["shopName"] = store["name"],
                ["daySn"] = orders.Count(o => (string)o["platform"] == platform && ((string)o["createdAt"]).StartsWith(now.ToString("yyyy-MM-dd"))) + 1,
                ["status"] = "new", ["refund"] = "", ["createdAt"] = now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["name"] = r.Required("name"), ["phone"] = r.Required("phone"), ["address"] = r.Required("address"), ["remark"] = r["remark"] ?? "",
                ["items"] = items, ["boxFee"] = 1m, ["deliverFee"] = 5m
            };
            orders.Add(order);
            Store.Save("waimaiOrders");
            Notify(order, platform == "baidu" ? "baiduwaimai" : platform);
            return Entity(Shape(order, platform == "weixin" ? "list" : "info"));
        }

        /// <summary>type=waimai.order.refund&amp;orderId=: the customer asks for the money back of an accepted order; the notice makes the open form reload.</summary>
        private JObject WaiMaiRefundApply(ApiRequest r)
        {
            var order = Order(null, r.Required("orderId"), "status", "confirmed");
            order["refund"] = "applied";
            Store.Save("waimaiOrders");
            Notify(order, (string)order["platform"] == "baidu" ? "baiduwaimai" : (string)order["platform"]);
            return Entity(Shape(order, "info"));
        }

        private void Notify(JObject order, string key)
        {
            var platform = (string)order["platform"];
            var notice = new JObject { [key] = platform == "weixin" ? order["ticketId"] : order["id"], ["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            _broker.Publish(string.Format("posv/{0}/{1}/{2}", order["tenantId"], order["storeId"], platform == "weixin" ? "weixin" : "waimai"), notice.ToString(Formatting.None));
        }

        // ---- shop and binding ----

        private JObject WaiMaiShop(string platform, string storeId)
        {
            var shop = Store.Table("waimaiShops").OfType<JObject>().FirstOrDefault(x => (string)x["platform"] == platform && (string)x["storeId"] == storeId);
            if (shop == null)
            {
                Store.Table("waimaiShops").Add(shop = new JObject { ["platform"] = platform, ["storeId"] = storeId, ["isOpen"] = 1, ["bound"] = 1 });
            }
            return shop;
        }

        private JObject ShopInfo(string platform, ApiRequest r)
        {
            var shop = WaiMaiShop(platform, (string)Terminal(r)["storeId"]);
            var name = (string)Store.Find("stores", "id", (string)shop["storeId"])["name"];
            int open = (int)shop["isOpen"];
            switch (platform)
            {
                case "baidu": return Entity(new JObject { ["name"] = name, ["status"] = open == 1 ? 1 : 3, ["start"] = "09:00", ["end"] = "22:00" });
                case "eleme": return Entity(new JObject { ["id"] = shop["storeId"], ["name"] = name, ["isOpen"] = open, ["servingTime"] = new JArray("09:00-22:00") });
                default: return Entity(new JObject { ["id"] = shop["storeId"], ["epoiId"] = shop["storeId"], ["name"] = name, ["isOpen"] = platform == "meituan" && open == 0 ? 3 : open, ["isOnline"] = 1, ["openTime"] = "09:00-22:00" });
            }
        }

        private JObject ShopOpen(string platform, ApiRequest r, int? open)
        {
            WaiMaiShop(platform, (string)Terminal(r)["storeId"])["isOpen"] = open ?? ((r["isOpen"] ?? r["openStatus"]) == "1" ? 1 : 0);
            Store.Save("waimaiShops");
            return Entity(new JObject());
        }

        private JObject ShopBind(string platform, ApiRequest r, int bound)
        {
            var shop = WaiMaiShop(platform, (string)Terminal(r)["storeId"]);
            shop["bound"] = bound;
            Store.Save("waimaiShops");
            return Entity(new JObject { ["no"] = shop["storeId"], ["url"] = r.BaseUrl + (bound == 1 ? "/files/bind-" : "/files/unbind-") + platform + "-" + shop["storeId"] });
        }

        // ---- orders ----

        /// <summary>An order of the platform called (any platform for the customer's own refund request, which names only the order).</summary>
        private JObject Order(string platform, string id, string field = null, string value = null)
        {
            var order = Store.Table("waimaiOrders").OfType<JObject>().FirstOrDefault(x => (platform == null || (string)x["platform"] == platform) && ((string)x["id"] == id || (string)x["ticketId"] == id));
            if (order == null) throw new ApiError("isv.order-not-exists", "订单不存在:" + id);
            if (field != null && (string)order[field] != value) throw new ApiError("isv.order-status-error", "订单状态不允许此操作");
            return order;
        }

        private IEnumerable<JObject> Orders(string platform, ApiRequest r)
        {
            var storeId = (string)Terminal(r)["storeId"];
            var day = r["orderDate"];
            return Store.Table("waimaiOrders").OfType<JObject>()
                .Where(x => (string)x["platform"] == platform && (string)x["storeId"] == storeId)
                .Where(x => string.IsNullOrEmpty(day) || ((string)x["createdAt"]).StartsWith(day.Substring(0, Math.Min(10, day.Length))))
                .Reverse();
        }

        private JObject OrderInfo(string platform, ApiRequest r)
        {
            return Entity(Shape(Order(platform, r.Required(platform == "weixin" ? "ticketId" : "orderId")), "info"));
        }

        private JObject OrderPending(string platform, ApiRequest r)
        {
            return List(Orders(platform, r).Where(x => (string)x["status"] == "new" || (string)x["refund"] == "applied").Select(x => Shape(x, "handle")));
        }

        private JObject OrderPage(string platform, ApiRequest r)
        {
            var rows = Orders(platform, r).Select(x => Shape(x, "list"));
            if (platform == "weixin" && r["status"] != null) rows = rows.Where(x => (string)x["status"] == r["status"]);
            if (platform == "baidu" && r["status"] != null) rows = rows.Where(x => (string)x["OrderBody"]["OrderData"]["OrderInfo"]["Status"] == r["status"]);
            return Pager(rows, r);
        }

        /// <summary>Moves an order from one state to the next; a repeated confirm is refused.</summary>
        private JObject OrderStep(string platform, ApiRequest r, string field, string from, string to, string status = null)
        {
            var order = Order(platform, r.Required(platform == "weixin" ? "ticketId" : "orderId"));
            if (from != null && !from.Split('|').Contains((string)order[field])) throw new ApiError("isv.order-status-error", "订单状态不允许此操作");
            order[field] = to;
            if (status != null) order["status"] = status;
            order["modifyDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Store.Save("waimaiOrders");
            return Entity(new JObject());
        }

        private JObject Statistics(ApiRequest r)
        {
            var storeId = (string)Terminal(r)["storeId"];
            DateTime.TryParse(r["startTime"], out var start);
            if (!DateTime.TryParse(r["endTime"], out var end)) end = DateTime.MaxValue;
            var names = new Dictionary<string, string> { { "meituan", "美团外卖" }, { "eleme", "饿了么" }, { "baidu", "百度外卖" } };
            return List(names.Select(p =>
            {
                var rows = Store.Table("waimaiOrders").OfType<JObject>().Where(x => (string)x["platform"] == p.Key && (string)x["storeId"] == storeId
                    && DateTime.Parse((string)x["createdAt"]) >= start && DateTime.Parse((string)x["createdAt"]) <= end).ToList();
                var success = rows.Where(x => (string)x["status"] == "confirmed").ToList();
                return new JObject
                {
                    ["sign"] = p.Key, ["signName"] = p.Value, ["total"] = rows.Count, ["success"] = success.Count,
                    ["failed"] = rows.Count(x => (string)x["status"] == "cancelled" || (string)x["status"] == "refunded"), ["other"] = rows.Count(x => (string)x["status"] == "new"),
                    ["originalAmount"] = success.Sum(x => Totals(x).Item4), ["shippingFee"] = success.Sum(x => (decimal)x["deliverFee"]),
                    ["receiveAmount"] = success.Sum(x => Totals(x).Item4 - (decimal)x["deliverFee"]), ["totalAmount"] = success.Sum(x => Totals(x).Item4)
                };
            }));
        }

        /// <summary>goods, box fee, delivery fee, total</summary>
        private static Tuple<decimal, decimal, decimal, decimal> Totals(JObject o)
        {
            var goods = o["items"].Sum(i => (decimal)i["price"] * (int)i["qty"]);
            // WeChat's boxNum counts boxes per unit (the till multiplies it by the count); the others one box a line
            var box = (decimal)o["boxFee"] * ((string)o["platform"] == "weixin" ? o["items"].Sum(i => (int)i["qty"]) : o["items"].Count());
            return Tuple.Create(goods, box, (decimal)o["deliverFee"], goods + box + (decimal)o["deliverFee"]);
        }

        /// <summary>One order in the platform's own reply shape; view is info, handle or list (Meituan's list carries detail as a string).</summary>
        private static JObject Shape(JObject o, string view)
        {
            var t = Totals(o);
            var status = (string)o["status"];
            var refund = (string)o["refund"];
            var items = o["items"].OfType<JObject>().ToList();
            switch ((string)o["platform"])
            {
                case "meituan":
                    var detail = new JArray(items.Select(i => new JObject
                    {
                        ["app_food_code"] = i["productId"], ["sku_id"] = i["specId"], ["food_name"] = i["name"], ["price"] = i["price"], ["quantity"] = i["qty"].ToString(),
                        ["box_num"] = 1, ["box_price"] = o["boxFee"], ["unit"] = "份", ["spec"] = "", ["food_property"] = "", ["cart_id"] = 0
                    }));
                    return new JObject
                    {
                        ["orderId"] = o["id"], ["orderIdView"] = o["id"], ["daySeq"] = o["daySn"], ["cTime"] = o["createdAt"], ["uTime"] = o["modifyDate"] ?? o["createdAt"],
                        ["status"] = status == "new" ? 2 : status == "confirmed" ? 4 : 9, ["caution"] = o["remark"], ["poiName"] = o["shopName"], ["ePoiId"] = o["storeId"],
                        ["recipientName"] = o["name"], ["recipientPhone"] = o["phone"], ["recipientAddress"] = o["address"], ["payType"] = 2, ["pickType"] = view == "info" ? (JToken)0 : "0", ["deliveryTime"] = "0", ["dinnersNumber"] = "1",
                        ["originalPrice"] = t.Item4, ["total"] = t.Item4, ["shippingFee"] = view == "info" ? (JToken)t.Item3 : t.Item3.ToString("0.00"),
                        ["poiReceiveDetail"] = new JObject { ["wmPoiReceiveCent"] = (long)((t.Item4 - t.Item3) * 100) }.ToString(Formatting.None),
                        ["detail"] = view == "list" ? (JToken)detail.ToString(Formatting.None) : detail, ["extras"] = view == "list" ? (JToken)"[]" : new JArray(),
                        ["refundReason"] = refund == "applied" ? "不想要了" : ""
                    };
                case "eleme":
                    return new JObject
                    {
                        ["id"] = o["id"], ["daySn"] = o["daySn"], ["createdAt"] = o["createdAt"], ["activeAt"] = o["createdAt"], ["deliverTime"] = DateTime.Parse((string)o["createdAt"]).AddMinutes(40).ToString("yyyy-MM-dd HH:mm:ss"), ["shopId"] = o["storeId"], ["shopName"] = o["shopName"],
                        ["status"] = status == "new" ? "unprocessed" : status == "confirmed" ? "valid" : "invalid",
                        ["refundStatus"] = refund == "applied" ? "applied" : refund == "agreed" ? "successful" : refund == "refused" ? "failed" : "noRefund",
                        ["consignee"] = o["name"], ["phoneList"] = new JArray(o["phone"]), ["address"] = o["address"], ["description"] = o["remark"],
                        [view == "info" ? "book" : "isBook"] = view == "info" ? (JToken)false : 0, [view == "info" ? "onlinePaid" : "isOnlinePaid"] = view == "info" ? (JToken)true : 1,
                        ["originalPrice"] = t.Item4, ["totalPrice"] = t.Item4, ["income"] = t.Item4 - t.Item3, ["deliverFee"] = t.Item3, ["packageFee"] = t.Item2,
                        ["groups"] = new JArray(new JObject
                        {
                            ["type"] = "normal",
                            ["items"] = new JArray(items.Select(i => new JObject
                            {
                                ["id"] = i["productId"], ["skuId"] = i["specId"], ["name"] = i["name"], ["price"] = i["price"], ["quantity"] = i["qty"], ["total"] = (decimal)i["price"] * (int)i["qty"],
                                ["newSpecs"] = new JArray(), ["attributes"] = new JArray()
                            }))
                        }, new JObject
                        {
                            ["type"] = "extra",
                            ["items"] = new JArray(new JObject { ["id"] = "-70000", ["skuId"] = "-70000", ["name"] = "餐盒", ["price"] = o["boxFee"], ["quantity"] = items.Count, ["total"] = t.Item2 })
                        })
                    };
                case "baidu":
                    return new JObject
                    {
                        ["OrderBody"] = new JObject
                        {
                            ["OrderData"] = new JObject
                            {
                                ["OrderInfo"] = new JObject
                                {
                                    ["Order_id"] = o["id"], ["Order_index"] = o["daySn"].ToString(), ["Create_time"] = new DateTimeOffset(DateTime.Parse((string)o["createdAt"])).ToUnixTimeSeconds().ToString(), ["Status"] = status == "new" ? 1 : status == "confirmed" ? 5 : 10,
                                    ["Total_fee"] = (int)(t.Item4 * 100), ["Send_fee"] = (int)(t.Item3 * 100), ["Discount_fee"] = 0, ["Package_fee"] = (int)(t.Item2 * 100), ["Pay_type"] = 2,
                                    ["Remark"] = o["remark"], ["Send_time"] = "1"
                                },
                                ["OrderUser"] = new JObject { ["Name"] = o["name"], ["Phone"] = o["phone"], ["Address"] = o["address"] },
                                ["Shop"] = new JObject { ["Name"] = o["shopName"] },
                                ["Products"] = new JArray { new JArray(items.Select(i => new JObject
                                {
                                    ["Product_name"] = i["name"], ["Product_id"] = i["productId"], ["Baidu_product_id"] = i["productId"], ["Baidu_sku_id"] = i["specId"], ["Product_amount"] = i["qty"],
                                    ["Product_price"] = (int)((decimal)i["price"] * 100), ["Product_fee"] = (int)((decimal)i["price"] * 100) * (int)i["qty"],
                                    ["Package_price"] = (int)((decimal)o["boxFee"] * 100), ["Package_amount"] = 1, ["Package_fee"] = (int)((decimal)o["boxFee"] * 100)
                                })) },
                                ["OrderDiscounts"] = new JArray()
                            }
                        }
                    };
                default:
                    return new JObject
                    {
                        ["ticketId"] = o["ticketId"], ["ticketNo"] = o["id"], ["takeNo"] = o["daySn"].ToString(), ["tableNo"] = "", ["tableName"] = "", ["saleDate"] = o["createdAt"], ["payDate"] = o["createdAt"],
                        ["status"] = status == "new" ? 1 : status == "confirmed" ? 4 : status == "refunded" ? 2 : 3,
                        ["refundStatus"] = refund == "applied" ? 1 : refund == "refused" ? 2 : refund == "agreed" ? 3 : 0,
                        ["amount"] = t.Item1, ["discountTotal"] = 0, ["distributionFee"] = t.Item3, ["boxFee"] = t.Item2, ["receivable"] = t.Item4, ["paid"] = t.Item4,
                        ["busMode"] = 2, ["payType"] = 1, ["payMode"] = 5, ["people"] = 1, ["phone"] = o["phone"], ["receiveName"] = o["name"], ["receiveMobile"] = o["phone"],
                        ["receiveAddress"] = o["address"], ["description"] = o["remark"], ["backCause"] = refund == "applied" ? "不想要了" : "",
                        ["items"] = new JArray(items.Select(i => new JObject
                        {
                            ["productId"] = i["productId"], ["specId"] = i["specId"], ["specName"] = "", ["goodsName"] = i["name"], ["productName"] = i["name"], ["price"] = i["price"], ["discountPrice"] = i["price"],
                            ["count"] = i["qty"], ["rcount"] = 0, ["productCount"] = i["qty"], ["amount"] = (decimal)i["price"] * (int)i["qty"], ["amountTotal"] = (decimal)i["price"] * (int)i["qty"],
                            ["productFee"] = (decimal)i["price"] * (int)i["qty"], ["addPriceTotal"] = 0, ["discountAddTotal"] = 0, ["amountAddTotal"] = 0, ["boxNum"] = 1, ["boxPrice"] = o["boxFee"],
                            ["isSuit"] = 0, ["makes"] = new JArray(), ["promoList"] = new JArray(), ["productMakes"] = ""
                        })),
                        ["pays"] = new JArray(new JObject { ["payMode"] = "05", ["paid"] = t.Item4, ["rchange"] = 0, ["voucherNo"] = o["ticketId"] })
                    };
            }
        }

        // ---- WeChat goods ----

        private JObject WxdcGoods(ApiRequest r)
        {
            var sold = Store.Table("wxdcSoldOut").Select(x => (string)x).ToList();
            var rows = Store.Table("products").OfType<JObject>()
                .Where(p => string.IsNullOrEmpty(r["categoryId"]) || (string)p["typeId"] == r["categoryId"])
                .Where(p => string.IsNullOrEmpty(r["keyword"]) || ((string)p["name"]).Contains(r["keyword"]))
                .Select(p => new JObject
                {
                    ["tenantId"] = p["tenantId"], ["productId"] = p["id"], ["goodsId"] = p["id"], ["categoryId"] = p["typeId"], ["categoryPath"] = p["typePath"], ["name"] = p["name"],
                    ["description"] = "", ["saleStatus"] = sold.Contains((string)p["id"]) ? 0 : 1
                });
            return Pager(rows, r);
        }

        private JObject WxdcSell(ApiRequest r, bool soldOut)
        {
            var ids = string.IsNullOrEmpty(r["productIds"]) ? Store.Table("products").Select(p => (string)p["id"]).ToArray() : r["productIds"].Split(',');
            var table = Store.Table("wxdcSoldOut");
            foreach (var id in ids)
            {
                table.Where(x => (string)x == id).ToList().ForEach(x => x.Remove());
                if (soldOut) table.Add(id);
            }
            Store.Save("wxdcSoldOut");
            return Entity("成功");
        }
    }

    /// <summary>
    /// A small MQTT 3.1.1 broker for the till's notice client: CONNECT, SUBSCRIBE (exact topics),
    /// PINGREQ, DISCONNECT; notices go out as QoS 0 PUBLISH to every subscriber of the topic.
    /// </summary>
    public class MqttBroker
    {
        private static MqttBroker _shared;
        private readonly List<Tuple<NetworkStream, HashSet<string>>> _clients = new List<Tuple<NetworkStream, HashSet<string>>>();

        public static MqttBroker Shared => _shared ?? (_shared = new MqttBroker(int.Parse(Environment.GetEnvironmentVariable("POSCLOUD_MQTT_PORT") ?? "1883")));

        private MqttBroker(int port)
        {
            try
            {
                var listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                Console.Error.WriteLine("PosCloud MQTT on 127.0.0.1:{0}", port);
                new Thread(() => { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
            }
            catch (SocketException e)
            {
                Console.WriteLine("PosCloud MQTT port {0}: {1}", port, e.Message);
            }
        }

        public void Publish(string topic, string message)
        {
            var body = new List<byte>(Str(topic));
            body.AddRange(Encoding.UTF8.GetBytes(message));
            lock (_clients)
            {
                var to = _clients.Where(c => c.Item2.Contains(topic)).ToList();
                Console.WriteLine("MQTT {0} -> {1} subscriber(s): {2}", topic, to.Count, message);
                foreach (var c in to)
                {
                    try { Send(c.Item1, 0x30, body); } catch (IOException) { }
                }
            }
        }

        private void Serve(TcpClient client)
        {
            var entry = Tuple.Create(client.GetStream(), new HashSet<string>());
            try
            {
                using (client)
                {
                    while (true)
                    {
                        int header = entry.Item1.ReadByte();
                        if (header < 0) break;
                        int length = 0, shift = 0, b;
                        // MQTT 3.1.1 allows at most four remaining-length bytes and has the server
                        // close a connection that sends more, but this loop keeps reading
                        // continuation bytes with no such limit.
                        do { b = entry.Item1.ReadByte(); length |= (b & 0x7F) << shift; shift += 7; } while ((b & 0x80) != 0);
                        var data = new byte[length];
                        for (int read = 0; read < length;) read += entry.Item1.Read(data, read, length - read);
                        // MQTT 3.1.1 requires CONNECT as the first packet and has the server close
                        // the connection otherwise, but here a SUBSCRIBE or PINGREQ is answered
                        // before any CONNECT. Packet types without a case get no reply and are
                        // dropped. An UNSUBSCRIBE gets no UNSUBACK and removes no topic. A
                        // client's own PUBLISH is not sent on to subscribers, and a QoS 1 or 2
                        // PUBLISH gets no PUBACK or PUBREC. The client's keep-alive interval is
                        // never checked, so a silent connection stays open.
                        switch (header >> 4)
                        {
                            // The CONNECT body is not read: protocol name, level, client id, flags
                            // and credentials are not checked. The reply is always session-present
                            // 0 with return code 0, so no connection is refused, unlike MQTT
                            // 3.1.1, which refuses an unsupported protocol level. A second CONNECT
                            // on the same connection adds the entry to the list again, where the
                            // standard treats it as a protocol violation and closes the
                            // connection.
                            case 1:
                                Send(entry.Item1, 0x20, new List<byte> { 0, 0 });
                                lock (_clients) _clients.Add(entry);
                                break;
                            case 8:
                                var ack = new List<byte> { data[0], data[1] };
                                for (int pos = 2; pos < data.Length;)
                                {
                                    int n = (data[pos] << 8) | data[pos + 1];
                                    lock (_clients) entry.Item2.Add(Encoding.UTF8.GetString(data, pos + 2, n));
                                    pos += 3 + n;
                                    ack.Add(0);
                                }
                                Send(entry.Item1, 0x90, ack);
                                break;
                            case 12:
                                Send(entry.Item1, 0xD0, new List<byte>());
                                break;
                            case 14:
                                return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Subscriptions are always discarded when the connection ends. MQTT 3.1.1 keeps a
                // session's subscriptions for a client that connected with CleanSession 0.
                lock (_clients) _clients.Remove(entry);
            }
        }

        private static byte[] Str(string value)
        {
            var data = Encoding.UTF8.GetBytes(value);
            return new[] { (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
        }

        private static void Send(NetworkStream stream, int header, List<byte> body)
        {
            var packet = new List<byte> { (byte)header };
            int length = body.Count;
            do { var d = (byte)(length % 128); length /= 128; packet.Add(length > 0 ? (byte)(d | 0x80) : d); } while (length > 0);
            packet.AddRange(body);
            lock (stream) stream.Write(packet.ToArray(), 0, packet.Count);
        }
    }
}
