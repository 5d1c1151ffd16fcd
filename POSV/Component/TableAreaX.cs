/*
 * Shows the table areas stored in the database as one page of clickable tiles and reports which
 * one the user picks. OnLoad resets to page 1, sizes the control, has InitTableArea read every
 * TableArea row, then BindDataSource puts a synthetic "全部" entry first, cuts the current page out
 * with ListPager and builds one tile per entry from GetItemTemplate. The field _selectedItem is
 * shared: binding picks the first tile when nothing is selected and paints it as selected, and
 * OnMouseDown moves the highlight and raises TableAreaCheckedChanged. Colours are kept as HTML
 * strings and parsed with ColorTranslator each time they are applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class TableAreaX : BaseUserControl
    {
        /// <summary>
        /// Null until OnLoad runs; afterwards it holds the queried rows, with the synthetic entry
        /// at index 0 once one has been inserted.
        /// </summary>
        private List<TableArea> _dataSource;

        /// <summary>
        /// The tile currently painted as selected; if it is already set, BindDataSource keeps it
        /// instead of choosing the first new tile.
        /// </summary>
        private MetroTileItem _selectedItem;

        /// <summary>
        ///     行
        /// </summary>
        public int Rows { get; } = 1;

        /// <summary>
        ///     列
        /// </summary>
        public int Columns { get; } = 7;

        /// <summary>
        ///     宽度
        /// </summary>
        public int ItemWidth { get; } = 90;

        /// <summary>
        ///     高度
        /// </summary>
        public int ItemHeight { get; } = 45;

        /// <summary>
        ///     背景色1
        /// </summary>
        public string BackColor1 { get; set; } = ColorTranslator.ToHtml(Color.Transparent);

        /// <summary>
        ///     背景色2
        /// </summary>
        public string BackColor2 { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        /// <summary>
        ///     字体颜色1
        /// </summary>
        public string TextColor1 { get; set; } = ColorTranslator.ToHtml(Color.Black);

        /// <summary>
        ///     字体颜色2
        /// </summary>
        public string TextColor2 { get; set; } = ColorTranslator.ToHtml(Color.White);

        /// <summary>
        ///     圆角类型
        /// </summary>
        public CornerType TableAreaCornerType { get; set; } = CornerType.圆角;

        /// <summary>
        ///     构造函数
        /// </summary>
        public TableAreaX()
        {
            this.InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returning here in the designer keeps the database query and the id generator from
            // running there.
            if (this.DesignMode) return;
            this.PageNumber = 1;
            // With Rows 1 and ItemHeight 45 a visible control becomes 45 pixels high; a hidden one
            // becomes 0.
            this.Height = this.Visible ? this.Rows * this.ItemHeight : 0;
            // InitTableArea must fill _dataSource before BindDataSource reads it.
            this.InitTableArea();
            this.BindDataSource();
        }

        /// <summary>
        ///     加载桌台区域
        /// </summary>
        private void InitTableArea()
        {
            try
            {
                // Assigning an empty list first means a failed query leaves an empty list rather
                // than null, so binding still runs and produces no tiles.
                this._dataSource = new List<TableArea>();
                using (var db = Global.Instance.OpenDataBase)
                {
                    this._dataSource = db.Query<TableArea>().ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "加载桌台异常");
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            var rect = new Rectangle(0, 0, this.Width, this.Height);
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Transparent, ButtonBorderStyle.Solid);
        }

        /// <summary>
        ///     绑定桌台区域数据源
        /// </summary>
        private void BindDataSource()
        {
            try
            {
                if (this._dataSource == null) return;
                // The "全部" entry is added only when at least one real area exists, so an empty
                // table shows no tiles at all.
                if (this._dataSource.Count > 0)
                {
                    // The same list is reused across bindings, so this check on the marker No
                    // stops a second "全部" entry from being inserted.
                    var isInit = this._dataSource.Exists(x => x.No.Equals("__ATA__"));
                    if (!isInit)
                    {
                        var allData = new TableArea
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            No = "__ATA__",
                            Name = "全部"
                        };
                        this._dataSource.Insert(0, allData);
                    }
                }

                // The count includes the synthetic entry, so 6 real areas give a TotalCount of 7.
                this.TotalCount = this._dataSource.Count;
                // With Rows 1 and Columns 7 a page holds 7 tiles.
                this.PageSize = this.Rows * this.Columns;
                // Clearing also removes the three tiles created in InitializeComponent, so only
                // data-driven tiles remain.
                this.itemPanel.Items.Clear();

                this.itemPanel.Font = this.GetSystemFont(this.FontSize);

                var pageData = this.ListPager(this._dataSource);
                var container = new ItemContainer();
                // Wrapping onto more lines is enabled only when more than one row is configured;
                // with Rows fixed at 1 the tiles stay on a single line.
                container.MultiLine = this.Rows > 1;
                container.ItemSpacing = 2;
                container.LayoutOrientation = eOrientation.Horizontal;
                foreach (var item in pageData)
                {
                    var itemTemplate = this.GetItemTemplate();
                    // The tile carries the area's Id as its name and the area itself in Tag, which
                    // SelectedTableArea and the event read back.
                    itemTemplate.Name = item.Id;
                    itemTemplate.Checked = false;
                    itemTemplate.Tag = item;
                    itemTemplate.Text = item.Name;
                    container.SubItems.Add(itemTemplate);
                    // Only the first tile built becomes selected, and only when no tile was
                    // selected before.
                    if (this._selectedItem == null) this._selectedItem = itemTemplate;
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
                // Runs even after an exception, so a tile selected before the failure still
                // receives the selected colours.
                if (this._selectedItem != null)
                {
                    this._selectedItem.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor2);
                    this._selectedItem.TitleTextColor = ColorTranslator.FromHtml(this.TextColor2);
                    this._selectedItem.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor2);
                    this._selectedItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
                    this._selectedItem.TileStyle.BorderColor = ColorTranslator.FromHtml(this.BackColor2);
                    this._selectedItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.BackColor2);
                }
            }
        }

        /// <summary>
        ///     选中的桌台区域
        /// </summary>
        public TableArea SelectedTableArea => this._selectedItem?.Tag as TableArea;


        /// <summary>
        ///     数据分页
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<TableArea> ListPager(List<TableArea> data)
        {
            var source = new List<TableArea>();
            // Skips (PageNumber - 1) * PageSize entries and takes PageSize; for example page 2
            // with size 7 skips 7 and returns entries 7 to 13, and a page past the end returns an
            // empty list.
            source.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));
            return source;
        }

        /// <summary>
        ///     获取子项模板
        /// </summary>
        /// <returns></returns>
        private MetroTileItem GetItemTemplate()
        {
            var itemTemplate = new MetroTileItem();
            itemTemplate.TileStyle.PaddingLeft = itemTemplate.TileStyle.PaddingRight = -2;
            itemTemplate.EnableMarkup = true;
            // Every tile shares this group name, which OnMouseDown compares to decide which
            // sibling tiles to repaint as unselected.
            itemTemplate.OptionGroup = "TableX";
            itemTemplate.CheckBehavior = eMetroTileCheckBehavior.AnyMouseButtonClick;
            itemTemplate.TileStyle.Font = this.itemPanel.Font;
            itemTemplate.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            itemTemplate.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
            itemTemplate.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor1);
            itemTemplate.TitleTextColor = ColorTranslator.FromHtml(this.TextColor1);
            itemTemplate.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
            itemTemplate.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor1);
            itemTemplate.TileStyle.BorderColor = Color.Transparent;
            itemTemplate.TileStyle.BorderColor2 = Color.Transparent;
            itemTemplate.TileStyle.BorderWidth = 1;
            itemTemplate.TileStyle.CornerDiameter = 6;
            // Maps the configured corner style onto the library's corner types; a value not listed
            // leaves the tile's own default.
            switch (this.TableAreaCornerType)
            {
                case CornerType.默认:
                    itemTemplate.TileStyle.CornerType = eCornerType.Square;
                    break;
                case CornerType.圆角:
                    itemTemplate.TileStyle.CornerType = eCornerType.Rounded;
                    break;
                case CornerType.棱角:
                    itemTemplate.TileStyle.CornerType = eCornerType.Diagonal;
                    break;
            }

            itemTemplate.TileSize = new Size(this.ItemWidth, this.ItemHeight);
            // Each tile gets its own subscription, so any clicked tile reaches OnMouseDown with
            // itself as sender.
            itemTemplate.MouseDown += this.OnMouseDown;
            return itemTemplate;
        }

        /// <summary>
        ///     桌台区域选中(点击桌台区域)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            var item = (MetroTileItem) sender;
            // The tile's own check state is cleared; selection is shown only through the colours
            // applied below.
            item.Checked = false;
            // Walks the tiles in the clicked tile's container and repaints the others in the same
            // group with the unselected colours.
            foreach (BaseItem subItem in item.Parent.SubItems)
                if (subItem != item)
                {
                    var metroItem = subItem as MetroTileItem;
                    if (metroItem != null && metroItem.OptionGroup == item.OptionGroup)
                    {
                        metroItem.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor1);
                        metroItem.TitleTextColor = ColorTranslator.FromHtml(this.TextColor1);
                        metroItem.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
                        metroItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor1);
                        metroItem.TileStyle.BorderColor = Color.Transparent;
                        metroItem.TileStyle.BorderColor2 = Color.Transparent;
                    }
                }

            // Storing the tile here is what makes SelectedTableArea return its Tag.
            this._selectedItem = item;
            item.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor2);
            item.TitleTextColor = ColorTranslator.FromHtml(this.TextColor2);
            item.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor2);
            item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
            item.TileStyle.BorderColor = ColorTranslator.FromHtml(this.BackColor2);
            item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.BackColor2);

            //触发
            this.OnTableAreaCheckedChanged(new TableAreaEventArgs((TableArea) item.Tag));
        }

        /// <summary>
        ///     当前页数据大小
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        ///     页数（总页数）
        /// </summary>
        public int PageCount
        {
            get
            {
                // Rounds up: TotalCount 8 and PageSize 7 give (8 + 6) / 7 = 2 pages; before the
                // first binding PageSize is 0 and the result is 0.
                if (this.PageSize > 0)
                    return (this.TotalCount + this.PageSize - 1) / this.PageSize;
                return 0;
            }
        }

        /// <summary>
        ///     当前页码，索引1
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        ///     数据总记录数
        /// </summary>
        public int TotalCount { get; private set; }

        /// <summary>
        ///     字体
        /// </summary>
        public SystemFont FontSize { get; set; }

        /// <summary>
        ///     桌台区域选中变化
        /// </summary>
        public event TableAreaEventHandler TableAreaCheckedChanged;

        /// <summary>
        ///     触发事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnTableAreaCheckedChanged(TableAreaEventArgs e)
        {
            // Does nothing when no handler is subscribed.
            this.TableAreaCheckedChanged?.Invoke(this, e);
        }
    }

    public class TableAreaEventArgs : EventArgs
    {
        /// <summary>
        /// The tile's Tag, which may be the synthetic "全部" entry rather than a stored row.
        /// </summary>
        public TableArea Data;

        public TableAreaEventArgs(TableArea data)
        {
            this.Data = data;
        }
    }
}
