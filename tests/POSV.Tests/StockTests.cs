using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using POSV.Card;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Stock;
using POSV.Utils;
using Xunit;

namespace POSV.Tests
{
    // Stock tickets through StockUtils against the cloud stand-in, on a terminal registered the way the program registers.
    [Collection("posv2.s3db")]
    public class StockTests : IClassFixture<StockTests.RegisteredPos>
    {
        public class RegisteredPos : IDisposable
        {
            private readonly Process _server;

            public RegisteredPos()
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var native = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libe_sqlite3.so");
                if (!File.Exists(native))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "libe_sqlite3.so"), native);
                }
                // A fresh database from the program's own upgrade script, its endpoint rows pointed at the stand-in.
                var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\posv2.s3db");
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                File.Delete(file);
                string script;
                using (var reader = new StreamReader(typeof(StockUtils).Assembly.GetManifestResourceStream("POSV.data.db_100.txt")))
                {
                    script = reader.ReadToEnd();
                }
                using (var connection = new SQLiteConnection("Data Source=" + file))
                {
                    connection.Open();
                    foreach (var sql in JObject.Parse(script)["global"]["all"].Select(x => (string)x).Concat(new[] { "update [pos_urls] set [url] = @url" }))
                    {
                        using (var command = new SQLiteCommand(sql, connection))
                        {
                            command.Parameters.AddWithValue("@url", "127.0.0.1:" + port);
                            command.ExecuteNonQuery();
                        }
                    }
                }
                OpenApiUtils.Instance.Refresh();

                var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "cloud", "PosCloud.exe");
                var data = Path.Combine(Path.GetTempPath(), "poscloud-" + Guid.NewGuid().ToString("N"));
                _server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, data)) { UseShellExecute = false, RedirectStandardOutput = true });
                _server.StandardOutput.ReadLine();
                for (var i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { Thread.Sleep(200); }
                }

                var pollCode = PosApi.ValidatePollCode("880001", "123456").Item3;
                var authc = PosApi.PosRegister(new Authc { CompterName = "test" }, pollCode).Item3;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("update [pos_apis] set [tenantId] = @0, [appKey] = @1, [appSecret] = @2 where [apiType] = @3",
                        authc.TenantId, pollCode.Response.AppKey, pollCode.Response.AppSecret, ApiType.Business.ToString());
                }
                OpenApiUtils.Instance.Refresh();
                Global.Instance.Authc = authc;
            }

            public void Dispose()
            {
                _server.Kill();
            }
        }

        private const string Storage = "70001";
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
        private static readonly string Tonight = DateTime.Today.ToString("yyyy-MM-dd 23:59:59");

        private readonly string _storeId;

        public StockTests(RegisteredPos pos)
        {
            _storeId = Global.Instance.Authc.StoreId;
        }

        [Fact]
        public void AskGoodsTicketIsListedShippedReceivedIntoStockThenLostAndCounted()
        {
            var template = StockUtils.AskgoodsTemplate(new AskgoodsTemplateRequest { StoreId = _storeId, PageNumber = 1, PageSize = 20 }).Item7.Single();
            var lines = StockUtils.AskgoodsTemplateDetail(new AskgoodsTemplateDetailRequest { StoreId = _storeId, TicketId = template.Id, PageNumber = 1, PageSize = 100 }).Item7;
            var no = "Y01" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var add = StockUtils.AskgoodsTicketAdd(new AskgoodsTicketAddRequest
            {
                StoreId = _storeId,
                AskgoodsTicketAdd = new AskgoodsTicketAdd
                {
                    No = no, StoreId = _storeId, SetMan = "00001", TotalMoney = 30m, ProductMoney = 30m,
                    Detail = lines.Take(2).Select(x => new AskgoodsTicketAddDetail { ProductId = x.ProductId, SpecId = x.SpecId, Amount = 3m, Price = 5m, Money = 15m }).ToList()
                }
            });
            Assert.True(add.Item1, add.Item2);

            var ticket = AskgoodsTickets().Single(x => x.No == no);
            Assert.Equal(0, ticket.Status);
            var detail = StockUtils.AskgoodsDetail(new AskgoodsDetailRequest { StoreId = _storeId, TicketId = ticket.Id, PageNumber = 1, PageSize = 1000 }).Item7;
            Assert.Equal(new[] { "牛肉", "面粉" }, detail.Select(x => x.ProductName));

            Assert.True(StockUtils.AskgoodsStatus(new AskgoodsStatusRequest { StoreId = _storeId, TicketId = ticket.Id, Type = 2, Operator = "店长" }).Item1);
            var dispatch = StockUtils.DispatchTicket(new DispatchTicketRequest { StoreId = _storeId, No = "", Status = 4, PageNumber = 1, PageSize = 20, StartTime = Today, EndTime = Tonight })
                .Item7.Single(x => x.AskGoodsNo == no);
            var before = Stock("牛肉");
            var received = StockUtils.DispatchTicketReceive(new DispatchTicketReceiveRequest
            {
                StoreId = _storeId, No = dispatch.No, DispatchId = dispatch.Id, DispatchNo = dispatch.No, StorageId = Storage, ReceiveUser = "店长",
                Detail = detail.Select(x => new DispatchTicketReceive { ProductId = x.ProductId, SpecId = x.SpecId, DispatchAmount = 3m, ReceiveAmount = 3m }).ToList()
            });
            Assert.True(received.Item1, received.Item2);
            Assert.Equal(before + 3m, Stock("牛肉"));
            Assert.Equal(5, AskgoodsTickets().Single(x => x.No == no).Status);

            var loss = StockUtils.AddStoreStorageOutTicket(new StoreStorageInTicketAndDetail
            {
                No = "SO" + no, Type = 1, StorageId = Storage, SetMan = "店长",
                DetailList = new List<StoreStorageInDetail> { new StoreStorageInDetail { ProductId = detail[0].ProductId, SpecId = detail[0].SpecId, Amount = 1m } }
            });
            Assert.True(loss.Item1, loss.Item2);
            Assert.True(StockUtils.ChangeStoreStorageOutTicketStatus(loss.Item3, 2, "店长", null).Item1);
            Assert.Equal(before + 2m, Stock("牛肉"));

            var check = new StockCheckTicketAdd { No = "PD" + no, SetMan = "店长", DetailList = new List<StockCheckTicketAddDetail> { new StockCheckTicketAddDetail { StorageId = Storage, ProductId = detail[0].ProductId, SpecId = detail[0].SpecId } } };
            Assert.True(StockUtils.StockCheckTicketAdd(new StockCheckTicketAddRequest { StoreId = _storeId, StockCheckTicketAdd = check }).Item1);
            var open = StockUtils.StockUncheckTicketDetail(new StockUncheckTicketDetailRequest { StoreId = _storeId, StorageId = Storage }).Item3.List.Single();
            Assert.Equal(before + 2m, open.SysAmount);
            var count = new StockUncheckTicketDetailUpdate { Id = open.Id, TicketId = open.TicketId, SysAmount = open.SysAmount, CheckAmount = 7m };
            Assert.True(StockUtils.StockUncheckTicketDetailUpdate(new StockUncheckTicketDetailUpdateRequest { StoreId = _storeId, WorkerNo = "00001", DetailList = new List<StockUncheckTicketDetailUpdate> { count } }).Item1);
            Assert.True(StockUtils.StockCheckTicketStatusUpdate(new StockCheckTicketStatusUpdateRequest { StoreId = _storeId, StorageId = Storage, Status = 1, CheckMan = "店长" }).Item1);
            Assert.Equal(7m, Stock("牛肉"));
        }

        [Fact]
        public void AskGoodsTicketWithNoProductsIsRefused()
        {
            var no = "Y01E" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var add = StockUtils.AskgoodsTicketAdd(new AskgoodsTicketAddRequest
            {
                StoreId = _storeId,
                AskgoodsTicketAdd = new AskgoodsTicketAdd { No = no, StoreId = _storeId, SetMan = "00001", Detail = new List<AskgoodsTicketAddDetail>() }
            });
            Assert.False(add.Item1);
            Assert.Equal("请选择原料", add.Item2);
            Assert.DoesNotContain(AskgoodsTickets(), x => x.No == no);
        }

        private List<AskgoodsTicketResponse> AskgoodsTickets()
        {
            return StockUtils.AskgoodsTicket(new AskgoodsTicketRequest { StoreId = _storeId, No = "", Status = -1, PageNumber = 1, PageSize = 100, StartTime = Today, EndTime = Tonight }).Item7;
        }

        private decimal Stock(string keyword)
        {
            var stock = StockUtils.ProductStock(new ProductStockRequest { StoreId = _storeId, StorageId = Storage, GoodsType = -1, Keyword = keyword, PageNumber = 1, PageSize = 20 });
            return stock.Item3.List.Single().StockAmount;
        }
    }
}
