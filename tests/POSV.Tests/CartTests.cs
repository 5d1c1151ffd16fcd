/*
 * Tests the cart's totals and promotions, cash checkout, the receipt and kitchen slips, and the
 * card-day rule, against the shared "pos" fixture. xUnit builds a new instance for each test. The
 * constructor clears orders, payments and promotion tasks, seeds the 01 cash pay mode, puts the
 * POS on shift and points POSV_PRINTER_OUT at a temp directory of this instance's own. The
 * printing tests read back what was printed from a file named after the serial port, COM7.bin for
 * example. Dispose clears the variable and deletes the directory. Config writes one pos_config row
 * and reloads the global settings, so a test's printer and kitchen settings take effect at once.
 */
using Newtonsoft.Json;
using POSV.Bean;
using POSV.Business;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Helper;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace POSV.Tests
{
    // The cart's totals, saving an order and the kitchen plans, on a database made by the program's own upgrade script.
    [Collection("pos")]
    public class CartTests : IDisposable
    {
        /// <summary>
        /// A directory unique to each test instance, so printer output from different tests never
        /// mixes.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "posv-cart-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Two products that allow discounts and promotions, on different kitchen ids: noodles at
        /// 18 on k1 and tea at 8 on k2.
        /// </summary>
        private readonly ProductExt _noodles = new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", Price = 18, DiscountFlag = 1, PromotionFlag = 1, Chuda = "k1", ChudaFlag = "1" };
        private readonly ProductExt _tea = new ProductExt { Id = "40003", SpecId = "s40003", No = "0201", Name = "柠檬茶", TypeId = "30002", Price = 8, DiscountFlag = 1, PromotionFlag = 1, Chuda = "k2", ChudaFlag = "1" };

        public CartTests()
        {
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", _dir);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Removes earlier orders, items, payments and promotion tasks, so a test sees only
                // what it creates.
                db.Execute("delete from [pos_order_item]; delete from [pos_order_pay]; delete from [pos_order]; delete from [pos_promotion_task];");
                // Insert or replace keeps the seed repeatable across instances. The checkout and
                // receipt tests expect pay mode 01.
                db.Execute("insert or replace into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
            }
            TestPos.OnShift();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("POSV_PRINTER_OUT", null);
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        private static void Config(string group, string key, string value)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The key is used both as the row id and as keys, so a second write of the same
                // key replaces the first value.
                db.Execute("insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@2,@3)", key, group, key, value);
            }
            Global.Instance.ReloadConfig();
        }

        private static PrinterItem Printer(string com)
        {
            // A serial printer at 80 width. Its port name is also the name of the output file read
            // back.
            return new PrinterItem { Name = "打印机" + com, Port = "串口", DynamicLibrary = "通用打印模式", PageWidth = 80, Data = new Dictionary<string, string> { { "port", com }, { "baud", "9600" }, { "lpt", "" }, { "driver", "" }, { "ip", "" }, { "pid", "0" }, { "vid", "0" } } };
        }

        [Fact]
        public void AGoodsPromotionAndAnItemDiscountMakeTheOrderTotals()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // A goods promotion on spec s40001 with discountType 0 and discount 80. The
                // noodles' expected 3.6 discount is 18 × 0.2.
                db.Execute("insert into [pos_promotion_task] ([id],[promotionSn],[promotionType],[isAll],[valueId],[startDate],[startTime],[endDate],[endTime],[rule],[isOnlyMember]) values ('t1','P1','goods',0,'s40001','2000-01-01','00:00:00','2099-12-31','23:59:59',@0,0)",
                    "{\"discountType\":0,\"discount\":80}");
            }
            var order = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 2m));
            var noodles = order.Items[0];
            var tea = order.Items[1];

            // Exactly one promotion applies to the noodles line, and it is of type 商品促销.
            var found = PromotionEngine.Instance.CalItemPromotion(order, noodles);
            Assert.Equal(PromotionType.商品促销, Assert.Single(found).Type);
            Assert.True(BusinessUtils.Instance.ApplyItemFinePromotion(order, noodles, found[0]));
            var discount = new PromotionItem { Id = "d1", ItemId = tea.Id, PromotionType = PromotionType.折扣, DiscountRate = 0.9m };
            // A 0.9 item discount on the two teas, 16 in all, takes off 1.6.
            PromotionUtils.Calculate(order, tea, discount);

            // Amount 18 + 16 = 34, discount 3.6 + 1.6 = 5.2, receivable 34 − 5.2 = 28.8.
            Assert.Equal(34m, order.Amount);
            Assert.Equal(3.6m, noodles.DiscountAmount);
            Assert.Equal(1.6m, tea.DiscountAmount);
            Assert.Equal(5.2m, order.DiscountAmount);
            Assert.Equal(28.8m, order.ReceivableAmount);
        }

        [Fact]
        public void ACashCheckoutSavesTheOrderItsItemsAndItsPayment()
        {
            // KitchenAllowChuda is set to 0 for the checkout; the kitchen-plan test sets it to 1.
            Config("peripheral", "KitchenAllowChuda", "0");
            var order = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 2m));

            // 30 does not cover the 34 due, so QuickPay refuses it.
            Assert.False(BusinessUtils.Instance.QuickPay(order, 30m).Item1);
            // 50 against 34 leaves the 16 change asserted on the saved payment.
            var paid = BusinessUtils.Instance.QuickPay(order, 50m);

            Assert.True(paid.Item1, paid.Item2);
            // Reads the order back from the database by trade number, so the asserts check what
            // was saved.
            var saved = OrderUtils.getOrderObjectByTranNo(order.TradeNo);
            Assert.Equal(OrderStatus.已完成, saved.OrderStatus);
            Assert.Equal(34m, saved.Amount);
            Assert.Equal(new[] { "牛肉面", "柠檬茶" }, saved.Items.Select(x => x.Name));
            var pay = Assert.Single(saved.Pays);
            Assert.Equal("01", pay.No);
            Assert.Equal(34m, pay.Amount);
            Assert.Equal(16m, pay.ChangeAmount);
            Assert.True(OrderUtils.Instance.SaveOrderObject(order), "a second save of the same order is refused");
        }

        [Fact]
        public void APaidOrderPrintsItsReceiptThroughTheShippedTemplate()
        {
            // The cashier ticket goes to COM7, with no print delay.
            Config("peripheral", "PeripheralCashierTicket", JsonConvert.SerializeObject(Printer("COM7")));
            Config("cashier", "CashierTicketPrintDelay", "0");
            var order = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 2m));
            // The default pay mode becomes the cash pay line. Change is set on both the line and
            // the order.
            var cash = OrderUtils.ToPayItem(OrderUtils.GetDefaultPayMode());
            cash.Amount = 34m;
            cash.PaidAmount = 50m;
            cash.ChangeAmount = order.ChangeAmount = 16m;
            order.Pays.Add(cash);

            Assert.False(PrintHelper.PrintOrderObjectTicket(order));

            // The bytes are decoded with the system default encoding before being checked for the
            // store name, trade number, items and amounts.
            var receipt = Encoding.Default.GetString(File.ReadAllBytes(Path.Combine(_dir, "COM7.bin")));
            foreach (var text in new[] { "演示门店", "单号:" + order.TradeNo, "牛肉面", "柠檬茶", "合计", "现金", "34", "找零", "16" })
            {
                Assert.Contains(text, receipt);
            }
        }

        [Fact]
        public void EachDishGoesToThePrinterOfItsKitchenPlan()
        {
            // Builds a plan that sends a kitchen id's dishes to a serial printer, with type 混合合并
            // and no delay.
            Func<string, string, KitchenPrinterItem> plan = (kid, com) => new KitchenPrinterItem { KitId = kid, KitType = (int)ChuDaEnum.混合合并, Delay = 0, PrinterItem = Printer(com) };
            Config("peripheral", "KitchenAllowChuda", "1");
            // Noodles (Chuda k1) should reach COM8 and tea (Chuda k2) COM9, each routed by its
            // product's Chuda.
            Config("peripheral", "PeripheralKitchenTicket", JsonConvert.SerializeObject(new Dictionary<string, KitchenPrinterItem> { { "热菜", plan("k1", "COM8") }, { "水吧", plan("k2", "COM9") } }));
            var order = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 2m));

            ChuDaHelper.KitchenPrinter(order, false);

            var kitchen = Encoding.Default.GetString(File.ReadAllBytes(Path.Combine(_dir, "COM8.bin")));
            var bar = Encoding.Default.GetString(File.ReadAllBytes(Path.Combine(_dir, "COM9.bin")));
            Assert.Contains("厨打单", kitchen);
            Assert.Contains("牛肉面", kitchen);
            Assert.DoesNotContain("柠檬茶", kitchen);
            Assert.Contains("柠檬茶", bar);
            // After printing, each item's ChudaQty equals its quantity.
            Assert.All(order.Items, x => Assert.Equal(x.Quantity, x.ChudaQty));
        }

        [Fact]
        public void ACashCouponsMinimumSpendCountsTheLinesItIsSpreadOver()
        {
            // The seed's 10元代金券 of member 13800000001 asks a spend of 50; 炒饭 here may not be discounted.
            var noodles = new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30003", Price = 18, MemberPrice = 16, DiscountFlag = 1, PromotionFlag = 1 };
            var rice = new ProductExt { Id = "40002", SpecId = "s40002", No = "0102", Name = "炒饭", TypeId = "30001", Price = 15, DiscountFlag = 0, PromotionFlag = 1 };
            var member = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest { Property = "mobile", Keyword = "13800000001" }).Item3;
            // Sets the member, applies the member price to the first line, then opens CouponForm.
            // It polls for up to 100 × 100 ms until the first tab's caption ends with ")", then
            // returns both tab captions.
            Func<OrderObject, string> tabs = order =>
            {
                order.Member = member;
                BusinessUtils.Instance.ApplyItemFinePromotion(order, order.Items[0], new PromotionEntity { Type = PromotionType.会员价 });
                using (var form = new CouponForm(order))
                {
                    Func<string, string> tab = name => ((DevComponents.DotNetBar.SuperTabItem)typeof(CouponForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Text;
                    form.Show();
                    for (var i = 0; i < 100 && !tab("superTabItem1").EndsWith(")"); i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    return tab("superTabItem1") + tab("superTabItem2");
                }
            };
            // The first order has three noodles, the second one noodles but four rice. Only the
            // second has the larger full total (18 + 60 = 78).
            var reaches = TestPos.Order(Tuple.Create(noodles, 3m), Tuple.Create(rice, 1m));
            var below = TestPos.Order(Tuple.Create(noodles, 1m), Tuple.Create(rice, 4m));

            Assert.Equal("可用优惠券(1)不可用优惠券(0)", tabs(reaches));
            Assert.Equal("可用优惠券(0)不可用优惠券(1)", tabs(below));
            Assert.Equal(PromotionType.会员价, Assert.Single(reaches.Items[0].Promotions).PromotionType);
            // Only the noodles lines count toward the coupon's 50: 3 × 18 = 54 reaches it, while
            // 18 does not, whatever rice is added.
            Assert.Equal(54m, PromotionUtils.GetValidPromItemsByCoupon(reaches, MemberCouponType.CASH));
            Assert.Equal(18m, PromotionUtils.GetValidPromItemsByCoupon(below, MemberCouponType.CASH));

            // Applied as the sale screen applies it, the whole 10 goes to the line it may discount.
            BusinessUtils.Instance.ApplyOrderPromotionDZDJQ(reaches, new PromotionEntity { Type = PromotionType.电子代金券, DiscountAmount = 10m, PromotionId = "900000000001", CouponId = "64001" });
            // The noodles line at member price, 3 × 16 = 48, less 10 gives 38, and the rice stays
            // 15.
            Assert.Equal(new[] { 38m, 15m }, reaches.Items.Select(x => x.ReceivableAmount));
        }

        [Fact]
        public void TheQuantityPanelTakesARaiseUpToWhatTheSoldOutLimitHasLeft()
        {
            var order = TestPos.Order(Tuple.Create(_tea, 1m));
            var tea = order.Items[0];
            // A sold-out record for the tea: 3 in total, 1 sold and 2 left, with a window that
            // covers now.
            SaleClearUtils.Instance.Maps[tea.ProductId] = new SaleClear { ProductId = tea.ProductId, TotalQuantity = 3, Quantity = 2, SaleQuantity = 1, StartTime = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), EndTime = DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") };
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    var panel = new QuantityPanelEx(tea, "");
                    var accepted = new List<object>();
                    panel.AcceptButtonClick += (o, e) => accepted.Add(e.Data);
                    form.Controls.Add(panel);
                    form.Show();
                    ((System.Windows.Forms.Control)typeof(QuantityPanelEx).GetField("txtQuantity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel)).Text = "3";
                    // Accepting a quantity of 3 is a raise of 2, which the 2 left allow.
                    typeof(QuantityPanelEx).GetMethod("OnTouchClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(panel, new object[] { null, new TouchEventArgs("accept") });

                    Assert.Single(accepted);
                    Assert.Equal(3m, tea.Quantity);
                    // The accepted raise uses up the limit: 0 left and 3 sold.
                    Assert.Equal(0m, SaleClearUtils.Instance.Maps[tea.ProductId].Quantity);
                    Assert.Equal(3m, SaleClearUtils.Instance.Maps[tea.ProductId].SaleQuantity);
                }
            }
            finally
            {
                // The sold-out state lives both in the shared map and in the table, so both are
                // cleared for the tests that follow.
                SaleClearUtils.Instance.Maps.Remove(tea.ProductId);
                using (var db = Global.Instance.OpenDataBase) db.Execute("delete from pos_sale_clear");
            }
        }

        [Fact]
        public void AWholeOrderBargainOrCutSpreadsOverAFreeLine()
        {
            // A zero-priced line to share the whole-order price change with.
            var gift = new ProductExt { Id = "40009", SpecId = "s40009", No = "0109", Name = "小菜", TypeId = "30001", Price = 0, DiscountFlag = 1, PromotionFlag = 1 };
            foreach (var type in new[] { PromotionType.整单议价, PromotionType.整单立减 })
            {
                var order = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(gift, 1m));
                // Cutting 18 to 15 over a paid line and a free line must still total 15, for both
                // bargain and cut.
                PromotionUtils.Calculate(order, new PromotionOrder { Id = "o1", PromotionType = type, Amount = 18m, DiscountAmount = 3m, ReceivableAmount = 15m });
                Assert.Equal(15m, order.ReceivableAmount);
            }
        }

        [Fact]
        public void AWholeOrderBargainCutOrDiscountLeavesANotDiscountableLineAtItsPrice()
        {
            var fixedTea = new ProductExt { Id = "40010", SpecId = "s40010", No = "0202", Name = "奶茶", TypeId = "30002", Price = 8, DiscountFlag = 0, PromotionFlag = 1 };
            // 18 + 8 + 8 = 34 down to 30: the two discountable lines share 22 (15.23 and the remainder 6.77), or a cut of 4.
            foreach (var last in new[] { false, true })
                foreach (var type in new[] { PromotionType.整单议价, PromotionType.整单立减 })
                {
                    // The non-discountable tea is put first or last, so where it sits in the order
                    // cannot decide the result.
                    var order = last ? TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 1m), Tuple.Create(fixedTea, 1m)) : TestPos.Order(Tuple.Create(fixedTea, 1m), Tuple.Create(_noodles, 1m), Tuple.Create(_tea, 1m));
                    PromotionUtils.Calculate(order, new PromotionOrder { Id = "o1", PromotionType = type, Amount = 34m, DiscountAmount = 4m, ReceivableAmount = 30m });
                    Assert.Equal(30m, order.ReceivableAmount);
                    // The non-discountable line keeps its full 8, so the other two lines carry the
                    // whole change.
                    Assert.Equal(8m, order.Items.Find(x => x.DiscountFlag == 0).ReceivableAmount);
                }
            // A whole-order discount records only what the discounted lines give.
            var discounted = TestPos.Order(Tuple.Create(_noodles, 1m), Tuple.Create(fixedTea, 1m));
            // A 0.8 discount on the noodles and the non-discountable tea.
            var discount = new PromotionOrder { Id = "o2", PromotionType = PromotionType.整单折扣, DiscountRate = 0.8m };
            PromotionUtils.Calculate(discounted, discount);
            // The discount amount written back to the promotion must equal the order's.
            Assert.Equal(discounted.DiscountAmount, discount.DiscountAmount);
        }

        [Fact]
        public void ACardDayIsGivenOnlyOnTheDaysOfItsTimeType()
        {
            // TimeType 2 with DayDate "15" gives a 5 discount on that day of the month.
            var day = new CardProDay { Id = "cd1", StartDate = "2000-01-01", EndDate = "2099-12-31", StartTime = "00:00", EndTime = "23:59", TimeType = 2, DayDate = "15", ReferType = 1, DiscountType = 1, DiscountValue = 5 };
            var card = new CardPromotion { Type = PromotionType.卡友日.ToString(), Content = JsonConvert.SerializeObject(day) };
            // Put first in the engine's shared promotion list, and removed in finally, so other
            // tests never see it.
            PromotionEngine.Instance.Promotions.Insert(0, card);
            try
            {
                var order = TestPos.Order(Tuple.Create(_noodles, 1m));
                // An empty member response is enough for the engine to treat the order as a
                // member's.
                order.Member = new MemberInfoQueryResponse();
                // Sets the sale date to noon on the given day and asks the engine for a card-day
                // promotion; null means none applies.
                Func<string, PromotionEntity> on = date => { order.SaleDate = date + " 12:00:00"; return PromotionEngine.Instance.CalCardProDay(order, null); };
                // The 1st and 5th of the month get nothing, and the 15th gets the 5 off.
                Assert.Null(on("2024-03-01"));
                Assert.Null(on("2024-03-05"));
                Assert.Equal(5m, on("2024-03-15").DiscountAmount);
                // Type 1 is by weekday (2024-03-01 is a Friday), type 0 every day.
                day.TimeType = 1; day.WeekDays = "5"; card.Content = JsonConvert.SerializeObject(day);
                // Under weekday rule "5", the day that failed the day-of-month rule now qualifies.
                Assert.Equal(5m, on("2024-03-01").DiscountAmount);
                Assert.Null(on("2024-03-05"));
                day.TimeType = 0; card.Content = JsonConvert.SerializeObject(day);
                // Under type 0, the 5th, refused above, now qualifies too.
                Assert.Equal(5m, on("2024-03-05").DiscountAmount);
            }
            finally
            {
                PromotionEngine.Instance.Promotions.Remove(card);
            }
        }
    }
}
