/*
 * Adds products to the current order and its grid, limits closing and settings by configuration
 * flags and permissions, and moves promoted lines next to the lines they depend on. A product tap
 * runs OnProductCheckedChanged, which checks order state, trade number, whole-order promotions and
 * zero price. The public AddGridRow then checks the sale limit and the multi-spec permission, the
 * private AddGridRow asks for a price when configured, and AddGridRowEx builds the rows, appends
 * them and updates the sale-limit counts. _orderObject.Maps and gridControl.PrimaryGrid.Rows are
 * kept in the same order, so every insert or move changes both. Control updates from these methods
 * go through Invoke.
 */
using DevComponents.DotNetBar.SuperGrid;
using POSV.Business;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        #region 从主窗体迁移过来的字段和方法

        #region B5C2闯关成功优惠活动

        /// <summary>
        /// C2闯关（参与前置活动且成功）
        /// </summary>
        private bool DoublePromPart3(OrderItem item, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity,PromotionEntity fineProm)
        {
            // Returns true only when item could be attached to another master line with enough
            // free quantity; otherwise item is left unchanged and false comes back.
            bool bResult = false;
            OrderItem sameOrderItem = null;
            // Picks the first line in masterList, other than item, whose quantity minus what its
            // sub lines already use is at least dQuantity. Example: a line of 3 with sub lines
            // totalling 2 leaves 1, so it qualifies only when dQuantity is 1 or less.
            foreach (OrderItem tmp in masterList)
            {
                if (tmp.Id != item.Id)
                {
                    if (tmp.RowState == OrderRowState.普通)
                    {
                        // For an ordinary line, every sub line whose ParentId points at it counts
                        // against its free quantity.
                        decimal decTotalQuantityBasic = subList.FindAll(x => { return x.ParentId == tmp.Id; }).Sum(x => x.Quantity);
                        if (tmp.Quantity - decTotalQuantityBasic >= dQuantity)
                        {
                            sameOrderItem = tmp;
                            break;
                        }
                    }
                    else if (tmp.RowState == OrderRowState.套餐主)
                    {
                        // For a set main line, only sub entries that are themselves set main rows
                        // count against its free quantity.
                        decimal decTotalQuantityBasic = subList.FindAll(x => { return x.ParentId == tmp.Id && x.RowState == OrderRowState.套餐主; }).Sum(x => x.Quantity);
                        if (tmp.Quantity - decTotalQuantityBasic >= dQuantity)
                        {
                            sameOrderItem = tmp;
                            break;
                        }
                    }
                }
            }
            #region 闯关成功

            if (sameOrderItem != null)
            {
                #region 1.计算特价

                // The link to the chosen line is set before the promotion is applied and before
                // the move, so item is already tied to the line whose quantity it uses.
                item.ParentId = sameOrderItem.Id;
                BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, item, fineProm);

                #endregion
                #region 2.移动位置
                // AppendItemPosition gives the target index from the chosen line, and
                // MoveItemPosition then shifts both the map entry and the grid row to that index.
                int index = BusinessUtils.Instance.AppendItemPosition(_orderObject, sameOrderItem);
                MoveItemPosition(item, index);
                #endregion
                #region 3.刷新
                // Row and totals are redrawn on the UI thread once price and position are final.
                Invoke(new Action(() =>
                {
                    RefreshRow(item);
                    RefreshUiEx();  //刷新界面
                }));
                #endregion
                bResult = true;
            }
            #endregion

            return bResult;

        }

        #endregion
        /// <summary>
        /// 从单品加入计算规则中刷新数据
        /// </summary>
        /// <param name="item"></param>
        /// <param name="fineProm"></param>
        private void RefreshPromotionEntityItem(OrderItem item, PromotionEntity fineProm)
        {
            // Uses only the first product of the promotion and the first promotion of the item, so
            // both lists need at least one entry.
            PromotionGiveProduct py = fineProm.Products[0];
            PromotionItem prom = item.Promotions[0];
            // Spreads the promotion discount over units. Example: DiscountAmount 6 for 3 units and
            // item.Quantity 2 gives 4; with item.Amount 20 the rate becomes (20 - 4) / 20 = 0.8.
            prom.DiscountAmount = OrderUtils.ToRound((fineProm.DiscountAmount / py.Quantity) * item.Quantity);
            // A zero amount would divide by zero, so the rate is set to 0 instead.
            if (item.Amount != decimal.Zero)
            {
                prom.DiscountRate = OrderUtils.ToRound((item.Amount - prom.DiscountAmount) / item.Amount);
            }
            else
            {
                prom.DiscountRate = 0;
            }
            PromotionUtils.Calculate(_orderObject, item, prom);
            // A set main line recomputes its detail quantities, which redraws those rows and the
            // main row. Any other line only needs its own row redrawn.
            if (item.RowState == OrderRowState.套餐主)
            {
                UpdateSuitSubQuantity(item);
            }
            else
            {
                Invoke(new Action(() =>
                {
                    RefreshRow(item);
                }));
            }
            Invoke(new Action(() =>
            {
                RefreshUiEx();
            }));

        }

        /// <summary>
        /// 移动商品位置
        /// </summary>
        /// <param name="item"></param>
        /// <param name="orderNo"></param>
        private void MoveItemPosition(OrderItem item, int orderNo)
        {
            // OrderNo is 1-based and orderNo is a 0-based target, so the map index is OrderNo - 1.
            // The grid row is removed and inserted at the same target so both lists stay in step.
            if (item.RowState == OrderRowState.普通)
            {
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));
            }
            else if (item.RowState == OrderRowState.套餐主)
            {
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));
                // Detail lines of a set follow the main line one slot apart, so each moves to the
                // next index after the previous one.
                List<OrderItem> suitSubList = _orderObject.Items.FindAll(x => { return x.RowState == OrderRowState.套餐明 && x.ParentId == item.Id; });
                foreach (OrderItem sub in suitSubList)
                {
                    orderNo = orderNo + 1;
                    // A new local on each pass gives each lambda its own index instead of the
                    // changing orderNo.
                    int targetCount = orderNo;
                    _orderObject.Maps.Move(sub.OrderNo - 1, targetCount);
                    Invoke(new Action(() =>
                    {
                        gridControl.PrimaryGrid.Rows.Remove(sub.GridRow);
                        gridControl.PrimaryGrid.Rows.Insert(targetCount, sub.GridRow);
                    }));
                }
            }
        }

        /// <summary>
        ///  套餐平分明细更新
        /// </summary>
        private void UpdateSuitSubQuantity(OrderItem item)
        {
            if (item.RowState == OrderRowState.套餐主)
            {
                // Details are matched by both ParentId and Group. Example: main quantity 2 with
                // SuitQuantity 1 and SuitAddPrice 3 gives detail quantity 2 and SuitAmount 6.
                List<OrderItem> detailItems = _orderObject.Items.FindAll(x => { return x.ParentId == item.Id && x.Group == item.Group; });
                foreach (OrderItem detail in detailItems)
                {
                    detail.SuitAmount = item.Quantity * detail.SuitAddPrice;
                    detail.Quantity = item.Quantity * detail.SuitQuantity;
                    int itemIndex = _orderObject.Maps.IndexOf(detail);
                    _orderObject.Maps[itemIndex] = detail;
                    Invoke(new Action(() =>
                    {
                        RefreshRow(detail);
                    }));
                }
                // The share is calculated after all detail quantities are updated, so it uses the
                // new values. The main row is redrawn only after that.
                PromotionUtils.CalculateSuitShare(_orderObject, item);
                Invoke(new Action(() =>
                {
                    UpdateSuitMain(item);
                }));
            }
        }

        /// <summary>
        /// 计算整单优惠列表
        /// </summary>
        private void CalOrderPromEngine()
        {
            // The engine's list is sent to the history view, and its count shows as a badge on the
            // order promotion button. An empty list clears the badge.
            List<PromotionEntity> orderPromResult = PromotionEngine.Instance.CalOrderPromotion(_orderObject);

            Invoke(new Action(() =>
            {
                MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.Promotion, orderPromResult));
                if (orderPromResult.Count > 0)
                {
                    this.btnOrderProm.Text = "订单优惠";
                    btnOrderProm.Notify = true;
                    btnOrderProm.NotifyText = orderPromResult.Count + "";
                }
                else
                {
                    this.btnOrderProm.Text = "订单优惠";
                    btnOrderProm.Notify = false;
                }
            }));
        }

        #endregion

        #region 控制栏

        /// <summary>
        /// Each handler is detached before it is attached, so calling this again never makes one
        /// click fire a handler twice.
        /// </summary>
        private void InitializeControlBox()
        {
            this.controlBox.CloseClick -= OnControlBoxCloseClick;
            this.controlBox.CloseClick += OnControlBoxCloseClick;

            this.controlBox.MinimizedClick -= OnControlBoxMinimizedClick;
            this.controlBox.MinimizedClick += OnControlBoxMinimizedClick;

            this.controlBox.SettingsClick -= OnControlBoxSettingsClick;
            this.controlBox.SettingsClick += OnControlBoxSettingsClick;

            this.controlBox.ShowLockScreen = true;
            this.controlBox.LockedClick -= OnControlBoxLockedClick;
            this.controlBox.LockedClick += OnControlBoxLockedClick;

            this.controlBox.ShowQrCode = true;
            this.controlBox.QRCodeClick -= OnControlBoxQrCodeClick;
            this.controlBox.QRCodeClick += OnControlBoxQrCodeClick;

        }

        private void OnControlBoxQrCodeClick(object sender, EventArgs e)
        {
            AuthQRForm frm = new AuthQRForm();
            frm.ShowDialog();
        }

        private void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.LOGGER.Info("手动退出系统");
            this.Close();
        }

        /// <summary>
        /// When CashierAllowAccountEnRoute is off and a new order holds items, closing is refused
        /// with a warning and no confirmation. Otherwise a confirm dialog appears unless
        /// CashierAccountEnRouteNotity is on, and Cancel keeps the form open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            bool cancelUser = false;
            bool popQuitUser = true;

            // enableClose is reused below for the second setting, so its meaning changes between
            // the two checks.
            bool enableClose = Global.Instance.GlobalConfigBoolValue("CashierAllowAccountEnRoute", false);

            if (!enableClose && _orderObject != null && _orderObject.OrderStatus == OrderStatus.新建单 && _orderObject.Items.Count > 0)
            {
                DialogForm dlg = new DialogForm("操作提醒", "有正在操作的单据,不允许退出系统", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                dlg.ShowDialog();
                popQuitUser = false;
                cancelUser = true;
            }

            if (popQuitUser)
            {
                enableClose = Global.Instance.GlobalConfigBoolValue("CashierAccountEnRouteNotity", false);
                if (!enableClose)
                {
                    DialogForm dlg = new DialogForm("操作提醒", "您确定是要退出系统吗?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
                    if (System.Windows.Forms.DialogResult.OK != dlg.ShowDialog())
                    {
                        cancelUser = true;
                    }
                    else
                    {
                        cancelUser = false;
                    }
                }
            }
            // cancelUser starts false, so closing goes ahead when neither check stopped it.
            e.Cancel = cancelUser;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
        }

        private void OnControlBoxLockedClick(object sender, EventArgs e)
        {
            LockForm frm = new LockForm();
            frm.ShowDialog();
        }

        private void OnControlBoxSettingsClick(object sender, EventArgs e)
        {
            // Settings open directly with permission 40001. Otherwise an authorization dialog
            // opens them only when it returns the worker tuple.
            string code = "40001";
            if (Global.Instance.HasPermission(code))
            {
                TransparentForm ctl = new TransparentForm(this, new SettingsForm());
                ctl.Show();
            }
            else
            {
                AuthDialogForm authForm = new AuthDialogForm("参数设置", code, _orderObject);
                authForm.ExpectValidate(code);
                authForm.AcceptButtonClick += (o, args) =>
                {
                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        TransparentForm settingsCtl = new TransparentForm(this, new SettingsForm());
                        settingsCtl.Show();
                    }
                };
                authForm.CancelButtonClick += (o, args) =>
                {
                };
                TransparentForm ctl = new TransparentForm(this, authForm);
                ctl.Show(this);
            }
        }

        #endregion

        #region 商品区
        /// <summary>
        /// 商品Checkbox状态更改，单品添加逻辑
        /// </summary>
        private void OnProductCheckedChanged(object sender, ProductEventArgs e)
        {
            // While a promotion calculation is running, the tap is dropped with a toast so the
            // order is not changed mid-calculation.
            if (_PromCalculateIng)
            {
                ShowToastNotify(this, "操作过快，请重新操作");
                return;
            }
            bool isValidate = true;
            // A phone takeout order awaiting payment, or a completed order, is cleared first, so
            // the product starts a new order.
            if ((_orderObject.OrderType == OrderType.电话外卖 && _orderObject.OrderStatus == OrderStatus.等待付款) || _orderObject.OrderStatus == OrderStatus.已完成)
            {
                this.DestoryOrderObject(true, true);
                isValidate = true;
            }
            if (isValidate && string.IsNullOrEmpty(_orderObject.TradeNo))
            {
                // Item1 reports success and Item3 carries the number. A failure leaves TradeNo
                // empty and the configuration settings below decide the outcome.
                Tuple<bool, string, string> result = OrderUtils.Instance.GenerateTicketNoEx(4);
                if (result.Item1) _orderObject.TradeNo = result.Item3;
                if (string.IsNullOrEmpty(_orderObject.TradeNo))
                {
                    // With notify on, the user is asked, and a Yes answer uses a local number.
                    // Notify off with local numbers allowed uses one silently. Notify off with
                    // local numbers not allowed rejects the product with a toast.
                    var requireNotify = Global.Instance.GlobalConfigBoolValue("CashierTicketNoNofity", true);
                    var allowLocalNo = Global.Instance.GlobalConfigBoolValue("CashierLocalTicketNo", false);
                    var msg = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";

                    if (requireNotify)
                    {
                        DialogForm dlg = null;
                        if (allowLocalNo)
                        {
                            msg = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
                            dlg = new DialogForm("提示信息", msg, MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                        }
                        else
                        {
                            dlg = new DialogForm("提示信息", msg, MessageBoxIcon.Warning, MessageBoxButtons.OK);
                        }
                        if (System.Windows.Forms.DialogResult.Yes == dlg.ShowDialog())
                        {
                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                            isValidate = true;
                        }
                        else
                        {
                            isValidate = false;
                        }
                    }
                    else if (allowLocalNo)
                    {
                        _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                        isValidate = true;
                    }
                    else
                    {
                        isValidate = false;
                        ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试");
                    }
                }
                else
                {
                    isValidate = true;
                }
            }

            // Once a whole-order promotion is applied, no more products can be added.
            if (isValidate && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
            {
                this.ShowToastNotify(this, "享受整单优惠，不允许继续点单");
                isValidate = false;
            }

            // Zero or negative prices are rejected first unless CashierAllowPriceZero is set; only
            // a price that passes gets the optional confirmation below.
            var allowZeroPrice = Global.Instance.GlobalConfigBoolValue("CashierAllowPriceZero", false);
            if (isValidate && e.Product.Price <= 0 && !allowZeroPrice)
            {
                ShowToastNotify(this, "不允许售卖价格为零的商品");
                isValidate = false;
            }

            var popZeroPriceItem = Global.Instance.GlobalConfigBoolValue("CashierPriceZeroNotify", false);
            if (isValidate && e.Product.Price <= 0 && popZeroPriceItem)
            {
                DialogForm dlg = new DialogForm("提示信息", "您是否要售卖零售价的单品", MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                if (System.Windows.Forms.DialogResult.Yes == dlg.ShowDialog())
                {
                    isValidate = true;
                }
                else
                {
                    isValidate = false;
                }
            }

            ProductExt product = e.Product;
            if (isValidate)
            {
                // AddGridRow gets the result of ObjectUtils.Copy, not e.Product itself.
                ProductExt copyOne = ObjectUtils.Copy(product);
                AddGridRow(copyOne);
            }
        }

        /// <summary>
        /// 添加商品行逻辑
        /// </summary>
        public void AddGridRow(ProductExt product)
        {
            // saleClear stays null when the product has no sale-limit entry. A product with a
            // limit and no quantity left stops here.
            SaleClear saleClear = null;
            //限量校验
            if (SaleClearUtils.Instance.Maps.ContainsKey(product.Id))
            {
                saleClear = SaleClearUtils.Instance.Maps[product.Id];
            }
            if (SaleClearUtils.Instance.CheckSaleClear(saleClear) && saleClear.Quantity <= 0)
            {
                ShowToastNotify(this, "已经销售完了!");
                return;
            }

            // The order line is created before the spec check, so the spec dialog can edit this
            // same master before it is added.
            OrderItem master = BusinessUtils.Instance.NewOrderItem(_orderObject, product);

            #region 多规格校验

            if (product.SpecCount > 1)
            {
                var permissionCode = "10007";
                bool isAuthed = true;
                // The toast below shows unless CashierAutoLockDisable is set or the user holds
                // 10007. When it shows, isAuthed turns false and nothing is added.
                var disableProductAuth = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(permissionCode);
                if (isAuthed && !disableProductAuth)
                {
                    ShowToastNotify(this, "您没有多规格选择权限!");
                    isAuthed = false;
                }

                if (isAuthed)
                {
                    var autoSelectSpec = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSpec", true);
                    // With the config switch on but without permission 10007, an authorization
                    // dialog is still required. Its accept handler repeats the same spec-or-add
                    // choice.
                    if (Global.Instance.HasPermission(permissionCode))
                    {
                        //权限检验通过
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
                        AuthDialogForm authForm = new AuthDialogForm("规格", permissionCode, _orderObject);
                        authForm.ExpectValidate(permissionCode);
                        authForm.AcceptButtonClick += (o, args) =>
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
                        authForm.CancelButtonClick += (o, args) =>
                        {
                        };
                        TransparentForm ctl = new TransparentForm(this, authForm);
                        ctl.Show(this);
                    }
                    // The multi-spec path ends here, because adding happens later in a dialog
                    // callback, not in this call.
                    return;
                }
            }
            else
            {
                AddGridRow(product, master, saleClear);
            }
            #endregion

        }

        /// <summary>
        /// The row is added only when the spec dialog is accepted; cancel adds nothing.
        /// </summary>
        private void SelectSpecDialog(OrderItem master, ProductExt product, string permissionCode, SaleClear saleClear = null)
        {
            SpecDialogForm specDialog = new SpecDialogForm(master, permissionCode);
            specDialog.AcceptButtonClick += (sender, args) =>
            {
                AddGridRow(product, master, saleClear);
            };
            specDialog.CancelButtonClick += (sender, args) =>
            {
            };
            TransparentForm ctl = new TransparentForm(this, .01, specDialog);
            ctl.Show(this);
        }

        #region B端饮品券
        /// <summary>
        ///  选择商品优惠券弹框
        /// </summary>
        private void SelectProductCouponDialog()
        {
            // The chosen coupon becomes an item-level promotion on _orderItem, with the coupon
            // price as the discount amount. The row and totals are redrawn only when applying it
            // succeeds.
            ProductCouponForm dlg = new ProductCouponForm(_orderItem);
            dlg.AcceptButtonClick += (sender, args) =>
            {
                StoreProductCoupon spc = args.Data as StoreProductCoupon;
                PromotionEntity item = new PromotionEntity();
                item.PromotionId = spc.TicketId;
                item.PromotionDesc = spc.Description;
                item.CouponId = spc.Id;
                item.DiscountAmount = spc.CouponPrice;
                item.IsOrder = false;
                item.Type = PromotionType.商品优惠券;
                if (BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, _orderItem, item))
                {
                    Invoke(new Action(() =>
                    {
                        RefreshRow(_orderItem);
                        RefreshUiEx();  //刷新界面
                    }));
                }
            };
            dlg.CancelButtonClick += (sender, args) =>
            {
            };
            TransparentForm ctl = new TransparentForm(this, .01, dlg);
            ctl.Show(this);
        }

        #endregion
        /// <summary>
        /// 添加表格行
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        private void AddGridRow(ProductExt product, OrderItem master, SaleClear saleClear = null)
        {
            // With CashierPriceZeroInput on, a product with no price waits for a typed price.
            // Cancel drops the line.
            if (Global.Instance.GlobalConfigBoolValue("CashierPriceZeroInput", false) && product.Price <= 0)
            {
                InputPriceDialogForm dlg = new InputPriceDialogForm(product);
                dlg.AcceptButtonClick += (o, args) =>
                {
                    // The typed price fills sale, member and other price on both product and
                    // master. DiscountPrice is reset to it so no old discount remains.
                    var price = Convert.ToDecimal(args.Data);
                    product.Price = price;
                    product.MemberPrice = price;
                    product.OtherPrice = price;
                    master.SalePrice = product.Price;
                    master.MinPrice = product.MinPrice;
                    master.MemberPrice = product.MemberPrice;
                    master.DispatchPrice = product.DispatchPrice;
                    master.OtherPrice = product.OtherPrice;
                    master.Price = product.Price;
                    master.DiscountPrice = master.Price;
                    AddGridRowEx(product, master, true, saleClear);
                };
                dlg.CancelButtonClick += (o, args) =>
                {
                };
                TransparentForm ctl = new TransparentForm(this, .01, dlg);
                ctl.Show(this);
            }
            else
            {
                AddGridRowEx(product, master, true, saleClear);
            }
        }

        /// <summary>
        /// 添加表格行
        /// </summary>
        /// <param name="product"></param>
        /// <param name="master"></param>
        private void AddGridRowEx(ProductExt product, OrderItem master, bool refUI, SaleClear saleClear = null)
        {
            // hasError decides whether the finally block updates sale-limit counts and opens the
            // set change form.
            bool hasError = false;
            try
            {
                var items = BusinessUtils.Instance.BuildGridRow(_orderObject, product, master);
                //套餐禁售商品校验
                foreach (var tt in items)
                {
                    // Any built line without a ProductId stops the whole add before any row is
                    // inserted. The finally block still runs but changes nothing.
                    if (string.IsNullOrEmpty(tt.ProductId))
                    {
                        hasError = true;
                        DialogForm dlg = new DialogForm("错误提示", "套餐中的商品当前门店不存在，请联系管理员！", MessageBoxIcon.Error);
                        dlg.ShowDialog();
                        return;
                    }
                }
                var grid = gridControl.PrimaryGrid;
                foreach (var item in items)
                {
                    GridRow row = null;
                    switch (item.RowState)
                    {
                        case OrderRowState.套餐明:
                            {
                                // Set detail rows leave price and subtotal blank and show only a
                                // positive add-on price with a leading "+".
                                row = new GridRow(
                                item.OrderNo,
                                item.DisplayName,
                                item.Quantity,
                                item.ProductUnitName,
                                ""/*单价Hide*/,
                                item.SuitAddPrice > 0 ? "+" + item.SuitAddPrice : "",
                                ""/*小计*/,
                                item.Underline,
                                item.Flavor,
                                item.Group,
                                item.ParentId,
                                item.Scheme
                                );
                                break;
                            }
                        default:
                            {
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
                    }
                    // Each new row is selected and made active, so after the loop the last added
                    // line is current.
                    row.RowHeight = 0;
                    row.Tag = item;
                    item.GridRow = row;
                    grid.Rows.Add(row);
                    grid.SetSelected(row, true);
                    grid.SetActiveRow(row);

                    // Lines are appended to Maps in the same order as grid rows, which
                    // MoveItemPosition relies on when using OrderNo - 1.
                    _orderObject.Maps.Add(item);

                    // When the secondary display is enabled, each added line is also sent to it as
                    // its own row.
                    if (Global.Instance.EnableVice)
                    {
                        GridRow viceRow = new GridRow(item.DisplayName, item.Quantity, item.SalePrice, item.Amount, item.FlavorNames);
                        viceRow.Tag = item;
                        MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ADDORDERITEM, viceRow));
                    }
                }

                if (refUI)
                {
                    RefreshUi();//刷新界面
                }
                // Pending layout is processed so row sizes are current before summing them. The
                // grid then scrolls to the bottom to show the new line.
                Application.DoEvents();
                var height = grid.Rows.Sum(p => p.Size.Height);
                gridControl.VScrollOffset = height;
            }
            catch (Exception e)
            {
                // An exception is logged instead of raised, and hasError keeps the sale-limit
                // counts unchanged.
                hasError = true;
                this.LOGGER.Error(e, "单品加入购物车异常");
            }
            finally
            {
                //更新限量状态
                if (!hasError)
                {
                    // Example: a limit with 10 left and 0 sold becomes 8 left and 2 sold after a
                    // line of quantity 2.
                    if (SaleClearUtils.Instance.CheckSaleClear(saleClear))
                    {
                        // The sale count goes up by the line quantity, and what is left goes down
                        // by it.
                        saleClear.SaleQuantity += master.Quantity;
                        saleClear.Quantity -= master.Quantity;
                        SaleClearUtils.Instance.Maps[product.Id] = saleClear;
                    }

                    // With AddSuitAutoOpenChangeForm on, adding a set opens the change shortcut at
                    // once, using permission code 10008.
                    if (product.SuitFlag == 1 && Global.Instance.GlobalConfigBoolValue("AddSuitAutoOpenChangeForm", false))
                    {
                        var permissionCode = "10008";
                        OnShortcutMouseDown(null, new MenuEventArgs("换菜", null, new ModuleMenu { PermissionCode = permissionCode }));
                    }
                }
            }
        }

        #endregion

    }
}
