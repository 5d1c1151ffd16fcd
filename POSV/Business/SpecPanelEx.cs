/*
 * Shows the active specs of one product as a row of tiles. When one is chosen, it copies that
 * spec's prices and identity into the OrderItem and raises NotifyChanged with it. OnLoad reads the
 * specs from the local database, and BuilderAll turns them into MetroTileItems inside one
 * ItemContainer, tagging each tile with its ProductSpec. A tile is chosen by mouse or through
 * "spec:keyboard" messages: Left and Right move an orange highlight tracked by _index and _curr,
 * and Enter feeds the highlighted tile to the same mouse-down handler. The listener is registered
 * in the constructor and removed in Dispose.
 */
namespace POSV.Business
{
   using DevComponents.DotNetBar;
   using DevComponents.DotNetBar.Metro;
   using POSV.Common;
   using POSV.Entity;
   using POSV.MessageEvent;
   using POSV.ShoppingCart;
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;
   public class SpecPanelEx : AbstractFlyoutPanelEx
   {
      private readonly OrderItem _orderItem = null;
      private Tuple<decimal, decimal, List<string>, Worker> _authz = null;
      private List<ProductSpec> _specList = null;
      private KeyboardAction _action;
      /// <summary>
      /// _index is the position of the highlighted tile in the container and _curr is that tile.
      /// _index starts at 0 and is not reset when tiles are rebuilt; _curr is cleared in OnLoad.
      /// </summary>
      private int _index;
      private MetroTileItem _curr;
      private IContainer components = null;
      private ItemPanel itemPanel;
      private string _permissionCode = string.Empty;
      public SpecPanelEx(OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
      {
         InitializeComponent();
         _orderItem = item;
         _permissionCode = permissionCode;
         _authz = authz;

         // Removing before adding keeps this handler from being registered twice on the channel.
         MsgEvent.RemoveListener("spec:keyboard", SpecKeyboardEventNotify, null);
         MsgEvent.Receive("spec:keyboard", SpecKeyboardEventNotify, null, false);
      }

      #region 按键动作响应
      protected void SpecKeyboardEventNotify(object sender, MsgEventArgs args)
      {
         if (args != null && args.Data != null)
         {
            // The data is the KeyboardAction sent by SpecDialogForm, parsed back from its string
            // form. If parsing fails, _action gets the enum's default value.
            Enum.TryParse<KeyboardAction>(args.Data.ToString(), out _action);
            switch (_action)
            {
               case KeyboardAction.Left:
                  // BuilderAll adds exactly one container, so Items[0] is the tile group. The
                  // count check covers the time before OnLoad has built it.
                  if (this.itemPanel.Items.Count == 0)
                     break;

                  var itemContainer = this.itemPanel.Items[0] as ItemContainer;
                  // With a single tile, that tile is highlighted directly, since neither step
                  // below can move.
                  if (itemContainer.SubItems.Count == 1)
                  {
                     _index = 0;
                     _curr = itemContainer.SubItems[_index] as MetroTileItem;
                     UpdateSelectedStyle(_curr);
                  }
                  // Example with three tiles and _index 2: tile 2 is reset, _index becomes 1 and
                  // tile 1 turns orange. At _index 0 nothing moves.
                  if ((_index - 1) >= 0)
                  {
                     var item = itemContainer.SubItems[_index] as MetroTileItem;
                     ResetMetroTileItemStyle(item);

                     _index--;
                     _curr = itemContainer.SubItems[_index] as MetroTileItem;
                     UpdateSelectedStyle(_curr);
                  }

                  break;
               case KeyboardAction.Right:
                  if (this.itemPanel.Items.Count == 0)
                     break;
                  var _itemContainer = this.itemPanel.Items[0] as ItemContainer;
                  int length = _itemContainer.SubItems.Count;
                  if (length == 1)
                  {
                     _index = 0;
                     _curr = _itemContainer.SubItems[_index] as MetroTileItem;
                     UpdateSelectedStyle(_curr);
                  }
                  // Example with three tiles: on the first Right press _index is still 0, so tile
                  // 0 is reset and tile 1 is highlighted. Tile 0 is only highlighted by pressing
                  // Left afterward.
                  if ((_index + 1) < length)
                  {
                     var item = _itemContainer.SubItems[_index] as MetroTileItem;
                     ResetMetroTileItemStyle(item);

                     _index++;
                     _curr = _itemContainer.SubItems[_index] as MetroTileItem;
                     UpdateSelectedStyle(_curr);
                  }

                  break;
               case KeyboardAction.Enter:
                  if (_curr != null)
                  {
                     LOGGER.Info(">>>>>>" + _curr.Text);
                     LOGGER.Info(">>>>>>" + _curr.DisplayRectangle);
                     LOGGER.Info(">>>>>>" + _curr.Bounds);
                     LOGGER.Info(">>>>>>" + this.Parent);
                     LOGGER.Info(">>>>>>" + this);

                     // The synthetic click is placed 5 pixels inside the panel's top-left corner
                     // in screen coordinates. TileItemMouseDown reads only the sender, so the
                     // position does not affect the selection.
                     var bounds = this.RectangleToScreen(this.DisplayRectangle);
                     MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, bounds.Left + 5, bounds.Top + 5, 0);
                     TileItemMouseDown(_curr, e);
                  }
                  break;
            }
         }
      }

      /// <summary>
      /// Restores the look each tile gets in BuilderAll. UpdateSelectedStyle differs only in the
      /// orange tile colour.
      /// </summary>
      public void ResetMetroTileItemStyle(MetroTileItem item)
      {
         item.TileColor = eMetroTileColor.WindowText;
         item.TileStyle.BorderColor = Color.Transparent;
         item.TileStyle.BorderColor2 = Color.Transparent;
      }

      public void UpdateSelectedStyle(MetroTileItem item)
      {
         item.TileColor = eMetroTileColor.Orange;
         item.TileStyle.BorderColor = Color.Transparent;
         item.TileStyle.BorderColor2 = Color.Transparent;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
         if (DesignMode)
         {
            return;
         }
         _curr = null;
         // The database is opened under the global lock. Only rows for this item's product with
         // deleteFlag 0 are read, sorted by No.
         lock (Global.Instance.SyncLock)
         {
            using (var context = Global.Instance.OpenDataBase)
            {
               _specList = context.Query<ProductSpec>("where productId = @0 and deleteFlag = 0", _orderItem.ProductExt.Id).OrderBy(x => x.No).ToList();
            }
         }
         // A null result becomes an empty list, giving an empty tile group in BuilderAll.
         if (_specList == null)
         {
            _specList = new List<ProductSpec>();
         }
         BuilderAll();
      }
      private void BuilderAll()
      {
         // Clearing first means a reload replaces the tiles instead of adding a second group.
         this.itemPanel.Items.Clear();
         //
         // 组容器
         //
         var gdgGroup = new ItemContainer();
         gdgGroup.MultiLine = true;
         gdgGroup.ItemSpacing = 0;
         gdgGroup.LayoutOrientation = eOrientation.Horizontal;

         foreach (var item in this._specList)
         {
            var tile = new MetroTileItem();
            tile.TileStyle.PaddingLeft = tile.TileStyle.PaddingRight = -1;
            // All tiles share one OptionGroup, so checking one tile unchecks the others.
            tile.OptionGroup = "Specs";
            tile.SymbolColor = Color.Empty;
            tile.TileSize = new System.Drawing.Size(94, 60);
            tile.TileStyle.CornerType = eCornerType.Square;
            tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
            tile.TitleText = "¥" + item.Price.ToString();
            tile.TitleTextAlignment = ContentAlignment.BottomCenter;
            tile.TitleTextFont = Constant.NORMAL_FONT;
            tile.Text = item.Name;
            tile.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.WindowText;
            tile.TileStyle.BorderColor = Color.Transparent;
            tile.TileStyle.BorderColor2 = Color.Transparent;
            // The spec already on the order item starts checked. That check mark is separate from
            // the orange keyboard highlight.
            if (item.Id.Equals(this._orderItem.SpecId))
            {
               tile.Checked = true;
            }
            // The Tag is how TileItemMouseDown gets the ProductSpec back.
            tile.Tag = item;
            tile.MouseDown += TileItemMouseDown;
            gdgGroup.SubItems.Add(tile);
         }
         this.itemPanel.Items.Add(gdgGroup);

         this.itemPanel.Invalidate();
      }

      private void TileItemMouseDown(object sender, MouseEventArgs e)
      {
         var tile = (MetroTileItem)sender;
         tile.Checked = true;
         var item = tile.Tag as ProductSpec;

         // Spec values are first written into ProductExt, and the order item's own fields are then
         // copied from ProductExt, so both end up holding the spec's values.
         _orderItem.ProductExt.Price = item.Price;
         _orderItem.ProductExt.CostPrice = item.CostPrice;
         _orderItem.ProductExt.MinPrice = item.MinPrice;
         _orderItem.ProductExt.MemberPrice = item.MemberPrice;
         _orderItem.ProductExt.PurchasePrice = item.PurchasePrice;
         _orderItem.ProductExt.OtherPrice = item.OtherPrice;
         _orderItem.ProductExt.DispatchPrice = item.DispatchPrice;

         _orderItem.ProductExt.SpecId = item.Id;
         _orderItem.ProductExt.SpecName = item.Name;
         // Price and SalePrice both take the spec price, replacing any earlier sale price on the
         // item.
         _orderItem.Price = _orderItem.ProductExt.Price;

         _orderItem.MemberPrice = _orderItem.ProductExt.MemberPrice;
         _orderItem.SalePrice = _orderItem.ProductExt.Price;
         _orderItem.MinPrice = _orderItem.ProductExt.MinPrice;

         _orderItem.SpecId = _orderItem.ProductExt.SpecId;
         _orderItem.SpecName = _orderItem.ProductExt.SpecName;

         // The Notify event carries the modified OrderItem. SpecDialogForm reacts by accepting and
         // closing.
         base.OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));

      }
      #endregion

      #region 资源释放
      /// <summary>
      /// 清除使用的资源。
      /// </summary>
      /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Detaching from the message bus stops later keyboard messages from reaching a
            // disposed panel.
            MsgEvent.RemoveListener("spec:keyboard", SpecKeyboardEventNotify, null);
         }
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

      #region 组件设计器生成的代码

      /// <summary>
      /// 设计器支持所需的方法 - 不要
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
         this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
         this.flyoutPanelEx.SuspendLayout();
         this.SuspendLayout();
         // 
         // flyoutPanelEx
         // 
         this.flyoutPanelEx.Controls.Add(this.itemPanel);
         this.flyoutPanelEx.Size = new System.Drawing.Size(380, 240);
         // 
         // 
         // 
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
        this.itemPanel.BackgroundStyle.CornerType = eCornerType.Square;
        this.itemPanel.ContainerControlProcessDialogKey = true;
        this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemPanel.DragDropSupport = true;
        this.itemPanel.KeyboardNavigationEnabled = false;
        this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
        this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
        this.itemPanel.Location = new System.Drawing.Point(1, 1);
        this.itemPanel.MouseClientScrollEnabled = false;
        this.itemPanel.Name = "itemPanel";
        this.itemPanel.ReserveLeftSpace = false;
        this.itemPanel.Size = new System.Drawing.Size(378, 238);
        this.itemPanel.TabIndex = 85;
        this.itemPanel.Text = "itemPanel2";
        // 
        // SpecPanelEx
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "SpecPanelEx";
        this.Size = new System.Drawing.Size(380, 240);
        this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
        this.flyoutPanelEx.ResumeLayout(false);
        this.ResumeLayout(false);
      }
      #endregion
   }
}
