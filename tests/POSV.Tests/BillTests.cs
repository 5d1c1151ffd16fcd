/*
 * Drives the bill form end to end with a two-item order totalling 26 (18 + 8). Each test loads the
 * order into BillFormExt with a pay mode and types into a pay view's private boxes, found by
 * reflection. It then presses the finish button and reads the outcome from the orders the
 * ORDER_PAYMENT_NOTIFY message delivers. The constructor rebuilds the pay-mode table for each
 * test, so tests that add a voucher mode start again from cash and WeChat only. The WeChat tests
 * point POSV_PAY_GATEWAY at the shared fixture's URL and poll with the message loop pumped,
 * because the notification can arrive after the click returns.
 */
using POSV.Bean;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // The bill form: cash with change, a short payment refused, a WeChat scan paid against the gateway stand-in.
    [Collection("pos")]
    public class BillTests : IDisposable
    {
        /// <summary>
        /// Collects the order each payment notification carries; the tests read an empty list as no
        /// payment made.
        /// </summary>
        private readonly List<OrderObject> _notified = new List<OrderObject>();
        private readonly BillFormExt _bill;
        private readonly TestPos _pos;

        public BillTests(TestPos pos)
        {
            _pos = pos;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Clearing the table first drops any voucher mode an earlier test inserted, so the
                // two inserts leave cash (01) and WeChat (05). The WeChat row's pbody JSON holds
                // the gateway credentials that the already-paid test reuses for its earlier
                // charge.
                db.Execute("delete from [pos_paymode]");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag],[pbody]) values ('50005','880001','05','微信',1,1,1,@0)",
                    "{\"channel\":\"wxpay\",\"appid\":\"wx0001\",\"mchid\":\"1900001\",\"submchid\":\"\",\"appsecret\":\"key0001\"}");
            }
            TestPos.OnShift();
            // The listener is added here and removed in Dispose, so payments from a later test are
            // not added to this instance's list.
            MsgEvent.Receive(Constant.ORDER_PAYMENT_NOTIFY, OnNotify);
            _bill = new BillFormExt();
        }

        public void Dispose()
        {
            MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_NOTIFY, OnNotify);
            _bill.Dispose();
        }

        private void OnNotify(object sender, MsgEventArgs e) { _notified.Add((OrderObject)e.Data); }

        /// <summary>
        /// Builds a fresh order of one noodles at 18 and one tea at 8, so every test's total is 26.
        /// The random twelve-character trade number keeps each order distinct. Each product's grid
        /// rows come from BuildGridRow, not from items added by hand.
        /// </summary>
        private static OrderObject Order()
        {
            var order = BusinessUtils.Instance.NewOrderObject();
            order.TradeNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            order.Maps = new ObservableCollection<OrderItem>();
            foreach (var p in new[] { new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", Price = 18 }, new ProductExt { Id = "40003", SpecId = "s40003", No = "0201", Name = "柠檬茶", TypeId = "30002", Price = 8 } })
            {
                var item = BusinessUtils.Instance.NewOrderItem(order, p);
                item.Quantity = 1;
                foreach (var row in BusinessUtils.Instance.BuildGridRow(order, p, item)) order.Maps.Add(row);
            }
            return order;
        }

        /// <summary>
        /// Reads a private instance field by walking from the runtime type up through its base
        /// types, because GetField on a derived type does not return private fields declared on a
        /// base class. A name found nowhere throws MissingFieldException.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Looks up a pay view in the bill control's private _bills dictionary. Cash and voucher
        /// views are keyed by their pay-mode number; the WeChat view sits under Constant.HEMA_CODE.
        /// </summary>
        private Control PayView(string key) { return (Control)((IDictionary)Field(Field(_bill, "billControl"), "_bills"))[key]; }

        /// <summary>
        /// Searches all nested controls for buttonFinish; PerformClick raises its click handler as
        /// a user click would.
        /// </summary>
        private void Finish() { ((Button)_bill.Controls.Find("buttonFinish", true)[0]).PerformClick(); }

        [Fact]
        public void Cash_short_of_the_total_is_refused_and_cash_over_it_pays_with_change()
        {
            _bill.RefreshUi("01", Order());
            _bill.Show();
            var cash = (TextBox)Field(PayView("01"), "txtCash");
            // 10 against a total of 26 is short by 16, so nothing is notified and the info label
            // shows 16.00.
            cash.Text = "10";
            Finish();
            Assert.Empty(_notified);
            Assert.Contains("16.00", ((Label)Field(_bill, "lblInfo")).Text);

            // The figures below show that the refused 10 still counts: 10 + 20 gives 30 received
            // against 26 paid, and 30 - 26 = 4 change. After that the form is hidden.
            cash.Text = "20";
            Finish();
            var order = Assert.Single(_notified);
            Assert.Equal(26m, order.PaidAmount);
            Assert.Equal(30m, order.ReceivedAmount);
            Assert.Equal(4m, order.ChangeAmount);
            Assert.False(_bill.Visible);
        }

        [Fact]
        public void Cash_after_a_voucher_is_saved_with_the_part_of_the_order_it_pays()
        {
            // Adds voucher pay mode 30 for this test only; the constructor's delete removes it
            // before the next test.
            using (var db = Global.Instance.OpenDataBase)
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50030','880001','30','团购券',1,1,1)");
            _bill.RefreshUi("30", Order());
            _bill.Show();
            ((TextBox)Field(PayView("30"), "txtAmount")).Text = "20";
            // A 20 voucher leaves 6 due without completing the order, as the single notification
            // asserted later confirms.
            Finish();
            // Switches to the cash tab by selecting its tab item from the private _tabs
            // dictionary.
            var bill = Field(_bill, "billControl");
            ((DevComponents.DotNetBar.SuperTabControl)Field(bill, "tabPayMode")).SelectedTab = (DevComponents.DotNetBar.SuperTabItem)((IDictionary)Field(bill, "_tabs"))["01"];
            ((TextBox)Field(PayView("01"), "txtCash")).Text = "10";
            // 10 cash is tendered against 6 due, and the cash pay is stored at 6, the part of the
            // order it pays, not at the 10 handed over.
            Finish();
            var order = Assert.Single(_notified);
            Assert.Equal(new[] { 20m, 6m }, order.Pays.Select(x => x.Amount));
        }

        [Fact]
        public void Deleting_the_voucher_row_gives_the_cash_change_of_the_whole_order()
        {
            using (var db = Global.Instance.OpenDataBase)
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50030','880001','30','团购券',1,1,1)");
            _bill.RefreshUi("30", Order());
            _bill.Show();
            ((TextBox)Field(PayView("30"), "txtAmount")).Text = "20";
            Finish();
            // Cast to BillControl because SimulateKeyboard is called on it directly.
            var bill = (POSV.Bill.BillControl)Field(_bill, "billControl");
            ((DevComponents.DotNetBar.SuperTabControl)Field(bill, "tabPayMode")).SelectedTab = (DevComponents.DotNetBar.SuperTabItem)((IDictionary)Field(bill, "_tabs"))["01"];
            ((TextBox)Field(PayView("01"), "txtCash")).Text = "30";
            bill.SimulateKeyboard();
            var order = (OrderObject)Field(_bill, "_orderObject");
            // The voucher pay is already on the order after the first finish, so its Id can be
            // passed to the grid's private PaymentRowDeleteClick delegate, as a row-delete tap
            // would.
            var voucher = order.Pays.Single(x => x.No == "30");
            ((Delegate)Field(Field(PayView("01"), "billGrid1"), "PaymentRowDeleteClick")).DynamicInvoke(null, new POSV.Bill.PaymentRowDeleteClickEventArgs(voucher.Id));
            // With the voucher gone, the 30 cash covers the whole 26. The test expects the same
            // order object back, 4 change and a single pay of 26.
            Finish();
            Assert.Same(order, Assert.Single(_notified));
            Assert.Equal(4m, order.ChangeAmount);
            Assert.Equal(26m, Assert.Single(order.Pays).Amount);
        }

        [Fact]
        public void WeChat_scan_pays_the_order_against_the_gateway_stand_in()
        {
            Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", _pos.Url);
            try
            {
                _bill.RefreshUi("05", Order());
                _bill.Show();
                var code = (Control)Field(PayView(Constant.HEMA_CODE), "txtPayCode");
                // A four-digit code is refused at once with the label message, and nothing is
                // notified.
                code.Text = "1345";
                Finish();
                Assert.Equal("支付码不合法或尚未适配...", ((Label)Field(_bill, "lblInfo")).Text);

                code.Text = "134567890123456789";
                Finish();
                // Pumps the message loop with DoEvents and sleeps 50 ms between checks, for up to
                // 20 seconds. On a timeout, Assert.Single fails on the empty list.
                var watch = Stopwatch.StartNew();
                while (_notified.Count == 0 && watch.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var order = Assert.Single(_notified);
                var pay = Assert.Single(order.Pays);
                Assert.Equal("05", pay.No);
                Assert.Equal(26m, pay.PaidAmount);
                // The out-trade number is 0001, an underscore and the order's trade number.
                Assert.Equal("0001_" + order.TradeNo, pay.OutTradeNo);
                Assert.False(string.IsNullOrEmpty(pay.TradeVoucherNo));
            }
            finally
            {
                Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null);
            }
        }

        // An earlier scan of the order was charged but never confirmed: the gateway answers the new scan ORDERPAID,
        // and the bill records the payment it already holds instead of dropping it.
        [Fact]
        public void WeChat_scan_of_an_order_already_paid_records_the_earlier_payment()
        {
            Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", _pos.Url);
            try
            {
                var order = Order();
                // Charges the same code directly with WxPayV3.MicroPay, using the credentials from
                // the pay-mode row. It uses the out-trade number the bill will use (0001_ plus the
                // trade number) and an amount of 2600, which is the 26 total in fen.
                var earlier = new WxPayAPI.WxPayV3MicroPayRequestData("wx0001", "1900001", "", "key0001", "n1", "0001", "店内消费", null, null, "0001_" + order.TradeNo, "2600", "CNY", "127.0.0.1", null, "134567890123456789", "MD5");
                Assert.Equal("SUCCESS", WxPayAPI.WxPayV3.MicroPay(earlier).result_code);
                _bill.RefreshUi("05", order);
                _bill.Show();
                ((Control)Field(PayView(Constant.HEMA_CODE), "txtPayCode")).Text = "134567890123456789";
                Finish();
                var watch = Stopwatch.StartNew();
                while (_notified.Count == 0 && watch.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var pay = Assert.Single(Assert.Single(_notified).Pays);
                Assert.Equal("05", pay.No);
                Assert.Equal(26m, pay.PaidAmount);
            }
            finally
            {
                Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null);
            }
        }
    }
}
