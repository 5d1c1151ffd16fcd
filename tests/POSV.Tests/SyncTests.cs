/*
 * Exercises store-data download and order upload against a configured cloud server. The tests
 * cover the paged product-type download into the FastDownloadApi cache, the FastDownloading dialog
 * filling the local tables, the dialog's failure path, and OrderUploadJob sending a locally saved
 * order. The three download tests run inside WithDatabaseKept, which snapshots the SQLite file
 * first and copies it back afterwards, so replaced store data does not leak into other tests in
 * the shared "pos" collection. The upload test does not restore the database, and its order stays
 * in it.
 */
using NPoco;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Job;
using POSV.ShoppingCart;
using POSV.StoreBusiness;
using POSV.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // The sync against the cloud stand-in: FastDownloadApi's pages, the FastDownloading dialog, and the order upload job.
    [Collection("pos")]
    public class SyncTests
    {
        /// <summary>
        /// This is the path of the application's SQLite database under the output's data folder.
        /// The field shadows System.IO.File, so the file calls below are fully qualified.
        /// </summary>
        private static readonly string File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "posv2.s3db");

        // The sync replaces the store's data; the other tests get the database back as it was.
        private static void WithDatabaseKept(Action test)
        {
            // The snapshot sits beside the database with a .sync suffix. Copy with overwrite true
            // replaces any snapshot left behind by a run that stopped before its cleanup.
            var copy = File + ".sync";
            // Pooled connections are released before the copy, so no pooled handle still holds the
            // database file while it is read.
            SQLiteConnection.ClearAllPools();
            System.IO.File.Copy(File, copy, true);
            try { test(); }
            finally
            {
                // The restore runs in finally, so a failed assertion still puts the database back.
                // Pools are cleared again because the test's own connections went back to the pool
                // and would hold the file during the overwrite.
                SQLiteConnection.ClearAllPools();
                System.IO.File.Copy(copy, File, true);
                System.IO.File.Delete(copy);
            }
        }

        /// <summary>
        /// The first call fetches page one into an emptied cache. The loop then fetches pages
        /// PageNumber+1 through PageCount with the first page's size. The cache must end up holding
        /// exactly one delete, at its head, followed by insert statements. Replaying the cache must
        /// save one row per non-delete statement. The rows must also exceed 2*(PageCount-1), so
        /// with PageCount 3 more than 4 rows are needed, which the earlier pages alone cannot
        /// supply.
        /// </summary>
        [Fact]
        public void PagedDownloadQueuesTheDeleteFirstAndSavesEveryPage()
        {
            WithDatabaseKept(() =>
            {
                // InitCache empties the statement cache, so only this test's pages are collected.
                FastDownloadApi.Instance.InitCache();
                var first = FastDownloadApi.DownloadProductType(2);
                Assert.True(first.Success && first.IsPager && first.PageCount > 1, first.Message);
                for (var i = first.PageNumber + 1; i <= first.PageCount; i++)
                {
                    var next = FastDownloadApi.DownloadProductTypeNextPage(i, first.PageSize);
                    Assert.True(next.Success, next.Message);
                }
                // Statements are read in cache order. The delete must come first so the replay
                // clears the table before inserting. A single delete shows the next-page calls did
                // not queue another delete that would wipe earlier pages.
                var sql = FastDownloadApi.Instance.Cache().Select(x => x.Sql).ToList();
                Assert.Equal("delete from [pos_product_type];", sql[0]);
                Assert.Single(sql, x => x.StartsWith("delete"));

                // ExecuteTransaction takes a queue, so the list is wrapped in a ConcurrentQueue in
                // its original order.
                SqliteUtils.ExecuteTransaction(new ConcurrentQueue<string>(sql));
                using (var db = Global.Instance.OpenDataBase)
                {
                    var saved = db.Fetch<ProductType>("select * from [pos_product_type]");
                    // Every statement except the delete is expected to add one row, so the saved
                    // count is the statement count minus one.
                    Assert.Equal(sql.Count - 1, saved.Count);
                    Assert.True(saved.Count > 2 * (first.PageCount - 1));
                    Assert.Contains("主食", saved.Select(x => x.Name));
                }
            });
        }

        /// <summary>
        /// Runs the whole sync dialog, with a 60-second timer that closes it if the download
        /// stalls, so a hang fails the OK assertion instead of blocking the run. The test then
        /// checks rows in products, types, pay modes, worker permissions, visitors and store info.
        /// It also checks a worker login against the synced tables and that the receipt header
        /// image is saved as a bitmap.
        /// </summary>
        [Fact]
        public void TheSyncDialogFillsTheStoreTablesAndTheReceiptImagesAreFetched()
        {
            WithDatabaseKept(() =>
            {
                using (var form = new FastDownloading())
                {
                    // A Windows Forms timer ticks on the message loop that ShowDialog runs, so
                    // Close is called on the dialog's own thread.
                    var timeout = new Timer { Interval = 60000 };
                    timeout.Tick += (s, e) => form.Close();
                    timeout.Start();
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                    timeout.Dispose();
                }
                using (var db = Global.Instance.OpenDataBase)
                {
                    Assert.Equal(3, db.ExecuteScalar<int>("select count(*) from [pos_product] where [id] in ('40001','40002','40003')"));
                    // The type's products column must equal the three products checked above.
                    Assert.Equal(3, db.ExecuteScalar<int>("select [products] from [pos_product_type] where [id] = '30001'"));
                    Assert.Equal("现金", db.ExecuteScalar<string>("select [name] from [pos_paymode] where [no] = '01'"));
                    Assert.Equal(new[] { "10007", "10043", "10044", "40001" }, db.Fetch<string>("select [moduleNo] from [pos_worker_permissions] where [workerId] = '20001' order by [moduleNo]"));
                    Assert.Equal(1, db.ExecuteScalar<int>("select [upload] from [pos_visitor] where [id] = '91801'"));
                    Assert.Equal("演示门店", db.ExecuteScalar<string>("select [name] from [pos_store_info]"));
                }
                // If Item1 is false, Item2 carries the message that is reported.
                var login = LoginApi.DatabaseLogin("00001", "123456");
                Assert.True(login.Item1, login.Item2);

                var head = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/bmp", "head.bmp");
                // Any existing head.bmp is deleted first, so the wait below only succeeds on a
                // fresh download.
                if (System.IO.File.Exists(head)) System.IO.File.Delete(head);
                Global.Instance.Online = true;
                Assert.True(DownloadSorePrintImage.SorePrintImage());
                // This polls up to 100 times at 100 ms, about ten seconds, until the file exists
                // and is non-empty. The test does not assume the file is written by the time
                // SorePrintImage returns.
                for (int i = 0; i < 100 && !(System.IO.File.Exists(head) && new FileInfo(head).Length > 0); i++) System.Threading.Thread.Sleep(100);
                // A BMP file begins with the ASCII bytes "BM", so the first two bytes show the
                // saved content is a bitmap.
                Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(head), 0, 2));
            });
        }

        /// <summary>
        /// Dropping pos_store_info makes the sync's single save transaction fail. The form's
        /// private errorPanel is read by reflection and checked every 200 ms. The dialog is closed
        /// as soon as the panel has been seen visible, or after 60 seconds. The dialog must then
        /// end with a result other than OK, and the panel must have been seen.
        /// </summary>
        [Fact]
        public void ASaveThatFailsLeavesTheSyncDialogOnItsErrorPanelNotClosedWithOk()
        {
            WithDatabaseKept(() =>
            {
                // The batch's delete of a missing table fails the one save transaction.
                using (var db = Global.Instance.OpenDataBase) db.Execute("drop table [pos_store_info]");
                using (var form = new FastDownloading())
                {
                    var panel = (Control)form.GetType().GetField("errorPanel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    var shown = false;
                    var start = DateTime.Now;
                    var watch = new Timer { Interval = 200 };
                    // shown is latched with |=, so once a tick sees the panel visible, the form
                    // closes and the flag stays true even though closing hides the panel.
                    watch.Tick += (s, e) => { shown |= panel.Visible; if (shown || DateTime.Now - start > TimeSpan.FromSeconds(60)) form.Close(); };
                    watch.Start();
                    Assert.NotEqual(DialogResult.OK, form.ShowDialog());
                    watch.Dispose();
                    Assert.True(shown);
                }
            });
        }

        /// <summary>
        /// Marks every unsynced order as synced, makes sure pay mode 01 exists, rings up two of
        /// product 40001 and pays in full. It reads today's cloud sales summary for product no 0101
        /// before and after running OrderUploadJob. The job must mark the order synced and set its
        /// ticket id to "T" plus its id. The cloud count must rise by the two sold.
        /// </summary>
        [Fact]
        public void AnOrderSavedLocallyIsUploadedMarkedSentAndCountedInTheCloudSummary()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Older orders with syncStatus 0 are set to 1 so the job does not upload them, and
                // the summary's change reflects only this order.
                db.Execute("update [pos_order] set [syncStatus] = 1 where [syncStatus] = 0");
                db.Execute("insert or replace into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
            }
            TestPos.OnShift();
            var noodles = new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", TypeName = "主食", Price = 18, DiscountFlag = 1, PromotionFlag = 1 };
            var order = BusinessUtils.Instance.NewOrderObject();
            // Item3 of the generated ticket-number tuple becomes the trade number, which is later
            // used to read the order back.
            order.TradeNo = OrderUtils.Instance.GenerateTicketNoEx(4).Item3;
            order.Maps = new ObservableCollection<OrderItem>();
            var item = BusinessUtils.Instance.NewOrderItem(order, noodles);
            item.Quantity = 2;
            foreach (var row in BusinessUtils.Instance.BuildGridRow(order, noodles, item)) order.Maps.Add(row);
            var paid = BusinessUtils.Instance.QuickPay(order, order.ReceivableAmount);
            Assert.True(paid.Item1, paid.Item2);
            Func<decimal> sold = () =>
            {
                var summary = StoreBusinessUtils.SalesOrderSummary(new SalesOrderSummaryRequest { StoreId = Global.Instance.Authc.StoreId, StartDate = DateTime.Today.ToString("yyyy-MM-dd"), EndDate = DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59" });
                Assert.True(summary.Item1, summary.Item2);
                return summary.Item3.List.Where(x => x.ProductNo == "0101").Sum(x => x.Count);
            };
            // The count is taken before the upload, so sales left by earlier runs do not affect
            // the +2 check.
            var before = sold();

            Global.Instance.Online = true;
            new OrderUploadJob().Execute();

            var saved = OrderUtils.getOrderObjectByTranNo(order.TradeNo);
            Assert.Equal(1, saved.SyncStatus);
            Assert.Equal("T" + saved.Id, saved.TicketId);
            // Two were sold, so a count of 6 before must read 8 after.
            Assert.Equal(before + 2, sold());
        }
    }
}
