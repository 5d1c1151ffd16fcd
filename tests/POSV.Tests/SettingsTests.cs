/*
 * Drives settings pages through their change lists on a database built by the program's upgrade
 * script. A page is shown on a form and loaded first, then a control is set and NewChanged lists
 * the configs that differ. SaveChanged stores them, and the test checks that NewChanged comes back
 * empty. The stored row, or what the page sends or reports, is then read back. The constructor
 * clears the layout and device groups, so every test starts from the same saved state.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV.Component;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // Settings pages on a database made by the program's own upgrade script: what a page reports as changed, saved to pos_config and read back.
    [Collection("pos")]
    public class SettingsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every one.
        /// </summary>
        public SettingsTests()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Removes the layout and device rows that earlier tests saved, so a page's first
                // NewChanged compares against the seeded values only.
                db.Execute("delete from [pos_config] where [group] in ('layout','device')");
            }
            // Reloads the cached config so Global no longer serves the rows just deleted.
            Global.Instance.ReloadConfig();
        }

        /// <summary>
        /// Reads a private instance field by name; if no such field exists, GetField returns null
        /// and the call throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Shows the parameter control and pumps messages until it has loaded its group (it loads off the UI thread).
        private static Form Show(Control parameter)
        {
            var form = new Form();
            form.Controls.Add(parameter);
            form.Show();
            // A 10-second deadline; if _inited is still false after it, the assert below fails the
            // test.
            var until = DateTime.Now.AddSeconds(10);
            while (!Field<bool>(parameter, "_inited") && DateTime.Now < until) Application.DoEvents();
            Assert.True(Field<bool>(parameter, "_inited"));
            return form;
        }

        /// <summary>
        /// The theme goes through the page's change list into pos_config and back through Global's
        /// typed reader.
        /// </summary>
        [Fact]
        public void LayoutThemeChangedIsListedSavedAndParsedByTheReader()
        {
            var layout = new LayoutParameter();
            using (Show(layout))
            {
                // Right after loading, the page matches what is stored, so nothing is reported.
                Assert.Empty(layout.NewChanged());
                Field<CheckBox>(layout, "teaCom").Checked = true;
                // Ticking teaCom must yield exactly one config, the layout_theme key of the layout
                // group.
                var changed = layout.NewChanged();
                var config = Assert.Single(changed);
                Assert.Equal("layout", config.Group);
                Assert.Equal("layout_theme", config.Keys);
                Assert.True(layout.SaveChanged(changed).Item1);
                // After a successful save the page compares against the saved value, so the same
                // tick is no longer a change.
                Assert.Empty(layout.NewChanged());
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("茶饮", db.ExecuteScalar<string>("select [values] from [pos_config] where [group] = 'layout' and [keys] = 'layout_theme'"));
            }
            // Only the layout group is reloaded here, which is enough for the reader below.
            Global.Instance.ReloadConfig("layout");
            // The fallback 快餐 applies only when no row exists; TryParse must succeed on the saved
            // text, which has to name an enum member.
            Assert.True(Enum.TryParse(Global.Instance.GlobalConfigStringValue("layout_theme", ThemeEnum.快餐.ToString()), out ThemeEnum theme));
            Assert.Equal(ThemeEnum.茶饮, theme);
        }

        /// <summary>
        /// An alias saved by the module page goes to pos_module and is published on "menu:changed"
        /// with the module list.
        /// </summary>
        [Fact]
        public void MenuAliasIsSavedToPosModuleAndSentToTheMenus()
        {
            List<ModuleMenu> sent = null;
            // The handler keeps the last payload, so sent is null if the event never fires.
            EventHandler<MessageEvent.MsgEventArgs> handler = (o, e) => sent = e.Data as List<ModuleMenu>;
            MessageEvent.MsgEvent.Receive("menu:changed", handler);
            try
            {
                using (var page = new ModuleSettings())
                {
                    Assert.Empty(page.NewChanged());
                    // The change is built by hand, not through the page's controls: group
                    // "module", Keys holding the module id, Values holding the alias.
                    var changed = new List<Entity.Config> { new Entity.Config { Group = "module", Keys = "m17", Values = "MD" } };
                    Assert.True(page.SaveChanged(changed).Item1);
                }
                using (var db = Global.Instance.OpenDataBase)
                {
                    Assert.Equal("MD", db.ExecuteScalar<string>("select [alias] from [pos_module] where [id] = 'm17'"));
                    // The alias is cleared again so that later tests see the seeded empty alias of
                    // m17.
                    db.Execute("update [pos_module] set [alias] = '' where [id] = 'm17'");
                }
                // The published list must already carry the new alias for m17.
                Assert.Equal("MD", sent.Single(x => x.Id == "m17").Alias);
            }
            finally
            {
                // Removed in finally so later tests never write into this test's variable.
                MessageEvent.MsgEvent.RemoveListener("menu:changed", handler);
            }
        }

        // The designer's palette is the seeded 快捷类 keys its own query finds, the bar's keys checked through their resourceId;
        // a key taken off and one put on by the palette are what it saves to pos_shortcut.
        [Fact]
        public void ShortcutPaletteOffersTheSeededKeysAndEditsTheBar()
        {
            var designer = new ShortcutControlDesigner();
            using (var form = new Form())
            {
                form.Controls.Add(designer);
                form.Show();
                // The palette for the 快捷类 group, whose first item holds one tile per resource.
                var palette = Field<Dictionary<ResourcesGroup, ItemPanel>>(designer, "_resourceItemPanel")[ResourcesGroup.快捷类];
                // ToDictionary throws on a repeated KeyCode, so this also asserts that the palette
                // holds each key once.
                var tiles = ((ItemContainer)palette.Items[0]).SubItems.Cast<MetroTileItem>().ToDictionary(x => ((Resources)x.Tag).KeyCode);
                Assert.All(tiles.Keys, x => Assert.True(Enum.IsDefined(typeof(ModuleKeyCode), x)));
                // Every seeded key apart from these two is checked, meaning it is already on the
                // bar.
                Assert.Equal(new[] { "换菜", "规格" }, tiles.Where(x => !x.Value.Checked).Select(x => x.Key).OrderBy(x => x));
                tiles["赠送"].Checked = false;
                tiles["规格"].Checked = true;
                // SaveChanged rewrites the bar from the tiles' checked state.
                Assert.True(designer.SaveChanged().Item1);
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                var bar = db.Fetch<string>("select [resourceId] from [pos_shortcut] where [parentId] = 's0' order by [orderNo]");
                // The bar after the save, in orderNo order, with one key taken off and one added.
                Assert.Equal(new[] { "r1", "r2", "r3", "r4", "r5", "r6", "r7", "r8", "r10", "r11" }, bar);
            }
        }

        // The designer edits the 快捷区 only: saving it leaves the shortcuts of the other areas in pos_shortcut.
        [Fact]
        public void ShortcutSaveKeepsTheOtherAreasShortcuts()
        {
            // A shortcut of another area, which the save must not delete.
            using (var db = Global.Instance.OpenDataBase)
                db.Execute("insert into [pos_shortcut] ([id],[tenantId],[area],[parentId],[name],[keycode],[orderNo],[enable]) values ('t1','','主菜单','','主菜单','主菜单',0,1)");
            try
            {
                var designer = new ShortcutControlDesigner();
                using (var form = new Form())
                {
                    form.Controls.Add(designer);
                    form.Show();
                    // A save with no edits still rewrites the 快捷区 and must leave row t1 in place.
                    Assert.True(designer.SaveChanged().Item1);
                }
                using (var db = Global.Instance.OpenDataBase)
                    Assert.Equal(1, db.ExecuteScalar<int>("select count(1) from [pos_shortcut] where [id] = 't1'"));
            }
            finally
            {
                // Row t1 is removed even when an assert fails, so the shared database stays as
                // seeded.
                using (var db = Global.Instance.OpenDataBase)
                    db.Execute("delete from [pos_shortcut] where [id] = 't1'");
            }
        }

        // After a successful save the caller-ID and customer-display pages compare against what they saved: nothing more to save.
        [Fact]
        public void PeripheralPagesReportNothingAfterTheirSave()
        {
            var telephone = new TelephoneParameter();
            var guestShow = new GuestShowParameter();
            // Both pages stay shown until the block ends, and both forms are then disposed.
            using (Show(telephone))
            using (Show(guestShow))
            {
                Field<DevComponents.DotNetBar.Controls.CheckBoxX>(telephone, "chkCat1").Checked = true;
                Field<DevComponents.DotNetBar.Controls.SwitchButton>(guestShow, "enableGuestShowCom").Value = true;
                // NewChanged is taken before SaveChanged, and the same list is what gets saved.
                var changed = telephone.NewChanged();
                Assert.True(telephone.SaveChanged(changed).Item1);
                Assert.Empty(telephone.NewChanged());
                changed = guestShow.NewChanged();
                Assert.True(guestShow.SaveChanged(changed).Item1);
                Assert.Empty(guestShow.NewChanged());
            }
        }

        /// <summary>
        /// A port of 0 is still saved with the switch on, but Global then reports the service
        /// center as not usable, with its error text.
        /// </summary>
        [Fact]
        public void ServiceCenterWithPortZeroIsRefused()
        {
            var center = new ServiceCenterParameter();
            using (Show(center))
            {
                Field<DevComponents.DotNetBar.Controls.SwitchButton>(center, "enableServiceCenter").Value = true;
                Field<DevComponents.Editors.IpAddressInput>(center, "txtIpAddressInput").Value = "127.0.0.1";
                Field<DevComponents.Editors.IntegerInput>(center, "txtPortInput").Value = 0;
                var changed = center.NewChanged();
                // The enable flag is saved as "1" even though the port is 0.
                Assert.Contains(changed, x => x.Keys == "ServiceCenterEnable" && x.Values == "1");
                // The page accepts the save, so the refusal is expected afterwards, from Global.
                Assert.True(center.SaveChanged(changed).Item1);
            }
            var state = Global.Instance.EnableServiceCenter;
            Assert.False(state.Item1);
            Assert.Equal("消息中心参数配置不正确!", state.Item2);
            // The online state reads (true, false) after the refused configuration.
            Assert.Equal(new Tuple<bool, bool>(true, false), Global.Instance.MessageCenterOnline);
        }
    }
}
