/*
 * Shows the order's lines in the cashier grid and keeps the grid, the order's Maps list, the
 * sale-clear counters and the vice:order channel in step with one another. Adding goes through
 * BusinessUtils.BuildGridRow, which returns one or more OrderItems for a product; each becomes a
 * GridRow tagged with its item, and the item keeps a back-reference in its GridRow property.
 * RefreshRow is the single place that rewrites a row's cells from its item, and the other update
 * methods route through it, some marshalled to the UI thread with Invoke. Two SuperGrid handlers
 * size and paint a strip under each row for flavor text, underline and divider. Removing a line or
 * cancelling the order gives sold quantity back to the sale-clear counters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{
    public partial class DefaultTemplate : BaseForm
    {
        /// <summary>
        /// 添加商品item到购物车
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        /// <param name="refUI"></param>
        private void AddGridRowEx(ProductExt product, OrderItem master, bool refUI, SaleClear saleClear = null)
        {
            // Set on the early return and in the catch block so that the finally block skips the
            // sale-clear count, the search box reset and the suit follow-up when nothing was
            // added.
            bool bError = false;
            try
            {
                // BuildGridRow can return several items for one product, for example a line with
                // its own 套餐明 rows; every item becomes its own grid row.
                var items = BusinessUtils.Instance.BuildGridRow(this._orderObject, product, master);
                foreach (var itemx in items)
                {
                    // All items are checked before any row is added, so a single item without a
                    // ProductId aborts the whole add and leaves the grid and Maps untouched.
                    if (string.IsNullOrEmpty(itemx.ProductId))
                    {
                        bError = true;
                        DialogForm dialogForm = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！", MessageBoxIcon.Error);
                        dialogForm.ShowDialog();
                        return;
                    }
                }
                GridPanel panel = gridControl.PrimaryGrid;
                foreach (var item in items)
                {
                    GridRow row = null;
                    // 套餐明 rows leave the price and discount cells blank and show only a "+"
                    // surcharge when SuitAddPrice is above zero; a SuitAddPrice of 5 shows "+5".
                    if (item.RowState == OrderRowState.套餐明)
                    {
                        row = new GridRow(new object[] {
                            item.OrderNo,
                            item.DisplayName,
                            item.Quantity,
                            item.ProductUnitName,
                            "",
                            (item.SuitAddPrice > 0 ) ? "+"+ item.SuitAddPrice  :"",
                            "",
                            item.Underline,
                            item.Flavor,
                            item.Group,
                            item.ParentId,
                            item.Scheme
                        });
                    }
                    else
                    {
                        row = new GridRow(new object[] {
                            item.OrderNo,
                            item.DisplayName,
                            item.Quantity,
                            item.ProductUnitName,
                            item.Price,
                            item.Amount,
                            item.Discount,
                            item.Underline,
                            item.Flavor,
                            item.Group,
                            item.ParentId,
                            item.Scheme
                        });
                    }

                    // The row is tagged with its item and the item points back at the row;
                    // RefreshRow, the render handlers and the delete path all depend on this
                    // two-way link.
                    row.RowHeight = 0;
                    row.Tag = item;
                    item.GridRow = row;
                    panel.Rows.Add(row);
                    // Each new row becomes the selected active row in turn, so after the loop the
                    // last added item is active.
                    panel.SetSelected(row, true);
                    panel.SetActiveRow(row);
                    // Maps gets the items in the same order as the grid rows, so the two lists
                    // stay aligned.
                    _orderObject.Maps.Add(item);

                    #region 副屏展示
                    // A separate five-column row of name, quantity, sale price, amount and flavor
                    // names is built for the vice:order channel rather than reusing the cashier
                    // row.
                    if (Global.Instance.EnableVice)
                    {
                        GridRow vice = new GridRow(new object[] {
                        item.DisplayName,
                        item.Quantity,
                        item.SalePrice,
                        item.Amount,
                        item.FlavorNames
                    });
                        vice.Tag = item;
                        MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, vice));
                    }
                    #endregion
                }

                // Callers that add several products can pass false and refresh the totals once at
                // the end.
                if (refUI)
                {
                    RefreshUi();
                }

                // 滚动到最底部
                Application.DoEvents();
                // DoEvents lets pending layout run so row sizes are current; setting the offset to
                // the total height, for example 90 for three rows of 30, scrolls past the end and
                // leaves the view at the bottom.
                int newHeight = panel.Rows.Sum(p => p.Size.Height);
                gridControl.VScrollOffset = newHeight;
            }
            catch (Exception ex)
            {
                bError = true;
                LOGGER.Error(ex, "单品加入购物车异常");
            }
            finally
            {
                // Still runs when the try block returned early or threw, which is why bError is
                // checked here.
                if (!bError)
                {
                    // The sold count of a sale-clear product goes up by the item quantity. For
                    // example, 3 becomes 5 for a line of 2.
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // 段数量增加
                        saleClear.SaleQuantity += master.Quantity;
                        // Quantity moves by the same amount in the opposite direction, so
                        // SaleQuantity plus Quantity stays constant; a Quantity of 10 drops to 8
                        // for a line of 2.
                        saleClear.Quantity -= master.Quantity;
                        // The counters are keyed by the product id of the added product, not by
                        // the ids of any items BuildGridRow produced for it.
                        SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                    }

                    // Clears the search text and returns focus so the next product can be scanned
                    // or typed straight away.
                    this.txtSearch.Text = string.Empty;
                    this.txtSearch.Focus();
                    // 如果是套餐做一些附加操作

                    if (product.SuitFlag == 1)
                    {
                        // Only when the config flag is set does adding a product with SuitFlag 1
                        // go straight into the shortcut menu path, which runs the same validation
                        // as a clicked menu entry.
                        if (Global.Instance.GlobalConfigBoolValue("AddSuitAutoOpenChangeForm", false))
                        {
                            OnShortcutMouseDown(null, new MenuEventArgs("换菜", null, new ModuleMenu() { PermissionCode = "10008" }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as AddGridRowEx, except that rows are inserted at index row instead of appended,
        /// totals are always refreshed and there is no suit follow-up.
        /// </summary>
        private void AddGridRowExt(ProductExt product, OrderItem master, int row, SaleClear saleClear = null)
        {
            bool bError = false;
            try
            {
                // Items from BuildGridRow are checked for a ProductId before anything is inserted,
                // as in AddGridRowEx.
                var items = BusinessUtils.Instance.BuildGridRow(this._orderObject, product, master);
                foreach (var itemx in items)
                {
                    if (string.IsNullOrEmpty(itemx.ProductId))
                    {
                        bError = true;
                        DialogForm dialogForm = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！", MessageBoxIcon.Error);
                        dialogForm.ShowDialog();
                        return;
                    }
                }
                GridPanel panel = gridControl.PrimaryGrid;
                foreach (var item in items)
                {
                    GridRow gridRow = null;
                    if (item.RowState == OrderRowState.套餐明)
                    {
                        gridRow = new GridRow(new object[] {
                            item.OrderNo,
                            item.DisplayName,
                            item.Quantity,
                            item.ProductUnitName,
                            "",
                            (item.SuitAddPrice > 0 ) ? "+"+ item.SuitAddPrice  :"",
                            "",
                            item.Underline,
                            item.Flavor,
                            item.Group,
                            item.ParentId,
                            item.Scheme
                        });
                    }
                    else
                    {
                        gridRow = new GridRow(new object[] {
                            item.OrderNo,
                            item.DisplayName,
                            item.Quantity,
                            item.ProductUnitName,
                            item.Price,
                            item.Amount,
                            item.Discount,
                            item.Underline,
                            item.Flavor,
                            item.Group,
                            item.ParentId,
                            item.Scheme
                        });
                    }

                    gridRow.RowHeight = 0;
                    gridRow.Tag = item;
                    item.GridRow = gridRow;
                    // The grid and Maps use the same index and row then increases, so items keep
                    // their order; with row 2 and three items they land at 2, 3 and 4.
                    panel.Rows.Insert(row, gridRow);
                    panel.SetSelected(gridRow, true);
                    panel.SetActiveRow(gridRow);
                    // Inserting into Maps at the grid index assumes Maps and the grid rows were
                    // aligned before this call.
                    _orderObject.Maps.Insert(row, item);
                    row++;

                    #region 副屏展示
                    if (Global.Instance.EnableVice)
                    {
                        GridRow vice = new GridRow(new object[] {
                            item.DisplayName,
                            item.Quantity,
                            item.SalePrice,
                            item.Amount,
                            item.FlavorNames
                        });
                        vice.Tag = item;
                        // The vice:order channel only receives ADDORDERITEM, not the insert index,
                        // so any ordering there is left to its receiver.
                        MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, vice));
                    }
                    #endregion
                }
                RefreshUi();

                // 滚动到最底部
                Application.DoEvents();
                int newHeight = panel.Rows.Sum(p => p.Size.Height);
                gridControl.VScrollOffset = newHeight;
            }
            catch (Exception ex)
            {
                bError = true;
                LOGGER.Error(ex, "单品加入购物车异常");
            }
            finally
            {
                if (!bError)
                {
                    // Sale-clear counters move by master.Quantity exactly as in AddGridRowEx.
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // 段数量增加
                        saleClear.SaleQuantity += master.Quantity;
                        saleClear.Quantity -= master.Quantity;
                        SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                    }

                    this.txtSearch.Text = string.Empty;
                    this.txtSearch.Focus();
                }
            }
        }

        /// <summary>
        /// 展示全部订单item
        /// </summary>
        /// <param name="order"></param>
        private void ShowAllOrderItem(OrderObject order)
        {
            // Only the catch block sets this flag, so the search box is reset after any run that
            // did not throw.
            bool bError = false;
            try
            {
                // Builds rows for an existing order's items; unlike the add methods it neither
                // touches Maps nor sends ADDORDERITEM, since the items are already part of the
                // order.
                var items = order.Items;
                GridPanel panel = gridControl.PrimaryGrid;
                foreach (var item in items)
                {
                    GridRow gridRow = null;
                    if (item.RowState == OrderRowState.套餐明)
                    {
                        gridRow = new GridRow(new object[] {
                            item.OrderNo,
                            item.DisplayName,
                            item.Quantity,
                            item.ProductUnitName,
                            "",
                            (item.SuitAddPrice > 0 ) ? "+"+item.SuitAddPrice :"",
                            "",
                            item.Underline,
                            item.Flavor,
                            item.Group,
                            item.ParentId,
                            item.Scheme
                        });
                    }
                    else
                    {
                        gridRow = new GridRow(new object[] {
                        item.OrderNo,
                        item.DisplayName,
                        item.Quantity,
                        item.ProductUnitName,
                        item.Price,
                        item.Amount,
                        item.Discount,
                        item.Underline,
                        item.Flavor,
                        item.Group,
                        item.ParentId,
                        item.Scheme
                        });
                    }


                    gridRow.RowHeight = 0;
                    gridRow.Tag = item;
                    item.GridRow = gridRow;
                    panel.Rows.Add(gridRow);
                    // RefreshRow runs right after the row is added, so cells pick up the discount
                    // display setting and the flavor flag; with the vice channel enabled it also
                    // sends one UPDATEORDERITEM per item.
                    RefreshRow(item);
                    panel.SetSelected(gridRow, true);
                    panel.SetActiveRow(gridRow);
                }

                // 滚动到最底部
                Application.DoEvents();
                // Same scroll-to-bottom step as in AddGridRowEx, after the last row has become
                // active.
                int newHeight = panel.Rows.Sum(p => p.Size.Height);
                gridControl.VScrollOffset = newHeight;
            }
            catch (Exception ex)
            {
                bError = true;
                LOGGER.Error(ex, "展示购物车所有商品异常");
            }
            finally
            {
                if (!bError)
                {
                    this.txtSearch.Text = string.Empty;
                    this.txtSearch.Focus();
                }
            }
        }

        /// <summary>
        /// 根据当前item刷新界面
        /// </summary>
        private void UpdateGridRow()
        {
            // Invoke runs the refresh on the UI thread and blocks the caller until it finishes, so
            // this can be called from worker threads.
            this.Invoke(new Action(() =>
            {
                // No current item means nothing to refresh.
                if (_orderItem == null)
                {
                    return;
                }
                RefreshRow(_orderItem);
            }));
        }

        /// <summary>
        /// 刷新指定item所在行
        /// </summary>
        /// <param name="orderItem"></param>
        private void RefreshRow(OrderItem orderItem)
        {
            // Items without a back-linked row, or rows lacking a name cell, are skipped silently.
            GridRow gridRow = orderItem.GridRow;
            if (gridRow == null || gridRow["name"] == null)
            {
                return;
            }

            string displayName = orderItem.DisplayName;
            decimal itemQuantity = orderItem.Quantity;
            string unitName = orderItem.ProductUnitName;
            // 是否显示折后价
            bool showDiscountPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);
            // With CashierOrderShowDiscountPrice on, the price cell shows DiscountPrice and the
            // amount cell shows the amount net of discount; for Amount 20 and TotalDiscountAmount
            // 3 it shows 17.
            decimal itemPrice = orderItem.Price;
            if (showDiscountPrice)
            {
                itemPrice = orderItem.DiscountPrice;
            }
            decimal itemAmount = orderItem.Amount;
            // scale is zero, so the discount value below equals TotalDiscountAmount.
            decimal scale = 0.00M;
            if (showDiscountPrice)
            {
                itemAmount = orderItem.Amount - (orderItem.TotalDiscountAmount + scale);
            }
            decimal discount = orderItem.TotalDiscountAmount + scale;

            gridRow["name"].Value = displayName;
            gridRow["quantity"].Value = itemQuantity;
            gridRow["price"].Value = OrderUtils.ToRound(itemPrice);
            gridRow["unit"].Value = unitName;
            gridRow["amount"].Value = OrderUtils.ToRound(itemAmount);
            gridRow["discount"].Value = discount;
            // The displayed discount is written back to the item, so Discount reflects the last
            // refresh rather than being kept up to date independently.
            orderItem.Discount = discount;

            // 套餐明细行
            if (orderItem.RowState == OrderRowState.套餐明)
            {
                gridRow["quantity"].Value = orderItem.Quantity;
                gridRow["price"].Value = "";
                gridRow["amount"].Value = (orderItem.SuitAmount > 0) ? "+" + orderItem.SuitAmount : "";
                gridRow["discount"].Value = "";
                orderItem.Discount = 0;
            }

            // The flavor cell must hold an int 0 or 1, because both render handlers unbox it with
            // an (int) cast.
            if (orderItem.Flavors.Count() > 0)
            {
                gridRow["flavor"].Value = 1;
            }
            else
            {
                gridRow["flavor"].Value = 0;
            }

            // Both repaint and layout are invalidated, because a change of the flavor flag changes
            // the height of the strip under the row.
            gridRow.InvalidateRender();
            gridRow.InvalidateLayout();

            #region 副屏展示
            if (Global.Instance.EnableVice)
            {
                MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, orderItem));
            }
            #endregion
        }

        /// <summary>
        /// 根据当前item刷新套餐的总金额
        /// </summary>
        private void UpdateSuitMain(OrderItem item)
        {
            // Only 套餐明 and 套餐主 rows belong to a group; other rows are ignored.
            if (item.RowState == OrderRowState.套餐明 || item.RowState == OrderRowState.套餐主)
            {
                OrderItem orderItem = _orderObject.Items.Find(x => x.Group == item.Group && x.RowState == OrderRowState.套餐主);
                List<OrderItem> subRow = _orderObject.Items.FindAll(x => x.Group == item.Group && x.RowState == OrderRowState.套餐明);
                if (orderItem != null && subRow != null)
                {
                    // The 套餐主 row's flavor totals are replaced by the sums over its group's 套餐明
                    // rows; flavor amounts of 2 and 3 give 5, and an empty group gives 0.
                    orderItem.FlavorCount = subRow.Sum(x => x.FlavorCount);
                    orderItem.FlavorAmount = subRow.Sum(x => x.FlavorAmount);
                    orderItem.FlavorDiscountAmount = subRow.Sum(x => x.FlavorDiscountAmount);
                    orderItem.FlavorReceivableAmount = subRow.Sum(x => x.FlavorReceivableAmount);
                    RefreshRow(orderItem);
                }
            }
        }
       

        /// <summary>
        /// 刷新所有行
        /// </summary>
        private void UpdateGrid()
        {
            // Refreshes every item on the UI thread; each RefreshRow also sends an update to the
            // vice:order channel when it is enabled.
            this.Invoke(new Action(() =>
            {
                var items = _orderObject.Items;
                foreach (var item in items)
                {
                    RefreshRow(item);
                }
            }));
        }

        /// <summary>
        /// 更新item项
        /// </summary>
        /// <param name="item"></param>
        private void UpdateGridRow(OrderItem item)
        {
            this.Invoke(new Action(() =>
            {
                var panel = gridControl.PrimaryGrid;
                // The previous active row is deselected first, so only the given item's row stays
                // selected.
                panel.SetSelected(panel.ActiveRow, false);
                panel.SetSelected(item.GridRow, true);
                panel.SetActiveRow(item.GridRow);
                // _orderItem is the current item that UpdateGridRow() and the menu validation work
                // on, so it changes together with the active row.
                _orderItem = item;
                RefreshRow(_orderItem);
            }));
        }

        /// <summary>
        /// 获取行高-口味item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowGetDetailHeight(object sender, GridGetDetailRowHeightEventArgs e)
        {
            // Called by SuperGrid to size the strip under a row; rows whose flavor flag is not 1
            // keep the default height.
            GridRow gridRow = e.GridRow as GridRow;
            //更改需要显示的高度，须能显示商品口味明细行
            if (gridRow != null)
            {
                OrderItem item = gridRow.Tag as OrderItem;
                if ((int)(gridRow["flavor"].Value) == 1)
                {
                    //计算字符的高度
                    string val = item.FlavorNames;
                    //控制显示的格子比例
                    Rectangle rectCol = gridRow.FirstVisibleCell.ContentBounds;
                    Rectangle rectColEnd = gridRow.LastVisibleCell.ContentBounds;
                    //最大显示width已确定，最大显示height不确定，计算文本显示height
                    Size size = e.SizeNeeded;
                    size.Height = 0;
                    // The text is wrapped to the width from the first visible cell's left edge to
                    // the last one's right edge, for example 300 for edges at 10 and 310.
                    size.Width = (rectColEnd.Right - rectCol.Left);
                    TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                    // The measured height of the wrapped flavor text becomes the strip height, so
                    // long flavor lists take several lines.
                    Size tsize = TextRenderer.MeasureText(val, Constant.DEFAULT_FONT, size, flags);
                    e.PostDetailHeight = tsize.Height;
                }
            }
        }

        /// <summary>
        /// 绘制口味详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Paints inside the strip sized by GridControlRowGetDetailHeight, which sits at the
            // bottom of the row bounds.
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                OrderItem item = gridRow.Tag as OrderItem;
                // Both flags are unboxed as int; any other cell type throws here during painting.
                int underline = (int)gridRow["underline"].Value;
                int flavor = (int)gridRow["flavor"].Value;

                Rectangle rectCol = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle rectColEnd = gridRow.LastVisibleCell.ContentBounds;
                //口味文本
                string val = item.FlavorNames;
                rectCol.Width = (rectColEnd.Right - rectCol.X);
                // The text rectangle is moved down to the strip: its top is the row bottom minus
                // the strip height and its height is the strip height.
                rectCol.Y = e.Bounds.Bottom - gridRow.EffectivePostDetailRowHeight;
                rectCol.Height = gridRow.EffectivePostDetailRowHeight;
                if (flavor == 1)
                {
                    //绘制文本边距
                    rectCol.Inflate(-2, 1);
                    //如果文本很长当最大宽度达到时候会换行
                    TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                    //绘制文本
                    TextRenderer.DrawText(e.Graphics, val, Constant.DEFAULT_FONT, rectCol, gridRow.IsSelected ? Color.DimGray : Color.DimGray, flags);
                }
                //绘制下划线
                if (underline == 1)
                {
                    // The underline is drawn below the strip, at the last cell's bottom plus the
                    // strip height.
                    Pen pen = new Pen(Color.DarkGray);
                    e.Graphics.DrawLine(pen, new Point(rectCol.Left, rectColEnd.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(rectColEnd.Right, rectColEnd.Bottom + gridRow.EffectivePostDetailRowHeight));
                    pen.Dispose();
                }
                //绘制分割线
                Pen pen2 = new Pen(SystemColors.ControlDark);
                // A vertical divider runs down the right edge of the last visible cell through the
                // whole strip.
                e.Graphics.DrawLine(pen2, new Point(rectColEnd.Right, rectColEnd.Top - 1), new Point(rectColEnd.Right, gridRow.EffectivePostDetailRowHeight + rectColEnd.Bottom));
                pen2.Dispose();
            }
        }

        /// <summary>
        /// 行选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Keeps one selected row and mirrors the activation into _orderItem, so menu actions
            // apply to the row the user just chose.
            if (e.NewActiveRow != null)
            {
                var panel = e.GridPanel;
                panel.SetSelected(e.OldActiveRow, false);
                panel.SetSelected(e.NewActiveRow, true);
                panel.SetActiveRow(e.NewActiveRow);

                OrderItem item = e.NewActiveRow.Tag as OrderItem;
                _orderItem = item;
                #region 副屏展示
                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, item));
                }
                #endregion
            }
        }

        /// <summary>
        /// 快捷菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShortcutMouseDown(object sender, MenuEventArgs e)
        {
            // The menu key is checked against the current order and item first; Item1 false stops
            // the action and Item2 is shown as a toast.
            var executeResult = BusinessUtils.Instance.MenuOperateValidate(this._orderObject, this._orderItem, e.KeyCode);
            if (!executeResult.Item1)
            {
                ShowToastNotify(this, executeResult.Item2);
                return;
            }
            // 统一由MenuAction处理
            MenuAction(e.Target, e.Index, e.KeyCode, e.KeyData, e.PermissionCode);
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        private void DoRemoveOrderItem(OrderItem item)
        {
            // A null item is ignored, with no UI refresh.
            if (item != null)
            {

                var panel = gridControl.PrimaryGrid;
                // 删除item的相关子item
                List<OrderItem> del = new List<OrderItem>();
                del.Add(item);
                // The delete list holds the item, its direct children by ParentId, and the
                // children of any child that is a 套餐主 row; deeper levels are not collected.
                List<OrderItem> subRow = _orderObject.Items.FindAll(x => x.ParentId == item.Id);
                del.AddRange(subRow);
                foreach (var subItem in subRow)
                {
                    if (subItem.RowState == OrderRowState.套餐主)
                    {
                        List<OrderItem> subsubRow = _orderObject.Items.FindAll(x => x.ParentId == subItem.Id);
                        del.AddRange(subsubRow);
                    }
                }

                // 查找需要选中的行
                GridContainer curRow = panel.ActiveRow;

                if (del.Count > 0)
                {
                    foreach (var delItem in del)
                    {
                        if (delItem.GridRow != null)
                        {
                            // After each removal curRow points at the deleted row's next visible
                            // row, or the previous one at the end of the grid, so the row left
                            // selected is a neighbour of the last deleted row.
                            curRow = delItem.GridRow.NextVisibleRow;
                            if (curRow == null)
                            {
                                curRow = delItem.GridRow.PrevVisibleRow;
                            }
                            // The index is read before the row is removed, because the vice:order
                            // channel is told which position to drop.
                            int rowIndex = delItem.GridRow.RowIndex;
                            panel.Rows.Remove(delItem.GridRow);
                            // Removing from Maps here keeps it aligned with the grid rows.
                            _orderObject.Maps.Remove(delItem);

                            #region 副屏展示
                            if (Global.Instance.EnableVice)
                            {
                                MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.DELETESINGLEITEM, rowIndex));
                            }
                            #endregion
                        }
                        // The pause applies to each collected item, so deleting many lines adds a
                        // noticeable delay.
                        Thread.Sleep(5);
                    }
                }

                panel.SetSelected(curRow, true);
                panel.SetActiveRow(curRow);
                // 更新UI部分
                RefreshUi();
            }
        }

        /// <summary>
        /// 删除当前item
        /// 删除item的时候一定要注意维护被删除的商品里面的可售数量问题
        /// </summary>
        private void RemoveOrderItem()
        {
            bool bRemove = true;
            OrderItem item = null;
            try
            {
                var panel = gridControl.PrimaryGrid;
                if (panel.ActiveRow != null)
                {
                    // 套餐明 rows are refused here, so they leave the grid only together with their
                    // parent through DoRemoveOrderItem.
                    item = panel.ActiveRow.Tag as OrderItem;
                    //不能直接删除套餐明细商品
                    if (item.RowState == OrderRowState.套餐明)
                    {
                        bRemove = false;
                        ShowToastNotify(this, "请选择套餐删除!");
                        return;
                    }
                    // 执行删除
                    DoRemoveOrderItem(item);
                }
            }
            finally
            {
                // The counters are restored in finally even if DoRemoveOrderItem throws, since no
                // catch block follows; the refused case leaves them untouched through bRemove.
                if (bRemove && item != null)
                {
                    // 如果是销售清量的商品则相应的需要处理有效数量问题
                    SaleClear saleClear = null;
                    if (SaleClearUtils.Instance.Maps.ContainsKey(item.ProductId))
                    {
                        saleClear = SaleClearUtils.Instance.Maps[item.ProductId];
                    }
                    // Reverses the add step for the removed item only; SaleQuantity 5 and Quantity
                    // 10 become 3 and 12 for a line of 2, and children's counters are not
                    // adjusted.
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // 段数量减少
                        saleClear.SaleQuantity -= item.Quantity;
                        saleClear.Quantity += item.Quantity;
                        SaleClearUtils.Instance.Maps[item.ProductId] = saleClear;
                    }
                }

            }
        }

        /// <summary>
        /// 取消整单
        /// </summary>
        private void CleanOrderObject()
        {
            bool flag = true;
            // Asks for confirmation only when CashierOrderCancelNotity is enabled; cancelling the
            // dialog leaves the order unchanged.
            if (Global.Instance.GlobalConfigBoolValue("CashierOrderCancelNotity"))
            {
            
                DialogForm dialogResultForm = new DialogForm("操作提醒", "您确定是要进行取消全单操作吗?", MessageBoxIcon.Exclamation, MessageBoxButtons.OKCancel);
                if (DialogResult.OK != dialogResultForm.ShowDialog())
                {
                    flag = false;
                }
            }
            if (flag)
            {
                // 取消单前订单--将已经消耗的数量加回去
                List<OrderItem> orderItems = _orderObject.Items;
                if (orderItems.Count > 0)
                {
                    // Each non-套餐明 line gives its quantity back to its product's sale-clear
                    // counters, in the same way RemoveOrderItem does for a single line.
                    foreach (var row in orderItems)
                    {
                        // 如果是套餐加项则不需要处理
                        if (row.RowState != OrderRowState.套餐明)
                        {
                            // 如果是销售清量的商品则相应的需要处理有效数量问题
                            SaleClear saleClear = null;
                            if (SaleClearUtils.Instance.Maps.ContainsKey(row.ProductId))
                            {
                                saleClear = SaleClearUtils.Instance.Maps[row.ProductId];
                            }
                            if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                            {
                                // 段数量减少
                                saleClear.SaleQuantity -= row.Quantity;
                                saleClear.Quantity += row.Quantity;
                                SaleClearUtils.Instance.Maps[row.ProductId] = saleClear;
                            }
                        }
                    }
                }

                // 在销毁订单对象之前, 先删除所有行
                gridControl.PrimaryGrid.Rows.Clear();
                // Grid rows are cleared before the order object is destroyed, so no row is left
                // tagged with an item of the discarded order.
                DestoryOrderObject(true, true);
                // 执行UI刷新
                RefreshUi();
            }
        }
    }
}
