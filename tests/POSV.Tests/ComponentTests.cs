/*
 * Drives several POS screens and helpers against the global state shared by the "pos" collection:
 * the AuthzUtils permission check, LockForm's password and close rules, RePrintSelectForm's
 * reprint tiles, DataNavigator's jump box and CategoryControl's all-products entry. Settings
 * change by upserting pos_config rows and then calling Global.Instance.ReloadConfig, so a form
 * built after the reload sees the new values. The constructor and Dispose both write "0" to
 * CashierAutoLockDisable, so every test starts and ends from that value. Private fields and
 * protected handlers are reached by reflection, so renaming them in the forms breaks these tests
 * only at run time.
 */
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Component;
using POSV.MessageEvent;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // The permission gate and the screen lock, on a database made by the program's own upgrade script.
    [Collection("pos")]
    public class ComponentTests : IDisposable
    {
        public ComponentTests()
        {
            AutoLock(false);
        }

        public void Dispose()
        {
            AutoLock(false);
        }

        /// <summary>
        /// Upserts the cashier-group row whose id and keys are both CashierAutoLockDisable, with
        /// "1" for on and "0" otherwise. Insert or replace keeps repeated calls to one row, and the
        /// reload afterwards lets Global.Instance pick up the value.
        /// </summary>
        private static void AutoLock(bool on)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@0,@2)", "CashierAutoLockDisable", "cashier", on ? "1" : "0");
            }
            Global.Instance.ReloadConfig();
        }

        /// <summary>
        /// Makes worker w2 the current worker, with a BCrypt hash of "1234" as password and exactly
        /// the given permission codes; with no codes, the list is empty.
        /// </summary>
        private static void Cashier(params string[] permissions)
        {
            Global.Instance.Worker = new Worker { Id = "w2", No = "00002", Name = "收银员", Passwd = BCrypt.Net.BCrypt.HashPassword("1234"), Permission = permissions.ToList() };
        }

        [Fact]
        public void CheckAuthz_runs_the_action_for_a_worker_who_holds_the_permission_with_auto_approval_off()
        {
            // The worker holds 10007, the code being checked, so the check passes on the worker's
            // own rights and runs the action.
            Cashier("10007");
            var ran = false;
            var result = AuthzUtils.Instance.CheckAuthz(null, "单品折扣", "10007", () => ran = true);
            Assert.True(result.Item1);
            Assert.True(ran);

            // authz starts non-null so that Assert.Null below proves the callback was called on
            // this overload and was handed null.
            Tuple<decimal, decimal, List<string>, Worker> authz = Tuple.Create(1m, 1m, new List<string>(), new Worker());
            result = AuthzUtils.Instance.CheckAuthz(null, ModuleKeyCode.None, "10007", null, t => authz = t);
            Assert.True(result.Item1);
            Assert.Null(authz);
        }

        [Fact]
        public void CheckAuthz_refuses_a_worker_without_the_permission_while_auto_approval_is_off()
        {
            Cashier("10001");
            var ran = false;
            // Holding only 10001, the worker lacks 10007, so the check fails with the fixed
            // message and the action never runs.
            var result = AuthzUtils.Instance.CheckAuthz(null, "单品折扣", "10007", () => ran = true);
            Assert.False(result.Item1);
            Assert.Equal("您目前没有操作该功能的权限!", result.Item2);
            Assert.False(ran);
        }

        [Fact]
        public void LockForm_unlocks_only_with_the_workers_password()
        {
            Cashier();
            using (var form = new LockForm())
            {
                var handle = form.Handle;
                var passwd = form.Controls.Find("txtPasswd", true).Single();
                var accept = form.Controls.Find("touchButtonX5", true).OfType<TouchButtonX>().Single(x => x.KeyCode == "accept");
                // OnClick is protected on Control, so it is invoked by reflection to raise the
                // accept button's Click as a tap would.
                var click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

                // A wrong password leaves DialogResult at Cancel; only "1234", hashed in Cashier,
                // turns it to OK.
                passwd.Text = "9999";
                click.Invoke(accept, new object[] { EventArgs.Empty });
                Assert.Equal(DialogResult.Cancel, form.DialogResult);

                passwd.Text = "1234";
                click.Invoke(accept, new object[] { EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.TimerStop();
            }
        }

        // The close button closes the owner; on .NET the owner's close asks its owned lock screen with FormOwnerClosing.
        [Fact]
        public void LockForm_closes_with_its_owner_but_not_on_its_own()
        {
            Cashier();
            using (var form = new LockForm())
            {
                var closing = typeof(LockForm).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
                var byOwner = new FormClosingEventArgs(CloseReason.FormOwnerClosing, false);
                var byUser = new FormClosingEventArgs(CloseReason.UserClosing, false);
                closing.Invoke(form, new object[] { byOwner });
                closing.Invoke(form, new object[] { byUser });
                form.TimerStop();
                Assert.False(byOwner.Cancel);
                Assert.True(byUser.Cancel);
            }
        }

        /// <summary>
        /// Turns on exactly the named keys among the four peripheral flags and turns the rest off,
        /// reloads config, then returns the texts of the first ItemContainer's tiles in order.
        /// Example: ReprintTiles("KitchenAllowChuda") writes 1 for KitchenAllowChuda and 0 for
        /// LabelPrintOnSale, KitchenAllowChupin and KitchenAllowChudaLabel.
        /// </summary>
        private static string[] ReprintTiles(params string[] on)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var key in new[] { "LabelPrintOnSale", "KitchenAllowChuda", "KitchenAllowChupin", "KitchenAllowChudaLabel" })
                    db.Execute("insert or replace into [pos_config] ([id],[group],[keys],[values]) values (@0,@1,@0,@2)", key, "peripheral", on.Contains(key) ? "1" : "0");
            }
            Global.Instance.ReloadConfig();
            using (var form = new RePrintSelectForm())
            {
                form.Show();
                var panel = (ItemPanel)typeof(RePrintSelectForm).GetField("itemPanel1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                return ((ItemContainer)panel.Items[0]).SubItems.Cast<BaseItem>().Select(x => x.Text).ToArray();
            }
        }

        [Fact]
        public void RePrintSelectForm_offers_each_reprint_by_the_setting_that_lets_it_print()
        {
            try
            {
                Assert.Equal(new[] { "小票", "厨打" }, ReprintTiles("KitchenAllowChuda"));
                Assert.Equal(new[] { "小票", "出品" }, ReprintTiles("KitchenAllowChupin"));
                Assert.Equal(new[] { "小票", "厨打标签" }, ReprintTiles("KitchenAllowChudaLabel"));
            }
            finally
            {
                // Leaves LabelPrintOnSale on and the three kitchen flags off for the tests that
                // follow, even when an assertion fails.
                ReprintTiles("LabelPrintOnSale");
            }
        }

        [Fact]
        public void DataNavigator_jump_box_follows_the_page_count_when_rows_shrink()
        {
            using (var navigator = new DataNavigator { IsDisplayJumpPage = true })
            {
                // Paging to 4 with 100 rows and then cutting to 30 rows must pull the jump box
                // back to 1 rather than leave it at 4.
                navigator.RowsCount = 100;
                navigator.CurrentPage = 4;
                navigator.RowsCount = 30;
                Assert.Equal(1, navigator.Controls[0].Controls.OfType<NumericUpDown>().Single().Value);
            }
        }

        [Fact]
        public void CategoryControl_drops_the_all_entry_when_the_option_is_switched_off()
        {
            using (var form = new Form())
            {
                var control = new CategoryControl();
                form.Controls.Add(control);
                form.Show();
                // _dataSource is the list the control built from the last category message;
                // "__APT__" is the number of the all-products entry.
                var cached = typeof(CategoryControl).GetField("_dataSource", BindingFlags.Instance | BindingFlags.NonPublic);
                // Both messages use the same ShowType and differ only in ShowAllProduct, so the
                // entry's presence follows that flag alone.
                MsgEvent.Send("category:changed", new CategoryItem { ShowType = CategoryShowType.仅显示全部大类, ShowAllProduct = true });
                Assert.Contains(((List<ProductType>)cached.GetValue(control)), x => x.No == "__APT__");
                MsgEvent.Send("category:changed", new CategoryItem { ShowType = CategoryShowType.仅显示全部大类, ShowAllProduct = false });
                Assert.DoesNotContain(((List<ProductType>)cached.GetValue(control)), x => x.No == "__APT__");
            }
        }
    }
}
