/*
 * Checks the back-office reports against a known day. Every test starts from a freshly upgraded
 * database that holds just two paid cash orders: 1 牛肉面 at 18 plus 2 柠檬茶 at 8 (34), and 2 牛肉面 (36).
 * Today's sales are therefore 5 pieces and 70 over 2 tickets. The sale summary form's dish,
 * category and daily queries, the shift form's handover figures, the report print templates and
 * the refund cause picker are each exercised through their real forms. Global.Instance is given
 * its tenant, worker and shift in the constructor before the orders are paid.
 */
using Newtonsoft.Json.Linq;
using POSV.Entity;
using POSV.Entity.ReportPrint;
using POSV.Helper;
using POSV.Printer;
using POSV.Report;
using POSV.Shift;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace POSV.Tests
{
    // The sale summary's queries and the handover totals over two cash sales of today, on a database made by the program's own upgrade script.
    public class ReportTests
    {
        /// <summary>
        /// Fixed "yyyy-MM-dd" text, so it joins with " 00:00:00" and " 23:59:59" into the whole-day
        /// range the queries take and compares directly with the day rows' Name.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each one
        /// starts from the same two sales.
        /// </summary>
        public ReportTests()
        {
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            string script;
            // The upgrade script is embedded in the program's assembly as JSON. Every SQL string
            // in its global.all array is run, then the order, payment, promotion task and
            // cost/revenue tables are emptied so rows from earlier tests do not add to the totals.
            using (var stream = typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))
            using (var reader = new StreamReader(stream)) script = reader.ReadToEnd();
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var sql in JObject.Parse(script)["global"]["all"]) db.Execute((string)sql);
                db.Execute("delete from [pos_order_item]; delete from [pos_order_pay]; delete from [pos_order]; delete from [pos_promotion_task]; delete from [pos_store_cost_revenue];");
                // insert or replace lets this run again without a duplicate. The cash pay mode
                // 50001 is the one pay mode the handover detail later reports.
                db.Execute("insert or replace into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
            }
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "10001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Worker = new Worker { Id = "20002", No = "00002", Name = "收银员", StoreInfo = new StoreInfo { Name = "演示门店", PrintName = "演示门店" } };
            // The shift begins at today's midnight, so both sales below fall inside it. Imprest
            // 100 is the petty cash the handover test expects back unchanged.
            Global.Instance.BusinessPlanLog = new BusinessPlanLog { TenantId = "880001", StoreId = "10001", WorkerId = "20002", WorkerNo = "00002", WorkerName = "收银员", No = "B1", Name = "默认班次", LoginTime = Today + " 00:00:00", Imprest = 100 };
            // First order: 18 + 2 × 8 = 34. Second order: 2 × 18 = 36.
            Sell(Tuple.Create(Product("40001", "0101", "牛肉面", "30001", "主食", 18), 1m), Tuple.Create(Product("40003", "0201", "柠檬茶", "30002", "饮品", 8), 2m));
            Sell(Tuple.Create(Product("40001", "0101", "牛肉面", "30001", "主食", 18), 2m));
        }

        private static ProductExt Product(string id, string no, string name, string typeId, string typeName, decimal price)
        {
            return new ProductExt { Id = id, SpecId = "s" + id, No = no, Name = name, TypeId = typeId, TypeName = typeName, Price = price, DiscountFlag = 1, PromotionFlag = 1 };
        }

        /// <summary>
        /// Each call makes one order from (product, quantity) pairs and pays its whole receivable
        /// amount. Item2 of the result becomes the assertion message if the payment fails.
        /// </summary>
        private static void Sell(params Tuple<ProductExt, decimal>[] lines)
        {
            var order = TestPos.Order(lines);
            var paid = BusinessUtils.Instance.QuickPay(order, order.ReceivableAmount);
            Assert.True(paid.Item1, paid.Item2);
        }

        [Fact]
        public void TheSaleSummaryCountsTodaysSalesByDishCategoryAndDayAndAnEmptyRangeAsZero()
        {
            using (var form = new SaleSummary())
            {
                // The dish list holds a 合计 row over every line: 3 + 2 = 5 pieces and 54 + 16 = 70.
                var dishes = form.getDishList("", Today + " 00:00:00", Today + " 23:59:59");
                var noodles = dishes.Single(x => x.ProductName == "牛肉面");
                Assert.Equal(new[] { 3m, 54m }, new[] { noodles.SumCount, noodles.SumRealMoney });
                var total = dishes.Single(x => x.ProductName == "合计");
                Assert.Equal(new[] { 5m, 70m }, new[] { total.SumCount, total.SumRealMoney });

                var categories = form.getCategoryList("", Today + " 00:00:00", Today + " 23:59:59");
                // Category totals follow the products' TypeName: 主食 is 54 from the noodles and 饮品
                // is 16 from the tea. "0.##" drops trailing zeros, so 54.00 compares as "54".
                Assert.Equal(new[] { "主食:54", "饮品:16", "合计:70" }, categories.Select(x => x.TypeName + ":" + x.SumRealMoney.ToString("0.##")));

                // One row per day plus a 合计 row. days[1] is that total: 2 orders worth 70.
                var days = form.getBusinessSummaryList("", Today + " 00:00:00", Today + " 23:59:59");
                Assert.Equal(new[] { Today, "合计" }, days.Select(x => x.Name));
                Assert.Equal(new[] { 2m, 70m }, new[] { days[1].Count, days[1].ReceivableAmount });

                // A day with no orders still yields exactly one row, with zero count and zero
                // amount.
                var none = Assert.Single(form.getBusinessSummaryList("", "2000-01-01 00:00:00", "2000-01-01 23:59:59"));
                Assert.Equal(new[] { 0m, 0m }, new[] { none.Count, none.Amount });
            }
        }

        [Fact]
        public void TheHandoverTotalsTakeTheShiftsSalesItsOtherIncomeAndCostsAndThePettyCash()
        {
            // Type 1 and type 2 entries are booked on this shift (B1) by worker 00002. The
            // handover reads the 12.5 as Outmoney and the 20 as Inmoney.
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var entry in new[] { Tuple.Create(1, 12.5m), Tuple.Create(2, 20m) })
                {
                    db.Insert(new StoreCostRevenue { Id = IdWorkerUtils.Instance.NextId(), StoreId = "10001", WorkNo = "00002", ShiftNo = "B1", Type = entry.Item1, Money = entry.Item2, InputDate = DateTime.Now });
                }
            }
            using (var form = new ShiftForm())
            {
                var ticket = form.loadData();
                Assert.Equal(2, ticket.TicketCount);
                Assert.Equal(70m, ticket.Amount);
                Assert.Equal(70m, ticket.SumRealMoney);
                Assert.Equal(new[] { 20m, 12.5m, 100m }, new[] { ticket.Inmoney, ticket.Outmoney, ticket.Imprest });
                // ShiftAmount = sales 70 + Inmoney 20 − Outmoney 12.5 = 77.5. The 100 imprest is
                // not part of it.
                Assert.Equal(77.5m, ticket.ShiftAmount);
                // Both orders were paid in cash, so the detail has a single pay mode row covering
                // 2 orders and 70.
                var cash = Assert.Single(form.getHandOverDetail());
                Assert.Equal(new[] { 2m, 70m }, new[] { cash.Count, cash.Money });
            }
        }

        [Fact]
        public void EveryReportPrintHasItsTemplateAndTheDishSummaryPrintsTodaysRows()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "reportPrinter");
            // 11 report kinds × 3 paper widths, so 33 template files must sit next to the test
            // binaries.
            foreach (var prefix in new[] { "单品汇总", "分类汇总", "规格分析", "做法分析", "优惠明细", "营业分析", "销售分析", "收银方式汇总", "时段分析", "营业日报", "外卖汇总" })
            {
                foreach (var width in new[] { 58, 76, 80 }) Assert.True(File.Exists(Path.Combine(dir, prefix + "_通用模版_" + width + ".designer")), prefix + width);
            }
            using (var form = new SaleSummary())
            {
                var dishes = form.getDishList("", Today + " 00:00:00", Today + " 23:59:59");
                // The 合计 row is left out of Items because its figures go in TotalCount and
                // TotalMoney.
                var args = ReportHelper.BuilderDishVariable(new PrintSalesSummaryDish { StoreName = "演示门店", TotalCount = "5", TotalMoney = "70", Items = dishes.Where(x => x.ProductName != "合计").ToList() });
                // As ReportHelper.PrinterTicket does: the template of the ticket printer's width, bound to the variables.
                var printer = ReportHelper.GetTicketPrinterObject(true, false);
                // The surface is parsed with the variables first, then rendered for the printer
                // into lines whose Content is text.
                var template = JSON.Deserialize<DesignerSurface>(File.ReadAllText(Path.Combine(dir, "单品汇总_通用模版_" + printer.PageWidth + ".designer"))).Parse(args);
                var lines = template.Parse(printer, args).Select(x => x.Content.ToString()).ToList();
                Assert.Contains(lines, x => x.Contains("牛肉面") && x.Contains("54"));
                // TrimEnd lets trailing spaces after the amount pass the EndsWith check.
                Assert.Contains(lines, x => x.Contains("总金额") && x.TrimEnd().EndsWith("70"));
            }
        }

        [Fact]
        public void ARefundCauseTileTappedComesUnderTheKeyTheAcceptButtonGives()
        {
            var causes = new List<string>();
            // Two passes on fresh forms. The first accepts without touching a tile; the second
            // taps the second tile.
            foreach (var tap in new[] { false, true })
            {
                using (var form = new RefundCauseSelectForm())
                {
                    form.AcceptButtonClick += (o, args) => causes.Add(args.KeyCode + ":" + args.Data);
                    // Show and DoEvents let the form build its tiles before they are looked up.
                    form.Show();
                    Application.DoEvents();
                    var tiles = ((ItemPanel)form.Controls.Find("itemPanel1", true).Single()).Items[0].SubItems;
                    // OnMouseDown and OnClick are protected, so reflection stands in for a real
                    // tap and button press. tiles[1] is the second cause.
                    if (tap) typeof(BaseItem).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tiles[1], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.Controls.Find("touchButtonX2", true).Single(), new object[] { EventArgs.Empty });
                }
            }
            // Without a tap the first cause is given. The tap on the second tile changes the
            // accepted data to that cause.
            Assert.Equal(new[] { "退款原因:有异物", "退款原因:出品慢" }, causes);
        }
    }
}
