/*
 * Drives the table screen on a database seeded with one area holding two tables, opening a table
 * and then ordering for it. Clicks and selections go through the controls' non-public On* handlers
 * by reflection. Each result is awaited by pumping UI messages until a condition holds, because
 * the screen loads and refreshes off the UI thread. The constructor seeds the rows, and Dispose
 * removes them, along with any ext rows the test wrote.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV.Component;
using POSV.Entity;
using POSV.Forms;
using POSV.Tabs;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // The table layout (not started by Program) on a database holding one area and two tables: a table opened through OpenTableForm.
    [Collection("pos")]
    public class TableTests : IDisposable
    {
        /// <summary>
        /// Ids of the area, of the table that gets opened, and of the table left alone.
        /// </summary>
        private const string Area = "ta1", Free = "t1", Other = "t2";

        public TableTests()
        {
            // Sets cashier 00002 on shift, the user later expected as the table's opener.
            TestPos.OnShift();
            using (var db = Global.Instance.OpenDataBase)
            {
                Clean(db);
                // Area 01 with two tables of 4 and 6 seats; neither has an ext row yet.
                db.Insert(new TableArea { Id = Area, No = "01", Name = "大厅" });
                db.Insert(new Table { Id = Free, No = "A1", Name = "A1桌", AreaId = Area, Number = 4 });
                db.Insert(new Table { Id = Other, No = "A2", Name = "A2桌", AreaId = Area, Number = 6 });
            }
        }

        public void Dispose()
        {
            using (var db = Global.Instance.OpenDataBase) Clean(db);
        }

        /// <summary>
        /// Clears the ext rows first, then the tables, then the area, so no row is left pointing at
        /// a deleted table or area.
        /// </summary>
        private static void Clean(NPoco.Database db)
        {
            db.Execute("delete from [pos_table_ext]");
            db.Execute("delete from [pos_table]");
            db.Execute("delete from [pos_tablearea]");
        }

        /// <summary>
        /// Pumps messages every 20 ms for up to 15 seconds; if the condition is still false
        /// afterwards, the assert fails.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }

        /// <summary>
        /// Searches the whole control tree by name and takes the first match of type T, throwing if
        /// there is none.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static MetroTileItem Tile(TableX tables, string id)
        {
            var panel = tables.Controls.OfType<ItemPanel>().Single();
            // Null until the panel has items, or when the first item has no subitem with this id,
            // such as a table filtered out.
            return panel.Items.Count == 0 ? null : panel.Items[0].SubItems[id] as MetroTileItem;
        }

        /// <summary>
        /// GetMethod on the declaring type finds its non-public handlers, such as OnClick, which
        /// cannot be called directly.
        /// </summary>
        private static void Call(object target, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void OpenTableForm_writes_the_ext_row_and_the_tile_shows_the_table_in_use()
        {
            using (var form = new TableTemplate())
            {
                form.Show();
                var tables = Find<TableX>(form, "tableX");
                // OnLoad builds the dish view on a task; 点单 needs it.
                Until(() => Tile(tables, Free) != null && Tile(tables, Other) != null && typeof(TableTemplate).GetField("_dishMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) != null);
                var tile = Tile(tables, Free);
                Assert.Equal("A1桌", tile.TitleText);
                // A free table's tile shows its seat Number of 4.
                Assert.Equal("可供4人", tile.Text);

                // A double-click on a free table opens OpenTableForm; 开台 saves the guests typed in.
                Call(tile, typeof(BaseItem), "OnDoubleClick");
                Until(() => Application.OpenForms.OfType<OpenTableForm>().Any());
                var open = Application.OpenForms.OfType<OpenTableForm>().Single();
                // Three guests are typed in place of the default.
                Find<NumericTextBox>(open, "txtTableNumber").Text = "3";
                Call(Find<ButtonX>(open, "ButtonOpenTable"), typeof(Control), "OnClick", EventArgs.Empty);
                // The form closes once the table has been opened.
                Until(() => !Application.OpenForms.OfType<OpenTableForm>().Any());

                using (var db = Global.Instance.OpenDataBase)
                {
                    var ext = db.Fetch<TableExt>("where [tableId] = @0", Free).Single();
                    Assert.Equal(TableStatus.在用, ext.TableStatus);
                    Assert.Equal(3, ext.TableNumber);
                    // The opener is the cashier set by OnShift.
                    Assert.Equal("00002", ext.OpenUser);
                    // The 在用 status is stored as the integer 1 in the row itself.
                    Assert.Equal(1, db.ExecuteScalar<int>("select [tableStatus] from [pos_table_ext] where [tableId] = @0", Free));
                }
                // An opened tile takes the in-use colour from the table view's BackColor1.
                Assert.Equal(ColorTranslator.FromHtml(tables.BackColor1), tile.TileStyle.BackColor);
                Assert.StartsWith("3人", tile.Text);

                // The status filter 在用 reads the ext row back: only the opened table is left, styled as in use.
                var attributes = Find<TableAttributeX>(form, "tableAttributeX");
                // Each status label carries its status value in Tag.
                var inUse = attributes.Controls.Find("leftPanel", true)[0].Controls.OfType<TouchLabelX>().Single(x => Convert.ToInt32(x.Tag) == (int)TableStatus.在用);
                Call(inUse, typeof(Control), "OnClick", EventArgs.Empty);
                // The filter leaves out the table without an ext row, so the Other tile
                // disappears.
                Until(() => Tile(tables, Other) == null);
                Assert.StartsWith("3人", Tile(tables, Free).Text);

                // The table in use, selected, is ordered for with 点单.
                Call(Tile(tables, Free), typeof(BaseItem), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Call(Find<ButtonX>(form, "buttonX2"), typeof(Control), "OnClick", EventArgs.Empty);
                Until(() => form.Controls.Find("DishMenuItem", true).Any());
                var dishes = Find<DishMenuItem>(form, "DishMenuItem");
                Assert.True(dishes.Visible);
                Assert.Equal(Free, dishes.Table.Id);
                // The dish view's header shows the table name with its 3 guests.
                Assert.Equal("A1桌 3人", Find<Control>(dishes, "leftContainer").Text);

                // The status filter 空闲 also lists a table whose ext row holds the free status 0.
                using (var db = Global.Instance.OpenDataBase) db.Insert(new TableExt { Id = "e2", TableId = Other, TableStatus = TableStatus.空闲 });
                var free = attributes.Controls.Find("leftPanel", true)[0].Controls.OfType<TouchLabelX>().Single(x => Convert.ToInt32(x.Tag) == (int)TableStatus.空闲);
                Call(free, typeof(Control), "OnClick", EventArgs.Empty);
                // Under 空闲, the opened table drops out and Other is listed.
                Until(() => Tile(tables, Free) == null && Tile(tables, Other) != null);
            }
        }
    }
}
