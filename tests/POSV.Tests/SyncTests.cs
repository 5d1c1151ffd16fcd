using Newtonsoft.Json.Linq;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace POSV.Tests
{
    // FastDownloadApi fills the SQL queue that FastDownloading saves in one transaction.
    [Collection("pos")]
    public class SyncTests
    {
        private readonly TestPos _pos;

        public SyncTests(TestPos pos)
        {
            _pos = pos;
        }

        private static readonly JObject[] Types =
        {
            new JObject { ["id"] = "t1", ["no"] = "01", ["name"] = "热饮" },
            new JObject { ["id"] = "t2", ["no"] = "02", ["name"] = "冷饮" },
            new JObject { ["id"] = "t3", ["no"] = "03", ["name"] = "小食's" },
        };

        [Fact]
        public void PagedDownloadQueuesDeletesFirstAndSavesEveryPage()
        {
            WithCloud(requests =>
            {
                FastDownloadApi.Instance.InitCache();
                var first = FastDownloadApi.DownloadProductType(2);
                var units = FastDownloadApi.DownloadProductUnit(500);
                var next = FastDownloadApi.DownloadProductTypeNextPage(2, first.PageSize);

                Assert.True(first.Success && first.IsPager && units.Success && next.Success, first.Message + units.Message + next.Message);
                Assert.Equal(2, first.PageCount);
                Assert.Equal(new[] { "product.type:1", "product.unit:1", "product.type:2" }, requests);
                var sql = FastDownloadApi.Instance.Cache().Select(x => x.Sql).ToList();
                Assert.Equal(new[] { "delete from [pos_product_type];", "delete from [pos_product_unit];" }, sql.Take(2));
                Assert.Equal(new[] { "'t1'", "'t2'", "'u1'", "'t3'" }, sql.Skip(2).Select(s => new[] { "'t1'", "'t2'", "'t3'", "'u1'" }.Single(s.Contains)));

                SqliteUtils.ExecuteTransaction(new ConcurrentQueue<string>(sql));
                using (var db = Global.Instance.OpenDataBase)
                {
                    var saved = db.Fetch<ProductType>("select * from [pos_product_type] order by [no]");
                    Assert.Equal(new[] { "热饮", "冷饮", "小食's" }, saved.Select(x => x.Name));
                    Assert.All(saved, x => Assert.Equal("tenant1", x.TenantId));
                    Assert.Equal("件", db.Single<string>("select [name] from [pos_product_unit] where [id] = 'u1'"));
                }
            });
        }

        [Fact]
        public void StorePrintImagesSyncedAreFetchedAndStaleFilesRemoved()
        {
            WithCloud(requests =>
            {
                FastDownloadApi.Instance.InitCache();
                Assert.True(FastDownloadApi.DownloadStorePrintImage().Success);
                SqliteUtils.ExecuteTransaction(new ConcurrentQueue<string>(FastDownloadApi.Instance.Cache().Select(x => x.Sql)));
                var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/bmp");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "old.bmp"), "old");
                var head = Path.Combine(folder, "head.bmp");
                File.Delete(head);
                Global.Instance.Online = true;

                Assert.True(DownloadSorePrintImage.SorePrintImage());
                Assert.False(File.Exists(Path.Combine(folder, "old.bmp")));
                for (int i = 0; i < 100 && !File.Exists(head); i++) Thread.Sleep(100);
                Assert.Equal(Image, File.ReadAllBytes(head));
                Assert.Contains("GET /dfs/g1/M00/head.bmp", requests);
            });
        }

        private static readonly byte[] Image = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();

        private void WithCloud(Action<List<string>> test)
        {
            var requests = new List<string>();
            var port = 0;
            var listener = Listen(ref port);
            new Thread(() => Serve(listener, requests, port)) { IsBackground = true }.Start();
            var authc = Global.Instance.Authc;
            try
            {
                TestPos.PointUrlsAt(port);
                Global.Instance.Authc = new Authc { TenantId = "tenant1", StoreId = "store1" };
                test(requests);
            }
            finally
            {
                Global.Instance.Authc = authc;
                TestPos.PointUrlsAt(_pos.Port);
                listener.Stop();
            }
        }

        private static void Serve(HttpListener listener, List<string> requests, int port)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                if (context.Request.HttpMethod == "GET")
                {
                    lock (requests) requests.Add("GET " + context.Request.Url.AbsolutePath);
                    context.Response.OutputStream.Write(Image, 0, Image.Length);
                    context.Response.Close();
                    continue;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream)) body = reader.ReadToEnd();
                var form = body.Split('&').Select(x => x.Split('=')).ToDictionary(x => x[0], x => Uri.UnescapeDataString(x[1].Replace('+', ' ')));
                var pageNumber = int.Parse(form.ContainsKey("pageNumber") ? form["pageNumber"] : "1");
                var pageSize = int.Parse(form.ContainsKey("pageSize") ? form["pageSize"] : "500");
                lock (requests) requests.Add(form["method"] + ":" + pageNumber);
                var rows = form["method"] == "product.type" ? Types
                    : form["method"] == "product.unit" ? new[] { new JObject { ["id"] = "u1", ["no"] = "1", ["name"] = "件" } }
                    : new[] { new JObject { ["id"] = "i1", ["type"] = 0, ["dfsAccessDomain"] = "http://127.0.0.1:" + port + "/dfs", ["groupName"] = "g1", ["storageFileName"] = "M00/head.bmp" } };
                var reply = new JObject
                {
                    ["status"] = 1,
                    ["message"] = "成功",
                    ["totalCount"] = rows.Length,
                    ["pageCount"] = (rows.Length + pageSize - 1) / pageSize,
                    ["pageNumber"] = pageNumber,
                    ["pageSize"] = pageSize,
                    ["list"] = new JArray(rows.Skip((pageNumber - 1) * pageSize).Take(pageSize)),
                };
                var bytes = System.Text.Encoding.UTF8.GetBytes(reply.ToString());
                context.Response.ContentType = "application/json;charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        // A port below the kernel's ephemeral range, so it can't be one another test has just been
        // handed by the kernel and not yet bound.
        private static HttpListener Listen(ref int port)
        {
            var random = new Random();
            for (int i = 0; ; i++)
            {
                port = random.Next(20000, 30000);
                var listener = new HttpListener();
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                try
                {
                    listener.Start();
                    return listener;
                }
                catch (HttpListenerException) when (i < 20)
                {
                }
            }
        }
    }
}
