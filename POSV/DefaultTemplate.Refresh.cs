/*
 * Drives the cashier order grid and its totals. InitializeGrid wires the grid events and lays out
 * the columns from a JSON cart template through RefreshGrid. NewOrderObject and DestoryOrderObject
 * create and reset the shared _orderObject. RefreshUi repaints the footer and payment fields, then
 * runs promotion calculation on a background task, and CalItemPromEngine either applies the single
 * best item promotion or passes paired-quantity offers to the double-promotion helpers, which
 * change order lines and send grid updates back to the UI thread with Invoke. RefreshGrid must run
 * before RefreshUiEx, which fills in the footer template that RefreshGrid stores.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{

    public partial class DefaultTemplate : BaseForm
    {
        void InitializeGrid()
        {
            try
            {
                // Each handler is removed before it is added, so calling InitializeGrid more than
                // once leaves one subscription per event and a click never fires the same handler
                // twice.
                gridControl.GetDetailRowHeight -= GridControlRowGetDetailHeight;
                gridControl.GetDetailRowHeight += GridControlRowGetDetailHeight;
                gridControl.PostRenderRow -=GridControlPostRenderRow;
                gridControl.PostRenderRow += GridControlPostRenderRow;
                gridControl.RowActivated -= GridControlRowActivated;
                gridControl.RowActivated += GridControlRowActivated;
                gridControl.CellClick -= GridControlCellClick;
                gridControl.CellClick += GridControlCellClick;

                // The column layout comes from the cart_json_template setting; when that is null
                // or empty, a default ShoppingCartItem is serialized and read back, so both paths
                // go through the same deserialization.
                String itemJson = Global.Instance.GlobalConfigStringValue("cart_json_template");
                if (string.IsNullOrEmpty(itemJson))
                {
                    itemJson = JsonUtils.Serialize(new ShoppingCartItem());
                }
                RefreshGrid(JsonUtils.Deserialize<ShoppingCartItem>(itemJson));

                return;
            }
            catch (Exception ex)
            {
                // Any exception during setup is logged rather than rethrown, and the finally block
                // repaints the left container whether setup succeeded or not.
                LOGGER.Error(ex, "初始化购物车界面异常");
            }finally
            {
                leftContainer.Invalidate();
            }
        }

        /// <summary>
        /// Only a left click records the row's Tag as _orderItem, the item the next promotion pass
        /// in CalPromotion works on; a Tag that is not an OrderItem sets the field to null.
        /// </summary>
        void GridControlCellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.MouseEventArgs.Button == MouseButtons.Left)
            {
                OrderItem item = e.GridCell.GridRow.Tag as OrderItem;
                this._orderItem = item;
            }
        }

        /// <summary>
        /// Applies a cart template to the grid: each template row styles and sizes the column of
        /// the same name, and each visible one adds a footer span so the footer cells line up with
        /// the columns.
        /// </summary>
        public void RefreshGrid(ShoppingCartItem item)
        {
            List<CartRow> rows = item.Rows;
            // Only displayed columns count toward the total; for example visible widths 200, 80
            // and 120 give 400, which later becomes the width of both the grid and the left
            // container.
            var totalWidth = rows.Where(x => x.Display).Sum(m => m.Width);

            GridPanel panel = gridControl.PrimaryGrid;
            StringBuilder sb = new StringBuilder();
            foreach (var row in rows)
            {
                // The column is looked up by the template row's Name, so every name in the
                // template has to match a column defined on the primary grid.
                GridColumn column = panel.Columns[row.Name];
                column.HeaderStyles.Default.Font = GetSystemFont(item.TitleFont);
                column.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
                column.HeaderStyles.Default.Background.Color1 = ColorTranslator.FromHtml(item.TitleColor);
                column.HeaderStyles.Default.Background.Color2 = ColorTranslator.FromHtml(item.TitleColor);
                column.HeaderStyles.Default.TextColor = ColorTranslator.FromHtml(item.TextColor);

                // Minimum width and width both take the template value, so the column cannot be
                // narrowed below its configured width; the fill weight uses the same number.
                column.MinimumWidth = Convert.ToInt32(row.Width);
                column.Width = Convert.ToInt32(row.Width);


                column.FillWeight = Convert.ToInt32(row.Width);

                column.Visible = row.Display;

                // A non-empty alias replaces the default header text.
                column.HeaderText = string.IsNullOrEmpty(row.Alias)?row.Text:row.Alias;
                if (column.Visible)
                {
                    // Names are compared in lower case. Each footer span is 2 narrower than its
                    // column, so a 120-wide quantity column gets a 118-wide span. The name column
                    // carries the total label, while quantity, amount and discount carry the #数量#,
                    // #金额# and #优惠# placeholders that RefreshUiEx replaces. Any other visible
                    // column gets an empty span, which keeps the later spans aligned.
                    switch (row.Name.ToLower())
                    {
                        case "name":
                            sb.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>合计:</b></font></span>", row.Width - 2);
                            break;
                        case "quantity":
                            sb.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#数量#</b></font></span>", row.Width - 2);
                            break;
                        case "amount":
                            sb.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#金额#</b></font></span>", row.Width - 2);
                            break;
                        case "discount":
                            sb.AppendFormat("<span align=\"center\" width=\"{0}\"><font size=\"+2\"><b>#优惠#</b></font></span>", row.Width - 2);
                            break;
                        default:
                            sb.AppendFormat("<span align=\"center\" width=\"{0}\"></span>", row.Width - 2);
                            break;
                    }
                }
            }

            panel.MinRowHeight = item.RowHeight;
            panel.DefaultRowHeight = 0;
            panel.Footer.RowHeight = item.RowHeight;
            panel.DefaultVisualStyles.FooterStyles.Default.Font = GetSystemFont(item.TitleFont);
            panel.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // The markup is kept in Footer.Tag as a template and not in Footer.Text, because
            // RefreshUiEx rebuilds the text from it on every refresh; writing filled-in text here
            // would lose the placeholders.
            panel.Footer.Tag = sb.ToString();

            // The grid opens with no row selected or active.
            panel.InitialSelection = RelativeSelection.None;
            panel.InitialActiveRow = RelativeRow.None;

            gridControl.Width = Convert.ToInt32(totalWidth);

            // The vertical scroll bar stays enabled but has zero width, so rows can still scroll
            // without the bar taking space from the fixed column widths.
            gridControl.HScrollBarVisible = false;
            gridControl.VScrollBarVisible = true;
            gridControl.VScrollBar.Width = 0;

            leftContainer.Width = Convert.ToInt32(totalWidth);

            leftContainer.Invalidate();
        }


        /// <summary>
        /// Runs the base handling, then copies the network and message-center states from Global
        /// into the control box.
        /// </summary>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            base.NetworkEventNotify(sender, args);
            // BeginInvoke needs a live window handle, so a form that is disposed or has no handle
            // yet skips the UI update instead of throwing.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            this.BeginInvoke(new MethodInvoker(() =>
            {
                controlBox.NetworkStatus = Global.Instance.Online;
                controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;
                controlBox.MessageCenterStatus = Global.Instance.MessageCenterOnline.Item2;
            }));
        }

        /// <summary>
        /// 新建订单对象
        /// </summary>
        /// <returns></returns>
        OrderObject NewOrderObject()
        {
            do
            {
                // An existing order is returned unchanged. A new one is built only when
                // _orderObject is null, so repeated calls keep the current lines.
                if (_orderObject == null)
                {
                    _orderObject = BusinessUtils.Instance.NewOrderObject();
                    // The item list's change handler renumbers the grid's order column, so it is
                    // attached before any item can be added.
                    var itemList = new ObservableCollection<OrderItem>();
                    itemList.CollectionChanged += OrderItemCollectionChanged;
                    _orderObject.Maps = itemList;

                    // Each member label keeps its format string in Tag; formatting it with an
                    // empty value clears the card number, balance and points left from the
                    // previous order.
                    lblMemberCardNo.Text = String.Format(lblMemberCardNo.Tag.ToString(), String.Empty); //会员卡号
                    lblMemberAmount.Text = String.Format(lblMemberAmount.Tag.ToString(), string.Empty);//会员金额
                    lblMemberPoint.Text = String.Format(lblMemberPoint.Tag.ToString(), String.Empty); //会员积分

                    //通知GUI订单对象被创建
                    MsgEvent.Send("msgCenter",
                                  new MsgEntity()
                                  {
                                      Subject = "menutitle:notify",
                                      SubSubject = ModuleKeyCode.桌号.ToString(),
                                      Operate = MsgEntityOperate.发布,
                                      Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, _orderObject.TableName)
                                  }, null);

                    // The OrderTypeDefaultTS setting, true when absent, picks dine-in (堂食) or
                    // takeaway (外带) as the starting order type. Either branch publishes the chosen
                    // type's name to the takeaway menu tile.
                    if (Global.Instance.GlobalConfigBoolValue("OrderTypeDefaultTS", true))
                    {
                        _orderObject.OrderType = OrderType.堂食;
                        MsgEvent.Send("msgCenter",
                              new MsgEntity()
                              {
                                  Subject = "menutitle:notify",
                                  SubSubject = ModuleKeyCode.外带.ToString(),
                                  Operate = MsgEntityOperate.发布,
                                  Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.堂食.ToString())
                              }, null);
                    }
                    else
                    {
                        _orderObject.OrderType = OrderType.外带;
                        MsgEvent.Send("msgCenter",
                              new MsgEntity()
                              {
                                  Subject = "menutitle:notify",
                                  SubSubject = ModuleKeyCode.外带.ToString(),
                                  Operate = MsgEntityOperate.发布,
                                  Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.外带.ToString())
                              }, null);

                    }
                }
            } while (false);
            // _orderItem is cleared even when the existing order is returned, so the next
            // promotion pass does not act on an item picked earlier.
            _orderItem = null;
            return _orderObject;
        }


        /// <summary>
        /// Renumbers every order item from 1 in collection order and writes each number into the
        /// grid row at the same index. The grid rows must therefore be in the same order as Maps;
        /// for example, removing the second of three items leaves the numbers 1 and 2.
        /// </summary>
        private void OrderItemCollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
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

            GridPanel panel = gridControl.PrimaryGrid;
            int order = 0;
            foreach (OrderItem oi in _orderObject.Maps)
            {
                GridRow row = panel.Rows[order] as GridRow;

                // The pre-increment starts numbering at 1, while the row index read just before
                // still used the old value, starting at 0.
                oi.OrderNo = ++order;
                row["order"].Value = oi.OrderNo;
            }
        }



        /// <summary>
        /// Ends the current order. When forced is true or CashierNotAllowShowPreOrder is off, it
        /// clears the grid and the order and, if newOrder is true, starts and shows a fresh one.
        /// Otherwise it keeps the finished order on screen with the checkout panel visible and only
        /// detaches the member.
        /// </summary>
        OrderObject DestoryOrderObject(Boolean forced, Boolean newOrder = true)
        {
            // The member promotion count sent to history is reset to 0 on both paths.
            MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0), null);

            Boolean notAllowShowCurrOrder = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowPreOrder");

            if (forced || !notAllowShowCurrOrder)
            {
                gridControl.PrimaryGrid.Rows.Clear();

                //总金额
                checkoutControl.Visible = false;

                // The field must be null here because NewOrderObject builds a new order only when
                // it is empty.
                this._orderObject = null;

                this.txtCash.Text = "0";

                txtSearch.Text = string.Empty;
                txtSearch.Focus();
                // When EnableVice is set, the vice:order channel is told to clear all items as
                // well.
                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, Object>(ViceNotifyType.CLEARALLITEMS, null), null);
                }

                if (newOrder)
                {
                    NewOrderObject();
                    // NewOrderObject has just created the order, so RefreshUiEx can read it safely
                    // and shows zero totals.
                    RefreshUiEx();
                    return _orderObject;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // On this path the finished order stays in _orderObject, so later readers still
                // see its lines and totals.
                checkoutControl.Visible = true;
                _orderObject.Member = null;
                txtSearch.Text = string.Empty;
                txtSearch.Focus();

                if (Global.Instance.EnableVice)
                {
                    MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, Object>(ViceNotifyType.FINISHEDORDER, null), null);
                }
                return _orderObject;
            }
        }



        /// <summary>
        /// Repaints the totals on the UI thread, then recalculates promotions on a worker task.
        /// _PromCalculateIng stays true until the continuation clears it, which happens whether
        /// CalPromotion succeeded or threw, because the exception is caught inside the task.
        /// </summary>
        private void RefreshUi()
        {
            // Invoke blocks until the repaint is finished, so the totals before promotions are on
            // screen before the background calculation starts.
            this.Invoke(new Action(() =>
            {
                RefreshUiEx();
            }));

            Task.Factory.StartNew(() =>
            {
                _PromCalculateIng = true;
                try
                {
                    // _promLock stops two promotion passes from running at once when RefreshUi is
                    // called again before the earlier task ends.
                    lock (_promLock)
                    {
                        CalPromotion();
                    }                    
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex, "计算优惠发生异常");
                    Global.Instance.BugReport(ex, "计算优惠发生异常");
                }

            }).ContinueWith(task =>
            {
                _PromCalculateIng = false;
            });

        }

        /// <summary>
        /// Fills the footer template from RefreshGrid with the order's quantity, amount and
        /// discount, then updates the receivable and cash fields and the customer display.
        /// Footer.Tag and _orderObject must both be set before it runs.
        /// </summary>
        void RefreshUiEx()
        {
            GridPanel panel = gridControl.PrimaryGrid;
            String footer = panel.Footer.Tag.ToString();
                footer = footer.Replace("#数量#", this._orderObject.TotalQuantity.ToString());
            // With CashierOrderShowDiscountPrice on, an amount of 100 with a discount of 15 shows
            // 85 in the amount cell; with it off, the cell shows 100. The discount cell shows 15
            // either way.
            if (Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false))
            {
                footer = footer.Replace("#金额#", (this._orderObject.Amount - this._orderObject.DiscountAmount).ToString());
            }
            else
            {
                footer = footer.Replace("#金额#", this._orderObject.Amount.ToString());
            }
                footer = footer.Replace("#优惠#", this._orderObject.DiscountAmount.ToString());
            panel.Footer.Text = footer;

            //抹零
            var malingAmount = OrderUtils.MalingAmount(this._orderObject.ReceivableAmount, null);
            //总金额
            lblReceivableAmount.Text = String.Format(lblReceivableAmount.Tag.ToString(), this._orderObject.ReceivableAmount.ToString());

            //实付金额
            this.txtCash.Text = (this._orderObject.ReceivableAmount - malingAmount).ToString();

            // Selecting the cash text lets the cashier type over the suggested amount straight
            // away.
            this.txtCash.SelectAll();

            try
            {
                // A customer-display failure is only logged, so the order screen still updates; f2
                // formats the total with two decimals, so 12.5 shows as 12.50.
                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, this._orderObject.ReceivableAmount.ToString("f2"));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "客显异常");
            }
        }

        void CalPromotion()
        {
            // When the selected line is a set-meal sub line (套餐明), the item promotion is worked
            // out on the set's main line (套餐主) that shares its Group, and CalculateSuitShare is
            // then run for that set. Any other selection, including none, goes straight to
            // CalItemPromEngine, and order-level promotions are calculated afterwards in every
            // case.
            if (_orderItem != null && _orderItem.RowState == OrderRowState.套餐明)
            {
                //action suit sub item
                OrderItem suitItem = _orderObject.Items.Find(x => x.Group == _orderItem.Group && x.RowState == OrderRowState.套餐主);
                if (suitItem != null)
                {
                    CalItemPromEngine(suitItem);
                    PromotionUtils.CalculateSuitShare(_orderObject, suitItem);
                }
            }
            else
            {
                CalItemPromEngine(_orderItem);
            }

            //exec calculate
            CalOrderPromEngine();
        }

        /// <summary>
        /// Works out item-level promotions for one item, skipping a null item or one that already
        /// carries promotions. Paired-quantity offers (双数特价) take precedence; otherwise the best
        /// result is applied and, if that succeeds, the row and totals are repainted on the UI
        /// thread, because this runs on the worker task.
        /// </summary>
        void CalItemPromEngine(OrderItem item)
        {
            if (item != null)
            {
                if (item.Promotions != null && item.Promotions.Count > 0)
                {
                    return;
                }

                var promResult = PromotionEngine.Instance.CalItemPromotion(_orderObject, item);

                if (promResult.Count > 0)
                {
                    if (promResult.Exists(x => x.Type == PromotionType.双数特价优惠 || x.Type == PromotionType.双数特价赠送))
                    {
                        ApplyDoublePromMain(promResult, item);
                    }
                    else
                    {
                        // The candidate with the largest DiscountAmount wins; for example, offers
                        // worth 3 and 5 give the 5 one.
                        var fineProm = promResult.OrderByDescending(x => x.DiscountAmount).ToList()[0];
                        if (BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, item, fineProm))
                        {
                            this.Invoke(new Action(() =>
                            {
                                RefreshRow(item);
                                RefreshUiEx();
                            }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// fineProm cannot be null here, because the caller has already checked that a
        /// paired-quantity entry exists; the give type adjusts free quantity, and the discount type
        /// adjusts discounted quantity.
        /// </summary>
        private void ApplyDoublePromMain(List<PromotionEntity> promResult, OrderItem item)
        {
            var fineProm = promResult.FirstOrDefault(x => x.Type == PromotionType.双数特价优惠 || x.Type == PromotionType.双数特价赠送);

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
        /// Makes the quantity under this discount plan match the quantity the engine granted in
        /// giveProduct. noProProdList holds the spec's top-level lines with no promotion, and
        /// proProdList holds lines that already carry this plan alone.
        /// </summary>
        private void ApplyDoublePromDiscount(PromotionEntity fineProm, OrderItem item)
        {
            var giveProduct = fineProm.Products[0];
            List<OrderItem> noProProdList = _orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId && x.Promotions.Count == 0 && String.IsNullOrEmpty(x.ParentId));
            List<OrderItem> proProdList = _orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId && x.Promotions.Count == 1 && x.Promotions[0].PromotionType == PromotionType.双数特价优惠 && x.Promotions[0].PlanNo == fineProm.PromotionId);

            // proProdQuantity is the quantity already discounted under this plan, compared below
            // with the granted quantity.
            decimal proProdQuantity = proProdList.Sum(x => x.Quantity);

            decimal giveProdQuantity = giveProduct.Quantity;
            // When more is granted than applied, the difference must be moved onto discounted
            // lines; for example, 2 granted and 1 applied gives an appendQuantity of 1.
            if (giveProdQuantity > proProdQuantity)
            {
                //将多的部分数量切一份出来
                decimal appendQuantity = giveProdQuantity - proProdQuantity;
                var wasProcessed = false;
                //如果正好没处理的商品数量等于这个正好可以作为改变
                if (item.Quantity == appendQuantity)
                {
                    // When the item's quantity equals the missing amount, DoublePromPart3 is tried
                    // first, then DoublePromPart2, and the item is split only when neither reports
                    // success.
                    wasProcessed = DoublePromPart3(item, noProProdList, proProdList, appendQuantity, fineProm);
                }

                if (!wasProcessed)
                {
                    wasProcessed = DoublePromPart2(item, noProProdList, proProdList, appendQuantity, fineProm);
                    if (!wasProcessed)
                    {
                        //这个就是扩展出来的商品，单独处理
                        if (item.Quantity > appendQuantity)
                        {
                            // 将数量切分开来
                            item.Quantity = item.Quantity - appendQuantity;
                            // For example, an item quantity of 3 with an appendQuantity of 1
                            // leaves 2 on the original line, and UpdateSuitSubQuantity is run for
                            // it; a new line of 1, with ParentId set to the original's Id, then
                            // takes the promotion.
                            UpdateSuitSubQuantity(item);

                            OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject, ObjectUtils.Copy(item.ProductExt));
                            newItem.Quantity = appendQuantity;
                            newItem.ParentId = item.Id;
                            BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);

                            // The number returned here is the position AddGridRowExt uses for the
                            // new grid row.
                            int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);

                            //追加一行
                            this.Invoke(new Action(() =>
                                {
                                    AddGridRowExt(newItem.ProductExt, newItem,orderNo);

                                    //刷新
                                    RefreshRow(item);

                                    RefreshUiEx();
                                }));
                        }
                        else
                        {
                            // This branch is reached when the item is smaller than the missing
                            // quantity and neither helper handled it; only a log entry is written,
                            // and no quantities change.
                            LOGGER.Error("未能成功处理双数特价优惠的UI商品调整");
                        }
                    }
                }
            }
            else if(giveProdQuantity < proProdQuantity)
            {
                // Surplus discounted quantity is taken back only when the spec appears on more
                // than one line.
                if (_orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId).Count > 1)
                {
                    decimal dec = proProdQuantity - giveProdQuantity;
                    List<OrderItem> exists = new List<OrderItem>();
                    List<OrderItem> destories = new List<OrderItem>();
                    // Only lines split off from this item, meaning those whose ParentId is its Id,
                    // are reduced. For example, a surplus of 2 with child lines of 1 and 3 removes
                    // the first line and trims the second to 2.
                    foreach (OrderItem oi in proProdList)
                    {
                        if (dec <= decimal.Zero)
                        {
                            break;
                        }
                        if (oi.ParentId == item.Id)
                        {
                            if (oi.Quantity > dec)
                            {
                                oi.Quantity = oi.Quantity - dec;
                                dec = decimal.Zero;
                                exists.Add(oi);
                                break;
                            }
                            else if (oi.Quantity <= dec)
                            {
                                dec = dec - oi.Quantity;
                                destories.Add(oi);
                            }
                        }
                    }

                    // A surplus still left means this item's child lines could not cover it, so
                    // the cashier is told to cancel the order and enter it again.
                    if (dec > decimal.Zero)
                    {
                        this.ShowToastNotify(this, "双数促销执行错误，请消单后重新点单！");
                    }

                    //正常化处理将会变成正常
                    foreach (var del in destories)
                    {
                        // Removal changes the grid, so each removal is invoked on the UI thread.
                        this.Invoke(new Action(() =>
                        {
                            DoRemoveOrderItem(del);
                        }));
                    }

                    //折扣部分的处理
                    foreach (var exec in exists)
                    {
                        // Trimmed lines go to RefreshPromotionEntityItem with the plan, so their
                        // promotion reflects the reduced quantity.
                        RefreshPromotionEntityItem(exec, fineProm);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the free quantity under this give plan equal to what the engine granted. A
        /// shortfall is added to this item's existing free child line, or to a new child line, and
        /// a surplus is taken from the item's first child that is not a set sub line.
        /// </summary>
        private void ApplyDoublePromGive(PromotionEntity fineProm, OrderItem item)
        {
            var giveProduct = fineProm.Products[0];
            decimal proProdQuantity = _orderObject.Items.FindAll(x => x.SpecId == giveProduct.SpecId && x.Promotions.Count == 1 && x.Promotions[0].PromotionType == PromotionType.双数特价赠送 && x.Promotions[0].PlanNo == fineProm.PromotionId).Sum(x => x.Quantity);
            // For example, 2 granted with 1 already free gives an rs of 1 to add, and 1 granted
            // with 3 free gives an rs of -2.
            decimal rs = giveProduct.Quantity - proProdQuantity;
            if (rs > decimal.Zero)
            {
                var existsItem = _orderObject.Items.FirstOrDefault(x => x.SpecId == giveProduct.SpecId && x.ParentId == item.Id && x.Promotions.Count == 1 && x.Promotions[0].PromotionType == PromotionType.双数特价赠送 && x.Promotions[0].PlanNo == fineProm.PromotionId);
                if (existsItem != null)
                {
                    existsItem.Quantity = existsItem.Quantity + rs;
                    RefreshPromotionEntityItem(existsItem, fineProm);
                }
                else 
                {
                    // With no free child line yet, a new line for the item's product is made a
                    // child of the item, given the promotion, and added to the grid on the UI
                    // thread.
                    OrderItem newItem = BusinessUtils.Instance.NewOrderItem(_orderObject, ObjectUtils.Copy(item.ProductExt));
                    newItem.Quantity = rs;
                    newItem.ParentId = item.Id;
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newItem, fineProm);

                    int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, item);

                    //追加一行
                    this.Invoke(new Action(() =>
                    {
                        AddGridRowExt(newItem.ProductExt, newItem, orderNo);
                    }));
                }
            }
            else if (rs < decimal.Zero)
            {
                // The surplus is made positive, so -2 becomes 2. A child line whose quantity is 2
                // or less is left unchanged, because the check requires the line to be strictly
                // larger than the surplus.
                decimal negative = rs * decimal.MinusOne;
                if (negative > decimal.Zero)
                {
                    OrderItem existsItem = _orderObject.Items.FirstOrDefault(x => x.ParentId == item.Id && x.RowState != OrderRowState.套餐明);
                    if (existsItem != null && existsItem.Quantity > negative)
                    {
                        existsItem.Quantity = existsItem.Quantity - negative;
                        RefreshPromotionEntityItem(existsItem, fineProm);
                    }
                }
            }
        }



    }
}
