/*
 * Handles the cashier window's title-bar buttons, its close confirmation and the path from a
 * tapped product to a new order row. A product tap first goes through OnProductCheckedChanged,
 * which may reset a finished order, obtains a trade number and applies the zero-price and
 * whole-order-promotion checks. The public AddGridRow then turns away sold-out items and gates
 * multi-spec products behind a permission or an authorization dialog. The private AddGridRow may
 * ask for a price before AddGridRowEx adds the row. Dialogs are shown over the form through
 * TransparentForm, and each accept callback continues the chain, so a cancel simply ends it.
 */
using POSV.Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Utils;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Business;
using POSV.Printer;

namespace POSV
{
    /**
     * 视图层事件
     */
    partial class DefaultTemplate
    {
        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once still leaves
        /// one subscription per button and a single click opens a single dialog.
        /// </summary>
        private void InitializeControlBox()
        {
            controlBox.CloseClick -= OnControlBoxCloseClick;
            controlBox.CloseClick += OnControlBoxCloseClick;
            controlBox.MinimizedClick -= OnControlBoxMinimizedClick;
            controlBox.MinimizedClick += OnControlBoxMinimizedClick;
            controlBox.SettingsClick -= OnControlBoxSettingsClick;
            controlBox.SettingsClick += OnControlBoxSettingsClick;
            controlBox.ShowLockScreen = true;
            controlBox.LockedClick -= OnControlBoxLockedClick;
            controlBox.LockedClick += OnControlBoxLockedClick;
            controlBox.ShowQrCode = true;
            controlBox.QRCodeClick -= OnControlBoxQrCodeClick;
            controlBox.QRCodeClick += OnControlBoxQrCodeClick;
        }
        private void OnControlBoxQrCodeClick(object sender, EventArgs e)
        {
            AuthQRForm form = new AuthQRForm();
            form.ShowDialog();
        }

        private void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// This only logs and requests the close; whether the window really closes is decided in
        /// OnFormClosing.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            LOGGER.Info("手动退出系统");
            this.Close();
        }
        /// <summary>
        /// 窗口关闭时发生地事件。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            bool blCancel = false;
            // blEnRoute records whether the exit confirmation may still be asked, so a user who
            // has just been blocked is not also asked to confirm.
            bool blEnRoute = true;
            // Unless CashierAllowAccountEnRoute is on, a new order holding at least one item
            // blocks the exit outright: the warning is shown and the close is cancelled.
            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowAccountEnRoute", false))
            {
                if (_orderObject != null && _orderObject.OrderStatus == OrderStatus.新建单 && _orderObject.Items.Count>0)
                {
                    DialogForm dialog = new DialogForm("操作提醒", "有正在操作的单据,不允许退出系统", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    dialog.ShowDialog();
                    blEnRoute = false;
                    blCancel = true; 
                }
            }
            // When CashierAccountEnRouteNotity is off, the user must confirm and only OK lets the
            // form close; with it on, no question is asked, blCancel stays false and the window
            // closes.
            if (blEnRoute && !Global.Instance.GlobalConfigBoolValue("CashierAccountEnRouteNotity", false))
            {
                DialogForm dialog = new DialogForm("操作提醒", "您确定是要退出系统吗?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
                if (DialogResult.OK != dialog.ShowDialog())
                {
                    // 用户选择取消按钮
                    blCancel = true;
                }
                else
                {
                    blCancel = false;
                }
            }
            e.Cancel = blCancel;
        }

        /// <summary>
        /// 窗口关闭时发生地事件。这事件在OnFormClosing事件之后发生，用户无法阻止窗口关闭
        /// </summary>
        /// <param name="e"></param>

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
        }
        private void OnControlBoxLockedClick(object sender, EventArgs e)
        {
            LockForm form = new LockForm();
            form.ShowDialog();                        
        }
        private void OnControlBoxSettingsClick(object sender, EventArgs e)
        {
            string permissionCode = "40001";
            // A worker holding the permission opens settings directly; otherwise an authorization
            // dialog is shown, and settings open only from its accept callback.
            if (Global.Instance.HasPermission(permissionCode))
            {
                TransparentForm transparentForm = new TransparentForm(this, new SettingsForm());
                transparentForm.Show();
            }
            else
            {
                // 授权成功之后进行相应的页面跳转
                AuthDialogForm dialog = new AuthDialogForm("参数设置", permissionCode, _orderObject);
                dialog.ExpectValidate(permissionCode, decimal.MaxValue, decimal.MaxValue);
                dialog.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                {
                    // data格式：折扣，金额，原因集合，收银员
                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        TransparentForm settingsForm = new TransparentForm(this, new SettingsForm());
                        settingsForm.Show();
                    }
                };
                dialog.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                {
                   //nothing to do
                };
                TransparentForm transparentForm = new TransparentForm(this, dialog);
                transparentForm.Show(this);
            }
        }

        private void OnProductCheckedChanged(object sender, ProductEventArgs e)
        {
            // While a promotion calculation is running, the tap is dropped with a toast rather
            // than queued, so the order is not changed mid-calculation.
            if (_PromCalculateIng)
            {
                this.ShowToastNotify(this,"操作过快，请重新操作");
                return;
            }
            // Update TradeNo
            bool isTicketNoGenerated = true;
            // && binds tighter than ||, so the order is reset either when it is a phone-takeaway
            // order awaiting payment or when it is finished in any order type, and the tap starts
            // a new order.
            if (_orderObject.OrderType == OrderType.电话外卖 && _orderObject.OrderStatus == OrderStatus.等待付款 || 
                _orderObject.OrderStatus == OrderStatus.已完成)
            {
                DestoryOrderObject(true, true);
                isTicketNoGenerated = true;
            }
            //是否生产唯一单号TradeNo
            if (isTicketNoGenerated && string.IsNullOrEmpty(_orderObject.TradeNo))
            {
                // GenerateTicketNoEx returns a tuple whose first item reports success and whose
                // third carries the number; on failure TradeNo stays empty and the fallbacks below
                // decide.
                var tmpTicket = OrderUtils.Instance.GenerateTicketNoEx(4);
                if (tmpTicket.Item1)
                {
                    _orderObject.TradeNo = tmpTicket.Item3;
                }
                if (string.IsNullOrEmpty(_orderObject.TradeNo))
                {
                    //如果通过服务器没有生成单号使用提示
                    bool blTicketNoNofity = Global.Instance.GlobalConfigBoolValue("CashierTicketNoNofity", true);
                    // 是否使用本机号作为零售单号
                    bool blLocalTicket = Global.Instance.GlobalConfigBoolValue("CashierLocalTicketNo", false);
                    string notifyMessage = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";
                    // With CashierTicketNoNofity on, which is the default, the user is told: a
                    // Yes/No dialog offers a local number only if CashierLocalTicketNo allows it,
                    // otherwise an OK-only dialog explains the refusal.
                    if (blTicketNoNofity)
                    {
                        DialogForm dialog = null;
                        if (blLocalTicket)
                        {
                            notifyMessage = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
                            dialog = new DialogForm("提示信息", notifyMessage, MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                        }
                        else
                        {
                            dialog = new DialogForm("提示信息", notifyMessage, MessageBoxIcon.Warning, MessageBoxButtons.OK);
                        }
                        // An OK-only dialog never returns Yes, so when local numbers are forbidden
                        // this branch always stops the tap.
                        if (DialogResult.Yes == dialog.ShowDialog())
                        {
                            _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                            isTicketNoGenerated = true;
                        }
                        else
                        {
                            isTicketNoGenerated = false;
                        }
                    }
                    else if (blLocalTicket)
                    {
                        _orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                        isTicketNoGenerated = true;
                    }
                    else
                    {
                        isTicketNoGenerated = false;
                        this.ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试");
                    }
                }
                else {
                    isTicketNoGenerated = true;
                }
            }
            //订单是否存在促销
            if (isTicketNoGenerated && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
            {
                this.ShowToastNotify(this, "享受整单优惠，不允许继续点单");
                isTicketNoGenerated = false;
            }
            //是否允许0零元销售
            bool blAllowPriceZero = Global.Instance.GlobalConfigBoolValue("CashierAllowPriceZero", false);
            // With CashierAllowPriceZero off, which is the default, any price of zero or below is
            // refused.
            if (isTicketNoGenerated && e.Product.Price <= 0 && !blAllowPriceZero)
            {
                this.ShowToastNotify(this,"不允许售卖价格为零的商品");
                isTicketNoGenerated = false;
            }
            //零售价下如果是0是否提示消息
            bool blPriceZeroNotify = Global.Instance.GlobalConfigBoolValue("CashierPriceZeroNotify", false);
            // This second check reaches a zero price only when such sales are allowed;
            // CashierPriceZeroNotify then asks for confirmation, and No stops the tap.
            if (isTicketNoGenerated && e.Product.Price <= 0 && blPriceZeroNotify)
            {
                DialogForm dialog = new DialogForm("提示信息", "您是否要售卖零售价的单品", MessageBoxIcon.Warning, MessageBoxButtons.YesNo);
                if (DialogResult.Yes == dialog.ShowDialog())
                {
                    isTicketNoGenerated = true;
                }
                else
                {
                    isTicketNoGenerated = false;
                }
            }
            ProductExt product = e.Product;
            if (isTicketNoGenerated)
            {
                // The row is built from the object ObjectUtils.Copy returns rather than from
                // e.Product, and the private AddGridRow may overwrite that object's prices.
                ProductExt productEncrypt = ObjectUtils.Copy<ProductExt>(product);
                AddGridRow(productEncrypt);
            }
        }
        public void AddGridRow(ProductExt product)
        {
            SaleClear saleClear = null;
            // The sale-clear entry is looked up by product Id and stays null for a product that
            // has none.
            if (SaleClearUtils.Instance.Maps.ContainsKey(product.Id))
            {
                saleClear = SaleClearUtils.Instance.Maps[product.Id];
            }
            // A product is refused as sold out only when CheckSaleClear accepts its entry and the
            // remaining Quantity is zero or less.
            if (SaleClearUtils.Instance.CheckSaleClear(saleClear) && saleClear.Quantity <= 0)
            {
                this.ShowToastNotify(this, "已经销售完了!");
                return;
            }
            // The order item is created before any spec or price dialog opens, and those dialogs
            // work on this same master before it is added.
            OrderItem master = BusinessUtils.Instance.NewOrderItem(_orderObject, product);

            // 查看是否存在多规格
            if (product.SpecCount > 1)
            {
                // 授权成功之后切换到规格选择页面
                string permissionCode = "10007";
                // blCanOperator starts true and only records whether the permission toast below
                // has stopped the flow.
                bool blCanOperator = true;
                // Multi-spec products go on for a worker with the right, or for approval when
                // CashierAutoLockDisable is on. Otherwise a toast is shown and nothing is added.
                bool blAutoLockDisable= Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(permissionCode);
                if (blCanOperator && !blAutoLockDisable)
                {
                    this.ShowToastNotify(this, "您没有多规格选择权限!");
                    blCanOperator = false;
                }
                if (blCanOperator)
                {
                    // CashierAutoSelectSpec, on by default, decides whether the spec chooser opens
                    // or the item is added with its current spec; the same choice applies after
                    // authorization.
                    bool autoSelectSpec = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSpec", true);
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
                        // This is reached only when CashierAutoLockDisable let a worker without
                        // the permission through, and the spec step then waits for a successful
                        // authorization.
                        AuthDialogForm dialog = new AuthDialogForm("规格", permissionCode, _orderObject);
                        dialog.ExpectValidate(permissionCode, decimal.MaxValue, decimal.MaxValue);
                        dialog.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                        {
                            //授权成功跳转到规格界面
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
                        dialog.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                        {
                            //cancel
                        };
                        TransparentForm transparentForm = new TransparentForm(this, dialog);
                        transparentForm.Show(this);
                    }
                }
            }
            else
            {
                // Products with one spec or none skip all the permission checks.
                AddGridRow(product, master, saleClear);
            }

        }
        private void SelectSpecDialog(OrderItem master, ProductExt product,string permissionCode, SaleClear saleClear = null)
        {
            // The chooser works on master, and the item is added only from its accept callback, so
            // cancelling adds nothing.
            SpecDialogForm specDialog = new SpecDialogForm(master, permissionCode, null);
            specDialog.AcceptButtonClick += delegate(object sender, TransparentEventArgs args)
            {
                AddGridRow(product, master, saleClear);
            };
            specDialog.CancelButtonClick += delegate(object sender, TransparentEventArgs args)
            {

            };
            TransparentForm transparentForm = new TransparentForm(this, 0.01, specDialog);
            transparentForm.Show(this);
        }
        private void SelectProductCouponDialog()
        {
           

            // Applies a product coupon to the currently selected row _orderItem: the coupon form
            // receives that row and returns the chosen StoreProductCoupon as Data.
            ProductCouponForm couponForm = new ProductCouponForm(_orderItem);
            couponForm.AcceptButtonClick += delegate(object sender, TransparentEventArgs args)
            {
                StoreProductCoupon storeProductCoupon = args.Data as StoreProductCoupon;
                PromotionEntity fineProm = new PromotionEntity();
                fineProm.PromotionId = storeProductCoupon.TicketId;
                fineProm.PromotionDesc = storeProductCoupon.Description;
                fineProm.CouponId = storeProductCoupon.Id;
                // The coupon's price becomes the discount amount, and IsOrder false with type
                // 商品优惠券 marks the promotion as item-level rather than whole-order.
                fineProm.DiscountAmount = storeProductCoupon.CouponPrice;

                fineProm.IsOrder = false;
                fineProm.Type = PromotionType.商品优惠券;

                // The row and totals are redrawn only when ApplyItemFinePromotion reports success,
                // and Invoke runs the redraw on the form's thread.
                if (BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, _orderItem, fineProm))
                {
                    Invoke(new Action(() =>
                    {
                        RefreshRow(_orderItem);
                        RefreshUiEx();
                    }));
                }
            };
            couponForm.CancelButtonClick += delegate(object sender, TransparentEventArgs args)
            {

            };
            TransparentForm transparentForm = new TransparentForm(this, 0.01, couponForm);
            transparentForm.Show(this);
        }

        private void AddGridRow(ProductExt product, OrderItem master, SaleClear saleClear = null)
        {
            // CashierPriceZeroInput, off by default, makes a zero or negative price open a
            // price-entry dialog before the row is added.
            bool blShowInput = Global.Instance.GlobalConfigBoolValue("CashierPriceZeroInput", false);
            if (blShowInput && product.Price <= 0)
            {
                InputPriceDialogForm inputPriceDialog = new InputPriceDialogForm(product);
                inputPriceDialog.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                {
                    // Convert.ToDecimal turns the entered Data into a decimal. For example, 12.5
                    // sets the product's and the item's Price, MemberPrice and OtherPrice, plus
                    // the item's SalePrice, to 12.5 and resets DiscountPrice to that price, while
                    // MinPrice and DispatchPrice keep the product's values.
                    decimal inputPrice = Convert.ToDecimal(args.Data);
                    product.Price = inputPrice;
                    product.MemberPrice = inputPrice;
                    product.OtherPrice = inputPrice;
                    master.SalePrice = product.Price;
                    master.MinPrice = product.MinPrice;
                    master.MemberPrice = product.MemberPrice;
                    master.DispatchPrice = product.DispatchPrice;
                    master.OtherPrice = product.OtherPrice;
                    master.Price = product.Price;
                    master.DiscountPrice = master.Price;
                    // The row is added only from this accept callback; cancelling the price dialog
                    // leaves the order unchanged.
                    AddGridRowEx(product, master, true, saleClear);
                };
                inputPriceDialog.CancelButtonClick += delegate(object o, TransparentEventArgs args)
                {

                };
                TransparentForm transparentForm = new TransparentForm(this, 0.01, inputPriceDialog);
                transparentForm.Show(this);
            }
            else
            {
                AddGridRowEx(product, master, true, saleClear);
            }
        }
    }
}
