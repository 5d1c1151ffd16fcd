/*
 * Tests take-away order handling against a cloud server process that the Cloud fixture starts once
 * for the class. The fixture points the local API and URL tables at that server on a free port and
 * registers a POS to obtain tenant keys. It also installs a worker, store and shift in Global.
 * Tests place orders as a customer through the server's open channel. They then drive confirm,
 * cancel, refund, fetch and conversion to local orders through OtherWaiMaiUtils, OtherWaiMaiApi,
 * WeiXinOrderUtils and the related forms. A local trade number is checked as a platform digit
 * followed by the platform's order id. The last test parses a caller-ID frame.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;
using POSV.Bean;
using POSV.Card;
using POSV.Entity;
using POSV.HttpApi;
using POSV.OtherWaiMai;
using POSV.ShoppingCart;
using POSV.Utils;
using POSV.WaiMai;
using Xunit;

namespace POSV.Tests
{
    // Take-away orders placed on the cloud stand-in, confirmed and turned into local orders by OtherWaiMaiApi; the caller-ID frame.
    public class WaiMaiTests : IClassFixture<WaiMaiTests.Cloud>
    {
        /// <summary>
        /// This fixture is shared by every test in the class. Its constructor seeds the database
        /// from the embedded script, starts the server under mono and registers a POS. Dispose
        /// kills the process.
        /// </summary>
        public class Cloud : IDisposable
        {
            private readonly Process _server;
            public readonly string Open;

            public Cloud()
            {
                // The HTTP server gets a free loopback port. Its data folder is a new temp
                // directory, so each run starts with empty server state.
                var port = FreePort();
                var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "cloud", "PosCloud.exe");
                var data = Path.Combine(Path.GetTempPath(), "poscloud-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
                string script;
                using (var stream = typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))
                using (var reader = new StreamReader(stream)) script = reader.ReadToEnd();
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The script's global/all statements run once. pos_apis and pos_urls are then
                    // emptied and the statements run again, so those two tables hold only the
                    // script's rows before the URLs are redirected.
                    foreach (var sql in JObject.Parse(script)["global"]["all"]) db.Execute((string)sql);
                    db.Execute("delete from [pos_apis]");
                    db.Execute("delete from [pos_urls]");
                    foreach (var sql in JObject.Parse(script)["global"]["all"]) db.Execute((string)sql);
                    db.Execute("update [pos_urls] set [protocol] = 'http', [url] = @0, [enable] = 1", "127.0.0.1:" + port);
                }
                // OpenApiUtils is refreshed after each table change so it reads the new rows.
                OpenApiUtils.Instance.Refresh();
                // The server runs under mono with the port and data folder as arguments. Its MQTT
                // port is a second free port passed through the environment.
                var start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, data)) { UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["POSCLOUD_MQTT_PORT"] = FreePort().ToString();
                _server = Process.Start(start);
                // Reading one line of standard output blocks until the server writes its first
                // line, before any request is sent.
                _server.StandardOutput.ReadLine();
                Open = "http://127.0.0.1:" + port + "/openApi/open/api/extend";
                try
                {
                    // Registration needs the poll code from validating the tenant and password.
                    // The poll code's app key and secret are then written into the Business and
                    // WaiMai API rows, so later calls for those API types use them.
                    var pollCode = PosApi.ValidatePollCode("880001", "123456").Item3;
                    var authc = PosApi.PosRegister(new Authc { Id = IdWorkerUtils.Instance.NextId() }, pollCode).Item3;
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Execute("update [pos_apis] set [tenantId] = @0, [appKey] = @1, [appSecret] = @2 where [apiType] in ('Business', 'WaiMai')", authc.TenantId, pollCode.Response.AppKey, pollCode.Response.AppSecret);
                    }
                    OpenApiUtils.Instance.Refresh();
                    Global.Instance.Authc = authc;
                    Global.Instance.Worker = new Worker { No = "00002", Name = "收银员", StoreInfo = new StoreInfo { Name = "演示门店", PrintName = "演示门店" } };
                    Global.Instance.BusinessPlanLog = new BusinessPlanLog { TenantId = authc.TenantId, StoreId = authc.StoreId, No = "B1", Name = "默认班次" };
                }
                catch (Exception)
                {
                    // The process is killed before rethrowing. A constructor that throws yields no
                    // fixture object whose Dispose could stop the server.
                    _server.Kill();
                    throw;
                }
            }

            /// <summary>
            /// Binding port 0 lets the OS choose an unused port. The listener stops at once and the
            /// number is returned, so another process could still take the port before it is used.
            /// </summary>
            private static int FreePort()
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                return port;
            }

            /// <summary>A customer's action on the platform (the stand-in's open channel).</summary>
            public JObject Customer(string type, params string[] pairs)
            {
                // Posts type plus the given pairs as a UTF-8 form to the open URL and parses the
                // reply as JSON. The pairs are read two at a time as name then value, so
                // ("orderId", "1") adds orderId=1 and the count must be even.
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var form = new NameValueCollection { { "type", type } };
                    for (int i = 0; i < pairs.Length; i += 2) form.Add(pairs[i], pairs[i + 1]);
                    var reply = client.UploadValues(Open, form);
                    return JObject.Parse(Encoding.UTF8.GetString(reply));
                }
            }

            /// <summary>A customer's order of the dishes (product no:quantity).</summary>
            public JObject Place(string platform, string items = "0101:1,0102:2")
            {
                // By default the order is product 0101 once and 0102 twice, with fixed customer
                // name, phone and address.
                return Customer("waimai.order.place", "platform", platform, "items", items, "name", "王先生", "phone", "13800138000", "address", "演示路8号");
            }

            public void Dispose()
            {
                _server.Kill();
            }
        }

        private readonly Cloud _cloud;

        public WaiMaiTests(Cloud cloud)
        {
            _cloud = cloud;
        }

        /// <summary>
        /// This is the store id of the shift the fixture installed.
        /// </summary>
        private string StoreId => Global.Instance.BusinessPlanLog.StoreId;

        /// <summary>
        /// Pending orders are counted first because earlier tests may have left some. An order
        /// placed while the shop is closed must be refused with isv.shop-closed. A new order must
        /// add exactly one pending entry and can be confirmed only once. Its local form must carry
        /// trade number "4" plus the order id, the meituan order type, both dishes with quantities,
        /// and one pay covering the amount.
        /// </summary>
        [Fact]
        public void MeituanOrderOfTheDishesAskedIsConfirmedOnceAndBecomesALocalOrderAndAClosedShopTakesNone()
        {
            var pending = OtherWaiMaiUtils.QueryMeiTuanOrderHandle(new MeiTuanOrderHandleRequest { StoreId = StoreId }).Item3.List.Count;
            Assert.True(OtherWaiMaiUtils.MeiTuanPoiClose(new MeiTuanPoiCloseRequest { StoreId = StoreId }).Item1);
            var refused = _cloud.Place("meituan");
            // The shop is reopened before the refusal code is checked, so a failed assertion does
            // not leave it closed for later tests.
            Assert.True(OtherWaiMaiUtils.MeiTuanPoiOpen(new MeiTuanPoiOpenRequest { StoreId = StoreId }).Item1);
            Assert.Equal("isv.shop-closed", (string)refused["code"]);

            var orderId = (string)_cloud.Place("meituan", "0201:3,0103:1")["data"]["orderId"];
            var handle = OtherWaiMaiUtils.QueryMeiTuanOrderHandle(new MeiTuanOrderHandleRequest { StoreId = StoreId }).Item3.List;
            Assert.Equal(pending + 1, handle.Count);
            Assert.Contains(handle, x => x.OrderId == orderId);

            Assert.True(OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest { StoreId = StoreId, OrderId = orderId }).Item1);
            Assert.False(OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest { StoreId = StoreId, OrderId = orderId }).Item1);

            var response = OtherWaiMaiUtils.MeiTuanOrder(new MeiTuanOrderRequest { StoreId = StoreId, OrderId = orderId }).Item3.Data;
            var order = OtherWaiMaiApi.getOrderLocalMeiTuan(response);
            Assert.Equal("4" + orderId, order.TradeNo);
            Assert.Equal(OrderType.美团外卖, order.OrderType);
            Assert.Equal(new[] { "柠檬茶 3", "卤牛肉 1" }, order.Items.Select(i => i.Name + " " + i.Quantity.ToString("0")));
            Assert.All(order.Items, i => Assert.Equal(order.TradeNo, i.TradeNo));
            // 柠檬茶 8 x3 + 卤牛肉 60, two boxes at 1, delivery 5
            Assert.Equal(24m + 60m + 2m, order.Amount);
            Assert.Equal("22", order.Pays.Single().No);
            Assert.Equal(order.Amount, order.Pays.Sum(p => p.PaidAmount));
        }

        /// <summary>
        /// Turns on auto-confirm, places two orders and opens MeituanForm. A second thread holds
        /// SyncLock for three seconds. Meanwhile the loop pumps messages until the form's private
        /// handleQuerying flag clears or 60 seconds pass, recording the longest single DoEvents.
        /// Both orders must be saved locally, and no pump may take a second or more.
        /// </summary>
        [Fact]
        public void MeituanAutoAcceptTakesThePendingOrdersWithoutHoldingTheScreen()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@0,@2)", "meituan_confirm_parameter", "device", "1");
            }
            // ReloadConfig makes Global read the auto-confirm row just written.
            Global.Instance.ReloadConfig();
            var trades = new[] { _cloud.Place("meituan"), _cloud.Place("meituan") }.Select(x => "4" + (string)x["data"]["orderId"]).ToList();
            var longest = TimeSpan.Zero;
            using (var form = new MeituanForm())
            {
                form.Show();
                // Another writer holds the database lock for a while as the orders are taken.
                var writer = new System.Threading.Thread(() => { lock (Global.Instance.SyncLock) System.Threading.Thread.Sleep(3000); });
                writer.Start();
                var busy = typeof(MeituanForm).GetField("handleQuerying", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Each pump is timed on its own, so a long overall wait is fine but one blocking
                // message is caught. For example, a 3-second wait on the lock inside one pump
                // gives longest 3 s and fails.
                for (var start = DateTime.Now; (bool)busy.GetValue(form) && DateTime.Now - start < TimeSpan.FromSeconds(60); System.Threading.Thread.Sleep(20))
                {
                    var pump = DateTime.Now;
                    System.Windows.Forms.Application.DoEvents();
                    if (DateTime.Now - pump > longest) longest = DateTime.Now - pump;
                }
                // The writer is joined before the form is disposed, so the lock has been released.
                writer.Join();
            }
            Assert.All(trades, x => Assert.NotNull(OrderUtils.getOrderObjectByTranNo(x)));
            Assert.True(longest < TimeSpan.FromSeconds(1), "the screen was held " + longest);
        }

        /// <summary>
        /// Confirms an eleme order and converts it locally. The trade number must be "5" plus the
        /// id. Each flavor line, including a box-fee line, must carry the order's trade number.
        /// Items without flavors count as empty lists.
        /// </summary>
        [Fact]
        public void ElemeOrderKeepsItsBoxFeeLinesUnderTheElemePrefix()
        {
            var orderId = (string)_cloud.Place("eleme")["data"]["id"];
            Assert.True(OtherWaiMaiUtils.EleMeOrderConfirm(new EleMeOrderConfirmRequest { StoreId = StoreId, OrderId = orderId }).Item1);

            var order = OtherWaiMaiApi.getOrderLocalEleme(OtherWaiMaiUtils.EleMeOrder(new EleMeOrderRequest { StoreId = StoreId, OrderId = orderId }).Item3.Data);
            Assert.Equal("5" + orderId, order.TradeNo);
            Assert.Equal(OrderType.饿了么, order.OrderType);
            var flavors = order.Items.SelectMany(i => i.Flavors ?? new System.Collections.Generic.List<FlavorItem>()).ToList();
            Assert.Contains(flavors, f => f.Name == "餐盒费");
            Assert.All(flavors, f => Assert.Equal(order.TradeNo, f.TradeNo));
        }

        /// <summary>
        /// The baidu order id sits under OrderBody/OrderData/OrderInfo in the place reply, and the
        /// local trade number is "6" plus that id. The flavor lines must total 2, and the order
        /// amount must equal the item amounts plus their flavor amounts.
        /// </summary>
        [Fact]
        public void BaiduBoxFeeLinesAddUpToThePackageFeeNotTimesTheDishCount()
        {
            var orderId = (string)_cloud.Place("baidu")["data"]["OrderBody"]["OrderData"]["OrderInfo"]["Order_id"];
            Assert.True(OtherWaiMaiUtils.BaiDuOrderConfirm(new BaiDuOrderConfirmRequest { StoreId = StoreId, OrderId = orderId }).Item1);

            var order = OtherWaiMaiApi.getOrderLocalBaiDu(OtherWaiMaiUtils.BaiDuOrder(new BaiDuOrderRequest { StoreId = StoreId, OrderId = orderId }).Item3.Data);
            Assert.Equal("6" + orderId, order.TradeNo);
            // 炒饭 x2 comes with one box at 1 (Package_amount 1): the box lines come to 2, the order to 48 + 2
            Assert.Equal(2m, order.Items.SelectMany(i => i.Flavors).Sum(f => f.Amount));
            Assert.Equal(order.Amount, order.Items.Sum(i => i.Amount + i.Flavors.Sum(f => f.Amount)));
        }

        /// <summary>
        /// Moves 10 off the first weixin pay onto a second pay of mode 04, so the total paid is
        /// unchanged. The converted order must have two pays summing to paid minus the delivery fee
        /// of 5. For example, paid 50 gives 45, where taking the fee off each pay would give 40.
        /// </summary>
        [Fact]
        public void AWeChatOrderPaidTwoWaysHasItsDeliveryFeeTakenOffOnce()
        {
            var ticketId = (string)_cloud.Place("weixin")["data"]["ticketId"];
            var response = WeiXinOrderUtils.WeiXinOrder(new WeiXinOrderRequest { StoreId = StoreId, TicketId = ticketId }).Item3.Data;
            // 10 of the total is paid a second way; the delivery fee 5 comes off once
            response.Pays[0].Paid -= 10m;
            // The second pay gets its own voucher number with a -2 suffix.
            response.Pays.Add(new WeiXinOrderPays { PayMode = "04", Paid = 10m, VoucherNo = ticketId + "-2" });

            var order = OtherWaiMaiApi.getOrderLocalWeiXin(response);
            Assert.Equal(5m, response.DistributionFee);
            Assert.Equal(2, order.Pays.Count);
            Assert.Equal(response.Paid - response.DistributionFee, order.Pays.Sum(p => p.PaidAmount));
        }

        /// <summary>
        /// Adds a second Business URL on a port nothing listens on and turns routing on. The form's
        /// accept reaches the server, but the fetch after it does not. The form must then show a
        /// label starting with the not-saved message. The finally removes that URL and turns
        /// routing off. After that, a repeat confirm must be refused.
        /// </summary>
        [Fact]
        public void AWeChatOrderAcceptedWhoseFetchFailsTellsTheUserItWasNotSaved()
        {
            var ticketId = (string)_cloud.Place("weixin")["data"]["ticketId"];
            // A second cloud address taken in turn is down: the accept reaches the stand-in, the fetch after it does not.
            var down = new TcpListener(IPAddress.Loopback, 0);
            down.Start();
            var port = ((IPEndPoint)down.LocalEndpoint).Port;
            down.Stop();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update [pos_apis] set [routing] = 1 where [apiType] = 'Business'");
                db.Execute("insert into [pos_urls] ([id],[apiType],[protocol],[url],[contextPath],[enable]) values ('down','Business','http',@0,'/openApi/rest',1)", "127.0.0.1:" + port);
            }
            OpenApiUtils.Instance.Refresh();
            try
            {
                using (var form = new POSV.WeiXin.WeiXinForm())
                {
                    // OrderOnConfirm is called directly without showing the form, and the message
                    // is read from its labels.
                    form.OrderOnConfirm(ticketId);
                    Assert.Contains(form.Controls.OfType<System.Windows.Forms.Label>(), l => l.Text.StartsWith("微信点餐已接单,获取订单失败"));
                }
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from [pos_urls] where [id] = 'down'");
                    db.Execute("update [pos_apis] set [routing] = 0 where [apiType] = 'Business'");
                }
                OpenApiUtils.Instance.Refresh();
            }
            // With routing restored, this confirm reaches the server and must fail because the
            // order was already accepted.
            Assert.False(WeiXinOrderUtils.WeiXinOrderConfirm(new WeiXinOrderConfirmRequest { StoreId = StoreId, TicketId = ticketId }).Item1);
        }

        /// <summary>
        /// A cancelled order must not be confirmable. For a confirmed order the customer asks to
        /// refund, the refund can be agreed. After that a reject must fail, and the fetched status
        /// must be 9.
        /// </summary>
        [Fact]
        public void ARefusedOrderCannotBeConfirmedAndAnAgreedRefundCannotBeRefused()
        {
            var refused = (string)_cloud.Place("meituan")["data"]["orderId"];
            Assert.True(OtherWaiMaiUtils.MeiTuanOrderCancel(new MeiTuanOrderCancelRequest { StoreId = StoreId, OrderId = refused, ReasonCode = "2007", Reason = "店铺太忙" }).Item1);
            Assert.False(OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest { StoreId = StoreId, OrderId = refused }).Item1);

            var refunded = (string)_cloud.Place("meituan")["data"]["orderId"];
            Assert.True(OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest { StoreId = StoreId, OrderId = refunded }).Item1);
            _cloud.Customer("waimai.order.refund", "orderId", refunded);
            Assert.True(OtherWaiMaiUtils.MeiTuanOrderRefundAgree(new MeiTuanOrderRefundAgreeRequest { StoreId = StoreId, OrderId = refunded, Reason = "同意" }).Item1);
            Assert.False(OtherWaiMaiUtils.MeiTuanOrderRefundReject(new MeiTuanOrderRefundDisagreeRequest { StoreId = StoreId, OrderId = refunded, Reason = "拒绝" }).Item1);
            Assert.Equal(9, OtherWaiMaiUtils.MeiTuanOrder(new MeiTuanOrderRequest { StoreId = StoreId, OrderId = refunded }).Item3.Data.Status);
        }

        /// <summary>
        /// Points POSV_PRINTER_OUT at a temp folder, configures a cashier printer on serial COM9
        /// and turns on auto-confirm. It then sends a new-order notice for a placed meituan order.
        /// The test waits up to ten seconds for a non-empty COM9.bin in that folder. It expects a
        /// saved local order with two items, and a ticket holding the order id, a dish and the
        /// customer name. A second confirm must then be refused.
        /// </summary>
        [Fact]
        public void ANewOrderNoticeIsAcceptedSavedAsALocalOrderAndPrinted()
        {
            var dir = Path.Combine(Path.GetTempPath(), "posv-waimai-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", dir);
            var printer = new PrinterItem { Name = "收银台", Port = "串口", DynamicLibrary = "通用打印模式", PageWidth = 80, Data = new System.Collections.Generic.Dictionary<string, string> { { "port", "COM9" }, { "baud", "9600" }, { "lpt", "" }, { "driver", "" }, { "ip", "" }, { "pid", "0" }, { "vid", "0" } } };
            using (var db = Global.Instance.OpenDataBase)
            {
                const string config = "insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@0,@2)";
                db.Execute(config, "meituan_confirm_parameter", "device", "1");
                db.Execute(config, "PeripheralCashierTicket", "peripheral", Newtonsoft.Json.JsonConvert.SerializeObject(printer));
            }
            Global.Instance.ReloadConfig();
            try
            {
                var orderId = (string)_cloud.Place("meituan")["data"]["orderId"];
                // The notice is a JSON object with the platform name as key and the order id as
                // value, plus the current time.
                OtherWaiMaiApi.sendWaiMaiMessage(new JObject { ["meituan"] = orderId, ["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }.ToString());

                var file = Path.Combine(dir, "COM9.bin");
                for (int i = 0; i < 100 && !(File.Exists(file) && new FileInfo(file).Length > 0); i++) System.Threading.Thread.Sleep(100);
                var saved = OrderUtils.getOrderObjectByTranNo("4" + orderId);
                Assert.NotNull(saved);
                Assert.Equal(OrderType.美团外卖, saved.OrderType);
                Assert.Equal(2, saved.Items.Count);
                var ticket = Encoding.Default.GetString(File.ReadAllBytes(file));
                Assert.Contains(orderId, ticket);
                Assert.Contains("牛肉面", ticket);
                Assert.Contains("王先生", ticket);
                Assert.False(OtherWaiMaiUtils.MeiTuanOrderConfirm(new MeiTuanOrderConfirmRequest { StoreId = StoreId, OrderId = orderId }).Item1);
            }
            finally
            {
                // The variable is cleared in finally so later tests in this process do not see it.
                Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", null);
            }
        }

        /// <summary>
        /// Saves a visitor with two addresses, the second one created later, and opens DeliveryForm
        /// for that phone number. The form must prefill the newer address. The test types the older
        /// address and submits through the private OnSubmitOrderClick. The delivery raised by
        /// AcceptButtonClick must carry the older address's id and text, so the id follows the
        /// typed address.
        /// </summary>
        [Fact]
        public void ADeliveryGoesToTheSavedAddressTypedNotTheNewestOne()
        {
            var id = IdWorkerUtils.Instance.NextId();
            // The phone number is 139 followed by the last eight digits of a fresh id, so runs use
            // different numbers.
            var tel = "139" + id.Substring(id.Length - 8);
            var visitor = new Visitor { Id = id, TenantId = "880001", Name = "李女士", Tel = tel };
            var office = new VisitorAddress { Id = IdWorkerUtils.Instance.NextId(), VisitorId = visitor.Id, Name = "李女士", Telephone = tel, Address = "科技园1栋", CreateDate = "2024-01-01 10:00:00" };
            var home = new VisitorAddress { Id = IdWorkerUtils.Instance.NextId(), VisitorId = visitor.Id, Name = "李女士", Telephone = tel, Address = "幸福路2号", CreateDate = "2024-02-01 10:00:00" };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(visitor);
                db.Insert(office);
                db.Insert(home);
            }
            OrderDelivery delivery = null;
            using (var form = new DeliveryForm(TestPos.Order(), tel))
            {
                form.AcceptButtonClick += (s, a) => delivery = a.Data as OrderDelivery;
                form.Show();
                // DoEvents lets the form finish its load work before the address field is read.
                System.Windows.Forms.Application.DoEvents();
                var address = (System.Windows.Forms.Control)typeof(DeliveryForm).GetField("txtAddress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("幸福路2号", address.Text);
                address.Text = "科技园1栋";
                typeof(DeliveryForm).GetMethod("OnSubmitOrderClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(new[] { office.Id, "科技园1栋" }, new[] { delivery.AddressId, delivery.Address });
        }

        /// <summary>
        /// A frame is eight header bytes followed by ASCII digits. The number runs up to the
        /// carriage return, or up to the given length when there is none. For example, the header
        /// plus seven digits with length 15 gives those seven digits. Changing the sixth byte, or
        /// passing only three bytes, must give null.
        /// </summary>
        [Fact]
        public void CallerIdFrameGivesTheNumberUpToTheCarriageReturn()
        {
            var frame = new byte[] { 0xFF, 0x55, 0xAA, 0x00, 0x0E, 0xA0, 0x00, 0x00 }.Concat(Encoding.ASCII.GetBytes("13800138000\r")).ToArray();
            Assert.Equal("13800138000", TelephoneNotifyPanelEx.ParseCallerNumber(frame, frame.Length));
            Assert.Equal("0208888", TelephoneNotifyPanelEx.ParseCallerNumber(frame.Take(8).Concat(Encoding.ASCII.GetBytes("0208888")).ToArray(), 15));
            frame[5] = 0xA1;
            Assert.Null(TelephoneNotifyPanelEx.ParseCallerNumber(frame, frame.Length));
            Assert.Null(TelephoneNotifyPanelEx.ParseCallerNumber(new byte[] { 0xFF, 0x55, 0xAA }, 3));
        }
    }
}
