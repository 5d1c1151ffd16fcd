using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Template;
using POSV.Utils;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // One order through the tea layout's own cart: rung up, discounted, an add-on, hung, recalled and paid in cash.
    [Collection("pos")]
    public class TeaTests
    {
        [Fact]
        public void AnOrderRungUpOnTheTeaLayoutIsDiscountedHungRecalledAndPaid()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from [pos_order_item]; delete from [pos_order_pay]; delete from [pos_order]; delete from [pos_order_temp];");
            }
            TestPos.OnShiftWithCashAndCartGrid();
            var tea = new TeaTemplate();
            var screen = (ISaleScreen)tea;
            _ = tea.Handle;
            screen.ShowOrder(null);

            tea.AddGridRow(new ProductExt { Id = "40001", SpecId = "s40001", Name = "牛肉面", Price = 18, DiscountFlag = 1 });
            tea.AddGridRow(new ProductExt { Id = "40003", SpecId = "s40003", Name = "柠檬茶", Price = 8, DiscountFlag = 1 });
            SaleScreenLogic.DoQuickDiscount(screen, new ModuleMenu { KeyCode = ModuleKeyCode.整单定率折扣.ToString() }, 0.5m);
            Assert.Equal(new[] { "牛肉面", "柠檬茶" }, screen.Order.Maps.Select(x => x.Name));
            Assert.Equal(13m, screen.Order.ReceivableAmount);
            // An add-on on 柠檬茶 draws its line under the row, after the recall as before it.
            var lemon = screen.Order.Items.Last();
            lemon.Flavors.Add(new FlavorItem { Id = "f1", Group = "f1", ItemId = lemon.Id, Name = "加牛肉", Price = 5, BaseQuantity = 1, OrderItemQuantity = 1 });
            screen.RefreshOrder();
            Assert.Equal(18m, screen.Order.ReceivableAmount);

            var tradeNo = screen.Order.TradeNo = "T0001";
            SaleScreenLogic.ProcessGd(screen, true);
            Assert.Empty(screen.Order.Items);
            string json;
            using (var db = Global.Instance.OpenDataBase) json = db.Single<string>("select [orderJson] from [pos_order_temp]");
            screen.ShowOrder(SaleScreenLogic.TakeOrderTemp(json));
            Assert.Equal(18m, screen.Order.ReceivableAmount);
            Assert.Equal(1, screen.Order.Items.Last().GridRow["flavor"].Value);

            SaleScreenLogic.QuickPay(screen);
            Application.DoEvents();
            Assert.Empty(screen.Order.Items);
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal(18m, db.Single<decimal>("select [receivableAmount] from [pos_order] where [tradeNo] = @0", tradeNo));
                Assert.Equal(0, db.ExecuteScalar<int>("select count(1) from [pos_order_temp]"));
            }
            // The layout's promotion passes run on worker threads and call back into the form: they finish before it goes.
            for (var i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            tea.Dispose();
        }

        [Fact]
        public void TheTeaLayoutSellsASoldOutLimitedItemOnlyAsOftenAsIsLeft()
        {
            TestPos.OnShiftWithCashAndCartGrid();
            var tea = new TeaTemplate();
            var screen = (ISaleScreen)tea;
            _ = tea.Handle;
            screen.ShowOrder(null);
            var lemon = new ProductExt { Id = "40003", SpecId = "s40003", Name = "柠檬茶", Price = 8, DiscountFlag = 1 };
            SaleClearUtils.Instance.Maps[lemon.Id] = new SaleClear { ProductId = lemon.Id, TotalQuantity = 1, Quantity = 1, StartTime = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), EndTime = DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") };
            try
            {
                tea.AddGridRow(lemon);
                tea.AddGridRow(lemon);
                Assert.Single(screen.Order.Items);
            }
            finally
            {
                SaleClearUtils.Instance.Maps.Remove(lemon.Id);
                using (var db = Global.Instance.OpenDataBase) db.Execute("delete from pos_sale_clear");
                for (var i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                tea.Dispose();
            }
        }
    }
}
