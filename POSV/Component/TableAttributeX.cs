/*
 * Builds a one-row table filter bar. A right-docked strip of status labels is generated from the
 * TableStatus enum, and a row of tiles shows fixed seat-count attributes. OnLoad builds the
 * labels, then the attribute list, then binds that list into tiles, so tiles exist before any
 * click arrives. _selectedItem is the shared state: tile presses move it and repaint colors, and
 * status clicks write the chosen status into the attribute that tile carries. Both paths raise
 * TableAttributeCheckedChanged with that attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Metro = DevComponents.DotNetBar.Metro;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// 桌台属性控件，对桌台按属性进行分类。
    /// 可按桌台状态及容纳人数进行分类，单选操作。
    /// </summary>
    [ToolboxItem(true)]
    public partial class TableAttributeX : BaseUserControl
    {
        #region 构造函数及类成员
        public TableAttributeX()
        {
            InitializeComponent();

            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Filled by InitTableAttribute; BindDataSource returns early while it is null.
        /// </summary>
        private List<TableAttribute> _dataSource;
        /// <summary>
        /// Highlighted tile whose Tag is its TableAttribute; it stays null until BindDataSource
        /// runs, so SelectedTableAttribute and status clicks need a bind first.
        /// </summary>
        private Metro.MetroTileItem _selectedItem;

        /// <summary>
        /// Rows and Columns are fixed, so PageSize is always 1 * 4 = 4 and the tile container stays
        /// single-line.
        /// </summary>
        public int Rows { get; } = 1;

        public int Columns { get; } = 4;

        public int ItemWidth { get; } = 90;

        public int ItemHeight { get; } = 45;

        /// <summary>
        /// Colors are kept as HTML strings and converted with ColorTranslator.FromHtml at each use;
        /// the 1 values paint unselected tiles and the 2 values paint the selected one.
        /// </summary>
        public string BackColor1 { get; set; } = ColorTranslator.ToHtml(Color.Transparent);

        public string BackColor2 { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        public string TextColor1 { get; set; } = ColorTranslator.ToHtml(Color.Black);

        public string TextColor2 { get; set; } = ColorTranslator.ToHtml(Color.White);

        /// <summary>
        /// Draws a transparent solid border over the whole client rectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = new Rectangle(0, 0, Width, Height);
            ControlPaint.DrawBorder(e.Graphics, rc, Color.Transparent, ButtonBorderStyle.Solid);
        }
        #endregion

        #region 成员函数

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            // A visible control is shrunk to one tile height (45); a hidden one collapses to 0.
            Height = Visible ? ItemHeight : 0;

            InitTableStatus();
            InitTableAttribute();
            // Must follow InitTableAttribute, since binding reads _dataSource.
            BindDataSource();
        }

        /// <summary>
        /// Builds four fixed attributes, all with TableStatus -1. The first has the fixed Id
        /// "__ATA__" and an empty Expression; the others get generated ids and comparison text such
        /// as " &gt;= 8 ". An exception is only logged and leaves whatever was added so far.
        /// </summary>
        private void InitTableAttribute()
        {
            try
            {
                _dataSource = new List<TableAttribute>();

                TableAttribute attribute = new TableAttribute();
                attribute.Id = "__ATA__";
                attribute.Name = "全部";
                attribute.Expression = string.Empty;
                attribute.TableStatus = -1;
                _dataSource.Add(attribute);

                attribute = new TableAttribute();
                attribute.Id = IdWorkerUtils.Instance.NextId();
                attribute.Name = "4人桌";
                attribute.Expression = " = 4 ";
                attribute.TableStatus = -1;
                _dataSource.Add(attribute);

                attribute = new TableAttribute();
                attribute.Id = IdWorkerUtils.Instance.NextId();
                attribute.Name = "6人桌";
                attribute.Expression = " = 6 ";
                attribute.TableStatus = -1;
                _dataSource.Add(attribute);

                attribute = new TableAttribute();
                attribute.Id = IdWorkerUtils.Instance.NextId();
                attribute.Name = "8人以上";
                attribute.Expression = " >= 8 ";
                attribute.TableStatus = -1;
                _dataSource.Add(attribute);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载桌台属性异常");
            }
        }

        private void InitTableStatus()
        {
            // Removes the labels created by InitializeComponent, so only enum-generated labels
            // remain.
            this.leftPanel.Controls.Clear();

            var dict = Helper.EnumHelper.EnumSortedDictionary(typeof(Entity.TableStatus));
            dict.Reverse();

            foreach (var pair in dict)
            {
                TouchLabelX label = new TouchLabelX();
                label.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

                label.SymbolColor = Color.FromArgb(64, 0, 0);
                label.SymbolSize = 10;

                // The enum key becomes the Tag, which OnTableStatusTouchClick converts with
                // Convert.ToInt16, so keys must fit in a short.
                label.Tag = pair.Key;
                label.Text = pair.Value;
                label.TextAlignment = eStyleTextAlignment.Near;
                label.TextLineAlignment = eStyleTextAlignment.Center;
                // Unselected marker; the click handler restores this symbol on every label except
                // the clicked one.
                label.Symbol = "\uF10C";
                label.Dock = DockStyle.Right;
                label.Width = 55;
                label.TouchClick += OnTableStatusTouchClick;

                this.leftPanel.Controls.Add(label);
            }

            // Lets the panel size itself to the generated labels.
            this.leftPanel.AutoSize = true;
        }

        private void BindDataSource()
        {
            try
            {
                if (_dataSource == null)
                    return;

                // With the four built attributes, TotalCount is 4 and PageSize 4, so PageCount is
                // 1.
                TotalCount = _dataSource.Count;
                PageSize = Rows * Columns;

                this.itemPanel.Items.Clear();
                // Set before the tiles are built, because GetItemTemplate copies itemPanel.Font
                // into each tile.
                this.itemPanel.Font = GetSystemFont(FontSize);

                //on paging
                var items = ListPager(_dataSource);

                ItemContainer container = new ItemContainer();
                container.MultiLine = Rows > 1;
                container.ItemSpacing = 2;
                container.LayoutOrientation = eOrientation.Horizontal;

                foreach (var item in items)
                {
                    Metro.MetroTileItem tile = GetItemTemplate();
                    tile.Name = item.Id;
                    tile.Checked = false;
                    // The attribute object itself is stored, so later changes to it (TableStatus)
                    // are seen through the tile.
                    tile.Tag = item;
                    tile.Text = item.Name;
                    container.SubItems.Add(tile);

                    //默认选中第一项
                    if (_selectedItem == null)
                    {
                        _selectedItem = tile;
                    }
                }

                this.itemPanel.Items.Add(container);
                this.itemPanel.Invalidate();

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "绑定桌台数据源异常");
            }
            finally
            {
                // Runs even when binding threw, repainting the selected tile with TextColor2 text
                // and BackColor2 fill and border.
                if (_selectedItem != null)
                {
                    _selectedItem.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor2);
                    _selectedItem.TitleTextColor = ColorTranslator.FromHtml(this.TextColor2);
                    _selectedItem.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor2);
                    _selectedItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
                    _selectedItem.TileStyle.BorderColor = ColorTranslator.FromHtml(this.BackColor2);
                    _selectedItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.BackColor2);
                }
            }
        }

        /// <summary>
        /// Creates an unselected tile sized ItemWidth x ItemHeight (90 x 45). Its OptionGroup is
        /// what OnMouseDown compares when resetting siblings.
        /// </summary>
        private Metro.MetroTileItem GetItemTemplate()
        {
            Metro.MetroTileItem tile = new Metro.MetroTileItem();
            tile.TileStyle.PaddingLeft = tile.TileStyle.PaddingRight = -2;

            tile.EnableMarkup = true;
            tile.OptionGroup = "TableAttributeX";
            tile.CheckBehavior = (Metro.eMetroTileCheckBehavior)4;

            tile.TileStyle.Font = itemPanel.Font;
            tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;

            tile.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor1);
            tile.TitleTextColor = ColorTranslator.FromHtml(this.TextColor1);
            tile.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
            tile.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor1);
            tile.TileStyle.BorderColor = Color.Transparent;
            tile.TileStyle.BorderColor2 = Color.Transparent;

            tile.TileStyle.BorderWidth = 1;
            tile.TileStyle.CornerDiameter = 6;
            tile.TileStyle.CornerType = eCornerType.Rounded;
            tile.TileSize = new Size(this.ItemWidth, this.ItemHeight);


            tile.MouseDown += OnMouseDown;

            return tile;
        }

        /// <summary>
        /// Selection is shown by colors and _selectedItem rather than the tile's Checked flag,
        /// which is cleared here. Sibling tiles in the same OptionGroup are repainted with the
        /// unselected colors; non-tile items and other groups are skipped. The pressed tile is then
        /// highlighted and the event fires, even when the same tile is pressed again.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            Metro.MetroTileItem tile = (Metro.MetroTileItem)sender;
            tile.Checked = false;

            foreach (BaseItem item in tile.Parent.SubItems)
            {
                if (item != tile)
                {
                    Metro.MetroTileItem subTile = item as Metro.MetroTileItem;

                    if (subTile == null || subTile.OptionGroup != tile.OptionGroup)
                        continue;

                    subTile.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor1);
                    subTile.TitleTextColor = ColorTranslator.FromHtml(TextColor1);
                    subTile.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
                    subTile.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor1);
                    subTile.TileStyle.BorderColor = Color.Transparent;
                    subTile.TileStyle.BorderColor2 = Color.Transparent;

                }
            }

            _selectedItem = tile;

            tile.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor2);
            tile.TitleTextColor = ColorTranslator.FromHtml(this.TextColor2);
            tile.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor2);
            tile.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
            tile.TileStyle.BorderColor = ColorTranslator.FromHtml(this.BackColor2);
            tile.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.BackColor2);

            OnTableAttributeCheckedChanged(new TableAttributeEventArgs((TableAttribute)tile.Tag));
        }

        /// <summary>
        /// Throws NullReferenceException before any tile has been selected, since _selectedItem is
        /// null until BindDataSource.
        /// </summary>
        public TableAttribute SelectedTableAttribute
        {
            get
            {
                return _selectedItem.Tag as TableAttribute;
            }
        }
        #endregion

        #region event

        /// <summary>
        /// Raised by tile presses and by status label clicks, each time with the attribute of the
        /// selected tile.
        /// </summary>
        public event TableAttributeEventHandler TableAttributeCheckedChanged;

        protected virtual void OnTableAttributeCheckedChanged(TableAttributeEventArgs e)
        {
            TableAttributeCheckedChanged?.Invoke(this, e);
        }

        #endregion

        #region paging
        /// <summary>
        /// 数据分页
        /// </summary>
        public List<TableAttribute> ListPager(List<TableAttribute> data)
        {
            // Skip count is (PageNumber - 1) * PageSize. With PageNumber 2 and PageSize 4 it skips
            // 4 and returns an empty list for four items. With the default PageNumber 0 the count
            // is -4, which Skip treats as zero, giving the same result as page 1.
            List<TableAttribute> ret = new List<TableAttribute>();
            ret.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return ret;
        }

        public int PageSize { get; private set; }

        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    // Ceiling division: 4 items give (4 + 3) / 4 = 1 page and 5 give 8 / 4 = 2. A
                    // PageSize of 0 returns 0 instead of dividing by zero.
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                return 0;
            }
        }

        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }

        /// <summary>
        /// Passed to GetSystemFont when binding to pick the tile font.
        /// </summary>
        public SystemFont FontSize { get; set; }

        #endregion

        /// <summary>
        /// Moves the selected marker to the clicked label; the cast assumes every control in
        /// leftPanel is a TouchLabelX, as InitTableStatus adds only those.
        /// </summary>
        private void OnTableStatusTouchClick(object sender, EventArgs e)
        {
            TouchLabelX labelX = sender as TouchLabelX;

            foreach (Control item in leftPanel.Controls)
            {
                if (item == labelX)
                    continue;

                ((TouchLabelX)item).Symbol = "\uF10C";
            }

            labelX.Symbol = "\uF111";

            // The status is written into the selected tile's own attribute object and persists
            // there, so switching tiles later reports that tile's own TableStatus instead of this
            // one.
            var attribute = (TableAttribute)_selectedItem.Tag;
            attribute.TableStatus = Convert.ToInt16(labelX.Tag);
            OnTableAttributeCheckedChanged(new TableAttributeEventArgs(attribute));
        }
    }
}
