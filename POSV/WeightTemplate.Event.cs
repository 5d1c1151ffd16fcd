/*
 * Handles the weighing cash-register form's events: adding a picked product to the current order,
 * pairing order rows under a promotion, refreshing suit (combo) rows, and the window's
 * control-box, settings and closing behaviour. A product pick flows from OnProductCheckedChanged
 * through the public AddGridRow, an optional spec dialog, an optional price dialog and
 * AddGridRowWeightDeal, which sets the quantity from the scale before handing off to AddGridRowEx.
 * Most of these steps continue inside dialog Accept callbacks, so a method often returns before
 * the row exists. All methods share _orderObject, gridControl and weightShowControl1, and grid and
 * UI refreshes go through this.Invoke so they run on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.IO.Ports;
using POSV.Template;
using POSV.Utils;
using POSV.Printer;
using POSV.MessageEvent;
using DevComponents.Editors.DateTimeAdv;
using POSV.Language;

namespace POSV
{
    public partial class WeightTemplate : BaseForm
    {
        #region DoublePromPart2

        /// <summary>
        /// Pairs dQuantity units of masterItem with a sub row under fineProm, first by growing an
        /// existing sub row and otherwise by adopting another master row of exactly dQuantity.
        /// Returns true only when one of the two paths changed the order.
        /// </summary>
        private bool DoublePromPart2(OrderItem masterItem, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity, POSV.ShoppingCart.PromotionEntity fineProm)
        {
            bool bResult = false;
            // Sub rows are found by ParentId, so any row whose ParentId equals masterItem.Id
            // counts as already paired with it.
            List<OrderItem> subItemList = subList.FindAll(
                x => x.ParentId == masterItem.Id);
            decimal subItemTotalQuantity = subItemList.Sum(x => x.Quantity);
            // Growth is allowed only while the paired total stays strictly below the master
            // quantity. Example: subs total 1, dQuantity 1, master 3 gives 2 < 3, so the first sub
            // grows to 2 and the master drops to 2. With subs total 2 the sum is 3, which is not
            // below 3, so the other path runs.
            if (subItemList.Count > 0 && subItemTotalQuantity + dQuantity < masterItem.Quantity)
            {
                // Only the first existing sub row absorbs the extra quantity, even when several
                // are linked.
                OrderItem tempItem = subItemList[0];
                tempItem.Quantity += dQuantity; //累加数量
                masterItem.Quantity -= dQuantity; //主商品减去累加的数量
                // Lowering the master quantity has to be passed on to the suit detail rows, which
                // UpdateSuitSubQuantity derives from it.
                UpdateSuitSubQuantity(masterItem); //刷新套餐辅品

                // The grown sub row's discount is recomputed in proportion to its new quantity.
                RefreshPromotionEntityItem(tempItem, fineProm);
                this.Invoke(new Action(() =>
                {
                    RefreshRow(masterItem); RefreshRow(tempItem); RefreshUiEx();
                }));

                bResult = true;
            }
            else
            {
                // A candidate must be another row whose quantity equals dQuantity exactly and
                // which has no children, or is a 套餐主 row whose only children are 套餐明 rows.
                OrderItem subItem = masterList.FirstOrDefault(
                    x => x.Id != masterItem.Id && x.Quantity == dQuantity &&
                        (_orderObject.Items.Exists(y => y.ParentId == x.Id) == false ||
                         (x.RowState == OrderRowState.套餐主 && _orderObject.Items.Exists(y => y.ParentId == x.Id && y.RowState != OrderRowState.套餐明) == false)));
                if (subItem != null)
                {
                    // The promotion is applied once before the row is linked and once again after
                    // ParentId is set.
                    ShoppingCart.BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, subItem, fineProm);

                    // Once linked, the row is found by the ParentId lookups at the top of this
                    // method and in DoublePromPart3.
                    subItem.ParentId = masterItem.Id;
                    ShoppingCart.BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, subItem, fineProm);

                    //移动子商品位置
                    int maxOrderNo = ShoppingCart.BusinessUtils.Instance.AppendItemPosition(_orderObject, masterItem);
                    // The adopted row is moved to the slot returned by AppendItemPosition for the
                    // master, and MoveItemPosition keeps Maps and the grid rows in the same order.
                    MoveItemPosition(subItem, maxOrderNo);
                    this.Invoke(new Action(() =>
                    {
                        RefreshRow(subItem); RefreshUiEx();
                    }));
                    bResult = true;
                }
            }
            return bResult;
        }

        #endregion

        #region DoublePromPart3

        /// <summary>
        /// Finds another master row that still has at least dQuantity unpaired, then attaches item
        /// to it as a sub row under fineProm. Returns false if no row qualifies, and the order is
        /// left unchanged.
        /// </summary>
        private bool DoublePromPart3(OrderItem item, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity, POSV.ShoppingCart.PromotionEntity fineProm)
        {
            bool bResult = false;
            OrderItem master = null;
            // The scan stops at the first master row in list order that has enough free quantity.
            foreach (OrderItem tmp in masterList)
            {
                if (tmp.Id != item.Id)
                {
                    if (tmp.RowState == OrderRowState.普通)
                    {
                        // For a 普通 row, free quantity is its quantity minus every sub row linked
                        // to it. Example: quantity 3, linked subs 1, dQuantity 2 gives 3 - 1 = 2
                        // >= 2, so this row is chosen.
                        decimal totalSubItemQuantity = subList.FindAll(x => x.ParentId == tmp.Id).Sum(x => x.Quantity);
                        if (tmp.Quantity - totalSubItemQuantity >= dQuantity)
                        {
                            master = tmp;
                            break;
                        }
                    }
                    else if (tmp.RowState == OrderRowState.套餐主)
                    {
                        // For a 套餐主 row, only linked sub rows that are themselves 套餐主 are
                        // subtracted, so its 套餐明 detail rows do not use up free quantity.
                        decimal totalSubItemQuantity = subList.FindAll(x => x.ParentId == tmp.Id && x.RowState == OrderRowState.套餐主).Sum(x => x.Quantity);
                        if (tmp.Quantity - totalSubItemQuantity >= dQuantity)
                        {
                            master = tmp;
                            break;
                        }
                    }
                }
            }
            if (master != null)
            {
                // Setting ParentId before applying the promotion means the promotion sees item
                // already attached to master.
                item.ParentId = master.Id;
                ShoppingCart.BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, item, fineProm);

                //移动子商品位置
                int maxOrderNo = ShoppingCart.BusinessUtils.Instance.AppendItemPosition(_orderObject, master);
                // item is moved to the slot just after master's block, as returned by
                // AppendItemPosition.
                MoveItemPosition(item, maxOrderNo);
                this.Invoke(new Action(() =>
                {
                    RefreshRow(item); RefreshUiEx();
                }));
                bResult = true;
            }
            return bResult;
        }

        #endregion

        #region RefreshPromotionEntityItem

        /// <summary>
        /// Rescales the row's first promotion entry to the row's current quantity and refreshes the
        /// row and totals. It reads only index 0 of fineProm.Products and of item.Promotions, so
        /// both lists must be non-empty.
        /// </summary>
        private void RefreshPromotionEntityItem(OrderItem item, POSV.ShoppingCart.PromotionEntity fineProm)
        {
            //更新优惠明细项
            POSV.ShoppingCart.PromotionGiveProduct promotionProduct = fineProm.Products[0];
            POSV.ShoppingCart.PromotionItem promotionItem = item.Promotions[0];

            // The discount is the promotion's total discount per promoted unit times this row's
            // quantity. Example: discount 10 over 2 units with row quantity 3 gives 10 / 2 * 3 =
            // 15, rounded by OrderUtils.ToRound.
            promotionItem.DiscountAmount = OrderUtils.ToRound((fineProm.DiscountAmount / promotionProduct.Quantity) * item.Quantity);
            if(item.Amount != 0)
            {
                // The rate is the share of the amount still paid. Example: amount 50 and discount
                // 15 give (50 - 15) / 50 = 0.7. A zero amount sets the rate to 0 so the division
                // is skipped.
                promotionItem.DiscountRate = OrderUtils.ToRound((item.Amount - promotionItem.DiscountAmount) / item.Amount);
            }
            else
            {
                promotionItem.DiscountRate = 0;
            }

            ShoppingCart.PromotionUtils.Calculate(_orderObject, item, promotionItem);

            // A 套餐主 row is refreshed through UpdateSuitSubQuantity, which also updates its detail
            // rows and main display. Other rows refresh only their own grid row.
            if (item.RowState == OrderRowState.套餐主)
            {
                UpdateSuitSubQuantity(item);
            }
            else
            {
                this.Invoke(new Action(() =>
                {
                    RefreshRow(item);
                }));
            }

            this.Invoke(new Action(() =>
            {
                RefreshUiEx();
            }));
        }

        #endregion

        #region MoveItemPosition 

        /// <summary>
        /// Moves a row to position orderNo in both _orderObject.Maps and the grid so the two stay
        /// aligned. The Maps source index is OrderNo - 1. Rows of any state other than 普通 or 套餐主
        /// are not moved.
        /// </summary>
        private void MoveItemPosition(OrderItem item, Int32 orderNo)
        {
            if (item.RowState == OrderRowState.普通)
            {
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                this.Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));
            }
            else if (item.RowState == OrderRowState.套餐主)
            {
                // A 套餐主 row carries its 套餐明 detail rows with it, and they are placed in the slots
                // directly after it.
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                this.Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));
                List<OrderItem> subItems = _orderObject.Items.FindAll(x => x.RowState == OrderRowState.套餐明 && x.ParentId == item.Id);
                // targetCount counts up from orderNo, so with orderNo 4 and two detail rows the
                // details land at 5 and 6, in the order FindAll returned them.
                int targetCount = orderNo;
                foreach(var sub in subItems)
                {
                    targetCount = targetCount + 1;
                    _orderObject.Maps.Move(sub.OrderNo - 1, targetCount);
                    // Invoke blocks until the delegate has run, so each delegate uses the
                    // targetCount value of its own loop pass.
                    this.Invoke(new Action(() => 
                    {
                        gridControl.PrimaryGrid.Rows.Remove(sub.GridRow);
                        gridControl.PrimaryGrid.Rows.Insert(targetCount, sub.GridRow);
                    }));
                }
            }
        }

        #endregion

        #region UpdateSuitSubQuantity

        /// <summary>
        /// Recomputes each detail row of a 套餐主 row from the main row's quantity, then recomputes
        /// the suit share and redraws the main row. It does nothing for any other row state.
        /// </summary>
        private void UpdateSuitSubQuantity(OrderItem item)
        {
            if (item.RowState == OrderRowState.套餐主)
            {
                // A detail row must match on both ParentId and Group to be rescaled.
                List<OrderItem> subItems = _orderObject.Items.FindAll(x => x.ParentId == item.Id && x.Group == item.Group);
                foreach (OrderItem detail in subItems)
                {
                    // Detail values scale with the main quantity. Example: main quantity 2,
                    // SuitQuantity 3 and SuitAddPrice 1.5 give a detail quantity of 6 and a
                    // SuitAmount of 3.
                    detail.SuitAmount = item.Quantity * detail.SuitAddPrice;
                    detail.Quantity = item.Quantity * detail.SuitQuantity;

                    // The updated detail is written back into Maps at its own index.
                    int index = _orderObject.Maps.IndexOf(detail);
                    _orderObject.Maps[index] = detail;
                    this.Invoke(new Action(() =>
                    {
                        RefreshRow(detail);
                    }));
                }
                // The suit share is recalculated only after every detail row has its new quantity,
                // because it is computed over the suit as a whole.
                PromotionUtils.CalculateSuitShare(_orderObject, item);
                this.Invoke(new Action(() =>
                {
                    UpdateSuitMain(item);
                }));
            }
        }
        #endregion

        #region CalOrderPromEngine
        /// <summary>
        /// Runs the order-level promotion calculation and publishes the result as a Promotion
        /// history message on the UI thread.
        /// </summary>
        void CalOrderPromEngine()
        {
            List<POSV.ShoppingCart.PromotionEntity> orderPromResult = POSV.ShoppingCart.PromotionEngine.Instance.CalOrderPromotion(_orderObject);
            this.Invoke(new Action(() =>
            {
                MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.Promotion, orderPromResult));
            }));
        }
        #endregion

        #region InitializeControlBox
        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once still leaves
        /// a single subscription per event.
        /// </summary>
        private void InitializeControlBox()
        {
            this.controlBox.CloseClick -= new ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox.CloseClick += new ControlBox.EventHandler(this.OnControlBoxCloseClick);

            this.controlBox.MinimizedClick -= this.OnControlBoxMinimizedClick;
            this.controlBox.MinimizedClick += this.OnControlBoxMinimizedClick;

            this.controlBox.SettingsClick -= this.OnControlBoxSettingsClick;
            this.controlBox.SettingsClick += this.OnControlBoxSettingsClick;

            this.controlBox.ShowLockScreen = true;
            this.controlBox.LockedClick -= this.OnControlBoxLockedClick;
            this.controlBox.LockedClick += this.OnControlBoxLockedClick;

            this.controlBox.ShowQrCode = true;
            this.controlBox.QRCodeClick -= this.OnControlBoxQrCodeClick;
            this.controlBox.QRCodeClick += this.OnControlBoxQrCodeClick;
        }

        private void OnControlBoxQrCodeClick(object sender, EventArgs e)
        {
            AuthQRForm authForm = new AuthQRForm();
            authForm.ShowDialog();
        }

        private void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            base.LOGGER.Info("手动退出系统");
            this.Close();
        }

        #endregion

        #region OnFormClosing
        /// <summary>
        /// Decides whether closing goes ahead by setting e.Cancel. When unfinished orders may not
        /// be left open, a new order that has items blocks the exit. Otherwise, unless
        /// CashierAccountEnRouteNotity is on, the user must confirm with OK.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            bool bResult = false;
            bool bContinue = true;
            // The block applies only when CashierAllowAccountEnRoute is off, the order status is
            // 新建单, and it holds at least one item.
            if (!Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAllowAccountEnRoute.ToString(), false))
            {
                if (_orderObject != null && _orderObject.OrderStatus == POSV.ShoppingCart.OrderStatus.新建单 && _orderObject.Items.Count > 0)
                {
                    DialogForm dialog1 = new DialogForm("操作提醒", "有正在操作的单据,不允许退出系统", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    dialog1.ShowDialog();
                    bContinue = false;
                    bResult = true;
                }
            }
            // When bContinue is still true and the notify setting is on, bResult stays false and
            // the form closes without a prompt.
            if (bContinue)
            {
                if(!Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAccountEnRouteNotity.ToString(), false))
                {
                    DialogForm dialog2 = new DialogForm("操作提醒", "您确定是要退出系统吗?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
                    if (DialogResult.OK != dialog2.ShowDialog())
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
            }
            e.Cancel = bResult;
        }
        #endregion

        #region OnFormClosed
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The scale engine is shut down before the base closing logic runs.
            weightShowControl1.CloseEngine();
            base.OnFormClosed(e);
        }
        #endregion

        #region OnControlBoxLockedClick
        private void OnControlBoxLockedClick(object sender, EventArgs e)
        {
            LockForm lockForm = new LockForm();
            lockForm.ShowDialog();
        }
        #endregion

        #region OnControlBoxSettingsClick
        /// <summary>
        /// Opens the settings window directly when the current user holds the permission. Otherwise
        /// it first shows an authorization dialog for that code.
        /// </summary>
        private void OnControlBoxSettingsClick(object sender, EventArgs e)
        {
            string permissionCode = "40001";
            if (Global.Instance.HasPermission(permissionCode))
            {
                var dialogForm = new SettingsForm();
                var settingsForm = new TransparentForm(this, dialogForm);
                settingsForm.Show();
            }
            else
            {
                AuthDialogForm dialogForm = new AuthDialogForm("参数设置", permissionCode, this._orderObject);
                dialogForm.ExpectValidate(permissionCode);
                dialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                {
                    // The settings window opens only when the authorization result has this tuple
                    // shape. Any other result leaves the dialog's accept without effect.
                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        var settingsFormEx = new SettingsForm();
                        var settingsForm = new TransparentForm(this, settingsFormEx);
                        settingsForm.Show();
                    }
                };
                dialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                {
                    
                };
                TransparentForm authForm = new TransparentForm(this, dialogForm);
                authForm.Show(this);
            }
        }
        #endregion

        #region OnProductCheckedChanged
        /// <summary>
        /// Checks a picked product against the order state, trade number, whole-order promotions
        /// and zero-price rules, then passes a copy to AddGridRow. Each check can clear bResult,
        /// and once it is false the later checks are skipped.
        /// </summary>
        private void OnProductCheckedChanged(object sender, ProductEventArgs e)
        {
            //对于其锁屏幕有可能导致其它东西重复进入，这里加此逻辑
            if (_PromCalculateIng)
            {
                this.ShowToastNotify(this, "操作过快，请重新操作");
                return;
            }
            bool bResult = true;
            // A phone takeaway order waiting for payment, or a completed order, is discarded, so
            // the pick starts a fresh order.
            if ((this._orderObject.OrderType == POSV.ShoppingCart.OrderType.电话外卖 && this._orderObject.OrderStatus == POSV.ShoppingCart.OrderStatus.等待付款)
                || this._orderObject.OrderStatus == POSV.ShoppingCart.OrderStatus.已完成)
            {
                DestoryOrderObject(true, true);
                bResult = true;
            }
            // A trade number is obtained only while the order has none, so it is fetched once per
            // order.
            if (bResult && string.IsNullOrEmpty(_orderObject.TradeNo))
            {
                // A success flag in Item1 gates the use of the number in Item3.
                Tuple<bool, string, string> result = OrderUtils.Instance.GenerateTicketNoEx(4);
                if (result.Item1)
                {
                    _orderObject.TradeNo = result.Item3;
                }
                // If the global number was not obtained, the fallback depends on two settings:
                // whether to prompt, and whether a local number may be used.
                if (string.IsNullOrEmpty(_orderObject.TradeNo))
                {
                    bool bNotify = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierTicketNoNofity.ToString(), true);
                    bool bLocalStatus = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierLocalTicketNo.ToString(), false);
                    string strNotify = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";
                    if (bNotify)//获取单号失败提示
                    {
                        DialogForm dialogForm = null;
                        if (bLocalStatus)//本机单号是否打开
                        {
                            strNotify = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
                            dialogForm = new DialogForm("提示信息", strNotify, MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                        }
                        else
                        {
                            dialogForm = new DialogForm("提示信息", strNotify, MessageBoxIcon.Warning, MessageBoxButtons.OK);
                        }
                        // A local number is generated only when the dialog returns Yes. Any other
                        // result stops the pick.
                        if (DialogResult.Yes == dialogForm.ShowDialog())
                        {
                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                            bResult = true;
                        }
                        else
                        {
                            bResult = false;
                        }
                    }
                    else
                    {
                        // Without a prompt, a local number is used silently when allowed.
                        // Otherwise the pick stops with a toast.
                        if (bLocalStatus)//全局单号获取失败，优先使用本机单号
                        {
                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                            bResult = true;
                        }
                        else
                        {
                            bResult = false;
                            this.ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试");
                        }
                    }
                }
                else
                {
                    bResult = true;//获取单号成功
                }
            }
            // Once whole-order promotions exist, no further items may be added to the order.
            if (bResult && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
            {
                this.ShowToastNotify(this, "享受整单优惠，不允许继续点单");
                bResult = false;
            }

            bool bState = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAllowPriceZero.ToString(), false);
            // A price of zero or less is rejected unless CashierAllowPriceZero is on. If it
            // passes, CashierPriceZeroNotify can still require a Yes confirmation.
            if (bResult && e.Product.Price <= 0 && bState == false)
            {
                this.ShowToastNotify(this, "不允许售卖价格为零的商品");
                bResult = false;
            }
            bool bPriceZeroNotify = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierPriceZeroNotify.ToString(), false);
            if (bResult && e.Product.Price <= 0 && bPriceZeroNotify)
            {
                DialogForm dialogForm = new DialogForm("提示信息", "您是否要售卖零售价的单品", MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                if (DialogResult.Yes == dialogForm.ShowDialog())
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            var entity = e.Product;
            if (bResult)
            {
                // Later steps change the object returned by ObjectUtils.Copy, for example by
                // writing an entered price into it, and leave e.Product as it was.
                var entityEx = ObjectUtils.Copy<ProductExt>(entity);
                AddGridRow(entityEx);
            }
        }
        #endregion

        #region AddGridRow
        /// <summary>
        /// Starts adding a product. It blocks sold-out items and routes products with more than one
        /// spec through a permission check and an optional spec dialog, then continues in the
        /// private AddGridRow overload.
        /// </summary>
        public void AddGridRow(ProductExt product)
        {
            SaleClear saleClear = null;
            if (SaleClearUtils.Instance.Maps.ContainsKey(product.Id))
            {
                saleClear = SaleClearUtils.Instance.Maps[product.Id];
            }
            // A product counts as sold out only when CheckSaleClear accepts its entry and the
            // remaining quantity is zero or less.
            if (SaleClearUtils.Instance.CheckSaleClear(saleClear) && saleClear.Quantity <= 0)
            {
                this.ShowToastNotify(this, "已经销售完了!");
                return;
            }
            OrderItem master = BusinessUtils.Instance.NewOrderItem(_orderObject, product);
            if (product.SpecCount > 1)
            {
                string permissionCode = "10007";
                bool bPower = true;
                // Spec choice is allowed when CashierAutoLockDisable is on or the user holds the
                // permission. Otherwise a toast is shown and nothing is added.
                bool autoLock = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAutoLockDisable.ToString(), false) || Global.Instance.HasPermission(permissionCode);
                if (bPower && autoLock == false)
                {
                    this.ShowToastNotify(this, "您没有多规格选择权限!");
                    bPower = false;
                }
                if (bPower)
                {
                    bool autoSelectSpec = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAutoSelectSpec.ToString(), true);
                    // With the permission, the spec dialog is shown only when
                    // CashierAutoSelectSpec is on, which is the default. When it is off, the row
                    // is added with the spec set by NewOrderItem.
                    if (Global.Instance.HasPermission(permissionCode))
                    {
                        if (autoSelectSpec)
                        {
                            SelectSpecDialog(master, product, permissionCode, saleClear);
                        }
                        else
                        {
                            AddGridRow(product, master, saleClear);
                        }
                    }
                    else
                    {
                        AuthDialogForm dialogForm = new AuthDialogForm("规格", permissionCode, this._orderObject);
                        dialogForm.ExpectValidate(permissionCode);
                        // Without the permission but with CashierAutoLockDisable on, an
                        // authorization dialog runs first, and the same spec branch continues only
                        // if the accept data is the expected tuple.
                        dialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                        {
                            if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                            {
                                if (autoSelectSpec)
                                {
                                    SelectSpecDialog(master, product, permissionCode, saleClear);
                                }
                                else
                                {
                                    AddGridRow(product, master, saleClear);
                                }
                            }
                        };
                        dialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                        {

                        };
                        TransparentForm authForm = new TransparentForm(this, dialogForm);
                        authForm.Show(this);
                    }
                }
            }
            else
            {
                AddGridRow(product, master, saleClear);
            }
        }

        /// <summary>
        /// Shows the spec dialog for master. Accepting continues the add with the same master, so
        /// any spec chosen in the dialog is expected to be set on that object.
        /// </summary>
        private void SelectSpecDialog(OrderItem master, ProductExt product, string permissionCode, SaleClear saleClear = null)
        {
            POSV.Business.SpecDialogForm dialogForm = new POSV.Business.SpecDialogForm(master, permissionCode);
            dialogForm.AcceptButtonClick += delegate(object sender, TransparentEventArgs args)
            {
                AddGridRow(product, master, saleClear);
            };
            dialogForm.CancelButtonClick += delegate(object sender, TransparentEventArgs args)
            {

            };
            TransparentForm specForm = new TransparentForm(this, 0.01, dialogForm);
            specForm.Show(this);
        }

        /// <summary>
        /// Applies a product coupon to the current _orderItem. The coupon chosen in the dialog
        /// becomes a row-level PromotionEntity whose discount is the coupon price, and the row is
        /// refreshed only if ApplyItemFinePromotion reports success.
        /// </summary>
        private void SelectProductCouponDialog()
        {
            POSV.Business.ProductCouponForm dialogForm = new POSV.Business.ProductCouponForm(_orderItem);
            dialogForm.AcceptButtonClick += delegate(object sender, TransparentEventArgs args)
            {
                StoreProductCoupon item = args.Data as StoreProductCoupon;
                POSV.ShoppingCart.PromotionEntity fineProm = new POSV.ShoppingCart.PromotionEntity();
                fineProm.PromotionId = item.TicketId;
                fineProm.PromotionDesc = item.Description;
                fineProm.CouponId = item.Id;
                fineProm.DiscountAmount = item.CouponPrice;
                fineProm.IsOrder = false;
                //设置为改价促销类型
                fineProm.Type = POSV.ShoppingCart.PromotionType.商品优惠券;

                if (ShoppingCart.BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, _orderItem, fineProm))
                {
                    this.Invoke(new Action(() =>
                    {
                        RefreshRow(_orderItem);
                        RefreshUiEx();
                    }));
                }
            };
            dialogForm.CancelButtonClick += delegate(object sender, TransparentEventArgs args)
            {

            };
            TransparentForm itemDiscountForm = new TransparentForm(this, 0.01, dialogForm);
            itemDiscountForm.Show(this);
        }

        /// <summary>
        /// When CashierPriceZeroInput is on and the price is zero or less, asks for a price before
        /// continuing. Otherwise it goes straight to the weighing step.
        /// </summary>
        private void AddGridRow(ProductExt product, OrderItem master, SaleClear saleClear = null)
        {
            if (Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierPriceZeroInput.ToString(), false) && product.Price <= 0)
            {
                POSV.Business.InputPriceDialogForm dialogForm = new POSV.Business.InputPriceDialogForm(product);
                dialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                {
                    // The entered price replaces the normal, member and other prices, and the
                    // row's sale, list and discount prices, so every price level uses it. Min and
                    // dispatch prices are copied unchanged from the product.
                    decimal dPrice = System.Convert.ToDecimal(args.Data);
                    product.Price = dPrice;
                    product.MemberPrice = dPrice;
                    product.OtherPrice = dPrice;
                    master.SalePrice = product.Price;
                    master.MinPrice = product.MinPrice;
                    master.MemberPrice = product.MemberPrice;
                    master.DispatchPrice = product.DispatchPrice;
                    master.OtherPrice = product.OtherPrice;
                    master.Price = product.Price;
                    master.DiscountPrice = master.Price;
                    AddGridRowWeightDeal(product, master, saleClear);
                };
                dialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                {

                };
                TransparentForm itemDiscountForm = new TransparentForm(this, 0.01, dialogForm);
                itemDiscountForm.Show(this);
            }
            else
            {
                AddGridRowWeightDeal(product, master, saleClear);
            }
        }

        /// <summary>
        /// Sets the quantity for weighed products (WeighFlag 1) and then adds the row. Non-weighed
        /// products are added with the quantity already on master.
        /// </summary>
        private void AddGridRowWeightDeal(ProductExt product, OrderItem master, SaleClear saleClear = null)
        {
            //称重
            if (master.ProductExt.WeighFlag == 1)
            {
                // In product weigh mode, a weighing dialog takes over, and its WeightOKClick
                // continues the add through OnWeightOKClick with the same saleClear.
                if (Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierWieghtModeProduct.ToString(), false))
                {
                    var weightDishForm = new POSV.Component.WeightDishShowForm(weightShowControl1, product, master);
                    weightDishForm.WeightOKClick += (o, args) => this.OnWeightOKClick(o, args, saleClear);
                    TransparentForm weightDishDialog = new TransparentForm(this, weightDishForm);
                    weightDishDialog.Show(this);
                }
                else
                {
                    // Otherwise the scale is read once: a stable reading becomes the quantity, an
                    // error status leads to manual quantity entry, and any other status shows a
                    // toast with that status name.
                    WeightStatusEnum weightState = this.weightShowControl1.Status;
                    if (weightState == WeightStatusEnum.稳定)
                    {
                        decimal weight = this.weightShowControl1.Weight;
                        // A stable reading of zero or less is refused, so an empty scale cannot
                        // add a row.
                        if (weight <= 0)
                        {
                            this.ShowToastNotify(this, "失败:重量必须大于零，请检查");
                        }
                        else
                        {
                            master.Quantity = weight;
                            AddGridRowEx(product, master, true, saleClear);
                        }
                    }
                    else if (weightState == WeightStatusEnum.异常)
                    {
                        string permissionCode = "10003";
                        bool bPower = true;
                        // Manual quantity entry uses the same permission gate as spec choice:
                        // direct with the permission, through an authorization dialog when
                        // CashierAutoLockDisable is on, and otherwise refused with a toast.
                        bool autoLock = Global.Instance.GlobalConfigBoolValue(CashierParamEnum.CashierAutoLockDisable.ToString(), false) || Global.Instance.HasPermission(permissionCode);
                        if (bPower && autoLock == false)
                        {
                            this.ShowToastNotify(this, "您没有修改数量权限!");
                            bPower = false;
                        }
                        if (bPower)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                InputQuantity(product, master, saleClear);
                            }
                            else
                            {
                                AuthDialogForm dialogForm = new AuthDialogForm("数量", permissionCode, this._orderObject);
                                dialogForm.ExpectValidate(permissionCode);
                                dialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        InputQuantity(product, master, saleClear);
                                    }
                                };
                                dialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                                {

                                };
                                TransparentForm authForm = new TransparentForm(this, dialogForm);
                                authForm.Show(this);
                            }
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, string.Format("失败:{0}，请检查", weightState.ToString()));
                    }
                }
                
            }
            else//非称重
            {
                AddGridRowEx(product, master, true, saleClear);
            }
        }

        #endregion
    }
}
