/*
 * Lays out the cart grid from a cart template, keeps the shared order object and its on-screen
 * totals in step, and recalculates promotions after the order changes. RefreshGrid sizes and
 * styles the columns and stores a footer template in Footer.Tag, which RefreshUiEx later fills
 * with the order's quantity, amount and discount. NewOrderObject and DestoryOrderObject create and
 * drop _orderObject, whose Maps collection renumbers the grid's order column on every change.
 * RefreshUi repaints the totals on the UI thread, then runs CalPromotion on a background task
 * under _promLock. The promotion methods change order rows on that task and send grid updates back
 * to the UI thread through Invoke, while the 双数特价 paths split, grow, shrink or re-parent rows of
 * the promoted spec until the discounted or gifted quantity matches the promotion's target.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        public void RefreshGrid(ShoppingCartItem item)
        {
            //处理宽度
            #region 
            List<CartRow> rows = item.Rows;
            // Sums the widths of displayed columns only, before the last one is stretched below;
            // this same sum is the width given to gridControl at the end.
            long totalWidth = rows.Where(x => x.Display).Sum(m => m.Width);
            // At least one row must be displayed: FindLast returns null otherwise and the next
            // assignment throws.
            CartRow lastRow = rows.FindLast(x => x.Display); //最后一个节点
            //总宽度  - shortcutControl.Width
            lastRow.Width = Convert.ToInt32(leftContainer.Width - shortcutControl.Width - totalWidth + lastRow.Width);
            #endregion

            GridPanel container = gridControl.PrimaryGrid;
            #region columns
            StringBuilder sbFootTag = new StringBuilder();
            foreach (CartRow row in rows)
            {
                // Each CartRow's Name is used as the column key in the primary grid; hidden rows
                // are styled and sized too, only their visibility differs.
                GridColumn col = container.Columns[row.Name];
                col.HeaderStyles.Default.Font = GetSystemFont(item.TitleFont);
                col.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                // Both background colors are the same, so the header background is a single flat
                // color.
                col.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                col.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                col.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(item.TextColor);
                // MinimumWidth, Width and FillWeight all take the row width, so the column cannot
                // be narrowed below its template width.
                col.MinimumWidth = Convert.ToInt32(row.Width);
                col.Width = Convert.ToInt32(row.Width);
                col.FillWeight = Convert.ToInt32(row.Width);
                col.Visible = row.Display;
                // A non-empty Alias replaces Text as the header caption.
                col.HeaderText = string.IsNullOrEmpty(row.Alias) ? row.Text : row.Alias;
                // Only visible columns add a span to the footer template, so the spans follow the
                // displayed columns in the same order.
                if (col.Visible)
                {
                    // The #数量#, #金额# and #优惠# markers are placeholders that RefreshUiEx replaces
                    // with order totals; each span is 2 narrower than its column width.
                    switch (row.Name.ToLower())
                    {
                        case "name":
                            sbFootTag.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>合计:</b></font></span>", (row.Width - 2));
                            break;
                        case "quantity":
                            sbFootTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#数量#</b></font></span>", (row.Width - 2));
                            break;
                        case "amount":
                            sbFootTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#金额#</b></font></span>", (row.Width - 2));
                            break;
                        case "discount":
                            sbFootTag.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#优惠#</b></font></span>", (row.Width - 2));
                            break;
                        // Other visible columns get an empty span of matching width so the spans
                        // after them stay aligned.
                        default:
                            sbFootTag.AppendFormat("<span align=\"center\" width=\"{0}\"></span>", (row.Width - 2));
                            break;
                    }
                }
                #endregion
            }
            #region 表格高度
            //来调整显示条目
            container.MinRowHeight = item.RowHeight;
            container.DefaultRowHeight = 0;
            container.Footer.RowHeight = item.RowHeight;

            container.DefaultVisualStyles.FooterStyles.Default.Font = GetSystemFont(item.TitleFont);
            container.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // The markup is kept in Tag, not Text; RefreshUiEx reads this template, fills the
            // placeholders and writes the result to Footer.Text, so RefreshGrid has to run before
            // the first RefreshUiEx.
            container.Footer.Tag = sbFootTag.ToString();

            #endregion
            // No row is selected or active when rows are first shown.
            container.InitialSelection = RelativeSelection.None;
            container.InitialActiveRow = RelativeRow.None;
            gridControl.Width = Convert.ToInt32(totalWidth);
            gridControl.HScrollBarVisible = false;
            gridControl.VScrollBarVisible = true;
            // The vertical scroll bar is switched on but given zero width.
            gridControl.VScrollBar.Width = 0;
        }

        /// <summary>
        /// Runs the base handling first, then returns if the form is disposed or has no window
        /// handle, because BeginInvoke needs a handle; the status update is queued to the UI thread
        /// without waiting.
        /// </summary>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            base.NetworkEventNotify(sender, args);
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke((MethodInvoker)(() =>
            {
                controlBox.NetworkStatus = Global.Instance.Online;
                // Item1 of MessageCenterOnline decides whether the message-center indicator is
                // shown and Item2 gives its status.
                controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;
                controlBox.MessageCenterStatus = Global.Instance.MessageCenterOnline.Item2;
            }));
        }

        /// <summary>
        /// Builds an order only when _orderObject is null; an existing order is returned unchanged.
        /// Either way _orderItem is reset to null, so the next CalPromotion has no current row to
        /// price.
        /// </summary>
        private OrderObject NewOrderObject()
        {
            if (_orderObject == null)
            {
                _orderObject = BusinessUtils.Instance.NewOrderObject();
                ObservableCollection<OrderItem> orderItem = new ObservableCollection<OrderItem>();
                // Changes made through Maps raise OrderItemCollectionChanged, which renumbers the
                // grid's order column.
                orderItem.CollectionChanged += OrderItemCollectionChanged;
                _orderObject.Maps = orderItem;
                // Each member label's Tag holds a format string; formatting with an empty value
                // clears the card number, balance and points left from a previous order.
                lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), string.Empty);
                lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), string.Empty);
                lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), string.Empty);

                // Publishes the new order's table name to the menu tile keyed 桌号 on the msgCenter
                // channel.
                MsgEvent.Send("msgCenter", new MsgEntity
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.桌号 + "",
                    Operate = MsgEntityOperate.发布,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, _orderObject.TableName)
                });
                //根据配置选择一个默认的点单类型
                if (Global.Instance.GlobalConfigBoolValue("OrderTypeDefaultTS", true))
                {
                    // OrderTypeDefaultTS, read with true as its default argument, selects 堂食;
                    // otherwise the order is 外带. Both branches publish the chosen type's name to
                    // the tile keyed 外带.
                    _orderObject.OrderType = OrderType.堂食;
                    MsgEvent.Send("msgCenter", new MsgEntity
                    {
                        Subject = "menutitle:notify",
                        SubSubject = ModuleKeyCode.外带 + "",
                        Operate = MsgEntityOperate.发布,
                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.堂食 + "")
                    });
                }
                else
                {
                    _orderObject.OrderType = OrderType.外带;
                    MsgEvent.Send("msgCenter", new MsgEntity
                    {
                        Subject = "menutitle:notify",
                        SubSubject = ModuleKeyCode.外带 + "",
                        Operate = MsgEntityOperate.发布,
                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.外带 + "")
                    });
                }
            }
            //确保清空_orderItem
            _orderItem = null;
            return _orderObject;
        }

        /// <summary>
        /// The switch has no effect: every change, whatever its action, renumbers all items from 1
        /// in collection order. Grid rows are matched by position, so the grid must hold at least
        /// as many rows as Maps, in the same order. Example: removing the second of three items
        /// leaves two items numbered 1 and 2 in grid rows 0 and 1.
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
            GridPanel container = gridControl.PrimaryGrid;
            int index = 0;
            foreach (OrderItem item in _orderObject.Maps)
            {
                GridRow row = (GridRow) container.Rows[index];
                item.OrderNo = ++index;
                row["order"].Value = item.OrderNo;
            }
        }

        /// <summary>
        /// When forced, or when the CashierNotAllowShowPreOrder config is false, the grid is
        /// cleared, the order dropped, and a fresh order returned, or null if newOrder is false.
        /// Otherwise the same order is kept with its member removed and the checkout control shown.
        /// </summary>
        private OrderObject DestoryOrderObject(bool forced, bool newOrder = true)
        {
            //历史订单选择第一个消息
            MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0));
            bool allowShowPrev = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowPreOrder"); //是否允许显示挂单结算界面
            if (forced || !allowShowPrev)
            {
                gridControl.PrimaryGrid.Rows.Clear();
                checkoutControl.Visible = false;
                // _orderObject must be null before calling NewOrderObject, which only builds an
                // order when none exists. With newOrder false it stays null, and RefreshUiEx
                // cannot run until a new order is made. Cleared before the cash box, so the
                // old order's change is not recomputed against 0.
                _orderObject = null;
                txtCash.Text = "0";
                // A cancelled or hung order (forced) shows no change; a paid one keeps its change.
                if (forced)
                {
                    lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), "0");
                }
                if (Global.Instance.EnableVice)
                {
                    // With EnableVice set, the vice:order channel is told to clear all items.
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.CLEARALLITEMS, null));
                }
                if (newOrder)
                {
                    return NewOrderObject(); ;
                }
                return null;
            }

            // This branch returns the same order object, so callers keep working on it while the
            // checkout control is showing.
            checkoutControl.Visible = true;
            _orderObject.Member = null;
            if (Global.Instance.EnableVice)
            {
                //这是一个挂单动作
                MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.FINISHEDORDER, null));
            }
            return _orderObject;
        }

        /// <summary>
        /// Repaints the totals synchronously on the UI thread, then recalculates promotions on a
        /// background task. _PromCalculateIng is true while that task runs and is set false in the
        /// continuation, which runs whether CalPromotion succeeded or failed. _promLock keeps two
        /// recalculations from running CalPromotion at once, and its exceptions are logged and
        /// reported, not rethrown.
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
        /// Fills the footer template stored by RefreshGrid with the order's totals and updates the
        /// receivable label, cash box and customer display. It touches controls directly, so
        /// callers on the promotion task reach it through Invoke.
        /// </summary>
        private void RefreshUiEx()
        {
            GridPanel container = gridControl.PrimaryGrid;
            string tag = container.Footer.Tag.ToString();
            tag = tag.Replace("#数量#", _orderObject.TotalQuantity.ToString());
            if (Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false))
            {
                // With CashierOrderShowDiscountPrice on, the amount column shows the net figure.
                // Example: Amount 30 and DiscountAmount 5 show 25 as the amount, and 5 under the
                // discount column in both cases.
                tag = tag.Replace("#金额#", (_orderObject.Amount - _orderObject.DiscountAmount).ToString());
            }
            else
            {
                tag = tag.Replace("#金额#", _orderObject.Amount.ToString());
            }
            tag = tag.Replace("#优惠#", _orderObject.DiscountAmount.ToString());
            container.Footer.Text = tag;

            var malingAmount = OrderUtils.MalingAmount(_orderObject.ReceivableAmount, null);
            lblReceivableAmount.Text = string.Format(lblReceivableAmount.Tag.ToString(), _orderObject.ReceivableAmount.ToString());
            // The cash box is prefilled with the receivable minus what OrderUtils.MalingAmount
            // returns, then selected so typing replaces it.
            txtCash.Text = (_orderObject.ReceivableAmount - malingAmount).ToString();
            txtCash.SelectAll();
            //客显状态判断
            try
            {
                // A failure of the customer display is logged and does not stop the refresh.
                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, _orderObject.ReceivableAmount.ToString("f2"));
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "客显异常");
            }
        }

        private void CalPromotion()
        {
            // For an updated row, promotions are recalculated on the row in the same Group whose
            // RowState is 套餐主. Otherwise they are calculated on _orderItem, which may be null and
            // then does nothing. Order-level promotions always run afterwards.
            if (_orderItem != null && _orderItem.RowState == OrderRowState.套餐明) //更新
            {
                // Finds the 套餐主 row of the same Group; if there is none, no item-level promotion
                // is calculated for this change.
                var item = _orderObject.Items.Find(x => x.Group == _orderItem.Group && x.RowState == OrderRowState.套餐主);
                if (item != null)
                {
                    //先还原订单优惠
                    CalItemPromEngine(item);
                    //匹配套餐关系
                    PromotionUtils.CalculateSuitShare(_orderObject, item);
                }
            }
            else
            {
                CalItemPromEngine(_orderItem);
            }
            CalOrderPromEngine();
        }

        /// <summary>
        /// Does nothing for a null item or one that already carries promotions. Otherwise asks
        /// PromotionEngine for candidates: any 双数特价 candidate hands the whole list to
        /// ApplyDoublePromMain; else the candidate with the largest DiscountAmount is applied and,
        /// when applying succeeds, the row and footer are redrawn through Invoke since this runs on
        /// the promotion task.
        /// </summary>
        private void CalItemPromEngine(OrderItem item)
        {
            if (item != null)
            {
                if (item.Promotions != null && item.Promotions.Count > 0) //没有变化，直接返回
                {
                    return;
                }
                var promotionEntities = PromotionEngine.Instance.CalItemPromotion(_orderObject, item);
                if (promotionEntities.Count > 0)
                {
                    //存在双数价特价，需要特殊处理
                    if (promotionEntities.Exists(x => x.Type == PromotionType.双数特价优惠 ||
                        x.Type == PromotionType.双数特价赠送))
                    {
                        ApplyDoublePromMain(promotionEntities, item);
                        return;
                    }
                    //得到折扣最多的优惠方式
                    var fineProm = promotionEntities.OrderByDescending(x => x.DiscountAmount).ToList()[0];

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

        /// <summary>
        ///双数价主商品的优惠逻辑
        /// </summary>
        /// <param name="promResult"></param>
        /// <param name="item"></param>
        private void ApplyDoublePromMain(List<PromotionEntity> promResult, OrderItem item)
        {
            //双数特价只会产生一种优惠
            var fineProm = promResult.FirstOrDefault(x => x.Type == PromotionType.双数特价优惠 ||
                                                          x.Type == PromotionType.双数特价赠送);
            //处理赠品优惠
            if (fineProm.Type == PromotionType.双数特价赠送)
            {
                // fineProm is not null here: the only caller checks with Exists that a matching
                // entry is present.
                ApplyDoublePromGive(fineProm, item);
                return;
            }
            if (fineProm.Type == PromotionType.双数特价优惠)
            {
                ApplyDoublePromDiscount(fineProm, item);
            }
        }

        /// <summary>
        /// 双数特价優惠的優惠方式
        /// </summary>
        /// <param name="fineProm"></param>
        /// <param name="item"></param>
        private void ApplyDoublePromDiscount(PromotionEntity fineProm, OrderItem item)
        {
            // Only the promotion's first product is used: its SpecId picks the rows and its
            // Quantity is the target discounted quantity.
            PromotionGiveProduct giveProduct = fineProm.Products[0];
            // Rows available to draw from are top-level rows of that spec with no promotion yet;
            // rows already discounted are those holding exactly one 双数特价优惠 promotion with this
            // PromotionId, wherever they sit.
            List<OrderItem> orderProducts =
                _orderObject.Items.FindAll(x =>
                    x.SpecId == giveProduct.SpecId
                    && x.Promotions.Count == 0
                    && string.IsNullOrEmpty(x.ParentId));
            List<OrderItem> orderGiveProducts =
                _orderObject.Items.FindAll(x =>
                    x.SpecId == giveProduct.SpecId
                    && x.Promotions.Count == 1
                    && x.Promotions[0].PromotionType == PromotionType.双数特价优惠
                    && x.Promotions[0].PlanNo == fineProm.PromotionId);
            decimal orderQuantity = orderProducts.Sum(x => x.Quantity);//订单内不带优惠的特价菜的数量
            decimal result = orderGiveProducts.Sum(x => x.Quantity);//订单内优惠比例数量
            decimal promQuantity = giveProduct.Quantity;//商品的优惠数量
            // When the target exceeds what is discounted, dQuantity is the shortfall.
            // DoublePromPart3 is tried first only if item's quantity equals it exactly, then
            // DoublePromPart2, then splitting item. Example: target 2, none discounted, item
            // quantity 5, and neither helper finishing: item drops to 3 and a new child row of 2
            // carries the promotion.
            if (promQuantity > result)
            {
                decimal dQuantity = promQuantity - result;
                bool isFinish = false;
                if (item.Quantity == dQuantity) //只有一对主子项目，自己变 更新当前行
                {
                    isFinish = DoublePromPart3(item, orderProducts, orderGiveProducts, dQuantity, fineProm);
                }
                if (!isFinish)
                {
                    isFinish = DoublePromPart2(item, orderProducts, orderGiveProducts, dQuantity, fineProm);
                    if (!isFinish)
                    {
                        // An item equal to or smaller than the shortfall is not split here and
                        // falls through to the error log.
                        if (item.Quantity > dQuantity)
                        {
                            item.Quantity -= dQuantity;//更新当前行的数量
                            UpdateSuitSubQuantity(item);
                            //新增优惠条目
                            OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject,
                                ObjectUtils.Copy(item.ProductExt));
                            newItem.Quantity = dQuantity;
                            newItem.ParentId = item.Id;
                            BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);
                            // The new row is inserted into the grid, on the UI thread, at the
                            // position AppendItemPosition returns for item.
                            int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);
                            Invoke(new Action(() =>
                            {
                                AddGridRowExt(newItem.ProductExt, newItem, orderNo);
                                //更新当前行
                                RefreshRow(item);
                                RefreshUiEx();
                            }));
                            return;
                        }
                        //如果较多执行到这里，则有可能报错了
                        LOGGER.Error("未能成功处理双数特价优惠的UI商品调整");
                    }
                }
            }
            else if (promQuantity < result)
            {
                //找到数量方式不同方式
                if (_orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId).Count > 1)
                {
                    decimal dQuantity = result - promQuantity;//调整的数量
                    List<OrderItem> def = new List<OrderItem>();
                    List<OrderItem> del = new List<OrderItem>();
                    // Example: excess 3 with children of 2 and 4 in that order: the first is
                    // removed whole, leaving 1, and the second is reduced to 3 and re-priced.
                    foreach (OrderItem orderProduct in orderGiveProducts)
                    {
                        if (dQuantity <= 0)
                        {
                            break;
                        }
                        if (orderProduct.ParentId == item.Id)
                        {
                            if (orderProduct.Quantity > dQuantity)
                            {
                                orderProduct.Quantity -= dQuantity;
                                dQuantity = 0;
                                def.Add(orderProduct);
                                break;
                            }
                            if (orderProduct.Quantity <= dQuantity)
                            {
                                dQuantity -= orderProduct.Quantity;
                                del.Add(orderProduct);
                            }
                        }
                    }
                    // Excess still left means item's own children could not cover it; a toast is
                    // shown, and the removals and reductions found so far are still applied.
                    if (dQuantity > 0)
                    {
                        ShowToastNotify(this, "双数促销执行错误，请消单后重新点单！");
                    }
                    // Rows taken whole go through DoRemoveOrderItem on the UI thread; reduced rows
                    // have the promotion re-applied by RefreshPromotionEntityItem.
                    foreach (OrderItem orderItem in del)
                    {
                        Invoke(new Action(() =>
                        {
                            DoRemoveOrderItem(orderItem);
                        }));
                    }
                    foreach (OrderItem orderItem in def)
                    {
                        RefreshPromotionEntityItem(orderItem, fineProm);
                    }
                }
            }
        }

        /// <summary>
        /// 双数价赠品的优惠方式
        /// </summary>
        /// <param name="fineProm"></param>
        /// <param name="item"></param>
        private void ApplyDoublePromGive(PromotionEntity fineProm, OrderItem item)
        {
            PromotionGiveProduct giveProduct = fineProm.Products[0];
            // Counts the gifted quantity across the whole order for this plan, not only item's
            // children; a positive dQuantity is a shortfall, a negative one an excess.
            decimal giveQuantity = _orderObject.Items.FindAll(x =>
                    x.SpecId == giveProduct.SpecId
                    && x.Promotions.Count == 1
                    && x.Promotions[0].PromotionType == PromotionType.双数特价赠送
                    && x.Promotions[0].PlanNo == fineProm.PromotionId)
                .Sum(x => x.Quantity);//订单内已赠送的数量
            decimal dQuantity = giveProduct.Quantity - giveQuantity;//需要调整的数量
            if (dQuantity > 0)
            {
                // A shortfall is first added to an existing gift child of item; only when none
                // exists is a new child made from a copy of item's ProductExt, given the promotion
                // and placed after item. Example: target 2 with 1 already gifted in a child of
                // item: that child grows to 2.
                OrderItem giveItem = _orderObject.Items.FirstOrDefault(x =>
                    x.SpecId == giveProduct.SpecId
                    && x.ParentId == item.Id
                    && x.Promotions.Count == 1
                    && x.Promotions[0].PromotionType == PromotionType.双数特价赠送
                    && x.Promotions[0].PlanNo == fineProm.PromotionId);
                if (giveItem != null)
                {
                    giveItem.Quantity += dQuantity;
                    RefreshPromotionEntityItem(giveItem, fineProm);
                    return;
                }
                //新增赠品条目
                OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject,
                    ObjectUtils.Copy(item.ProductExt));
                newItem.Quantity = dQuantity;
                newItem.ParentId = item.Id;
                BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);
                int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);
                Invoke(new Action(() =>
                {
                    AddGridRowExt(newItem.ProductExt, newItem, orderNo);
                }));
                return;
            }
            if (dQuantity < 0)
            {
                decimal reduceQuantity = dQuantity * -1;//需要减少的数量
                if (reduceQuantity > 0)
                {
                    // The row picked is the first child of item not in 套餐明 state, with no check
                    // of spec or promotion. It is reduced only when it holds more than
                    // reduceQuantity; otherwise nothing changes.
                    OrderItem giveItem = _orderObject.Items.FirstOrDefault(x =>
                        x.ParentId == item.Id
                        && x.RowState != OrderRowState.套餐明);
                    if (giveItem != null && giveItem.Quantity > reduceQuantity)
                    {
                        giveItem.Quantity -= reduceQuantity;
                        RefreshPromotionEntityItem(giveItem, fineProm);
                    }
                }
            }
        }

        /// <summary>
        /// Tries to cover masterItem's shortfall of dQuantity without splitting it, returning true
        /// when rows were changed. With existing discounted children, dQuantity moves from the
        /// master to the first child only while dSum + dQuantity stays below the master's quantity,
        /// so the master keeps more than its children held before.
        /// </summary>
        private bool DoublePromPart2(OrderItem masterItem, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity, PromotionEntity fineProm)
        {
            bool isFinish = false;
            var gTempOrderItems = subList.FindAll(x => x.ParentId == masterItem.Id);
            decimal dSum = gTempOrderItems.Sum(x => x.Quantity);
            // Example: master 5 with one child of 1 and dQuantity 1: 1 + 1 < 5, so the child
            // becomes 2 and the master 4.
            if (gTempOrderItems.Count > 0 && (dSum + dQuantity) < masterItem.Quantity)
            {
                OrderItem tempItem = gTempOrderItems[0];
                tempItem.Quantity += dQuantity;
                masterItem.Quantity -= dQuantity;//更新当前行的数量
                UpdateSuitSubQuantity(masterItem);

                RefreshPromotionEntityItem(tempItem, fineProm);
                Invoke(new Action(() =>
                {
                    //更新表格
                    //更新当前行
                    RefreshRow(masterItem);
                    //更新UI显示
                    RefreshRow(tempItem);
                    RefreshUiEx();
                }));
                isFinish = true;
            }
            else
            {
                // Otherwise a different undiscounted row of exactly dQuantity is taken whole. It
                // must have no children, or be newly added and have none outside 套餐明 state.
                OrderItem gTempItem = masterList.FirstOrDefault(x =>
                    x.Id != masterItem.Id
                    && x.Quantity == dQuantity &&
                    (!_orderObject.Items.Exists(y => y.ParentId == x.Id) ||
                    (x.RowState == OrderRowState.套餐主
                     && !_orderObject.Items.Exists(y => y.ParentId == x.Id && y.RowState != OrderRowState.套餐明)))
                    );
                // The chosen row keeps its own quantity: it gets the promotion both before and
                // after becoming masterItem's child, and is moved to the position after masterItem
                // before the grid is redrawn.
                if (gTempItem != null)
                {
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, gTempItem, fineProm);
                    gTempItem.ParentId = masterItem.Id;
                    //使用和其他项目一样的优惠方式
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, gTempItem, fineProm);
                    int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, masterItem);
                    MoveItemPosition(gTempItem, orderNo);
                    Invoke(new Action(() =>
                    {
                        //显示方式和主料一样了
                        RefreshRow(gTempItem);
                        RefreshUiEx();
                    }));
                    isFinish = true;
                }
            }
            return isFinish;
        }
    }
}
