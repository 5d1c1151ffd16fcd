/*
 * Shows a list of tables as a paged grid of tiles, coloured by table status, and raises events
 * when a tile is clicked or double-clicked. BindDataSource takes the list and sizes a page from
 * the control's height and Columns. It passes the list through TableMerge.Merge, takes the current
 * page's slice and builds one tile per entry. It then puts all tiles in a single container in
 * itemPanel. Clicking a tile named "__PREV__" or "__NEXT__" moves to the page stored in its Pager
 * and binds again. Clicking any other tile raises TableCheckedChanged. RefreshUi and ChangedStyle
 * restyle tiles already built, finding each by its table Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV.Entity;
using POSV.Properties;
using POSV.Utils;
using ColorTranslator = System.Drawing.ColorTranslator;

namespace POSV.Component {

    /// <summary>
    ///     Table template
    /// </summary>
    [ToolboxItem(true)]
    public class TableX : BaseUserControl {

        /// <summary>
        /// Kept after binding so paging clicks and RefreshUi can reuse the same list.
        /// </summary>
        private List<Table> _dataSource;
        private IContainer components;
        private ItemPanel itemPanel;

        public int ItemHeight { get; set; } = 70;
        public int ItemWidth { get; set; } = 92;
        public int Columns { get; set; } = 8;
        public SystemFont FontSize { get; set; } = SystemFont.大字;
        /// <summary>
        /// Colours are held as HTML colour strings and turned back into Color by
        /// ColorTranslator.FromHtml each time a tile is styled.
        /// </summary>
        public string BackColor0 { get; set; } = ColorTranslator.ToHtml(Color.Green);
        public string BackColor1 { get; set; } = ColorTranslator.ToHtml(Color.OrangeRed);
        public string PagerColor { get; set; } = ColorTranslator.ToHtml(Color.Green);
        public string TextColor0 { get; set; } = ColorTranslator.ToHtml(Color.Black);
        public string TextColor1 { get; set; } = ColorTranslator.ToHtml(Color.Blue);

        public TableX() {
            InitializeComponent();
            BackColor = Color.Transparent;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (DesignMode)
                return;

            // BindDataSource pages from PageNumber, so it has to be 1 before the first bind; in
            // design mode it stays 0.
            PageNumber = 1;
        }

        /// <summary>
        /// Reapplies status styling to tiles already on screen without rebuilding them. Only tables
        /// with a TableExt whose Id matches a tile on the current page are touched.
        /// </summary>
        public void RefreshUi() {
            if (itemPanel.Items.Count > 0) {
                var subs = itemPanel.Items[0].SubItems;
                if (subs.Count > 0) {
                    foreach (var table in _dataSource.FindAll(x => x.TableExt != null)) {
                        if (subs.Count > 0 && subs.Contains(table.Id)) {
                            var item = subs[table.Id] as MetroTileItem;
                            ChangedStyle(table, item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every tile from scratch, so handlers and check state from the previous page are
        /// dropped. A null list binds as empty. The action argument is not read here.
        /// </summary>
        public void BindDataSource(List<Table> dataSource,  KeyboardAction action = KeyboardAction.None) {
            _dataSource = dataSource;
            if (_dataSource == null)
                _dataSource = new List<Table>();
            TotalCount = _dataSource.Count;
            // Example: a height of 449 with ItemHeight 70 gives 6 rows, so with 8 columns a page
            // holds 48 tiles.
            PageSize = Rows * Columns;

            itemPanel.Items.Clear();
            itemPanel.Font = GetSystemFont(FontSize);

            // Paging runs on the merged list from TableMerge, not on the raw list that TotalCount
            // counts.
            var data = TableMerge.Merge(Rows, Columns, _dataSource,false);
                

            var pager = ListPager(data);


            // A single horizontal, multi-line container holds every tile; RefreshUi and
            // ChangedStyle look tiles up in Items[0] on this basis.
            var groupItems = new ItemContainer { MultiLine = true, ItemSpacing = 0, LayoutOrientation = eOrientation.Horizontal };
            foreach (var tb in pager) {
                ////绑定数据
                var metroTileItem = GetItemTemplate();
                metroTileItem.EnableMarkup = true;
                // The tile name is the table Id, which is the key ChangedStyle uses to find it
                // later.
                metroTileItem.Name = tb.Id;
                // The click handlers read the Table back from Tag.
                metroTileItem.Tag = tb;

                switch (tb.Name) {
                    case "__PREV__":
                        metroTileItem.Image = Properties.Resources.left;
                        metroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(PagerColor);
                        metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(PagerColor);
                        break;
                    case "__NEXT__":
                        metroTileItem.Image = Properties.Resources.right;
                        metroTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(PagerColor);
                        metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(PagerColor);
                        break;
                    default:
                        metroTileItem.Text = $"可供{tb.Number}人";
                        metroTileItem.TitleText = $"{tb.Name}";
                        break;
                }

                // Runs after the default text is set, so a table with a TableExt gets status
                // colours and text in place of the defaults.
                ChangedStyle(tb, metroTileItem);
                groupItems.SubItems.Add(metroTileItem);
            }

            itemPanel.Items.Add(groupItems);
            itemPanel.Invalidate();
        }

        /// <summary>
        /// When no tile is passed, it looks one up by entity.Id on the current page. It does
        /// nothing if there is no TableExt or no matching tile. Statuses other than 空闲 and 在用 leave
        /// the tile as it is.
        /// </summary>
        public void ChangedStyle(Table entity, MetroTileItem item = null) {
            if (entity == null || entity.TableExt == null)
                return;

            if (item == null && itemPanel.Items.Count > 0) {
                var subs = itemPanel.Items[0].SubItems;
                if (subs.Count > 0 && subs.Contains(entity.Id))
                    item = subs[entity.Id] as MetroTileItem;
            }

            if (item == null)
                return;
            
            switch (entity.TableExt.TableStatus) {
                case TableStatus.空闲:
                    item.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor0);
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor0);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor0);
                    item.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor0);
                    item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor0);
                    item.TitleText = entity.Name;
                    item.Text = $"可供{entity.Number}人";
                    break;
                case TableStatus.在用:
                    item.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor1);
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor1);
                    item.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor1);
                    item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor1);
                    item.TitleText = entity.Name;

                    // Elapsed minutes come from DateTimeUtils.MinuteDiff, using the current time
                    // and the table's OpenTime converted to a DateTime.
                    var min = DateTimeUtils.MinuteDiff(DateTime.Now, Convert.ToDateTime(entity.TableExt.OpenTime));
                    item.Text =
                        $"{entity.TableExt.TableNumber}人 {min} {"¥0.00"}";
                    break;
            }
        }

        /// <summary>
        /// Builds an unbound tile with the idle colours and the current panel font, so FontSize
        /// must already be applied to itemPanel.
        /// </summary>
        private MetroTileItem GetItemTemplate() {
            MetroTileItem metroTileItem = new MetroTileItem();
            metroTileItem.TileStyle.PaddingLeft = metroTileItem.TileStyle.PaddingRight = -2;
            metroTileItem.EnableMarkup = true;
            // All tiles share one DotNetBar option group, so they are treated as a single set of
            // checked options.
            metroTileItem.OptionGroup = "Table";
            metroTileItem.TileStyle.Font = itemPanel.Font;
            metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            metroTileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Far;
            metroTileItem.TitleTextAlignment = ContentAlignment.TopCenter;
            metroTileItem.TileStyle.BorderWidth = 1;
            metroTileItem.TileStyle.CornerDiameter = 8;
            metroTileItem.TileStyle.CornerType = eCornerType.Rounded;
            metroTileItem.TitleTextColor = ColorTranslator.FromHtml(TextColor0);
            metroTileItem.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor0);
            metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor0);
            metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor0);
            metroTileItem.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor0);
            metroTileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor0);
            metroTileItem.TileSize = new Size(ItemWidth, ItemHeight);

            // Each new tile gets its own subscriptions. Since BindDataSource clears the old tiles,
            // handlers do not pile up on one tile.
            metroTileItem.MouseDown += OnItemMouseDown;
            metroTileItem.DoubleClick += OnItemDoubleClick;

            return metroTileItem;
        }

        /// <summary>
        ///     当点击单张台位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemMouseDown(object sender, MouseEventArgs e) {
            var item = (MetroTileItem) sender;
            var table = item.Tag as Table;
            switch (table.Name) {
                case "__PREV__":
                    // Pager tiles are never left checked; the page change comes from the Pager
                    // value carried in the tile's Table.
                    item.Checked = false;
                    PageNumber = table.Pager;
                    // Rebinding with the stored list redraws the grid at the new PageNumber.
                    BindDataSource(_dataSource);
                    break;
                case "__NEXT__":
                    item.Checked = false;
                    PageNumber = table.Pager;
                    BindDataSource(_dataSource);
                    break;
                default:
                    // A table tile stays checked and the selected Table is passed to subscribers.
                    item.Checked = true;
                    OnTableCheckedChanged(new TableEventArgs(table));
                    break;
            }
        }

        /// <summary>
        ///     当选中的台位双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemDoubleClick(object sender, EventArgs e) {
            var item = (MetroTileItem) sender;
            var table = item.Tag as Table;
            // Double-click sends the same Table from Tag whether or not the tile is a pager tile.
            OnTableDoubleClick(new TableEventArgs(table));
        }

        public event TableEventHandler TableDoubleClick;


        protected virtual void OnTableDoubleClick(TableEventArgs e) {
            TableDoubleClick?.Invoke(this, e);
        }

        public event TableEventHandler TableCheckedChanged;

        protected virtual void OnTableCheckedChanged(TableEventArgs e) {
            TableCheckedChanged?.Invoke(this, e);
        }

        /// <summary>
        ///     分类的分页数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<Table> ListPager(List<Table> data) {
            // Example: PageNumber 2 and PageSize 48 skip 48 entries and take up to 48; the last
            // page may be shorter.
            var pager = new List<Table>();
            pager.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return pager;
        }

        #region Pager

        /// <summary>
        /// Integer division, so a partly visible row is not counted; a control shorter than
        /// ItemHeight gives 0 rows and a page size of 0.
        /// </summary>
        public int Rows => Height / ItemHeight;

        /// <summary>
        ///     每页条数
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        ///     总页数
        /// </summary>
        public int PageCount => PageSize > 0 ? (TotalCount + PageSize - 1) / PageSize : 0;

        /// <summary>
        ///     当前页
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        ///     总记录数
        /// </summary>
        public int TotalCount { get; private set; }

        public bool HasPreviousPage => PageNumber > 1;
        /// <summary>
        /// Compares against PageCount, which is built from TotalCount, the raw list size.
        /// </summary>
        public bool HasNextPage => PageNumber < PageCount;

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// itemPanel fills the control, so resizing the control changes Height and with it Rows and
        /// PageSize on the next bind.
        /// </summary>
        private void InitializeComponent() {
            itemPanel = new ItemPanel();
            SuspendLayout();
            // 
            // itemPanel
            // 
            itemPanel.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            itemPanel.BackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            itemPanel.BackgroundStyle.BorderColor = Color.Transparent;
            itemPanel.BackgroundStyle.BorderColor2 = Color.Transparent;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            itemPanel.BackgroundStyle.CornerType = eCornerType.Square;
            itemPanel.ContainerControlProcessDialogKey = true;
            itemPanel.Dock = DockStyle.Fill;
            itemPanel.DragDropSupport = true;
            itemPanel.KeyboardNavigationEnabled = false;
            itemPanel.LicenseKey = "YOUR-LICENSE-KEY";
            itemPanel.Location = new Point(0, 0);
            itemPanel.MouseClientScrollEnabled = false;
            itemPanel.Name = "itemPanel";
            itemPanel.ReserveLeftSpace = false;
            itemPanel.Size = new Size(539, 449);
            itemPanel.TabIndex = 42;
            // 
            // TableX
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(itemPanel);
            Name = "TableX";
            Size = new Size(539, 449);
            ResumeLayout(false);
        }
    }
}
