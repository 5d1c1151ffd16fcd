  /*
   * Keeps the order grid, its list of mapped order items and the stock-limit counts in step as
   * items are added, changed, removed or cleared. Cart rows are built by BusinessUtils, turned
   * into grid rows whose Tag and GridRow link each row and its OrderItem both ways, and later
   * redrawn by RefreshRow, which most update paths call. Rows for set items come in a 套餐主 row with
   * 套餐明 rows under it, joined by Group and ParentId, and add, remove and quantity changes handle
   * that group together. When EnableVice is on, each change is also sent on the "vice:order"
   * channel. SaleClearUtils maps keyed by product id are moved up on add and back down on remove
   * or full cancel.
   */
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Drawing.Text;
  using System.Threading;
  using System.Timers;
  using System.Windows.Forms;
  using System.Linq;
  using DevComponents.Collections;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Metro;
  using DevComponents.DotNetBar.SuperGrid;
  using POSV.Business;
  using POSV.Common;
  using POSV.Component;
  using POSV.Entity;
  using POSV.Language;
  using POSV.MessageEvent;
  using POSV.Printer;
  using POSV.ShoppingCart;
  using POSV.Template.Component;
  using POSV.Utils;
  
  namespace POSV
  {
      public partial class TeaTemplate : BaseForm
      {
          /// <summary>
          /// Inserts the grid rows BusinessUtils builds for one product, starting at grid index
          /// row, and inserts each item into _orderObject.Maps at the same index so grid order and
          /// Maps order match. When nothing fails, the finally block then charges master.Quantity
          /// to the stock-limit entry passed in saleClear.
          /// </summary>
          private void AddGridRowExt(POSV.Entity.ProductExt product, OrderItem master, int row, SaleClear saleClear = null)
          {
              bool checkError = false;
              try
              {
                 
                  // BuildGridRow can return several items for one product, such as a 套餐主 row and
                  // its 套餐明 rows; every one is checked before any row is added.
                  List<OrderItem> orderItems = BusinessUtils.Instance.BuildGridRow(_orderObject, product, master);
                  foreach (var item in orderItems)
                  {
                      // Any item without a ProductId stops the whole add before the grid changes,
                      // so a set is never shown half added; checkError keeps the finally block
                      // from charging stock.
                      if (string.IsNullOrEmpty(item.ProductId))
                      {
                          checkError = true;
                          DialogForm dialog = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                          dialog.ShowDialog();
                          return;
                      }
                  }
         
                  GridPanel panel = gridControl.PrimaryGrid;
                  foreach (var item in orderItems)
                  {
                      GridRow row1 = null;
                      // 套餐明 rows show no price or discount and show the extra charge only when it
                      // is positive, for example SuitAddPrice 3 gives "+3" and 0 gives an empty
                      // cell.
                      if (item.RowState == OrderRowState.套餐明)
                      {
                          // Cells are filled by position, and this twelve-value layout is the same
                          // one ShowAllOrderItem uses, so both paths build rows with the same
                          // cells.
                          row1 = new GridRow(new object[] { item.OrderNo, item.DisplayName, item.Quantity, item.ProductUnitName, 
                          "", item.SuitAddPrice > 0 ? "+" + item.SuitAddPrice : "", "", 
                          item.Underline, item.Flavor, item.Group,item.ParentId,item.Scheme });
                      }
                      else
                      {
                          row1 = new GridRow(new object[] { item.OrderNo, item.DisplayName, item.Quantity, item.ProductUnitName, 
                          item.Price, item.Amount, item.Discount, item.Underline, item.Flavor, item.Group,item.ParentId,item.Scheme });
                      }
                      row1.RowHeight = 0;
                      // Tag and item.GridRow link row and item both ways; RefreshRow, the render
                      // handlers and removal all rely on this link.
                      row1.Tag = item;
                      item.GridRow = row1;
                      panel.Rows.Insert(row, row1);
                      panel.SetSelected(row1, true);
                      panel.SetActiveRow(row1);
                      // Advancing row after each insert keeps the items in order, for example a
                      // start of 3 with three items fills grid and Maps indexes 3, 4 and 5.
                      _orderObject.Maps.Insert(row, item);
                      row++;
                      //副屏显示商品
                      if (Global.Instance.EnableVice)
                      {
                          // The second stream gets a shorter five-value row with the sale price
                          // and the flavor names in place of the full column set.
                          GridRow row2 = new GridRow(new object[] { item.DisplayName, item.Quantity, item.SalePrice, item.Amount, item.FlavorNames });
                          row2.Tag = item;
                          MessageEvent.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, row2));
                      }
                  }
                  RefreshUi();
                  // Pending messages are handled first so the row sizes summed next are current;
                  // setting the scroll offset to their total scrolls the grid to its end.
                  Application.DoEvents();
                  int v = panel.Rows.Sum((GridElement p) => p.Size.Height);
                  gridControl.VScrollOffset = v;
              }
              catch (Exception err)
              {
                  checkError = true;
                  LOGGER.Error(err, "单品加入购物车异常");
              }
              finally
              {
                  // This runs only when the product really went into the cart. Each call adds the
                  // line quantity to the sold-out count.
                  if(!checkError)
                  {
                      // CheckSaleClear decides whether this entry is tracked. For example,
                      // Quantity 10 and SaleQuantity 2 with a line quantity of 1 become 9 and 3.
                      if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                      {
                          saleClear.SaleQuantity+=master.Quantity;
                          saleClear.Quantity-=master.Quantity;
                          SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                      }
                 
                  }
                 
              }  
          }
  
          /// <summary>
          /// Appends every item of an order to the end of the grid, in list order, and leaves the
          /// last one selected and active. Unlike AddGridRowExt it does not touch Maps, stock
          /// counts, the second stream or RefreshUi.
          /// </summary>
          private void ShowAllOrderItem(OrderObject order)
          {
              bool errorCheck = false;
          
              try
              {
                  List<OrderItem> items = order.Items;
                  GridPanel panel = gridControl.PrimaryGrid;
                  foreach (var item in items)
                  {
                      GridRow row = null;
                      if (item.RowState == OrderRowState.套餐明)
                      {
                          row = new GridRow(new object[] { item.OrderNo, item.DisplayName, item.Quantity, item.ProductUnitName, 
                              "",item.SuitAddPrice>0?"+"+item.SuitAddPrice:"", "", 
                              item.Underline,item.Flavor,item.Group,item.ParentId,item.Scheme });
                      }
                      else
                      {
                          row = new GridRow(new object[] { item.OrderNo, item.DisplayName, item.Quantity, item.ProductUnitName, 
                              item.Price,item.Amount, item.Discount, item.Underline, item.Flavor ,item.Group,item.ParentId,item.Scheme});
                      }
                      row.RowHeight = 0;
                      row.Tag = item;
                      item.GridRow = row;
                      panel.Rows.Add(row);
                      panel.SetSelected(row, true);
                      panel.SetActiveRow(row);
                  }
  
                  Application.DoEvents();
                  int v = panel.Rows.Sum((GridElement p) => p.Size.Height);
                  gridControl.VScrollOffset = v;
              }
              catch (Exception err)
              {
                  errorCheck = true;
                  LOGGER.Error(err,"展示购物车所有商品异常");
              }
              finally
              {
                 
              }
          }
  
          /// <summary>
          /// Redraws the current _orderItem through Invoke so the grid is changed on the form's
          /// thread; nothing happens when no item is current.
          /// </summary>
          private void UpdateGridRow()
          {
              this.Invoke(new Action(delegate
              {
                  if (_orderItem == null)
                  {
                      return;
                  }
                  RefreshRow(_orderItem);
              }));
          }
  
          /// <summary>
          /// Rewrites the visible cells of one item from its current values and sets
          /// orderItem.Discount to what the row shows. It does nothing when the item has no grid
          /// row or the row has no "name" cell.
          /// </summary>
          private void RefreshRow(OrderItem orderItem)
          {
              GridRow row = orderItem.GridRow;
              if (row == null || row["name"] == null)
              {
                  return;
              }
              string displayName = orderItem.DisplayName;
              decimal quantity = orderItem.Quantity;
              string unit = orderItem.ProductUnitName;
              // With CashierOrderShowDiscountPrice on, price and amount are shown after discount,
              // for example Amount 20 with TotalDiscountAmount 3 shows 17; with it off the amount
              // shows 20.
              bool showDiscountPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);//开启显示前端收银价格按折后统计
              decimal price = orderItem.Price;
              if (showDiscountPrice)
              {
                  price = orderItem.DiscountPrice;
              }
              decimal amount = orderItem.Amount;
              if (showDiscountPrice)
              {
                  amount = orderItem.Amount- orderItem.TotalDiscountAmount;
              }
              decimal discount = orderItem.TotalDiscountAmount;
              row["name"].Value = displayName;
              row["quantity"].Value = quantity;
              row["price"].Value = OrderUtils.ToRound(price);
              row["unit"].Value = unit;
              row["amount"].Value = OrderUtils.ToRound(amount);
              row["discount"].Value = discount;
              orderItem.Discount = discount;
  
              // 套餐明 rows override the values set above: price and discount are blanked, the amount
              // cell shows "+SuitAmount" only when it is positive, and the item's Discount is
              // reset to 0.
              if (orderItem.RowState == OrderRowState.套餐明)
              {
                  row["quantity"].Value = orderItem.Quantity;
                  row["price"].Value = "";
                  row["amount"].Value = (orderItem.SuitAmount > 0) ? "+" + orderItem.SuitAmount : "";
                  row["discount"].Value = "";
                  orderItem.Discount = 0;
              }
              // The flavor cell is a 1/0 flag that the detail-height and post-render handlers read
              // to decide whether to draw the flavor text strip.
              if(orderItem.Flavors.Count()>0)
              {
                  row["flavor"].Value = 1;
              }
              else
              {
                  row["flavor"].Value = 0;
              }
              // Both render and layout are invalidated, since a change in flavors changes the
              // row's detail height as well as its text.
              row.InvalidateRender();
              row.InvalidateLayout();
              //副屏刷新
              if(Global.Instance.EnableVice)
              {
                  MessageEvent.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, orderItem));
              }
          }
          /// <summary>
          /// 刷新套餐商品价格
          /// </summary>
          /// <param name="item"></param>
          private void UpdateSuitMain(OrderItem item)
          {
              // Works for either row of a set: it finds the group's 套餐主 row by Group and sets its
              // four flavor totals to the sums over the group's 套餐明 rows, for example FlavorAmount
              // 2 and 3 give 5. Rows outside a set are left alone.
              if (item.RowState == OrderRowState.套餐主 || item.RowState == OrderRowState.套餐明)
              {
                  OrderItem suitMain = _orderObject.Items.Find(x => x.Group == item.Group && x.RowState == OrderRowState.套餐主);
                  List<OrderItem> items = _orderObject.Items.FindAll(x => x.Group == item.Group && x.RowState == OrderRowState.套餐明);
                  if (suitMain != null && items != null)
                  {
                      suitMain.FlavorCount = items.Sum(x => x.FlavorCount);
                      suitMain.FlavorAmount = items.Sum(x => x.FlavorAmount);
                      suitMain.FlavorDiscountAmount = items.Sum(x => x.FlavorDiscountAmount);
                      suitMain.FlavorReceivableAmount = items.Sum(x => x.FlavorReceivableAmount);
                      RefreshRow(suitMain);
                  }
              
              }
              
          }
  
          /// <summary>
          /// Redraws every item of the order on the form's thread, in Items order.
          /// </summary>
          private void UpdateGrid()
          {
              this.Invoke(new Action(delegate
              {
                  foreach (var item in _orderObject.Items)
                  {
                      RefreshRow(item);
                  }
              }));
          }
  
          /// <summary>
          /// Clears the old selection, moves selection and the active row to the given item, makes
          /// it the current _orderItem, then redraws it, all on the form's thread.
          /// </summary>
          private void UpdateGridRow(OrderItem item)
          {
              this.Invoke(new Action(delegate
              {
                  GridPanel gp = gridControl.PrimaryGrid;
                  gp.SetSelected(gp.ActiveRow, false);
                  gp.SetSelected(item.GridRow, true);
                  gp.SetActiveRow(item.GridRow);
                  _orderItem = item;
                  RefreshRow(_orderItem);
              }));
          }
  
          /// <summary>
          /// Gives flavored rows a detail strip tall enough for FlavorNames wrapped to the width
          /// from the left edge of the first visible cell to the right edge of the last; rows with
          /// flag 0 keep the grid's default.
          /// </summary>
          private void GridControlRowGetDetailHeight(object sender, GridGetDetailRowHeightEventArgs e)
          {
              GridRow row = e.GridRow as GridRow;
              if (row != null)
              {
                  OrderItem orderItem = row.Tag as OrderItem;
                  int flavor = (int)row["flavor"].Value;
                  if (flavor == 1)
                  {
                      string text = orderItem.FlavorNames;
                      Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                      Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;
                      Size proposedSize = e.SizeNeeded;
                      // Height 0 leaves the height open so that only the width limits the
                      // wrapping; the measured height becomes the strip height.
                      proposedSize.Height = 0;
                      proposedSize.Width = lastCellBounds.Right - firstCellBounds.Left;
                      TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                      Size textSize = TextRenderer.MeasureText(text, Constant.DEFAULT_FONT, proposedSize, flags);
                      e.PostDetailHeight = textSize.Height;
                  }
              }
          }
  
          /// <summary>
          /// Draws what the grid itself does not draw: the flavor text in the detail strip, an
          /// optional underline below the strip, and a vertical divider at the right edge of the
          /// last cell.
          /// </summary>
          private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
          {
              GridRow row = e.GridRow as GridRow;
              if (row != null)
              {
                  OrderItem orderItem = row.Tag as OrderItem;
                  int underline = (int)row["underline"].Value;
                  int flavor = (int)row["flavor"].Value;
                  Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                  Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;
                  string text = orderItem.FlavorNames;
                  firstCellBounds.Width = lastCellBounds.Right - firstCellBounds.X;
                  // The strip is the lowest EffectivePostDetailRowHeight pixels of the row, across
                  // the same width that the height handler measured, so the text wraps the same
                  // way it was measured.
                  firstCellBounds.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight;
                  firstCellBounds.Height = row.EffectivePostDetailRowHeight;
                  if (flavor == 1)
                  {
                      // Moves the text in by 2 pixels on each side and lets it grow by 1 pixel
                      // above and below.
                      firstCellBounds.Inflate(-2, 1);
                      TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                      TextRenderer.DrawText(e.Graphics, text, Constant.DEFAULT_FONT, firstCellBounds, row.IsSelected ? Color.DimGray : Color.DimGray, flags);
                  }
                  // An underline value of 1 draws a line just below the detail strip, from the
                  // first cell's left edge to the last cell's right edge.
                  if (underline == 1)
                  {
                      Pen p3 = new Pen(Color.DarkGray);
                      e.Graphics.DrawLine(p3, new Point(firstCellBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                      p3.Dispose();
                  }
  
                  Pen p = new Pen(SystemColors.ControlDark);
                  e.Graphics.DrawLine(p, new Point(lastCellBounds.Right, lastCellBounds.Top - 1), new Point(lastCellBounds.Right, row.EffectivePostDetailRowHeight + lastCellBounds.Bottom));
                  p.Dispose();
              }
          }
  
          /// <summary>
          /// When the active row changes, makes its item current, binds the make options and the
          /// product's specs to the side controls, and tells the second stream about the row.
          /// </summary>
          private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
          {
              if (e.NewActiveRow != null)
              {
                  GridPanel panel = e.GridPanel;
                  panel.SetSelected(e.OldActiveRow, false);
                  panel.SetSelected(e.NewActiveRow, true);
                  panel.SetActiveRow(e.NewActiveRow);
  
                  var orderItem = e.NewActiveRow.Tag as OrderItem;
                  this._orderItem = orderItem;
                  var dataSource = BusinessUtils.Instance.GetMakesByProductId(orderItem.ProductId);
                  makeControl.BindDataSource(dataSource, 1);
  
                  List<ProductSpec> productSpecs = null;
                  using (var db = Global.Instance.OpenDataBase)
                  {
                      // Only specs that are not flagged deleted are bound, in ascending No order;
                      // a null result is replaced by an empty list so the control is always bound.
                      productSpecs = db.Query<ProductSpec>("where productId = @0 and deleteFlag = 0", _orderItem.ProductExt.Id).OrderBy(x => x.No).ToList();
                  }
                  if (productSpecs == null)
                  {
                      productSpecs = new List<ProductSpec>();
                  }
                  specControl.BindDataSource(productSpecs);
                  //副屏刷新行
                  if(Global.Instance.EnableVice)
                  {
                      MessageEvent.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, orderItem));
                  }
              }
          }
  
          /// <summary>
          /// Menu actions run only when MenuOperateValidate accepts them for the current order and
          /// item; otherwise its message is shown as a toast and nothing else happens.
          /// </summary>
          private void OnShortcutMouseDown(object sender, MenuEventArgs e)
          {
              Tuple<bool, string> result = BusinessUtils.Instance.MenuOperateValidate(this._orderObject, this._orderItem, e.KeyCode);
              if (!result.Item1)
              {
                  ShowToastNotify(this, result.Item2);
                  return;
              }
  
              MenuAction(e.Target, e.Index, e.KeyCode, e.KeyData, e.PermissionCode);
          }
  
          /// <summary>
          /// Removes an item with its direct children and, for any child that is a 套餐主 row, that
          /// child's own children too, from both the grid and Maps. The row next to the last
          /// removed row, or the row before it when none follows, then becomes active.
          /// </summary>
          private void DoRemoveOrderItem(OrderItem item)
          {
              if (item != null)
              {
                GridPanel panel = gridControl.PrimaryGrid;
                  List<OrderItem> removeRows = new List<OrderItem>();
                  removeRows.Add(item);
                  List<OrderItem> subItems = _orderObject.Items.FindAll(x =>x.ParentId==item.Id); //子商品表格行
                  removeRows.AddRange(subItems);
                  foreach(var subRow in subItems)
                  {
                      if (subRow.RowState == OrderRowState.套餐主)
                      {
                          List<OrderItem> subOrderItems = _orderObject.Items.FindAll(x => x.ParentId == subRow.Id);
                          removeRows.AddRange(subOrderItems);
                      }
                  }
                  GridContainer activeRow = panel.ActiveRow;
                  if (removeRows.Count > 0)
                  {
                      foreach (var row in removeRows)
                      {
                          if (row.GridRow != null)
                          {
                              // activeRow is reset on every pass, so only the neighbour of the
                              // last removed row is kept.
                              activeRow = row.GridRow.NextVisibleRow;
                              if (activeRow == null)
                              {
                                  activeRow = row.GridRow.PrevVisibleRow;
                              }
                              // The index is read before Remove because removing the row shifts
                              // the indexes; each DELETESINGLEITEM message carries the index as it
                              // was at that moment.
                              int rowIndex = row.GridRow.RowIndex;
                              panel.Rows.Remove(row.GridRow);
                              _orderObject.Maps.Remove(row);
                              //副屏
                              if (Global.Instance.EnableVice)
                              {
                                  MessageEvent.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.DELETESINGLEITEM, rowIndex));
                              }
                          }
                          Thread.Sleep(5);
                      }
                  }
                  panel.SetSelected(activeRow, true);
                  panel.SetActiveRow(activeRow);
                  RefreshUi();
              }
          }
  
        
  
          /// <summary>
          /// Deletes the active row's item through DoRemoveOrderItem and, in finally, gives its
          /// quantity back to the stock-limit entry for its ProductId. This reverses the charge
          /// made when the item was added.
          /// </summary>
          private void RemoveOrderItem()
          {
              bool invokeRemove = true;
              OrderItem recordItem = null;
              try
              {
                  GridPanel panel = gridControl.PrimaryGrid;
                  if (panel.ActiveRow != null)
                  {
                      var orderItem = panel.ActiveRow.Tag as OrderItem;
                      recordItem = orderItem;
                      //不允许单独删除子套餐商品
                      if (orderItem.RowState == OrderRowState.套餐明)
                      {
                          invokeRemove = false;
                          ShowToastNotify(this, "请选择套餐删除!");
                          return;
                      }
                      DoRemoveOrderItem(orderItem);
                  }
              }
              finally
              {
                  if (invokeRemove)
                  {
                      // recordItem stays null when no row is active, which skips the stock
                      // restore. For example, SaleQuantity 3 and Quantity 9 with an item quantity
                      // of 1 go back to 2 and 10.
                      if (recordItem != null)
                      {
                          SaleClear saleClear = null;
                          if (SaleClearUtils.Instance.Maps.ContainsKey(recordItem.ProductId))
                          {
                              saleClear = SaleClearUtils.Instance.Maps[recordItem.ProductId];
                          }
                          if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                          {
                              saleClear.SaleQuantity -= recordItem.Quantity;
                              saleClear.Quantity += recordItem.Quantity;
                              SaleClearUtils.Instance.Maps[recordItem.ProductId] = saleClear;
                          }
                      }
                  }
              }
          }
          /// <summary>
          /// Cancels the whole order: with CashierOrderCancelNotity on, only OK in the confirm
          /// dialog goes ahead. The stock counts of every line are given back, then the grid is
          /// cleared and the order object is destroyed.
          /// </summary>
          private void CleanOrderObject()
          {
              bool doCancel = true;
              if (Global.Instance.GlobalConfigBoolValue("CashierOrderCancelNotity"))
              {
                  DialogForm diaLog1 = new DialogForm("操作提醒", "您确定是要进行取消全单操作吗?", MessageBoxIcon.Exclamation, MessageBoxButtons.OKCancel);
                  if (DialogResult.OK != diaLog1.ShowDialog())
                  {
                      doCancel = false;
                  }
              }
              if (doCancel)
              {
                  List<OrderItem> items = _orderObject.Items;
                  if (items.Count > 0)
                  {
                      // Stock is given back before DestoryOrderObject because it reads the items
                      // from _orderObject. 套餐明 rows are skipped, which matches add and single
                      // remove, where only the main line's quantity is counted.
                      foreach (var item in items)
                      {
                          if (item.RowState!= OrderRowState.套餐明)
                          {
                              SaleClear saleClear = null;
                              if (SaleClearUtils.Instance.Maps.ContainsKey(item.ProductId))
                              {
                                  saleClear = SaleClearUtils.Instance.Maps[item.ProductId];
                              }
                              if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                              {
                                  saleClear.SaleQuantity -= item.Quantity;
                                  saleClear.Quantity += item.Quantity;
                                  SaleClearUtils.Instance.Maps[item.ProductId] = saleClear;
                              }
                          }
                         
                      }
                  }
                  gridControl.PrimaryGrid.Rows.Clear();
                  DestoryOrderObject(true, true);
                  RefreshUi();
              }
          }
  
  
          /// <summary>
          /// Opens a quantity flyout for the current item next to the tile that was clicked; sender
          /// is used as a MetroTileItem to place it. Errors while building or showing the flyout
          /// are logged and not rethrown.
          /// </summary>
          private void OrderItemQuantity(object sender, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
          {
              try
              {
                  MetroTileItem myMetroTileItem = (sender as MetroTileItem);
                  QuantityPanelEx panelEx = new QuantityPanelEx(this._orderItem,permissionCode,auth, null);
                  panelEx.CancelButtonClick += delegate(object o, FlyoutEventArgs args)
                  {
                   
                  };
                  // On accept, a 套餐主 row's children in the same Group are scaled to the main
                  // quantity, for example main 2, SuitQuantity 1 and SuitAddPrice 3 give child
                  // quantity 2 and SuitAmount 6. Suit sharing is then recalculated before the main
                  // row's totals and the grid are refreshed.
                  panelEx.AcceptButtonClick += delegate(object o, FlyoutEventArgs args)
                  {
                      //套餐业务逻辑处理
                      if (_orderItem.RowState == OrderRowState.套餐主)
                      {
                          List<OrderItem> items = _orderObject.Items
                          .FindAll(x =>x.ParentId==_orderItem.Id&& x.Group == _orderItem.Group);
                          foreach (var subItem in items)
                          {
                              subItem.SuitAmount = _orderItem.Quantity * subItem.SuitAddPrice;
                              subItem.Quantity = _orderItem.Quantity * subItem.SuitQuantity;
                              // Each child is written back at its own index in Maps, so the map
                              // order is kept.
                              int pos = _orderObject.Maps.IndexOf(subItem);
                              _orderObject.Maps[pos] = subItem; //修正数据
                              RefreshRow(subItem); //修正数据
                          }
                          PromotionUtils.CalculateSuitShare(_orderObject, _orderItem);
                      }
                      UpdateSuitMain(_orderItem);
                      UpdateGridRow();
                      RefreshUi();
                 
                  };
                  // The item bounds are turned into screen coordinates so the flyout opens over
                  // the clicked tile.
                  Rectangle rectangle = new Rectangle(myMetroTileItem.PointToScreen(myMetroTileItem.Bounds.Location), myMetroTileItem.Bounds.Size);
                  TransparentShortcut shortcut = new TransparentShortcut(this.rightPanel, panelEx, rectangle);
                  shortcut.Show(this);
              }
              catch(Exception e)
              {
                  LOGGER.Error(e,"加载数量修改异常");
              }
          }
  
          /// <summary>
          /// Raises the current item's quantity through BusinessUtils; on success every item it
          /// returns as changed is redrawn and set totals are rolled up again, and on failure its
          /// message is shown as a toast.
          /// </summary>
          private void OrderItemQuantityPlus(object sender)
          {
              Tuple<bool, string, List<OrderItem>> result = BusinessUtils.Instance.OrderItemQuantityPlusEx(this._orderObject, _orderItem);
              if (result.Item1)
              {
                  foreach (var item in result.Item3)
                  {
                      this.RefreshRow(item);
                  }
                  UpdateSuitMain(_orderItem);
                  UpdateGridRow();
                  RefreshUi();
              }
              else
              {
                  ShowToastNotify(this, result.Item2);
              }
          }
  
          /// <summary>
          /// Lowers the current item's quantity through BusinessUtils and redraws each item it
          /// returns before rolling up set totals and refreshing the current row and the UI.
          /// </summary>
          private void OrderItemQuantityMinus(object sender)
          {
              List<OrderItem> updateItems = BusinessUtils.Instance.OrderItemQuantityMinus(_orderObject, _orderItem);
              foreach (var item in updateItems)
              {
                  this.RefreshRow(item);
              }
              UpdateSuitMain(_orderItem);
              UpdateGridRow();
              RefreshUi();
          }
      }
  }
