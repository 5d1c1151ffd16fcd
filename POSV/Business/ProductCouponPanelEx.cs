/*
 * Lets a cashier pick a coupon for one order item from a flyout panel, by tapping a tile or by
 * keyboard messages. On load it queries the coupons matching the item's product and spec and
 * builds one tile per coupon inside a single multi-line container. Up and Down messages on the
 * "spec:keyboard" channel move a highlight through those tiles, using _index as the position and
 * _curr as the highlighted tile. Enter and a tap both reach TileItemMouseDown, which raises a
 * notify event carrying the tile's coupon. The listener is attached in the constructor and
 * detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NLog;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.MessageEvent;
using NPoco;

namespace POSV.Business
{
    public class ProductCouponPanelEx : AbstractFlyoutPanelEx
    {
        /// <summary>
        /// Order item whose ProductId and SpecId select the coupons shown.
        /// </summary>
        private readonly POSV.ShoppingCart.OrderItem _orderItem;

		private List<StoreProductCoupon> _storeProductCouponsList;

        /// <summary>
        /// Last parsed keyboard message. It is kept as a field only because TryParse writes
        /// straight into it.
        /// </summary>
        private KeyboardAction _action;
        /// <summary>
        /// Position of the highlighted tile in the container's SubItems. It is not reset on load,
        /// so it starts at 0 for a new panel.
        /// </summary>
        private int _index;
        /// <summary>
        /// Tile that Enter selects. It stays null until Up or Down has highlighted a tile, so Enter
        /// does nothing before then.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem _curr;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ItemPanel itemPanel;

        public ProductCouponPanelEx(POSV.ShoppingCart.OrderItem item)
        {
            InitializeComponent();
            _orderItem = item;

            // The same handler is removed again in Dispose, so this registration lasts only for
            // the life of the panel.
            POSV.MessageEvent.MsgEvent.RemoveListener("spec:keyboard", SpecKeyboardEventNotify);
            MsgEvent.Receive("spec:keyboard", SpecKeyboardEventNotify);
        }

        protected void SpecKeyboardEventNotify(object sender, POSV.MessageEvent.MsgEventArgs args)
        {
            if (args != null && args.Data != null)
            {
                // If parsing fails, TryParse sets _action to the enum's default value, and the
                // switch then treats the message as that member.
                Enum.TryParse<KeyboardAction>(args.Data.ToString(), out this._action);

                switch (this._action)
                {
                    case KeyboardAction.Up:     //↑
                        if (this.itemPanel.Items.Count > 0)
                        {
                            // BuilderAll adds exactly one container holding every tile, so only
                            // Items[0] is navigated.
                            DevComponents.DotNetBar.ItemContainer itemContainer = this.itemPanel.Items[0] as DevComponents.DotNetBar.ItemContainer;
                            // With a single tile, the highlight is simply pinned to index 0, and
                            // the bound check below then stops any move.
                            if (itemContainer.SubItems.Count == 1)
                            {
                                this._index = 0;
                       
                                this._curr = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;

                                UpdateSelectedStyle(this._curr);
                            }

                            // Already on the first tile, so nothing moves. For example, with
                            // _index 2 the code resets tile 2 and highlights tile 1.
                            if (this._index - 1 < 0)
                            {
                                break;
                            }

                            DevComponents.DotNetBar.Metro.MetroTileItem lastItem = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;
                            ResetMetroTileItemStyle(lastItem);

                            --this._index;
                            this._curr = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;

                            UpdateSelectedStyle(this._curr);
                        }
                        break;
                    case KeyboardAction.Down:     //↓
                        if (this.itemPanel.Items.Count > 0)
                        {
                            DevComponents.DotNetBar.ItemContainer itemContainer = this.itemPanel.Items[0] as DevComponents.DotNetBar.ItemContainer;

                            // Tile count bounds the downward move.
                            int count = itemContainer.SubItems.Count;
                            if (count == 1)
                            {
                                this._index = 0;
                                this._curr = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;
                            
                                UpdateSelectedStyle(this._curr);
                            }

                            // On the last tile there is nothing below. With 3 tiles and _index 2,
                            // 2+1>=3 stops here, while from a fresh panel the first Down moves
                            // 0→1.
                            if (this._index + 1 >= count)
                            {
                                break;
                            }

                            DevComponents.DotNetBar.Metro.MetroTileItem lastItem = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;
                            ResetMetroTileItemStyle(lastItem);

                            ++this._index;
                            this._curr = itemContainer.SubItems[this._index] as DevComponents.DotNetBar.Metro.MetroTileItem;
                    
                            UpdateSelectedStyle(this._curr);
                        }
                        break;
                    case KeyboardAction.Enter:
                        if (this._curr != null)
                        {
                            LOGGER.Info(">>>>>>" + this._curr.Text);
                            LOGGER.Info(">>>>>>" + this._curr.DisplayRectangle);
                            LOGGER.Info(">>>>>>" + this._curr.Bounds);

                            LOGGER.Info(">>>>>>" + this.Parent);
                            LOGGER.Info(">>>>>>" + this);
                            // A synthetic left click 5 pixels inside the panel's screen area.
                            // TileItemMouseDown reads only the sender, so the coordinates do not
                            // affect the result.
                            System.Drawing.Rectangle rect = this.RectangleToScreen(this.DisplayRectangle);
                            MouseEventArgs arg = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, rect.Left + 5, rect.Top + 5, 0);
                            TileItemMouseDown(this._curr, arg);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Unselected look, the same teal with transparent borders that BuilderAll gives every new
        /// tile.
        /// </summary>
        public void ResetMetroTileItemStyle(DevComponents.DotNetBar.Metro.MetroTileItem item)
        {
            item.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Teal;

            item.TileStyle.BorderColor = Color.Transparent;
            item.TileStyle.BorderColor2 = Color.Transparent;
        }

        /// <summary>
        /// Highlighted look for the keyboard cursor. It changes only colour, not the Checked state.
        /// </summary>
        public void UpdateSelectedStyle(DevComponents.DotNetBar.Metro.MetroTileItem item)
        {
            item.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Orange;

            item.TileStyle.BorderColor = Color.Transparent;
            item.TileStyle.BorderColor2 = Color.Transparent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetStyle(ControlStyles.Selectable, true);

            if (DesignMode)
            {
                return;
            }

            _curr = null;
            // The database is opened and queried while holding the global sync lock, so this read
            // is serialized with other code that takes the same lock.
            lock(Global.Instance.SyncLock)
            {
                using (IDatabase db = Global.Instance.OpenDataBase)
                {
                    _storeProductCouponsList 
                        = db.Query<StoreProductCoupon>("where productId = @0 and specId = @1", _orderItem.ProductId, _orderItem.SpecId).ToList();
                }
            }

            // An empty list lets BuilderAll run and produce an empty container instead of failing.
            if (_storeProductCouponsList == null)
            {
                _storeProductCouponsList = new List<StoreProductCoupon>();
            }

            BuilderAll();
        }

        /// <summary>
        /// Rebuilds the tiles from scratch. Clearing first keeps the single-container layout that
        /// the keyboard navigation relies on.
        /// </summary>
        private void BuilderAll()
        {
            this.itemPanel.Items.Clear();

            DevComponents.DotNetBar.ItemContainer container = new DevComponents.DotNetBar.ItemContainer();
            // Horizontal layout with MultiLine wraps the fixed 150×60 tiles into rows within the
            // panel width.
            container.MultiLine = true;
            container.ItemSpacing = 0;
            container.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            foreach (var item in _storeProductCouponsList)
            {
                DevComponents.DotNetBar.Metro.MetroTileItem mainMetro = new DevComponents.DotNetBar.Metro.MetroTileItem();
                mainMetro.TileStyle.PaddingLeft = mainMetro.TileStyle.PaddingRight = -1;
                mainMetro.OptionGroup = "Coupons";
                mainMetro.SymbolColor = Color.Empty;
                mainMetro.TileSize = new System.Drawing.Size(150, 60);
                mainMetro.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                mainMetro.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                mainMetro.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                // The title shows the coupon price prefixed with the yen sign, and Text repeats
                // the price in the label format.
                mainMetro.TitleText = "¥" + item.CouponPrice;
                mainMetro.TitleTextAlignment = ContentAlignment.BottomCenter;
                mainMetro.TitleTextFont = Constant.NORMAL_FONT;
                mainMetro.Text = string.Format("{0}元优惠券", item.CouponPrice);

                mainMetro.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Teal;

                mainMetro.TileStyle.BorderColor = Color.Transparent;
                mainMetro.TileStyle.BorderColor2 = Color.Transparent;

                if (item.Id.Equals(_orderItem.SpecId))
                {
                    mainMetro.Checked = true;
                }
	
                // The coupon travels on the tile's Tag so that TileItemMouseDown can return it
                // without a lookup.
                mainMetro.Tag = item;
                mainMetro.MouseDown += TileItemMouseDown;
                container.SubItems.Add(mainMetro);
            }

            this.itemPanel.Items.Add(container);
            this.itemPanel.Invalidate();
        }

        private void TileItemMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sender is always a tile built by BuilderAll, either from its MouseDown hook or from
            // the Enter path.
            DevComponents.DotNetBar.Metro.MetroTileItem item = (DevComponents.DotNetBar.Metro.MetroTileItem) sender;
            item.Checked = true;

            StoreProductCoupon coupon = item.Tag as StoreProductCoupon;

            // Passes the chosen coupon to whoever listens through the flyout notify mechanism. The
            // panel itself does not close here.
            OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, coupon));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Detaches from the keyboard channel so a disposed panel no longer handles Up,
                // Down or Enter.
                POSV.MessageEvent.MsgEvent.RemoveListener("spec:keyboard", SpecKeyboardEventNotify);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.flyoutPanelEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanelEx
            // 
            this.flyoutPanelEx.Controls.Add(this.itemPanel);
            this.flyoutPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.flyoutPanelEx.Style.BackColor1.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.BackColor2.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.flyoutPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.flyoutPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.flyoutPanelEx.Style.GradientAngle = 90;
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "YOUR-LICENSE-KEY";
            this.itemPanel.Location = new System.Drawing.Point(1, 1);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(276, 257);
            this.itemPanel.TabIndex = 86;
            this.itemPanel.Text = "itemPanel2";
            // 
            // ProductCouponPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProductCouponPanelEx";
            this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
            this.flyoutPanelEx.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
