/*
 * Lists the set-meal groups of a master product as tile groups and swaps the chosen item into the
 * cart. OnLoad reads the groups and their detail rows from the local database under the global
 * lock. BuilderAll then adds one titled container per group, and BuilderSuitDetail fills each
 * container with one tile per detail. A tile shows as checked when a selected row has the same
 * group and spec. Checking a tile overwrites that group's existing cart row with the detail's
 * product, prices and kitchen fields, and scales its quantity by the master's quantity. The
 * updated row is then raised through OnNotifyChanged.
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
using POSV.Common;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Business
{
    /// <summary>
    ///     附加功能菜单选择
    /// </summary>
    public class SuitPanelEx : AbstractFlyoutPanelEx
    {
        /// <summary>
        /// Holds whatever ObjectUtils.Copy returns for the row whose state is 套餐主. Its Quantity
        /// scales every replaced detail row.
        /// </summary>
        private readonly OrderItem _master;
        /// <summary>
        /// Holds the caller's list itself, so rows changed here are the caller's rows.
        /// </summary>
        private readonly List<OrderItem> _selected;
        /// <summary>
        /// Holds the groups of the master product, one tile container per entry.
        /// </summary>
        private List<ProductSuit> _suitList;
        /// <summary>
        /// Holds the detail rows of all of the master's groups, which BuilderSuitDetail splits by
        /// SuitId.
        /// </summary>
        private List<SuitExt> _suitDetailList;
        private string _permissionCode = string.Empty;
        private Tuple<decimal, decimal, List<string>, Worker> _authz; // 授权Item1授权优惠金额，Item2授权优惠率，授权折扣权限ID集合 Item4授权工号

        private IContainer components;
        private MetroTilePanel metroTilePanel;

        /// <summary>
        /// The rows must include a row whose state is 套餐主. Otherwise _master stays null and OnLoad
        /// fails when it reads ProductId.
        /// </summary>
        public SuitPanelEx(List<OrderItem> rows, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            InitializeComponent();
            _selected = rows;
            _permissionCode = permissionCode;

            _authz = authz;

            var master = _selected.Find(x => x.RowState == OrderRowState.套餐主);
            if (master != null)  
            {
                this._master = ObjectUtils.Copy(master);
            }
        }

        #region Overrides

        /// <summary>加载</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            var productId = _master.ProductId;
            // The database is opened and queried only while Global.Instance.SyncLock is held, so
            // other code that takes the same lock cannot use it at the same time.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    this._suitList = db.Query<ProductSuit>("where productId = @0", productId).ToList();
                    // The query joins each detail to its product, type, unit, spec and kitchen
                    // settings, keeping only groups of this product. It aliases columns so they
                    // bind to SuitExt properties. Rows come ordered by the group's no.
                    _suitDetailList = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 order by t.no asc;", productId);
                }
            }

            // Null results become empty lists. An empty result then builds an empty panel instead
            // of throwing.
            _suitList = _suitList ?? new List<ProductSuit>();
            _suitDetailList = _suitDetailList ?? new List<SuitExt>();

            BuilderAll();
        }

        #endregion

        private void BuilderAll()
        {
            // Clearing first lets a repeat call rebuild the tiles without duplicates.
            metroTilePanel.Items.Clear();
            metroTilePanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            metroTilePanel.LayoutOrientation = eOrientation.Horizontal;

            foreach (var suit in _suitList)
            {
                var itemContainer = new ItemContainer();
                itemContainer.Name = suit.No;
                itemContainer.Orientation = eOrientation.Horizontal;
                itemContainer.MultiLine = true;
                itemContainer.TitleStyle.Class = "MetroTileGroupTitle";
                itemContainer.TitleText = suit.Name;
                itemContainer.ItemSpacing = 0;

                ElementStyle style = itemContainer.TitleStyle;
                style.Font = Constant.BIG_FONT;
                style.TextColor = Color.Black;
                style.BackColor = Color.Bisque;
                style.PaddingBottom = -1;
                style.PaddingLeft = style.PaddingRight = -1;

                // Tiles are added to the container before the container joins the panel, so each
                // group appears already filled.
                this.BuilderSuitDetail(itemContainer, suit);

                metroTilePanel.Items.Add(itemContainer);
            }
            this.metroTilePanel.Invalidate();
        }

        /// <summary>构造附加功能详细</summary>
        private void BuilderSuitDetail(ItemContainer itemContainer, ProductSuit suit)
        {
            // 构造附加功能详细
            foreach (var detail in _suitDetailList.FindAll(x => x.SuitId == suit.Id))
            {
                var item = new MetroTileItem();
                // Using SuitId as the option group ties together the tiles of one group. That
                // matches the rule that a group keeps a single chosen row.
                item.OptionGroup = detail.SuitId;
                item.TileSize = new System.Drawing.Size(90, 60);
                item.TileStyle.Font = Constant.DEFAULT_FONT;
                item.TitleTextAlignment = ContentAlignment.BottomCenter;
                item.TitleTextFont = Constant.NORMAL_FONT;
                item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -1;
                item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                // An extra charge moves the text to the top and shows the charge and quantity in
                // the title. For example, AddPrice 3 and Quantity 2 give "¥3*2". Tiles with no
                // positive charge keep centred text and no title.
                if (detail.AddPrice > 0)
                {
                    item.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                    item.TitleText = $"¥{detail.AddPrice}*{detail.Quantity}";
                    item.TileStyle.PaddingBottom = -1;
                }


                // The spec name is appended only when the product has more than one spec, which
                // tells apart tiles of the same product.
                if (detail.SpecCount > 1)
                {
                    item.Text = $"{detail.Name}[{detail.SpecName}]";
                }
                else
                {
                    item.Text = $"{detail.Name}";
                }

                // The match is by group and spec only, so a detail of another product with the
                // same SpecId would also show as checked.
                var selectedItem = this._selected.Find(x => x.SuitId.Equals(detail.SuitId) && x.SpecId.Equals(detail.SpecId));

                item.Checked = selectedItem != null;
                item.TileColor = item.Checked ? eMetroTileColor.Blue : eMetroTileColor.Azure;
                item.Tag = detail;
                // Both handlers are attached after Checked is set, so building the tiles raises no
                // change notifications.
                item.MouseDown += TileItemMouseDown;
                item.CheckedChanged += TileItemCheckedChanged;

                itemContainer.SubItems.Add(item);
            }
        }

        /// <summary>
        /// A press always checks the tile. TileItemCheckedChanged does the work when the state
        /// changes.
        /// </summary>
        private void TileItemMouseDown(object sender, MouseEventArgs e)
        {
            (sender as MetroTileItem).Checked = true;
        }

        private void TileItemCheckedChanged(object sender, EventArgs e)
        {
            var item = sender as MetroTileItem;
            if (item.Checked)
            {
                item.TileColor = eMetroTileColor.Blue;
                var newItem = item.Tag as SuitExt;

                // The row being replaced is the selected row of the same group. If the group has
                // no selected row, oldItem is null and the assignments below fail.
                var oldItem = this._selected.Find(x => x.SuitId.Equals(newItem.SuitId));

                // A JSON round trip turns the SuitExt into a ProductExt by copying properties
                // whose names match.
                var productExt = JsonUtils.Deserialize<ProductExt>(JsonUtils.Serialize(newItem));

                oldItem.ProductExt = productExt;

                oldItem.SalePrice = productExt.Price;
                oldItem.Price = productExt.Price;
                oldItem.DiscountPrice = productExt.Price;
                oldItem.MinPrice = productExt.MinPrice;
                oldItem.MemberPrice = productExt.MemberPrice;
                oldItem.DispatchPrice = productExt.DispatchPrice;
                oldItem.OtherPrice = productExt.OtherPrice;
                oldItem.ProductId = productExt.Id;
                oldItem.ProductNo = productExt.No;
                oldItem.Name = productExt.Name;
                oldItem.ShortName = productExt.ShortName;
                oldItem.SpecId = productExt.SpecId;
                oldItem.SpecName = productExt.SpecName;
                oldItem.TypeId = productExt.TypeId;
                oldItem.TypeName = productExt.TypeName;
                oldItem.ProductUnitId = productExt.UnitId;
                oldItem.ProductUnitName = productExt.UnitName;
                oldItem.Chuda = productExt.Chuda;
                oldItem.ChudaFlag = productExt.ChudaFlag;
                // The printed and sent counters are reset because the row now stands for a
                // different product.
                oldItem.ChudaQty = 0;
                oldItem.Chupin = productExt.Chupin;
                oldItem.ChupinFlag = productExt.ChupinFlag;
                oldItem.ChupinQty = 0;
                oldItem.ChuDaLabel = productExt.ChuDaLabel;
                oldItem.ChuDaLabelFlag = productExt.ChuDaLabelFlag;
                oldItem.ChuDaLabelQty = 0;
                oldItem.LabelPrintFlag = productExt.LabelPrintFlag;
                oldItem.LabelQty = 0;
                oldItem.Chuxian = productExt.Chuxian;
                oldItem.ChuxianFlag = productExt.ChuxianFlag;
                oldItem.ChuxianQty = 0;
                oldItem.ChuxianTime = productExt.ChuxianTime;
                oldItem.KdsChupin = productExt.KdsChupin;
                oldItem.KdsChupinFlag = productExt.KdsChupinFlag;
                oldItem.KdsChupinQty = 0;
                oldItem.KdsChupinTime = productExt.KdsChupinTime;
                // The row is marked as a set-meal detail, whatever its state was before.
                oldItem.RowState = OrderRowState.套餐明;
                oldItem.SuitId = newItem.SuitId;
                oldItem.SuitQuantity = newItem.Quantity;
                oldItem.SuitAddPrice = newItem.AddPrice;
                // The row's cost and quantity follow the master's quantity. For example, master
                // Quantity 2 with detail Quantity 3 and AddPrice 5 gives Quantity 6 and SuitAmount
                // 10.
                oldItem.SuitAmount = this._master.Quantity * newItem.AddPrice;
                oldItem.Quantity = this._master.Quantity * oldItem.SuitQuantity;
                // Flavors picked for the replaced product are dropped.
                oldItem.Flavors.Clear();

                // The changed row is raised as a Notify event. SuitDialogForm turns it into an
                // Accept on its own form.
                base.OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, oldItem));
            }
            else
            {
                // Unchecking only resets the colour. The row of the group stays as it was until
                // another tile is checked.
                item.TileColor = eMetroTileColor.Azure;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.metroTilePanel = new DevComponents.DotNetBar.Metro.MetroTilePanel();
            this.flyoutPanelEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanelEx
            // 
            this.flyoutPanelEx.Controls.Add(this.metroTilePanel);
            this.flyoutPanelEx.Size = new System.Drawing.Size(470, 459);
            this.flyoutPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.flyoutPanelEx.Style.BackColor1.Alpha = 0;
            this.flyoutPanelEx.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.BackColor2.Alpha = 0;
            this.flyoutPanelEx.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.flyoutPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.flyoutPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.flyoutPanelEx.Style.GradientAngle = 90;
            // 
            // metroTilePanel
            // 
            this.metroTilePanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTilePanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTilePanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTilePanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTilePanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.metroTilePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTilePanel.ContainerControlProcessDialogKey = true;
            this.metroTilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTilePanel.DragDropSupport = true;
            this.metroTilePanel.FitButtonsToContainerWidth = true;
            this.metroTilePanel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.metroTilePanel.ItemSpacing = 6;
            this.metroTilePanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroTilePanel.Location = new System.Drawing.Point(1, 1);
            this.metroTilePanel.MultiLine = true;
            this.metroTilePanel.Name = "metroTilePanel";
            this.metroTilePanel.ReserveLeftSpace = false;
            this.metroTilePanel.Size = new System.Drawing.Size(468, 457);
            this.metroTilePanel.TabIndex = 66;
            this.metroTilePanel.Text = "metroTilePanel";
            // 
            // SuitPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "SuitPanelEx";
            this.Size = new System.Drawing.Size(470, 459);
            this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
            this.flyoutPanelEx.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
