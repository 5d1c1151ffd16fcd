/*
 * Keeps the cashier grid of a weighing sales form in step with the current order. Each order line
 * is shown as one SuperGrid row: the row's Tag points at the OrderItem, and the item's GridRow
 * points back at the row, so refreshing, selecting and removing can start from either side. To add
 * a product, the code builds its lines with BusinessUtils.BuildGridRow, then appends them
 * (AddGridRowEx) or inserts them at an index (AddGridRowExt), mirrors them into _orderObject.Maps,
 * and, when the second screen is on, posts them on "vice:order". A successful add charges the
 * product's entry in SaleClearUtils.Instance.Maps with the line quantity, and removing a line or
 * clearing the cart credits it back. _orderItem holds the active line, which activation,
 * UpdateGridRow(item) and the shortcut validation all use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Business;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Payment;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Template;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// 收银模板
    /// </summary>  
    public partial class WeightTemplate : BaseForm
    {
        /// <summary>
        /// Handles the accepted weighing dialog. e.Data carries the product, the master line and
        /// the measured weight, in that order. A weight of zero or less shows a toast and returns
        /// before anything is added, so neither the grid nor the sale-limit counter changes.
        /// </summary>
        private void OnWeightOKClick(object sender, NotifyEventArgs e, SaleClear saleClear)
        {
            var tuple = e.Data as Tuple<ProductExt, OrderItem, decimal>;
            var product = tuple.Item1;
            var masterItem = tuple.Item2;
            var weight = tuple.Item3;
            if (weight <= 0)
            {
                ShowToastNotify(this, "失败:重量必须大于零，请检查");
                return;
            }
            // The weight is written to the master before AddGridRowEx runs. That way the built
            // rows and the sale-limit charge in its finally block both use the weighed amount; for
            // example, 1.25 adds 1.25 to SaleQuantity.
            masterItem.Quantity = weight;
            AddGridRowEx(product, masterItem, true, saleClear);
        }

        /// <summary>
        /// 输入当前订单行数量
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        /// <param name="saleClear"></param>
        private void InputQuantity(ProductExt product, OrderItem master, SaleClear saleClear = null)
        {
            // Nothing is added when the form opens; only the accept handler calls AddGridRowEx, so
            // the quantity the form leaves on master is the one added and charged. The cancel
            // handler is empty, which leaves the cart untouched.
            var quantityForm = new QuantityForm(master, "10003");
            quantityForm.CancelButtonClick += (o, args) => { };
            quantityForm.AcceptButtonClick += (o, args) =>
            {
                AddGridRowEx(product, master, true, saleClear);
            };
            // The form is wrapped in a TransparentForm and opened with Show rather than
            // ShowDialog, so this method returns before the user answers; the row is added later,
            // from the handler.
            var frm = new TransparentForm(this, quantityForm);
            frm.Show(this);
        }

        /// <summary>
        /// 增加订单行2
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        /// <param name="refUI"></param>
        /// <param name="saleClear"></param>
        private void AddGridRowEx(ProductExt product, OrderItem master, bool refUI, SaleClear saleClear = null)
        {
            // markError decides whether the finally block charges the sale limit and resets the
            // search box. It is set by the missing-product return and by any caught exception, so
            // only a complete add counts.
            bool markError = false;
            try
            {
                // The whole built list is checked before the grid is touched. One item with an
                // empty ProductId shows a modal error and returns, and no row of the package is
                // added. The finally block still runs but skips its work, because markError is
                // already true.
                var list = BusinessUtils.Instance.BuildGridRow(_orderObject, product, master);
                foreach (var item in list)
                {
                    if (string.IsNullOrEmpty(item.ProductId))
                    {
                        markError = true;
                        var formDialog = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！",
                            MessageBoxIcon.Error);
                        formDialog.ShowDialog();
                        return;
                    }
                }

                var panel = gridControl.PrimaryGrid;
                foreach (var item in list)
                {
                    GridRow row = null;
                    // Rows in state 套餐明 leave price and discount blank. They put SuitAddPrice,
                    // prefixed with "+", into the amount cell, and only when it is positive; for
                    // example, 2 shows "+2" and 0 shows nothing. All other rows show Price, Amount
                    // and Discount. The positional cell order must line up with the named cells
                    // read elsewhere, such as "underline" and "flavor", which are cast to int.
                    switch (item.RowState)
                    {
                        //退货时的变化
                        case OrderRowState.套餐明:
                            row = new GridRow(
                                item.OrderNo,
                                item.DisplayName,
                                item.Quantity,
                                item.ProductUnitName,
                                "",
                                item.SuitAddPrice > 0 ? "+" + item.SuitAddPrice : "",
                                "",
                                item.Underline,
                                item.Flavor,
                                item.Group,
                                item.ParentId,
                                item.Scheme);
                            break;
                        default:
                            row = new GridRow(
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
                                item.Scheme);
                            break;
                    }

                    // Tag and item.GridRow link the row and the item in both directions, and
                    // RefreshRow, activation and DoRemoveOrderItem rely on that link. Each new row
                    // is made selected and active in turn, so after the loop the last built item
                    // is the active row.
                    row.RowHeight = 0;
                    row.Tag = item;
                    item.GridRow = row;
                    panel.Rows.Add(row);
                    panel.SetSelected(row, true);
                    panel.SetActiveRow(row);
                    // Maps receives the items in the same order as the rows appended to the grid.
                    _orderObject.Maps.Add(item);
                    //副屏显示
                    if (Global.Instance.EnableVice)
                    {
                        // The second-screen copy carries fewer cells: name, quantity, SalePrice,
                        // amount and flavor names. Its Tag is the same OrderItem.
                        var subItem = new GridRow(item.DisplayName, item.Quantity, item.SalePrice, item.Amount,
                            item.FlavorNames);
                        subItem.Tag = item;
                        MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, subItem));
                    }
                }

                // When refUI is false, the caller must call RefreshUi itself. Both callers in this
                // file pass true.
                if (refUI)
                {
                    RefreshUi();
                }
                // DoEvents processes pending window messages before the row heights are read for
                // scrolling.
                Application.DoEvents();

                #region 滚动条

                // Setting the offset to the sum of all row heights scrolls as far down as
                // possible, so the newly added line is in view. For example, 12 rows of 40 px give
                // an offset of 480.
                int scrollheight = panel.Rows.Sum(p => p.Size.Height);
                this.gridControl.VScrollOffset = scrollheight;

                #endregion
            }
            catch (Exception err)
            {
                // The exception is logged and not rethrown. Rows added before the failure stay in
                // the grid and in Maps, but the sale limit is not charged and the search box is
                // not reset.
                markError = true;
                LOGGER.Error(err, "单品加入购物车异常");
            }
            finally
            {
                // Only a fully successful add counts toward the sale limit. Each call adds the
                // line quantity, and the updated entry is stored again under the product id.
                if (!markError)
                {
                    //增加销量统计
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // Example: an entry with Quantity 10 and SaleQuantity 3, after adding a
                        // line of 2, becomes Quantity 8 and SaleQuantity 5. RemoveOrderItem and
                        // CleanOrderObject reverse this by looking the entry up through
                        // item.ProductId.
                        saleClear.SaleQuantity += master.Quantity;
                        saleClear.Quantity -= master.Quantity;
                        SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                    }

                    // The search box is cleared and focused only after a successful add, ready for
                    // the next entry.
                    txtSearch.Text = string.Empty;
                    txtSearch.Focus();

                    //套餐开启后再判断，解决修改套餐问题
                    if (product.SuitFlag == 1 && Global.Instance.GlobalConfigBoolValue("AddSuitAutoOpenChangeForm", false))
                    {
                        // This is reached only after a successful add, when the product has
                        // SuitFlag 1 and the AddSuitAutoOpenChangeForm setting is on. The
                        // change-dish action then goes through OnShortcutMouseDown, so
                        // MenuOperateValidate must pass before MenuAction opens it.
                        this.OnShortcutMouseDown(null, new MenuEventArgs("换菜", null, new ModuleMenu() { PermissionCode = "10008" }));
                    }
                }
            }
        }

        /// <summary>
        /// 插入一行
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        /// <param name="row"></param>
        /// <param name="saleClear"></param>
        private void AddGridRowExt(ProductExt product, OrderItem master, int row, SaleClear saleClear = null)
        {
            // Same flow as AddGridRowEx, except that the rows are inserted starting at index row
            // instead of appended. This method always refreshes the UI and never opens the
            // change-dish form.
            bool markError = false;
            try
            {
                var list = BusinessUtils.Instance.BuildGridRow(_orderObject, product, master);
                foreach (var item in list)
                {
                    if (String.IsNullOrEmpty(item.ProductId))
                    {
                        markError = true;
                        var formDialog = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！",
                            MessageBoxIcon.Error);
                        formDialog.ShowDialog();
                        return;
                    }
                }

                var panel = gridControl.PrimaryGrid;
                foreach (var item in list)
                {
                    GridRow subRow = null;
                    switch (item.RowState)
                    {
                        ///退货时的变化
                        case OrderRowState.套餐明:
                            subRow = new GridRow(
                                item.OrderNo,
                                item.DisplayName,
                                item.Quantity,
                                item.ProductUnitName,
                                "",
                                item.SuitAddPrice > 0 ? "+" + item.SuitAddPrice : "",
                                "",
                                item.Underline,
                                item.Flavor,
                                item.Group,
                                item.ParentId,
                                item.Scheme);
                            break;
                        default:
                            subRow = new GridRow(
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
                                item.Scheme);
                            break;
                    }

                    subRow.RowHeight = 0;
                    subRow.Tag = item;
                    item.GridRow = subRow;
                    // The grid and Maps are inserted at the same index, and the index moves up
                    // after each item. A package's lines therefore stay next to each other in
                    // build order; for example, three items inserted at 4 land at 4, 5 and 6. Grid
                    // and Maps stay index-aligned as long as they were aligned before the call.
                    panel.Rows.Insert(row, subRow);
                    panel.SetSelected(subRow, true);
                    panel.SetActiveRow(subRow);
                    _orderObject.Maps.Insert(row, item);
                    row++;
                    if (Global.Instance.EnableVice)
                    {
                        var viceRow = new GridRow(item.DisplayName, item.Quantity, item.SalePrice, item.Amount,
                            item.FlavorNames);
                        viceRow.Tag = item;
                        MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, viceRow));
                    }
                }
                // RefreshUi runs unconditionally here, then pending messages are processed so that
                // the row heights summed below are current.
                RefreshUi();
                Application.DoEvents();

                #region 滚动条

                int scrollheight = panel.Rows.Sum(p => p.Size.Height);
                this.gridControl.VScrollOffset = scrollheight;

                #endregion
            }
            catch (Exception err)
            {
                markError = true;
                LOGGER.Error(err, "单品加入购物车异常");
            }
            finally
            {
                if (!markError)
                {
                    //增加销量统计
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // Uses the same charge as the append path: the line quantity moves from
                        // the entry's Quantity to its SaleQuantity, stored under product.Id.
                        saleClear.SaleQuantity += master.Quantity;
                        saleClear.Quantity -= master.Quantity;
                        SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                    }

                    txtSearch.Text = string.Empty;
                    txtSearch.Focus();
                }
            }
        }

        /// <summary>
        /// 显示当前订单对象
        /// </summary>
        /// <param name="order"></param>
        private void ShowAllOrderItem(OrderObject order)
        {
            //错误，防止添加2.1.5问题
            bool markError = false;
            // Appends one row for every item in order.Items, using the same cell layout as the add
            // methods. It does not clear the existing rows, write to Maps, charge the sale limit
            // or notify the second screen.
            try
            {
                List<OrderItem> items = order.Items;
                GridPanel panel = gridControl.PrimaryGrid;
                foreach (OrderItem item in items)
                {
                    GridRow subRow = null;
                    switch (item.RowState)
                    {
                        //退货时的变化
                        case OrderRowState.套餐明:
                            subRow = new GridRow(
                                item.OrderNo,
                                item.DisplayName,
                                item.Quantity,
                                item.ProductUnitName,
                                "",
                                item.SuitAddPrice > 0 ? "+" + item.SuitAddPrice : "",
                                "",
                                item.Underline,
                                item.Flavor,
                                item.Group,
                                item.ParentId,
                                item.Scheme);
                            break;
                        default:
                            subRow = new GridRow(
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
                                item.Scheme);
                            break;
                    }
                    // Rows are linked to their items both ways, exactly as in the add paths, so
                    // later refreshes and removals work on a displayed order. Selecting each row
                    // in turn leaves the last item active.
                    subRow.RowHeight = 0;
                    subRow.Tag = item;
                    item.GridRow = subRow;
                    panel.Rows.Add(subRow);
                    panel.SetSelected(subRow, true);
                    panel.SetActiveRow(subRow);
                }
                Application.DoEvents();


                //移动滚动条
                int scrollheight = panel.Rows.Sum(p => p.Size.Height);
                gridControl.VScrollOffset = scrollheight;
            }
            catch (Exception err)
            {
                // A failure is logged and swallowed. Rows shown before the failure remain, and the
                // search box keeps its text.
                markError = true;
                LOGGER.Error(err, "展示购物车所有商品异常");
            }
            finally
            {
                if (!markError)
                {
                    txtSearch.Text = string.Empty;
                    txtSearch.Focus();
                }
            }
        }

        /// <summary>
        /// 更新Grid行
        /// </summary>
        private void UpdateGridRow()
        {
            // Invoke runs the refresh on the form's UI thread and blocks the caller until it
            // finishes. If no line is active, it does nothing.
            Invoke(new Action(delegate
            {
                if (_orderItem == null)
                {
                    return;
                }
                this.RefreshRow(_orderItem);
            }));
        }

        /// <summary>
        /// 刷新行
        /// </summary>
        private void RefreshRow(OrderItem orderItem)
        {
            // Items with no linked row, or whose row has no "name" cell, are skipped without
            // error.
            GridRow selectRow = orderItem.GridRow;
            if (null == selectRow || null == selectRow["name"])
            {
                return;
            }

            var name = orderItem.DisplayName;
            var quantity = orderItem.Quantity;
            var unit = orderItem.ProductUnitName;
            // When CashierOrderShowDiscountPrice is on, the price cell shows DiscountPrice and the
            // amount cell shows Amount minus TotalDiscountAmount. For example, Amount 20 with a
            // discount of 3 shows 17. Both values are rounded with OrderUtils.ToRound.
            var discountFlag = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);
            var price = orderItem.Price;
            if (discountFlag)
            {
                price = orderItem.DiscountPrice;
            }
            var amount = orderItem.Amount;
            if (discountFlag)
            {
                amount = orderItem.Amount - orderItem.TotalDiscountAmount;
            }

            var discount = orderItem.TotalDiscountAmount;
            selectRow["name"].Value = name;
            selectRow["quantity"].Value = quantity;
            selectRow["price"].Value = OrderUtils.ToRound(price);
            selectRow["unit"].Value = unit;
            selectRow["amount"].Value = OrderUtils.ToRound(amount);
            // The discount cell always shows TotalDiscountAmount, and the same value is written
            // back to orderItem.Discount, so the item and the row agree.
            selectRow["discount"].Value = discount;
            orderItem.Discount = discount;
            // Rows in state 套餐明 then override the cells written above. Price and discount go
            // blank, the amount shows "+SuitAmount" only when it is positive, and the item's
            // Discount is reset to 0.
            switch (orderItem.RowState)
            {
                //退货时的变化
                case OrderRowState.套餐明:
                    selectRow["quantity"].Value = orderItem.Quantity;
                    selectRow["price"].Value = "";
                    selectRow["amount"].Value = orderItem.SuitAmount > 0 ? "+" + orderItem.SuitAmount : "";
                    selectRow["discount"].Value = "";
                    orderItem.Discount = 0;
                    break;
            }

            //口味处理
            if (orderItem.Flavors.Count() > 0)
            {
                selectRow["flavor"].Value = 1;
            }
            else
            {
                selectRow["flavor"].Value = 0;
            }
            // Both render and layout are invalidated, because a change in flavors can change the
            // height of the detail strip as well as the cell text.
            selectRow.InvalidateRender();
            selectRow.InvalidateLayout();
            //副屏开启同步刷新
            if (Global.Instance.EnableVice)
            {
                // The update message carries the OrderItem itself, not a second-screen row.
                MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, orderItem));
            }
        }

        /// <summary>
        /// 更新套餐主项的数量
        /// </summary>
        /// <param name="item"></param>
        private void UpdateSuitMain(OrderItem item)
        {
            // Only package lines trigger the roll-up. The main row is the first 套餐主 item in the
            // same Group. Its four flavor totals become the sums over every 套餐明 item in that
            // Group; for example, details with FlavorAmount 1 and 2 give the main 3. An empty
            // detail list sets all four to 0.
            if (item.RowState == OrderRowState.套餐主 || item.RowState == OrderRowState.套餐明)
            {
                var main = _orderObject.Items.Find(p => p.Group == item.Group && p.RowState == OrderRowState.套餐主);
                var details = _orderObject.Items.FindAll(p => p.Group == item.Group && p.RowState == OrderRowState.套餐明);
                if (null != main && null != details)
                {
                    main.FlavorCount = details.Sum(x => x.FlavorCount);
                    main.FlavorAmount = details.Sum(x => x.FlavorAmount);
                    main.FlavorDiscountAmount = details.Sum(x => x.FlavorDiscountAmount);
                    main.FlavorReceivableAmount = details.Sum(x => x.FlavorReceivableAmount);
                    //刷新主项
                    RefreshRow(main);
                }
            }
        }

        /// <summary>
        /// 刷新订单行
        /// </summary>
        private void UpdateGrid()
        {
            // Refreshes every line of the current order on the UI thread, in Items order.
            Invoke(new Action(delegate
            {
                foreach (OrderItem item in _orderObject.Items)
                {
                    RefreshRow(item);
                }
            }));
        }

        /// <summary>
        /// Makes the given item the active line. It deselects the current active row, selects and
        /// activates item.GridRow, stores the item in _orderItem and refreshes its cells, all on
        /// the UI thread through Invoke.
        /// </summary>
        private void UpdateGridRow(OrderItem item)
        {
            Invoke(new Action(delegate
            {
                GridPanel panel = gridControl.PrimaryGrid;
                //先取消当前行信息
                panel.SetSelected(panel.ActiveRow, false);
                //当前行选中
                panel.SetSelected(item.GridRow, true);
                panel.SetActiveRow(item.GridRow);
                _orderItem = item;
                this.RefreshRow(_orderItem);
            }));
        }

        /// <summary>
        /// 设置详细高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowGetDetailHeight(object sender, GridGetDetailRowHeightEventArgs e)
        {
            // Only rows whose flavor cell is 1 get an extra strip. Its height is FlavorNames
            // measured with word wrap in DEFAULT_FONT, at the width from the first visible cell's
            // left edge to the last visible cell's right edge. The measured height is set to 0
            // first, so the text's own height is what MeasureText returns, and
            // GridControlPostRenderRow draws the note into that strip.
            GridRow item = e.GridRow as GridRow;
            if (null != item)
            {
                OrderItem orderItem = item.Tag as OrderItem;
                var f = (int)item["flavor"].Value;
                if (f == 1)
                {
                    var note = orderItem.FlavorNames;
                    Rectangle firstBounds = item.FirstVisibleCell.ContentBounds;
                    Rectangle lastBounds = item.LastVisibleCell.ContentBounds;
                    Size availableSize = e.SizeNeeded; availableSize.Height = 0;
                    availableSize.Width = lastBounds.Right - firstBounds.Left;
                    // Measure size needed for the long text
                    TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                    Size detailSize = TextRenderer.MeasureText(note, Constant.DEFAULT_FONT, availableSize, flags);

                    e.PostDetailHeight = detailSize.Height;
                }
            }
        }

        /// <summary>
        /// Paints below each row after the grid has drawn it. The first cell's bounds are reshaped
        /// into the detail strip: they span from the first to the last visible cell, sit at the
        /// bottom of the row, and are EffectivePostDetailRowHeight tall.
        /// </summary>
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            //最后行生成指定行颜色
            GridRow row = e.GridRow as GridRow;
            if (null != row)
            {
                OrderItem orderItem = row.Tag as OrderItem;
                int underline = (int)row["underline"].Value;
                int flavor = (int)row["flavor"].Value;
                Rectangle first = row.FirstVisibleCell.ContentBounds;
                Rectangle last = row.LastVisibleCell.ContentBounds;
                var note = orderItem.FlavorNames;
                first.Width = last.Right - first.X;//从第一个开始到最后结束高度
                first.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight;//从最后的底部开始，加上额外的高度
                first.Height = row.EffectivePostDetailRowHeight;//赋于显示高度
                if (flavor == 1)
                {
                    // Inflate(-2, 1) trims 2 px from each side and adds 1 px above and below, so
                    // the wrapped flavor note does not touch the row edges.
                    first.Inflate(-2, 1);
                    TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                    TextRenderer.DrawText(e.Graphics, note, Constant.DEFAULT_FONT, first, row.IsSelected ? Color.DimGray : Color.DimGray, flags);
                }
                // The underline is drawn across the row at the bottom of the last cell plus the
                // detail height, which puts it below the flavor note when there is one. Each pen
                // is disposed right after its line is drawn.
                if (underline == 1)
                {
                    Pen linePen = new Pen(Color.DarkGray);
                    e.Graphics.DrawLine(linePen, new Point(first.Left, last.Bottom + row.EffectivePostDetailRowHeight), new Point(last.Right, last.Bottom + row.EffectivePostDetailRowHeight));
                    linePen.Dispose();
                }
                // A vertical separator runs down the right edge of the last visible cell, from
                // just above its top to the bottom of the detail strip.
                Pen colorPen = new Pen(SystemColors.ControlDark);
                e.Graphics.DrawLine(colorPen,
                    new Point(last.Right, last.Top - 1),
                    new Point(last.Right, row.EffectivePostDetailRowHeight + last.Bottom));
                colorPen.Dispose();
            }
        }

        /// <summary>
        /// 当前行激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Keeps exactly one selected row by deselecting the old active row before selecting
            // the new one. The new row's OrderItem becomes _orderItem, and its name, price and
            // amount are shown on the weight display. A null new row changes nothing.
            if (null != e.NewActiveRow)
            {
                GridPanel panel = e.GridPanel;
                panel.SetSelected(e.OldActiveRow, false);
                panel.SetSelected(e.NewActiveRow, true);
                panel.SetActiveRow(e.NewActiveRow);
                //订单项
                var orderItem = e.NewActiveRow.Tag as OrderItem;
                this._orderItem = orderItem;
                weightShowControl1.SetGoodsInfo(_orderItem.DisplayName, _orderItem.Price, _orderItem.Amount);
                //副屏开启同步刷新
                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.UPDATEORDERITEM, orderItem));
                }
            }
        }

        /// <summary>
        /// 响应快捷键
        /// </summary>
        private void OnShortcutMouseDown(object sender, MenuEventArgs e)
        {
            // Each menu or shortcut action is first checked against the current order and active
            // line. If the check fails, its message is shown as a toast and MenuAction is not
            // called. AddGridRowEx calls this with a null sender to open the change-dish action.
            var tupleResult = BusinessUtils.Instance.MenuOperateValidate(_orderObject, _orderItem, e.KeyCode);
            if (!tupleResult.Item1)
            {
                ShowToastNotify(this, tupleResult.Item2);
                return;
            }
            this.MenuAction(e.Target, e.Index, e.KeyCode, e.KeyData, e.PermissionCode);
        }

        /// <summary>
        /// Collects the item, its direct children (ParentId equal to the item's Id), and the
        /// children of any child in state 套餐主. The cascade therefore goes two levels deep. Each
        /// collected line is then removed from the grid and from Maps.
        /// </summary>
        private void DoRemoveOrderItem(OrderItem item)
        {
            if (null != item)
            {
                GridPanel panel = gridControl.PrimaryGrid;
                List<OrderItem> rows = new List<OrderItem>();
                rows.Add(item);
                //是套餐行
                List<OrderItem> subRows = _orderObject.Items.FindAll(x => x.ParentId == item.Id);
                //添加子项和其他项
                rows.AddRange(subRows);
                foreach (OrderItem subRow in subRows)
                {
                    if (subRow.RowState == OrderRowState.套餐主)
                    {
                        List<OrderItem> subRows1 = _orderObject.Items.FindAll(x => x.ParentId == subRow.Id);
                        rows.AddRange(subRows1);
                        continue;
                    }
                }
                //默认选中行
                GridContainer defaultPanelRow = panel.ActiveRow;
                if (rows.Count > 0)
                {
                    foreach (var oi in rows)
                    {
                        if (null != oi.GridRow)
                        {
                            defaultPanelRow = oi.GridRow.NextVisibleRow;
                            if (null == defaultPanelRow)
                            {
                                defaultPanelRow = oi.GridRow.PrevVisibleRow;
                            }
                            // The index is read before Remove, so the second screen receives the
                            // position the row had. Lines without a grid row are skipped, and they
                            // stay in Maps.
                            int rowIndex = oi.GridRow.RowIndex;
                            panel.Rows.Remove(oi.GridRow);
                            _orderObject.Maps.Remove(oi);
                            if (Global.Instance.EnableVice)
                            {
                                MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.DELETESINGLEITEM, rowIndex));
                            }
                        }
                        // The thread pauses 5 ms for every collected item, including items that
                        // had no grid row.
                        System.Threading.Thread.Sleep(5);
                    }
                }
                panel.SetSelected(defaultPanelRow, true);
                panel.SetActiveRow(defaultPanelRow);
                RefreshUi();
            }
        }

        /// <summary>
        /// 删除订单行
        /// </summary>
        private void RemoveOrderItem()
        {
            // removeSaleClearFlag and item tell the finally block whether to credit the sale limit
            // back. The finally block runs whether the removal returns normally or throws.
            bool removeSaleClearFlag = true;
            OrderItem item = null;
            try
            {
                GridPanel panel = gridControl.PrimaryGrid;
                if (null != panel.ActiveRow)
                {
                    item = panel.ActiveRow.Tag as OrderItem;
                    // A 套餐明 line cannot be removed on its own. The toast asks for the package to
                    // be selected instead, and the flag is cleared so nothing is credited.
                    if (item.RowState == OrderRowState.套餐明)
                    {
                        removeSaleClearFlag = false;
                        ShowToastNotify(this, "请选择套餐删除!");
                        return;
                    }
                    DoRemoveOrderItem(item);

                }
            }
            finally
            {
                // The removed top line's quantity is credited back under its ProductId. For
                // example, removing a quantity of 2 turns Quantity 8, SaleQuantity 5 into 10 and
                // 3. Children removed with it are not credited here. With no active row, item
                // stays null and nothing changes.
                if (removeSaleClearFlag && null != item)
                {
                    //需要删除销量统计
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

        /// <summary>
        /// 清空购物车
        /// </summary>
        private void CleanOrderObject()
        {
            // The confirmation dialog appears only when the CashierOrderCancelNotity setting is
            // on, and any answer other than OK keeps the cart as it is.
            bool markRemove = true;
            if (Global.Instance.GlobalConfigBoolValue("CashierOrderCancelNotity"))
            {
                var df = new DialogForm("操作提醒", "您确定是要进行取消全单操作吗?", MessageBoxIcon.Warning,
                    MessageBoxButtons.OKCancel);
                if (DialogResult.OK != df.ShowDialog())
                {
                    markRemove = false;
                }
            }
            //移除
            if (markRemove)
            {
                List<OrderItem> items = _orderObject.Items;
                if (items.Count > 0)
                {
                    // Every line except 套餐明 lines credits its quantity back to its product's
                    // sale-limit entry, using the same lookup and arithmetic as RemoveOrderItem.
                    // This includes plain lines and 套餐主 lines.
                    foreach (OrderItem item in items)
                    {
                        //移除销量统计
                        if (OrderRowState.套餐明 != item.RowState)
                        {
                            //需要删除销量统计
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
                // The grid rows are cleared before DestoryOrderObject runs, and RefreshUi then
                // redraws the totals for the emptied order.
                gridControl.PrimaryGrid.Rows.Clear();
                DestoryOrderObject(true, true);
                RefreshUi();
            }
        }
    }
}
