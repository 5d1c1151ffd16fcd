/*
 * Shows a dialog that lets the user pick a table number, either by typing it on the on-screen
 * keyboard or by tapping a table tile. OnLoad queues InstallDeskTypeAndNo, which builds one
 * category tile per table type plus an "所有" tile, then selects "所有" to load every table. A
 * category click queries that category's tables and passes them to BindDataSource. BindDataSource
 * pages the merged list with ListPager and draws the tiles. Tile clicks either change page and
 * rebind from the stored list, or raise the accept event and close the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Tree;
using NPoco;
using POSV.Entity;
using POSV.Payment;
using POSV.Properties;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Component
{
    public partial class DeskNoForm : BusinessForm
    {
        #region Private Fields

        /// <summary>
        /// Fixed tile height in pixels. Rows divides the table panel's height by it, and every
        /// table tile uses it as its height.
        /// </summary>
        private static int _DEFAULTITEMHIGHT = 80;
        private static int _DEFAULTCOLUMNS = 5;

        /// <summary>
        /// The unmerged table list of the current category. Prev/next tiles rebind from it, so the
        /// merge runs again for each page.
        /// </summary>
        private List<Table> _dataSource;
        private int _columns = _DEFAULTCOLUMNS;
        private OrderObject _orderObject;

        #endregion

        #region Public Ctor & Properties

        /// <summary>
        /// The first tab, manual entry, is selected and the text box made active so that keyboard
        /// presses land in it straight away.
        /// </summary>
        public DeskNoForm(OrderObject orderObject)
        {
            InitializeComponent();
            _orderObject = orderObject;
            superTabControl1.SelectedTabIndex = 0;
            this.ActiveControl = txtDeskNo;
        }

        public int Columns
        {
            get { return _columns; }
            // Values of zero or less are stored as 1, so PageSize is never zero just because of
            // the column count.
            set { _columns = value <= 0 ? 1 : value; }
        }

        public int Rows
        {
            // Integer division, so a partial row is dropped; at the designer height of 421 this
            // gives 421 / 80 = 5 rows.
            get { return deskNoPanel.Height / _DEFAULTITEMHIGHT; }
        }

        public int PageSize { get; private set; }

        public int PageCount
        {
            get
            {
                // Ceiling division, for example 26 tables at 25 per page gives (26 + 24) / 25 = 2
                // pages; it is 0 until a bind has set PageSize.
                if (PageSize > 0)
                    return (TotalCount + PageSize - 1) / PageSize;
                else
                    return 0;
            }
        }

        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }

        #endregion


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            // Because of Invoke, the loading work runs on the UI thread, which it needs since it
            // adds items to panels. The task only starts that work outside the OnLoad call.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    InstallDeskTypeAndNo();
                }));
            });
        }

        private void InstallDeskTypeAndNo()
        {

            List<TableType> types = null;
            using (Database db = Global.Instance.OpenDataBase)
            {
                // An empty condition with an ordering clause returns every table type, sorted by
                // its number.
                types = db.Query<TableType>($"order by no").ToList(); ;
            }

            //分类
            var typesContainer = new ItemContainer();
            typesContainer.MultiLine = false;
            typesContainer.ItemSpacing = 0;
            typesContainer.LayoutOrientation = eOrientation.Horizontal;
            //所有
            var all_item = GetTypeItemTemplate();
            // This tile carries no Tag. OnTypeMouseDown recognises it by this exact text and loads
            // all tables instead of reading a TableType.
            all_item.Text = "所有";
            typesContainer.SubItems.Add(all_item);

            foreach (TableType type in types)
            {
                var type_item = GetTypeItemTemplate();
                type_item.Text = type.Name;
                type_item.Tag = type;
                typesContainer.SubItems.Add(type_item);
            }
            typePanel.Items.Add(typesContainer);
            typePanel.Invalidate();

            // Calls the click handler directly to check "所有" and fill the table panel on first
            // show. Passing null is allowed because the handler never reads its event args.
            OnTypeMouseDown(all_item, null);

        }

        private void OnCloseTouchClick(object sender, TouchEventArgs e)
        {
            this.Close();
        }

        private void OnKeyBoardTouchAfter(object sender, KeyboardEventArgs e)
        {
            // Focus goes back to the text box before each key, so the simulated keystroke in the
            // default branch is typed into it rather than into the keyboard control.
            this.txtDeskNo.Focus();
            this.ActiveControl = txtDeskNo;
            switch (e.KeyCode)
            {
                case "clear":
                    if (this.ActiveControl is DevComponents.DotNetBar.Controls.TextBoxX)
                        (this.ActiveControl as DevComponents.DotNetBar.Controls.TextBoxX).Text = string.Empty;
                    break;
                case "accept":
                    // Typed entry has no separate name, so the trimmed text is sent as both values
                    // of the tuple, unlike a tile click, which sends number and name.
                    var deskNo = txtDeskNo.Text.Trim();
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.None, "deskNo", new Tuple<string, string>(deskNo, deskNo)));
                    this.DialogResult = DialogResult.OK;
                    OnCloseTouchClick(this, null);
                    break;
                default:
                    // Every key code other than clear and accept is turned into a real keystroke
                    // through KeyCodes.Map.
                    POSV.Utils.InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }

        /// <summary>
        /// 获取桌台分类项
        /// </summary>
        /// <returns></returns>
        private DevComponents.DotNetBar.Metro.MetroTileItem GetTypeItemTemplate()
        {
            //分类
            var item = new DevComponents.DotNetBar.Metro.MetroTileItem();
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;

            item.EnableMarkup = true;
            // Sharing one option group means checking one category tile unchecks the others.
            item.OptionGroup = "tableType";
            item.TileStyle.Font = typePanel.Font;
            typePanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
            item.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            item.TileStyle.TextColor = System.Drawing.Color.White;
            item.TitleTextColor = System.Drawing.Color.White;
            item.TileStyle.BackColor = System.Drawing.Color.DimGray;
            item.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.BorderColor = System.Drawing.Color.DimGray;
            item.TileStyle.BorderColor2 = System.Drawing.Color.DimGray;
            // Fixed 80 pixel width; the height follows the category strip, which is 65 in the
            // designer.
            item.TileSize = new System.Drawing.Size(80, typePanel.Height);
            item.TileStyle.CornerType = eCornerType.Rounded;
            item.MouseDown += OnTypeMouseDown;

            return item;
        }

        private void OnTypeMouseDown(object sender, MouseEventArgs e)
        {
            var _typeItem = (sender as MetroTileItem);
            // Marking it checked here is what highlights the selected category when the method is
            // called directly from InstallDeskTypeAndNo.
            _typeItem.Checked = true;

            List<Table> data = null;

            if (_typeItem.Text == "所有")
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    data = db.Query<Table>($"order by no").ToList(); ;
                }
            }
            else
            {
                var _Type = _typeItem.Tag as TableType;

                using (var db = Global.Instance.OpenDataBase)
                {
                    data = db.Query<Table>($"where typeId = @0 order by no", _Type.Id).ToList(); ;
                }
            }

            // A new category always starts on page 1; keeping the old page could skip past the end
            // of a shorter list.
            this.PageNumber = 1;
            this.BindDataSource(data);

        }

        /// <summary>
        /// 获取桌台项
        /// </summary>
        /// <returns></returns>
        private DevComponents.DotNetBar.Metro.MetroTileItem GetTableItemTemplate()
        {
            var item = new DevComponents.DotNetBar.Metro.MetroTileItem();
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
            item.EnableMarkup = true;
            // A group separate from the category tiles, so checking a table does not uncheck the
            // selected category.
            item.OptionGroup = "table";
            item.TileStyle.Font = deskNoPanel.Font;
            deskNoPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            item.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
            item.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            item.TitleTextFont = new Font("宋体", 12f);
            item.TileStyle.TextColor = System.Drawing.Color.White;
            item.TitleTextColor = System.Drawing.Color.White;
            item.TileStyle.BackColor = System.Drawing.Color.DarkGreen;
            item.TileStyle.BackColor2 = System.Drawing.Color.DarkGreen;
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.BorderColor = System.Drawing.Color.DarkGreen;
            item.TileStyle.BorderColor2 = System.Drawing.Color.DarkGreen;
            // Width uses the constant column count, not the Columns property; for example 441 / 5
            // = 88 pixels wide.
            item.TileSize = new System.Drawing.Size((deskNoPanel.Width) / _DEFAULTCOLUMNS, _DEFAULTITEMHIGHT);
            item.TileStyle.CornerType = eCornerType.Rounded;
            item.MouseDown += OnItemMouseDown;

            return item;
        }

        public void BindDataSource(List<Table> dataSource, KeyboardAction action = KeyboardAction.None)
        {

            _dataSource = dataSource;

            if (_dataSource == null)
            {
                _dataSource = new List<Table>();
            }

            //总记录数
            this.TotalCount = dataSource.Count;

            // Recomputed on every bind from the panel's current height, so a resized panel changes
            // the page size. With defaults this is 5 × 5 = 25.
            this.PageSize = Rows * Columns;

            //清除以前数据
            deskNoPanel.Items.Clear();

            //合并单元格
            List<Table> _dataSourceMerged = TableMerge.Merge(Rows, Columns, dataSource, false);


            
            // The merged list is what gets paged. The switch below expects it may hold marker
            // entries named __PREV__ and __NEXT__ among the real tables.
            List<Table> tables = this.ListPager(_dataSourceMerged);

            var container = new ItemContainer();
            container.MultiLine = true;
            container.ItemSpacing = 0;
            container.LayoutOrientation = eOrientation.Horizontal;

            foreach (var table in tables)
            {
                var item = GetTableItemTemplate();
                item.Name = table.Id;
                item.Tag = table;

                item.Checked = false;
                // Marker entries get an arrow image and grey colours instead of text, so they are
                // easy to tell from the green table tiles.
                switch (table.Name)
                {
                    case "__PREV__":
                        {
                            item.Image = POSV.Properties.Resources.left;
                            item.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            item.TileStyle.BackColor = System.Drawing.Color.DimGray;
                            item.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
                            item.TileStyle.BorderColor = System.Drawing.Color.DimGray;
                            item.TileStyle.BorderColor2 = System.Drawing.Color.DimGray;
                            break;
                        }
                    case "__NEXT__":
                        {
                            item.Image = POSV.Properties.Resources.right;
                            item.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                            item.TileStyle.BackColor = System.Drawing.Color.DimGray;
                            item.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
                            item.TileStyle.BorderColor = System.Drawing.Color.DimGray;
                            item.TileStyle.BorderColor2 = System.Drawing.Color.DimGray;
                            break;
                        }
                    default:
                        {
                            item.Text = table.Name;
                            // The title under the name shows the table's Number field followed by
                            // "人".
                            item.TitleText = table.Number + "人";
                            break;
                        }
                }
                container.SubItems.Add(item);
            }
            deskNoPanel.Items.Add(container);
            deskNoPanel.Invalidate();
        }


        public List<Table> ListPager(List<Table> data)
        {
            var applied = new List<Table>();

            // Page N skips (N − 1) × PageSize items; for example page 2 with 25 per page takes
            // items 26 to 50. A page past the end yields an empty list and an empty panel.
            applied.AddRange(
                data.Skip((this.PageNumber - 1) * this.PageSize)
                .Take(this.PageSize)
            );

            return applied;
        }

        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button acts, so a right click neither pages nor selects.
            if (e.Button != MouseButtons.Left)
                return;

            var table = (sender as DevComponents.DotNetBar.Metro.MetroTileItem).Tag as Table;

            switch (table.Name)
            {
                case "__PREV__":
                    // The marker's Pager value is the target page; rebinding re-runs merge and
                    // paging from the stored unmerged list.
                    this.PageNumber = table.Pager;
                    this.BindDataSource(_dataSource);
                    break;
                case "__NEXT__":
                    this.PageNumber = table.Pager;
                    this.BindDataSource(_dataSource);
                    break;
                default:
                    // Sends the table's No and Name, sets OK so the caller can tell a choice was
                    // made, then closes the form.
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.None, "deskNo", new Tuple<string, string>(table.No, table.Name)));
                    this.DialogResult = DialogResult.OK;
                    OnCloseTouchClick(this, null);
                    break;
            }
        }
    }
}
