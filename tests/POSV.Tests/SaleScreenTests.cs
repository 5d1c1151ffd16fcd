/*
 * Drives the shared sale screen logic and the cart panels. A stub screen records every order it is
 * told to show, and Order builds a two-line order through the same BusinessUtils calls the cart
 * uses: 2 large 牛肉面 at 22 with a 少辣 flavour and a 0.9 discount, plus 柠檬茶 at 8. Hanging stores the
 * order as JSON in pos_order_temp, and recalling rebuilds it and removes the row. The discount,
 * erect and bargain panels are opened in a throwaway Form, and their private controls are reached
 * by reflection. The pay and cart classes open real layouts instead and share the "pos"
 * collection, so xUnit does not run them in parallel with each other against Global.Instance.
 */
using Newtonsoft.Json.Linq;
using POSV.Business;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // Hanging an order (pos_order_temp) and recalling it through the sale screens' shared logic.
    public class SaleScreenTests
    {
        private class Screen : ISaleScreen
        {
            public OrderObject Order { get; set; }
            public OrderItem Item { get; set; }
            public decimal CashInput { get; set; }
            public List<OrderObject> Shown = new List<OrderObject>();
            public void RefreshOrder() { }
            public void ShowOrder(OrderObject order) { Shown.Add(order); Order = order; }
            public void OrderPaid() { }
            public DialogResult SetDeskNo() { return DialogResult.OK; }
        }

        /// <summary>
        /// Runs before each test. It upgrades the database and empties pos_order_temp, so the count
        /// checks see only the order the test hangs.
        /// </summary>
        public SaleScreenTests()
        {
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            string script;
            using (var stream = typeof(Global).Assembly.GetManifestResourceStream("POSV.data.db_100.txt"))
            using (var reader = new StreamReader(stream)) script = reader.ReadToEnd();
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var sql in JObject.Parse(script)["global"]["all"]) db.Execute((string)sql);
                db.Execute("delete from [pos_order_temp]");
            }
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "10001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Worker = new Worker { No = "00002", Name = "收银员", StoreInfo = new StoreInfo { Name = "演示门店" } };
            Global.Instance.BusinessPlanLog = new BusinessPlanLog { No = "B1", Name = "默认班次" };
        }

        private static OrderObject Order()
        {
            var order = BusinessUtils.Instance.NewOrderObject();
            // Item3 of the generated ticket number tuple becomes the trade number, which the
            // stored row and the recalled order must keep.
            order.TradeNo = OrderUtils.Instance.GenerateTicketNoEx(4).Item3;
            order.Maps = new ObservableCollection<OrderItem>();
            var noodles = new ProductExt { Id = "40001", SpecId = "s40001b", SpecName = "大份", No = "0101", Name = "牛肉面", Price = 22, DiscountFlag = 1, PromotionFlag = 1 };
            var tea = new ProductExt { Id = "40003", SpecId = "s40003", No = "0201", Name = "柠檬茶", Price = 8, DiscountFlag = 1, PromotionFlag = 1 };
            foreach (var product in new[] { noodles, tea })
            {
                var item = BusinessUtils.Instance.NewOrderItem(order, product);
                // BuildGridRow returns a sequence of rows for the product, and every row goes into
                // Maps.
                foreach (var row in BusinessUtils.Instance.BuildGridRow(order, product, item)) order.Maps.Add(row);
            }
            var first = order.Maps[0];
            // Quantity is set before the flavour so the flavour's OrderItemQuantity of 2 agrees
            // with it. The recalled flavour's Quantity must also be 2.
            first.Quantity = 2;
            first.Flavors.Add(new FlavorItem { Id = "f1", ItemId = first.Id, Name = "少辣", Price = 1, QtyFlag = 0, BaseQuantity = 1, OrderItemQuantity = 2 });
            // A 0.9 rate discount on the first line gives line and order discount amounts to
            // compare after the JSON round trip.
            PromotionUtils.Calculate(order, first, new PromotionItem { Id = "p1", ItemId = first.Id, PromotionType = PromotionType.折扣, DiscountRate = 0.9m });
            return order;
        }

        [Fact]
        public void HungOrderIsStoredAndComesBackAsItWas()
        {
            var order = Order();
            var screen = new Screen { Order = order, Item = order.Maps[0] };

            // true asks for a fresh order after hanging, seen as exactly one ShowOrder(null).
            SaleScreenLogic.ProcessGd(screen, true);

            Assert.Null(screen.Shown.Single());
            string json;
            using (var db = Global.Instance.OpenDataBase)
            {
                var temp = db.Fetch<OrderTemp>("select * from pos_order_temp").Single();
                Assert.Equal(order.Id, temp.OrderId);
                Assert.Equal(order.TradeNo, temp.TradeNo);
                // Paid holds the order's receivable amount at the moment it was hung.
                Assert.Equal(order.ReceivableAmount, temp.Paid);
                json = temp.OrderJson;
            }

            // Recall rebuilds the order from the stored JSON and deletes its pos_order_temp row,
            // so the count below drops to 0.
            var back = SaleScreenLogic.TakeOrderTemp(json);

            using (var db = Global.Instance.OpenDataBase)
                Assert.Equal(0, db.ExecuteScalar<int>("select count(1) from pos_order_temp"));
            Assert.Equal(order.TradeNo, back.TradeNo);
            Assert.Equal(2, back.Maps.Count);
            Assert.Equal(order.Amount, back.Amount);
            Assert.Equal(order.DiscountAmount, back.DiscountAmount);
            Assert.Equal(order.ReceivableAmount, back.ReceivableAmount);
            Assert.Equal(2m, back.Maps[0].Flavors.Single().Quantity);
            Assert.Equal(order.Maps[0].DiscountAmount, back.Maps[0].DiscountAmount);
        }

        [Fact]
        public void HangingAnOrderStartsANewOneOnlyWhenAsked()
        {
            var order = Order();
            var screen = new Screen { Order = order, Item = order.Maps[0] };

            // false hangs without starting a new order: nothing is shown, yet the row is stored.
            SaleScreenLogic.ProcessGd(screen, false);

            Assert.Empty(screen.Shown);
            using (var db = Global.Instance.OpenDataBase)
                Assert.Equal(1, db.ExecuteScalar<int>("select count(1) from pos_order_temp where orderId = @0", order.Id));
        }

        [Fact]
        public void TheItemDiscountPanelOpensOnItsInputTabWithoutTheApprovalSetting()
        {
            var order = Order();
            using (var form = new Form())
            {
                // No approval setting is stored and 输入操作 is passed, so the panel is expected to
                // open straight on its input tab.
                var panel = new DiscountPanelEx(ModuleKeyCode.单品折扣, order.Maps[0], order, "", AuthOperator.输入操作);
                form.Controls.Add(panel);
                form.Show();
                // tabControl is a private designer field, read by reflection.
                var tabs = (DevComponents.DotNetBar.SuperTabControl)typeof(DiscountPanelEx).GetField("tabControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
                Assert.Equal("tabInput", tabs.SelectedTab?.Name);
            }
        }

        [Fact]
        public void TheWholeOrderErectAndBargainPanelsAcceptAnOrderOfferAndTheItemOnesAnItemOffer()
        {
            var order = Order();
            foreach (var pair in new[] { Tuple.Create(ModuleKeyCode.整单立减, "order"), Tuple.Create(ModuleKeyCode.单品立减, "item"), Tuple.Create(ModuleKeyCode.整单议价, "order"), Tuple.Create(ModuleKeyCode.单品议价, "item") })
                using (var form = new Form())
                {
                    // Key codes ending in 议价 pick BargainPanelEx, which takes no AuthOperator. The
                    // others pick ErectPanelEx.
                    var panel = pair.Item1.ToString().EndsWith("议价") ? (Control)new BargainPanelEx(pair.Item1, order.Maps[0], order, "") : new ErectPanelEx(pair.Item1, order.Maps[0], order, "", AuthOperator.输入操作);
                    form.Controls.Add(panel);
                    form.Show();
                    var layout = (Control)panel.GetType().GetField("tableLayoutPanel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
                    var accept = layout.Controls.OfType<POSV.Component.TouchButtonX>().Single(x => x.Text == "确定");
                    // The 确定 button's KeyCode tells the receiver whether the offer applies to the
                    // whole order ("order") or to the line ("item").
                    Assert.Equal(pair.Item2, accept.KeyCode);
                }
        }

        [Fact]
        public void AnItemBargainAboveTheListPriceIsRefused()
        {
            var order = Order();
            using (var form = new Form())
            {
                var panel = new BargainPanelEx(ModuleKeyCode.单品议价, order.Maps[0], order, "");
                var accepted = new List<object>();
                panel.AcceptButtonClick += (o, e) => accepted.Add(e.Data);
                form.Controls.Add(panel);
                form.Show();
                Func<string, Control> field = name => (Control)typeof(BargainPanelEx).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(panel);
                // A bargain 8 above the line's Price must be refused.
                field("txtBargain").Text = (order.Maps[0].Price + 8).ToString();
                var accept = field("tableLayoutPanel").Controls.OfType<POSV.Component.TouchButtonX>().Single(x => x.Text == "确定");
                // Presses 确定 through the protected OnClick. A refused bargain raises no
                // AcceptButtonClick and writes its reason into lblInfo.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(accept, new object[] { EventArgs.Empty });
                Assert.Empty(accepted);
                Assert.StartsWith("议价不允许高于售价", field("lblInfo").Text);
            }
        }

        [Fact]
        public void ASoldOutLimitRefusesTheItemOnceItsRemainingQuantityIsUsed()
        {
            var order = Order();
            var tea = order.Maps[1];
            // Sold-out limit for the tea, valid from an hour ago to an hour ahead, with Quantity 1
            // still left of TotalQuantity 2.
            SaleClearUtils.Instance.Maps[tea.ProductId] = new SaleClear { ProductId = tea.ProductId, TotalQuantity = 2, Quantity = 1, SaleQuantity = 1, StartTime = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), EndTime = DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") };
            try
            {
                // The first plus takes the last remaining piece and leaves Quantity 0. The second
                // plus is refused with the sold-out message.
                Assert.True(BusinessUtils.Instance.OrderItemQuantityPlusEx(order, tea).Item1);
                Assert.Equal(0, SaleClearUtils.Instance.Maps[tea.ProductId].Quantity);
                Assert.Equal("沽清售完了", BusinessUtils.Instance.OrderItemQuantityPlusEx(order, tea).Item2);
            }
            finally
            {
                // SaleClearUtils.Instance.Maps is process-wide, so the entry and the
                // pos_sale_clear rows are removed even when an assertion fails.
                SaleClearUtils.Instance.Maps.Remove(tea.ProductId);
                using (var db = Global.Instance.OpenDataBase) db.Execute("delete from pos_sale_clear");
            }
        }
    }

    // The default layout's quick cash pay: the change stays on show once the paid order is cleared, and the saved order carries the time of payment.
    [Collection("pos")]
    public class SaleScreenPayTests
    {
        [Fact]
        public void QuickCashShowsItsChangeAfterThePaidOrderIsClearedAndStampsTheOrderWithThePaymentTime()
        {
            // Prepares the shared POS state, with the shift, cash pay mode and cart grid, before
            // the layout is built.
            TestPos.OnShiftWithCashAndCartGrid();
            var template = new DefaultTemplate();
            var screen = (ISaleScreen)template;
            // Reading Handle forces the window handle to exist without showing the form, so calls
            // marshalled onto it can run.
            _ = template.Handle;
            // ShowOrder(null) starts an empty order, to which the line is then added.
            screen.ShowOrder(null);
            template.AddGridRow(new ProductExt { Id = "40001", SpecId = "s40001", Name = "牛肉面", Price = 18, DiscountFlag = 1 });
            var order = screen.Order;
            // Rung up a while before it is paid.
            order.FinishDate = order.Items.Single().FinishDate = "2000-01-01 00:00:00";
            Func<string, Control> field = name => (Control)typeof(DefaultTemplate).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(template);
            // 20 cash against an 18 order leaves 2 change, which must still read "找零:2" after the
            // paid order is cleared.
            field("txtCash").Text = "20";
            // Taken after the old date is set and before paying. "yyyy-MM-dd HH:mm:ss" is
            // fixed-width, so an ordinal string comparison orders the stamps by time.
            var paidFrom = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            SaleScreenLogic.QuickPay(screen);

            Assert.Empty(screen.Order.Items);
            Assert.Equal("找零:2", field("lblOddChange").Text);
            // Both the order row and its item row must be stamped at or after paidFrom, replacing
            // the 2000-01-01 value.
            using (var db = Global.Instance.OpenDataBase)
                Assert.Equal(new[] { true, true }, db.Fetch<string>("select [finishDate] from [pos_order] where [id] = @0 union all select [finishDate] from [pos_order_item] where [orderId] = @0", order.Id).Select(x => string.CompareOrdinal(x, paidFrom) >= 0));
            // As in SaleScreenCartTests.Close, about a second of message pumping lets the layout's
            // background work finish before disposal.
            for (var i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            template.Dispose();
        }
    }

    // The layouts' own carts: what the customer display, the lines and the sold-out count are given as lines come and go.
    [Collection("pos")]
    public class SaleScreenCartTests
    {
        /// <summary>
        /// Shared products; each test adds them to a fresh layout.
        /// </summary>
        private static readonly ProductExt Noodles = new ProductExt { Id = "40001", SpecId = "s40001", Name = "牛肉面", Price = 18, DiscountFlag = 1 };
        private static readonly ProductExt Tea = new ProductExt { Id = "40003", SpecId = "s40003", Name = "柠檬茶", Price = 8, DiscountFlag = 1 };

        /// <summary>
        /// Prepares the POS, builds the layout with a window handle and starts its order through
        /// the non-public NewOrderObject.
        /// </summary>
        private static T Open<T>() where T : Form, ISaleScreen, new()
        {
            TestPos.OnShiftWithCashAndCartGrid();
            var template = new T();
            _ = template.Handle;
            Call(template, "NewOrderObject");
            return template;
        }

        /// <summary>
        /// Invokes a non-public instance method by name; args must match its parameter list.
        /// </summary>
        private static void Call(object template, string method, params object[] args) => template.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(template, args);

        // The layout's promotion passes run on worker threads and call back into the form: they finish before it goes.
        private static void Close(Form template)
        {
            for (var i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            template.Dispose();
        }

        [Fact]
        public void RemovingALineTellsTheCustomerDisplayTheRowItHad()
        {
            var template = Open<DefaultTemplate>();
            template.AddGridRow(Noodles);
            template.AddGridRow(Tea);
            var removed = new List<object>();
            // Only DELETESINGLEITEM messages on "vice:order" are collected, keeping their payload.
            EventHandler<MsgEventArgs> vice = (o, e) => { var m = (Tuple<ViceNotifyType, object>)e.Data; if (m.Item1 == ViceNotifyType.DELETESINGLEITEM) removed.Add(m.Item2); };
            var enableVice = Global.Instance.EnableVice;
            MsgEvent.Receive("vice:order", vice);
            // The customer display is switched on for this test only. It is restored, and the
            // listener removed, in finally because both are global.
            Global.Instance.EnableVice = true;
            try
            {
                // With two lines in the cart, the display is told row index 1.
                Call(template, "RemoveOrderItem");
                Assert.Equal(new object[] { 1 }, removed);
            }
            finally
            {
                Global.Instance.EnableVice = enableVice;
                MsgEvent.RemoveListener("vice:order", vice);
                Close(template);
            }
        }

        [Fact]
        public void EveryLineOfTheWeighingLayoutKeepsItsOwnDiscount()
        {
            var template = Open<WeightTemplate>();
            var screen = (ISaleScreen)template;
            template.AddGridRow(Noodles);
            template.AddGridRow(Tea);
            // A 0.5 whole-order rate discount: each line gets half of its own price, 18 → 9 and 8
            // → 4, rather than one shared figure.
            SaleScreenLogic.DoQuickDiscount(screen, new ModuleMenu { KeyCode = ModuleKeyCode.整单定率折扣.ToString() }, 0.5m);
            Assert.Equal(new[] { 9m, 4m }, screen.Order.Items.Select(x => x.Discount));
            Close(template);
        }

        [Fact]
        public void AWeighedLineRemovedFromTheWeighingLayoutGivesBackTheSoldCountItTook()
        {
            var template = Open<WeightTemplate>();
            var screen = (ISaleScreen)template;
            // Five tea pieces left, in a window around now.
            var saleClear = new SaleClear { ProductId = Tea.Id, TotalQuantity = 5, Quantity = 5, StartTime = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), EndTime = DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") };
            SaleClearUtils.Instance.Maps[Tea.Id] = saleClear;
            try
            {
                // Acts as the weighing dialog's OK, with no sender, the tea, a new item and 0.5 as
                // the weight, plus the limit. The weighed 0.5 is counted as sold.
                Call(template, "OnWeightOKClick", null, new NotifyEventArgs(NotifyAction.None, Tuple.Create(Tea, BusinessUtils.Instance.NewOrderItem(screen.Order, Tea), 0.5m)), saleClear);
                Assert.Equal(0.5m, saleClear.SaleQuantity);
                // Removing the line gives the 0.5 back, so SaleQuantity is 0 again.
                Call(template, "RemoveOrderItem");
                Assert.Equal(0m, saleClear.SaleQuantity);
            }
            finally
            {
                SaleClearUtils.Instance.Maps.Remove(Tea.Id);
                using (var db = Global.Instance.OpenDataBase) db.Execute("delete from pos_sale_clear");
                Close(template);
            }
        }
    }
}
