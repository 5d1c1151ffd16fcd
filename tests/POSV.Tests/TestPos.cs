using System;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using POSV.Bean;
using POSV.Entity;
using POSV.HttpApi;
using POSV.ShoppingCart;
using POSV.Utils;
using Xunit;

// The program keeps its state in the Global singleton and one database file, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace POSV.Tests
{
    // Every test class that uses the database file or the cloud stand-in belongs here.
    [CollectionDefinition("pos")]
    public class PosCollection : ICollectionFixture<TestPos>
    {
    }

    // One cloud stand-in, and a fresh database registered against it the way RegisterUIControl registers.
    public class TestPos : IDisposable
    {
        private Process _server;

        public int Port { get; private set; }

        public string Url => "http://127.0.0.1:" + Port;

        public string Data { get; } = Path.Combine(Path.GetTempPath(), "poscloud-" + Guid.NewGuid().ToString("N"));

        public TestPos()
        {
            try
            {
                Start();
                NewDatabase();
                PointUrlsAt(Port);
                Register();
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        // The stand-in prints its first line once its listener is bound; a port taken meanwhile ends it, and another port is tried.
        private void Start()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "cloud", "PosCloud.exe");
            for (var tries = 1; _server == null; tries++)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, Port, Data)) { UseShellExecute = false, RedirectStandardOutput = true });
                if (server.StandardOutput.ReadLine() != null) _server = server;
                else if (tries == 3) throw new InvalidOperationException("PosCloud did not start");
            }
            // Its request log is read off, so a full pipe never blocks it.
            _server.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            for (var i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
            }
        }

        /// <summary>Stops the stand-in and starts it again on its data folder; the endpoint rows follow its new port.</summary>
        public void Restart()
        {
            _server.Kill();
            _server.WaitForExit();
            _server = null;
            Start();
            PointUrlsAt(Port);
        }

        /// <summary>A new database file made by the statements Program.AutoUpdateDatabase runs from the embedded script.</summary>
        public static void NewDatabase()
        {
            SQLiteConnection.ClearAllPools();
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "posv2.s3db");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Delete(file);
            string script;
            using (var reader = new StreamReader(typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))) script = reader.ReadToEnd();
            foreach (var sql in JObject.Parse(script)["global"]["all"])
            {
                try { SqliteUtils.Execute((string)sql); }
                catch (SQLiteException ex) when (ex.Message.Contains("duplicate column name")) { }
            }
            OpenApiUtils.Instance.Refresh();
        }

        /// <summary>Points every endpoint row of the database at 127.0.0.1:port.</summary>
        public static void PointUrlsAt(int port)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update [pos_urls] set [url] = @0", "127.0.0.1:" + port);
            }
            OpenApiUtils.Instance.Refresh();
        }

        // The poll code's keys go to the endpoint rows as RegisterUIControl saves them: card keys to Card, the POS keys to the others.
        private static void Register()
        {
            var pollCode = PosApi.ValidatePollCode("880001", "123456");
            Assert.True(pollCode.Item1, pollCode.Item2);
            var register = PosApi.PosRegister(new Authc { Id = IdWorkerUtils.Instance.NextId(), CompterName = Environment.MachineName }, pollCode.Item3);
            Assert.True(register.Item1, register.Item2);
            using (var db = Global.Instance.OpenDataBase)
            using (var transaction = db.GetTransaction())
            {
                db.Save(register.Item3);
                foreach (var api in db.Fetch<Apis>())
                {
                    var keys = api.ApiType == ApiType.Card.ToString() ? pollCode.Item3.CardAuth : pollCode.Item3.Response;
                    api.TenantId = register.Item3.TenantId;
                    api.AppKey = keys.AppKey;
                    api.AppSecret = keys.AppSecret;
                    db.Update(api);
                }
                transaction.Complete();
            }
            OpenApiUtils.Instance.Refresh();
            Global.Instance.Authc = register.Item3;
        }

        /// <summary>A new order holding the lines as the cart builds them (product, quantity).</summary>
        public static OrderObject Order(params Tuple<ProductExt, decimal>[] lines)
        {
            var order = BusinessUtils.Instance.NewOrderObject();
            order.TradeNo = OrderUtils.Instance.GenerateTicketNoEx(4).Item3;
            order.Maps = new ObservableCollection<OrderItem>();
            foreach (var line in lines)
            {
                var item = BusinessUtils.Instance.NewOrderItem(order, line.Item1);
                item.Quantity = line.Item2;
                foreach (var row in BusinessUtils.Instance.BuildGridRow(order, line.Item1, item)) order.Maps.Add(row);
            }
            return order;
        }

        /// <summary>The cash pay mode, and the seeded cart grid back in the layout group (SettingsTests clears it); then OnShift.</summary>
        public static void OnShiftWithCashAndCartGrid()
        {
            using (var db = Global.Instance.OpenDataBase)
                db.Execute("insert or replace into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
            string script;
            using (var reader = new StreamReader(typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))) script = reader.ReadToEnd();
            SqliteUtils.Execute((string)System.Linq.Enumerable.First(JObject.Parse(script)["global"]["all"], x => ((string)x).Contains("'cart_json_template'")));
            Global.Instance.ReloadConfig();
            OnShift();
        }

        /// <summary>Cashier 00002 of the seed on shift B1, as after login; tests that sell call it, since others set their own worker.</summary>
        public static void OnShift()
        {
            Global.Instance.Worker = new Worker { No = "00002", Name = "收银员", StoreInfo = new StoreInfo { Name = "演示门店", PrintName = "演示门店" } };
            Global.Instance.BusinessPlanLog = new BusinessPlanLog { No = "B1", Name = "默认班次" };
        }

        public void Dispose()
        {
            if (_server != null && !_server.HasExited)
            {
                _server.Kill();
                _server.WaitForExit();
            }
            if (Directory.Exists(Data)) Directory.Delete(Data, true);
        }
    }
}
