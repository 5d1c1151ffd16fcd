/*
 * Lays out the cart grid from a JSON template, keeps the current order and the item last clicked
 * in it, and applies item and order promotions to that order. InitializeGrid hands the template to
 * RefreshGrid, which sizes the columns and stores a footer template in the footer Tag; RefreshUiEx
 * later fills that template's placeholders with the order's totals, so RefreshGrid must run before
 * RefreshUiEx. NewOrderObject and DestoryOrderObject create and reset the shared _orderObject, and
 * _orderItem holds the item that CalPromotion starts from. RefreshUi runs the promotion
 * calculation on a background task under _promLock, and every grid or label change made from that
 * task goes back to the UI thread through Invoke.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV
{
    public partial class WeightTemplate : BaseForm
    {
        /// <summary>
        /// Wires the grid events and lays out the grid from the "cart_json_template" setting. Any
        /// exception is logged rather than thrown, and leftContainer is repainted either way.
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // Each handler is removed before it is added, so calling this method more than
                // once leaves one subscription per event instead of firing a handler twice.
                gridControl.GetDetailRowHeight -= new EventHandler<GridGetDetailRowHeightEventArgs>(this.GridControlRowGetDetailHeight);
                gridControl.GetDetailRowHeight += new EventHandler<GridGetDetailRowHeightEventArgs>(this.GridControlRowGetDetailHeight);

                gridControl.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.GridControlPostRenderRow);
                gridControl.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.GridControlPostRenderRow);

                gridControl.RowActivated -= new EventHandler<GridRowActivatedEventArgs>(this.GridControlRowActivated);
                gridControl.RowActivated += new EventHandler<GridRowActivatedEventArgs>(this.GridControlRowActivated);

                gridControl.CellClick -= new EventHandler<GridCellClickEventArgs>(this.GridControlCellClick);
                gridControl.CellClick += new EventHandler<GridCellClickEventArgs>(this.GridControlCellClick);

                // With no stored template, a default ShoppingCartItem is serialized and read back,
                // so the same layout path runs in both cases.
                String text = Global.Instance.GlobalConfigStringValue("cart_json_template");
                if (String.IsNullOrEmpty(text))
                {
                    text = JsonUtils.Serialize(new ShoppingCartItem());
                }

                RefreshGrid(JsonUtils.Deserialize<ShoppingCartItem>(text));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "初始化购物车界面异常");
            }
            finally
            {
                this.leftContainer.Invalidate();
            }
        }

        /// <summary>
        /// A left click stores the clicked row's Tag as the selected item; a Tag that is not an
        /// OrderItem makes the "as" cast give null, which clears _orderItem.
        /// </summary>
        private void GridControlCellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.MouseEventArgs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                OrderItem orderItem = e.GridCell.GridRow.Tag as OrderItem;
                _orderItem = orderItem;
            }
        }

        /// <summary>
        /// Each CartRow is matched to an existing grid column by Name and sets that column's header
        /// style, width and visibility. The grid width is the sum of the widths of displayed rows
        /// only: with rows 200, 80 (hidden) and 100 wide, the grid and leftContainer both become
        /// 300 wide.
        /// </summary>
        public void RefreshGrid(ShoppingCartItem item)
        {
            List<CartRow> CartRows = item.Rows;
            long GridWidth = CartRows.Where(x => x.Display).Sum(m => m.Width);

            GridPanel gridPanel = gridControl.PrimaryGrid;

            // Each visible column adds one span, 2 less than its width, to the footer markup. The
            // #数量#, #金额# and #优惠# placeholders stay in the Tag and are filled with live totals by
            // RefreshUiEx.
            StringBuilder footerTag = new StringBuilder();
            foreach (CartRow row in CartRows)
            {
                GridColumn column = gridPanel.Columns[row.Name];
                column.HeaderStyles.Default.Font = GetSystemFont(item.TitleFont);
                column.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
                column.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                column.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                column.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(item.TextColor);

                // Minimum width, width and fill weight all take the template width, so a column
                // cannot be shrunk below its configured size.
                column.MinimumWidth = Convert.ToInt32(row.Width);
                column.Width = Convert.ToInt32(row.Width);
                column.FillWeight = Convert.ToInt32(row.Width);
                column.Visible = row.Display;

                // A non-empty Alias takes the place of the row's default Text as the header
                // caption.
                column.HeaderText = String.IsNullOrEmpty(row.Alias) ? row.Text : row.Alias;

                if (column.Visible)
                {
                    // Name is lowered before matching, so "Amount" and "amount" get the same
                    // footer cell; any other visible column gets an empty span that only keeps the
                    // alignment.
                    switch (row.Name.ToLower())
                    {
                        case "name":
                            footerTag.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>合计:</b></font></span>", row.Width - 2);
                            break;
                        case "quantity":
                            footerTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#数量#</b></font></span>", row.Width - 2);
                            break;

                        case "amount":
                            footerTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#金额#</b></font></span>", row.Width - 2);
                            break;

                        case "discount":
                            footerTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#优惠#</b></font></span>", row.Width - 2);
                            break;

                        default:
                            footerTag.AppendFormat("<span align=\"center\" width=\"{0}\"></span>", row.Width - 2);
                            break;
                    }
                }
            }

            gridPanel.MinRowHeight = item.RowHeight;
            gridPanel.DefaultRowHeight = 0;

            // The footer uses the same height as the data rows and the title font of the header.
            gridPanel.Footer.RowHeight = item.RowHeight;
            gridPanel.DefaultVisualStyles.FooterStyles.Default.Font = GetSystemFont(item.TitleFont);
            gridPanel.DefaultVisualStyles.FooterStyles.Default.Alignment = Alignment.MiddleLeft;
            // The footer markup goes into Tag as a template, not into Text, so the placeholders
            // survive every later refresh.
            gridPanel.Footer.Tag = footerTag.ToString();

            gridPanel.InitialSelection = RelativeSelection.None;
            gridPanel.InitialActiveRow = RelativeRow.None;

            gridControl.Width = Convert.ToInt32(GridWidth);
            // No horizontal scroll bar is needed because the grid is exactly as wide as its
            // visible columns; vertical scrolling stays on with a zero-width bar.
            gridControl.HScrollBarVisible = false;
            gridControl.VScrollBarVisible = true;
            gridControl.VScrollBar.Width = 0;
            leftContainer.Width = Convert.ToInt32(GridWidth);
            leftContainer.Invalidate();
        }

        /// <summary>
        /// After the base handling, pushes the online and message-center status to controlBox.
        /// BeginInvoke needs a window handle, so the method returns early once the form is disposed
        /// or before its handle exists; the update is queued on the UI thread and this method does
        /// not wait for it.
        /// </summary>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            base.NetworkEventNotify(sender, args);

            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(() =>
            {
                controlBox.NetworkStatus = Global.Instance.Online;
                controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;
                controlBox.MessageCenterStatus = Global.Instance.MessageCenterOnline.Item2;
            }));
        }

        /// <summary>
        /// Creates the order only when none exists; otherwise it returns the current one. A new
        /// order gets an observable item collection wired to OrderItemCollectionChanged, has its
        /// member labels blanked by formatting each label's Tag with an empty string, and publishes
        /// its table name and order type to the message center.
        /// </summary>
        private OrderObject NewOrderObject()
        {
            if (_orderObject == null)
            {
                _orderObject = BusinessUtils.Instance.NewOrderObject();
                ObservableCollection<OrderItem> maps = new ObservableCollection<OrderItem>();
                maps.CollectionChanged += new NotifyCollectionChangedEventHandler(OrderItemCollectionChanged);
                _orderObject.Maps = maps;
                lblMemberCardNo.Text = String.Format(lblMemberCardNo.Tag.ToString(), String.Empty);
                lblMemberAmount.Text = String.Format(lblMemberAmount.Tag.ToString(), String.Empty);
                lblMemberPoint.Text = String.Format(lblMemberPoint.Tag.ToString(), String.Empty);

                MsgEntity statusMsg = new MsgEntity()
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.桌号.ToString(),
                    Operate = MsgEntityOperate.发布,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, String>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, _orderObject.TableName)
                };
                MsgEvent.Send("msgCenter", statusMsg);

                // The "OrderTypeDefaultTS" setting, true when absent, selects 堂食 as the starting
                // order type; otherwise 外带 is used, and the chosen type is published either way.
                if (Global.Instance.GlobalConfigBoolValue("OrderTypeDefaultTS", true))
                {
                    _orderObject.OrderType = OrderType.堂食;

                    MsgEntity typeMsg = new MsgEntity()
                    {
                        Subject = "menutitle:notify",
                        SubSubject = ModuleKeyCode.外带.ToString(),
                        Operate = MsgEntityOperate.发布,
                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, String>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.堂食.ToString())
                    };
                    MsgEvent.Send("msgCenter", typeMsg);
                }
                else
                {
                    _orderObject.OrderType = OrderType.外带;

                    MsgEntity typeMsg = new MsgEntity()
                    {
                        Subject = "menutitle:notify",
                        SubSubject = ModuleKeyCode.外带.ToString(),
                        Operate = MsgEntityOperate.发布,
                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, String>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.外带.ToString())
                    };
                    MsgEvent.Send("msgCenter", typeMsg);
                }
            }
            // The selection is cleared on every call, so a later promotion pass does not start
            // from an item picked before.
            _orderItem = null;
            return _orderObject;
        }

        /// <summary>
        /// The switch on the change kind takes no action; after any change every item is renumbered
        /// from 1 in collection order and the number is written to the "order" cell of the grid row
        /// at the same index. With three items they become 1, 2 and 3, which relies on grid rows
        /// being in the same order as Maps.
        /// </summary>
        private void OrderItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    break;

                case NotifyCollectionChangedAction.Remove:
                    break;

                case NotifyCollectionChangedAction.Replace:
                    break;
            }

            GridPanel gridPanel = gridControl.PrimaryGrid;

            Int32 rowIndex = 0;
            foreach (OrderItem orderItem in _orderObject.Maps)
            {
                GridRow row = (GridRow)gridPanel.Rows[rowIndex];
                orderItem.OrderNo = ++rowIndex;
                row["order"].Value = orderItem.OrderNo;
            }
        }

        /// <summary>
        /// Resets the member promotion count and then either clears the finished order or keeps it
        /// on screen. With forced set, or with "CashierNotAllowShowPreOrder" false, the grid and
        /// order are cleared and a new order is returned when newOrder is true, else null.
        /// Otherwise the paid order stays visible with the checkout panel shown, its member
        /// detached, and the same object returned.
        /// </summary>
        private OrderObject DestoryOrderObject(Boolean forced, Boolean newOrder = true)
        {
            MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, Object>(HistoryMsgType.MemberPromCount, 0));

            Boolean CashierNotAllowShowPreOrder = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowPreOrder");
            if (forced || !CashierNotAllowShowPreOrder)
            {
                // Grid rows are cleared before the order is dropped, so no row is left pointing at
                // an item of the old order.
                gridControl.PrimaryGrid.Rows.Clear();
                checkoutControl.Visible = false;
                txtCash.Text = "0";
                // The cash box above counts against the old order; a cancelled or hung order
                // (forced) shows no change, a paid one keeps its change.
                if (forced)
                {
                    lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), "0");
                }
                _orderObject = null;
                txtSearch.Text = string.Empty;
                txtSearch.Focus();

                // When EnableVice is set, the vice:order message tells that display to clear all
                // of its items.
                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, Object>(ViceNotifyType.CLEARALLITEMS, null));
                }
                if (newOrder)
                {
                    return NewOrderObject();
                }
                return null;
            }
            else
            {
                // The kept order stays as _orderObject, so NewOrderObject will return it again
                // until a forced reset clears it.
                checkoutControl.Visible = true;
                _orderObject.Member = null;
                txtSearch.Text = string.Empty;
                txtSearch.Focus();

                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, Object>(ViceNotifyType.FINISHEDORDER, null));
                }
                return _orderObject;
            }
        }

        /// <summary>
        /// Refreshes the totals at once on the UI thread, then calculates promotions on a
        /// background task. _promLock lets only one calculation run at a time, and
        /// _PromCalculateIng is true while a task is running; the continuation resets it after the
        /// task ends, whether or not the calculation threw, because errors are logged and reported
        /// inside.
        /// </summary>
        private void RefreshUi()
        {
            Invoke(new Action(() =>
            {
                RefreshUiEx();
            }));

            Task.Factory.StartNew(() =>
            {
                _PromCalculateIng = true;
                try
                {
                    lock (_promLock)
                    {
                        CalPromotion();
                    }
                }
                catch (Exception e)
                {
                    LOGGER.Error(e, "计算优惠发生异常");
                    Global.Instance.BugReport(e, "计算优惠发生异常");
                }
            }).ContinueWith(task =>
            {
                _PromCalculateIng = false;
            });
        }

        /// <summary>
        /// Rebuilds the footer text from the Tag template on each call, so the placeholders are
        /// always available: with TotalQuantity 3, #数量# becomes "3".
        /// </summary>
        private void RefreshUiEx()
        {
            GridPanel gridPanel = gridControl.PrimaryGrid;

            String footerTag = gridPanel.Footer.Tag.ToString();
            footerTag = footerTag.Replace("#数量#", _orderObject.TotalQuantity.ToString());
            // With "CashierOrderShowDiscountPrice" on, the amount cell shows the discounted
            // amount, so Amount 100 and DiscountAmount 15 show 85; off, which is the default, it
            // shows 100.
            if (Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false))
            {
                footerTag = footerTag.Replace("#金额#", (_orderObject.Amount - _orderObject.DiscountAmount).ToString());
            }
            else
            {
                footerTag = footerTag.Replace("#金额#", _orderObject.Amount.ToString());
            }
            footerTag = footerTag.Replace("#优惠#", _orderObject.DiscountAmount.ToString());

            gridPanel.Footer.Text = footerTag;

            // 按照应收金额处理售价
            decimal MalingAmount = OrderUtils.MalingAmount(_orderObject.ReceivableAmount, null);
            // 按照应收金额显示
            lblReceivableAmount.Text = String.Format(lblReceivableAmount.Tag.ToString(), _orderObject.ReceivableAmount.ToString());
            // The cash box is prefilled with the receivable amount minus the amount from
            // OrderUtils.MalingAmount, and selecting it lets the cashier's typing replace the
            // prefilled value.
            txtCash.Text = (_orderObject.ReceivableAmount - MalingAmount).ToString();
            txtCash.SelectAll();

            try
            {
                // A failure of the customer display is only logged, so it cannot stop the totals
                // from refreshing.
                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, _orderObject.ReceivableAmount.ToString("f2"));
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "客显异常");
            }
        }

        /// <summary>
        /// Works out item promotions for the selected item and then the order-level promotions.
        /// When the selection is a 套餐明 row, the promotion is worked out on the 套餐主 row of the same
        /// Group and then shared out by CalculateSuitShare; a null selection reaches
        /// CalItemPromEngine, which then does nothing, but order promotions still run.
        /// </summary>
        private void CalPromotion()
        {
            if (_orderItem != null && _orderItem.RowState == OrderRowState.套餐明)
            {
                OrderItem mainOrderItem = _orderObject.Items.Find(x => x.Group == _orderItem.Group && x.RowState == OrderRowState.套餐主);
                if (mainOrderItem != null)
                {
                    CalItemPromEngine(mainOrderItem);
                    PromotionUtils.CalculateSuitShare(_orderObject, mainOrderItem);
                }
            }
            else
            {
                CalItemPromEngine(_orderItem);
            }
            CalOrderPromEngine();
        }

        /// <summary>
        /// Items that already carry promotions are skipped. If any result is a 双数特价 type, that
        /// handling takes over; otherwise the result with the largest DiscountAmount is applied, so
        /// discounts of 5 and 8 pick the 8, and the row and totals are redrawn only when
        /// ApplyItemFinePromotion reports success.
        /// </summary>
        private void CalItemPromEngine(OrderItem item)
        {
            if (item != null)
            {
                if (item.Promotions != null && item.Promotions.Count > 0)
                {
                    return;
                }
                List<PromotionEntity> promResult = PromotionEngine.Instance.CalItemPromotion(_orderObject, item);
                if (promResult.Count > 0)
                {
                    if (promResult.Exists(x => x.Type == PromotionType.双数特价优惠 || x.Type == PromotionType.双数特价赠送))
                    {
                        ApplyDoublePromMain(promResult, item);
                    }
                    else
                    {
                        PromotionEntity fineProm = promResult.OrderByDescending(x => x.DiscountAmount).ToList()[0];
                        if (BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, item, fineProm))
                        {
                            Invoke(new Action(() =>
                            {
                                RefreshRow(item);
                                RefreshUiEx();
                            }));
                        }
                    }
                }
            }
        }

        #region 处理双数特价与买满赠

        /// <summary>
        /// The caller has already found a 双数特价 result, so FirstOrDefault finds one here and its
        /// type selects the gift or the discount handling.
        /// </summary>
        private void ApplyDoublePromMain(List<PromotionEntity> promResult, OrderItem item)
        {
            PromotionEntity fineProm = promResult.FirstOrDefault(x => x.Type == PromotionType.双数特价优惠 || x.Type == PromotionType.双数特价赠送);
            if (fineProm.Type == PromotionType.双数特价赠送)
            {
                ApplyDoublePromGive(fineProm, item);
            }
            else if (fineProm.Type == PromotionType.双数特价优惠)
            {
                ApplyDoublePromDiscount(fineProm, item);
            }
        }

        /// <summary>
        /// Keeps the quantity under this 双数特价优惠 plan equal to the quantity the promotion asks for.
        /// ItemListInProm holds items of the promoted spec whose only promotion is this plan;
        /// promItem.Quantity is the target. Too little is covered by DoublePromPart3 or
        /// DoublePromPart2, or by splitting the current item; too much is taken back from the
        /// current item's child rows; equal quantities leave everything as it is.
        /// </summary>
        private void ApplyDoublePromDiscount(PromotionEntity fineProm, OrderItem item)
        {
            PromotionGiveProduct promItem = fineProm.Products[0];
            //构造未促销的商品 不计算已经促销的
            List<OrderItem> ItemListWithoutProm = _orderObject.Items.FindAll(x => x.SpecId == promItem.SpecId && x.Promotions.Count == 0 && string.IsNullOrEmpty(x.ParentId));
            //计算其中单价的用了双数优惠的 不计算其他促销的
            List<OrderItem> ItemListInProm = _orderObject.Items.FindAll(x => x.SpecId == promItem.SpecId && x.Promotions.Count == 1 && x.Promotions[0].PromotionType == PromotionType.双数特价优惠 && x.Promotions[0].PlanNo == fineProm.PromotionId);

            decimal quantityWithoutProm = ItemListWithoutProm.Sum(x => x.Quantity);
            decimal quantityInProm = ItemListInProm.Sum(x => x.Quantity);
            decimal quantityPromNeed = promItem.Quantity;

            if (quantityPromNeed > quantityInProm)
            {
                // Example: a target of 2 with 0 already under the plan gives quantityNew 2.
                decimal quantityNew = quantityPromNeed - quantityInProm;
                bool Part3Result = false;
                if (item.Quantity == quantityNew)
                {
                    //使用双数特价结算后剩余数量与当前数目相等，不需要处理促销对象
                    Part3Result = DoublePromPart3(item, ItemListWithoutProm, ItemListInProm, quantityNew, fineProm);
                }
                if (!Part3Result)
                {
                    //不相等，剩余数目一定大于当前的数了
                    Boolean part2Result = DoublePromPart2(item, ItemListWithoutProm, ItemListInProm, quantityNew, fineProm);
                    if (!part2Result)
                    {
                        // Splitting the item: with quantity 5 and quantityNew 2, the item keeps 3
                        // and a new child row of 2, linked by ParentId, gets the promotion.
                        if (item.Quantity > quantityNew)
                        {
                            item.Quantity -= quantityNew;
                            UpdateSuitSubQuantity(item);
                            OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject, ObjectUtils.Copy<ProductExt>(item.ProductExt));
                            newItem.Quantity = quantityNew;
                            newItem.ParentId = item.Id;
                            BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);
                            // The position returned for the original item is where the new row is
                            // placed in the grid, which is added on the UI thread together with
                            // the redraw of the shortened item.
                            Int32 orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);
                            Invoke(new Action(() =>
                            {
                                AddGridRowExt(newItem.ProductExt, newItem, orderNo);
                                RefreshRow(item);
                                RefreshUiEx();
                            }));
                        }
                        else
                        {
                            //这是数据异常的情况
                            LOGGER.Error("未能成功处理双数特价优惠的UI商品调整");
                        }
                    }
                }
            }
            else if (quantityPromNeed < quantityInProm)
            {
                //数量减少
                if (_orderObject.Items.FindAll(x => x.SpecId == promItem.SpecId).Count > 1)
                {
                    //处理场景1：当前数量与ParentID的数量一致 以及 容错场景
                    decimal quantityRemove = quantityInProm - quantityPromNeed;
                    // Runs only when the spec occurs on more than one item. Example: 4 under the
                    // plan with a target of 2 removes 2; a child of 1 is deleted, leaving 1 to
                    // remove, and a following child of 3 is shortened to 2, which ends the loop.
                    // Only children whose ParentId is the current item are touched.
                    List<OrderItem> updateList = new List<OrderItem>();
                    List<OrderItem> removeList = new List<OrderItem>();
                    foreach (var ite in ItemListInProm)
                    {
                        if (quantityRemove <= decimal.Zero)
                        {
                            break;
                        }
                        if (ite.ParentId == item.Id)
                        {
                            if (ite.Quantity > quantityRemove)
                            {
                                ite.Quantity -= quantityRemove;
                                quantityRemove = decimal.Zero;
                                updateList.Add(ite);
                                break;
                            }
                            else if (ite.Quantity <= quantityRemove)
                            {
                                quantityRemove -= ite.Quantity;
                                removeList.Add(ite);
                            }
                        }
                    }
                    //容错也失败
                    if (quantityRemove > decimal.Zero)
                    {
                        // Quantity that could not be taken back from the children leaves the order
                        // inconsistent, so the cashier is told to cancel and re-enter it.
                        base.ShowToastNotify(this, "双数促销执行错误，请消单后重新点单！");
                    }
                    // Each removal goes through Invoke because this code runs on the promotion
                    // task while DoRemoveOrderItem works on the grid.
                    foreach (var del in removeList)
                    {
                        Invoke(new Action(() =>
                        {
                            DoRemoveOrderItem(del);
                        }));
                    }
                    foreach (var up in updateList)
                    {
                        RefreshPromotionEntityItem(up, fineProm);
                    }
                }
            }
        }

        /// <summary>
        /// 处理买满赠的赠品商品
        /// 这里的商品一定不是从促销价里面产生的
        /// 促销种类一定
        /// </summary>
        private void ApplyDoublePromGive(PromotionEntity fineProm, OrderItem item)
        {
            // The gift quantity already under this plan is summed over all items of the gift spec
            // whose only promotion is this plan.
            PromotionGiveProduct giveProduct = fineProm.Products[0];
            decimal quantityInProm = _orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId
                && x.Promotions.Count == 1
                && x.Promotions[0].PromotionType == PromotionType.双数特价赠送
                && x.Promotions[0].PlanNo == fineProm.PromotionId).Sum(x => x.Quantity);
            // Example: a gift quantity of 2 with 1 already given makes quantityNew 1; 3 already
            // given makes it -1.
            decimal quantityNew = giveProduct.Quantity - quantityInProm;
            if (quantityNew > decimal.Zero)
            {
                // A gift row already hanging off the current item is enlarged; otherwise a new
                // child row is created, copying the triggering item's product, and placed at the
                // position returned for that item.
                OrderItem odrItem = _orderObject.Items.FirstOrDefault(x => x.SpecId == giveProduct.SpecId && x.ParentId == item.Id && x.Promotions.Count == 1 && x.Promotions[0].PromotionType == PromotionType.双数特价赠送 && x.Promotions[0].PlanNo == fineProm.PromotionId);
                if (odrItem != null)
                {
                    odrItem.Quantity += quantityNew;
                    RefreshPromotionEntityItem(odrItem, fineProm);
                }
                else
                {
                    OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject, ObjectUtils.Copy<ProductExt>(item.ProductExt));
                    newItem.Quantity = quantityNew;
                    newItem.ParentId = item.Id;
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);
                    Int32 orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);
                    Invoke(new Action(() =>
                    {
                        AddGridRowExt(newItem.ProductExt, newItem, orderNo);
                    }));
                }
            }
            else if (quantityNew < decimal.Zero)
            {
                decimal quantityRemove = quantityNew * -1;
                if (quantityRemove > decimal.Zero)
                {
                    // Excess gifts are taken from the first child of the current item that is not
                    // a 套餐明 row, and only when that child has more than the excess; otherwise
                    // nothing is changed.
                    OrderItem odrItem = _orderObject.Items.FirstOrDefault(x => x.ParentId == item.Id && (x.RowState != OrderRowState.套餐明));
                    if (odrItem != null && odrItem.Quantity > quantityRemove)
                    {
                        odrItem.Quantity -= quantityRemove;
                        RefreshPromotionEntityItem(odrItem, fineProm);
                    }
                }
            }
        }

        #endregion 处理双数特价与买满赠
    }
}
