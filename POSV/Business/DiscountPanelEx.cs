/*
 * Runs the keypad flyout that collects a discount percentage for one order line or a whole order,
 * checks it against the cashier's or an authorizer's maximum rate and the line's minimum price,
 * and hands back a disabled promotion record through OnAcceptButtonClick. Keypad taps and the text
 * box feed OnTouchClick and OnValueChanged, which keep NewDiscountRate current, and the "item" and
 * "order" paths compare it with MaxDiscountRate. When the rate is over the limit and no
 * authorization is held, the tab control switches to the authorization panel. An accepted
 * authorization replaces MaxDiscountRate and returns to the input tab. OnLoad arranges the buttons
 * by key code and picks the starting tab, so the constructor's arguments must already be set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Business
{
    [ToolboxItem(false)]
    public partial class DiscountPanelEx : AbstractFlyoutPanelEx
    {
        /// <summary>
        /// 允许折扣
        /// </summary>
        private decimal MaxDiscountRate = Global.Instance.Worker.MaxDiscountRate;

        /// <summary>
        /// 新折扣
        /// </summary>
        private decimal NewDiscountRate;
        /// <summary>
        /// Line being discounted. When it is null, the "item" key only reports that item discount
        /// is unavailable.
        /// </summary>
        private OrderItem _orderItem = null;
        /// <summary>
        /// Order for the whole-order discount. Its TradeNo is also written to the authorization
        /// log. When it is null, the "order" key reports that order discount is unavailable.
        /// </summary>
        private OrderObject _orderObject = null;
        /// <summary>
        /// Permission code passed to the authorization panel each time it is asked to validate.
        /// </summary>
        private string _permissionCode = string.Empty;
        /// <summary>
        /// OnLoad uses this to decide which of the two confirm buttons stays on the keypad and gets
        /// relabelled.
        /// </summary>
        private ModuleKeyCode _keyCode;
        /// <summary>
        /// Authorization result: Item1 becomes MaxDiscountRate and Item4 is the authorizing worker.
        /// While it is null, an over-limit rate opens the authorization tab. Once it is set, an
        /// over-limit rate is refused in place.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;
        /// <summary>
        /// 授权操作类型
        /// </summary>
        private AuthOperator _auth;

        /// <summary>
        /// Only reachable through the public constructor, so every instance gets its order, key
        /// code and permission fields.
        /// </summary>
        private DiscountPanelEx()
        {
            InitializeComponent();

            // Hiding the strip means tabs change only from code. The 30 pixels removed match the
            // strip's FixedTabSize height.
            this.tabControl.TabsVisible = false;
            this.Height = this.Height - 30;
        }

        /// <summary>
        /// auth selects the tab shown first. A non-null authz carries an earlier authorization
        /// whose Item1 rate replaces the worker's limit.
        /// </summary>
        public DiscountPanelEx(ModuleKeyCode keyCode, OrderItem orderItem, OrderObject orderObject, string permissionCode, AuthOperator auth = AuthOperator.输入操作, Tuple<decimal, decimal, List<string>, Worker> authz = null)
            : this()
        {
            _orderItem = orderItem;
            _orderObject = orderObject;
            _keyCode = keyCode;
            _permissionCode = permissionCode;
            _authz = authz;
            if (_authz != null)
            {
                MaxDiscountRate = _authz.Item1;
            }
            _auth = auth;

            // The panel is primed with the permission code alone here. The over-limit paths call
            // ExpectValidate again, adding the requested rate.
            this.authPanel.ButtonClick += new AuthEventHandler(OnAuthzButtonClick);
            this.authPanel.ExpectValidate(_permissionCode);
        }

        /// <summary>
        /// 授权面板按钮点击回调
        /// </summary>
        void OnAuthzButtonClick(object sender, AuthEventArgs e)
        {
            // Close dismisses the whole flyout, Cancel goes back to input, and Accept takes on the
            // authorizer's limit. Any other action is ignored.
            switch (e.Action)
            {
                default:
                    return;
                case AuthAction.Close:
                    OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, e.KeyCode, null));
                    break;
                case AuthAction.Cancel:
                    // Clearing the selection first makes the next assignment a real change, so
                    // OnTabChanged runs its focus step again.
                    this.tabControl.SelectedTab = null;
                    this.tabControl.SelectedTab = tabInput;
                    break;
                case AuthAction.Accept:
                    // Only a tuple of this exact shape counts as an approval. Any other Data
                    // leaves the panel as it was.
                    if (e.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        _authz = e.Data as Tuple<decimal, decimal, List<string>, Worker>;
                        var desc = string.Format("操作由[{0},{1}]授权",_authz.Item4.No,_authz.Item4.Name);
                        POSV.Utils.LogUtils.WriteLog(POSV.Utils.LogAction.授权操作, desc, _authz.Item4.No, _orderObject.TradeNo);
                        // From here on, checks use the authorizer's rate. Because _authz is now
                        // set, a later over-limit entry is refused instead of reopening the
                        // authorization tab.
                        MaxDiscountRate = _authz.Item1;
                        this.tabControl.SelectedTab = null;
                        this.tabControl.SelectedTab = tabInput;
                        this.ShowMessage(this.lblInfo, desc);
                    }
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, no order data exists and the layout must stay as drawn.
            if (this.DesignMode) return;
            // Lets the panel itself take focus.
            SetStyle(ControlStyles.Selectable, true);

            // Whole-order mode removes the item button and moves the order button to fill the
            // lower two rows as "确定". Item mode removes the order button and stretches the item
            // button over those rows.
            switch (_keyCode)
            {
                case ModuleKeyCode.整单折扣:
                    this.tableLayoutPanel.Controls.Remove(touchButtonX13);
                    this.tableLayoutPanel.Controls.Remove(touchButtonX5);
                    this.tableLayoutPanel.Controls.Add(touchButtonX13, 3, 2);
                    this.tableLayoutPanel.SetRowSpan(touchButtonX13, 2);
                    this.touchButtonX13.Text = "确定";
                    break;
                case ModuleKeyCode.单品折扣:
                    this.tableLayoutPanel.Controls.Remove(touchButtonX13);
                    this.tableLayoutPanel.SetRowSpan(touchButtonX5, 2);
                    this.touchButtonX5.Text = "确定";
                    break;
            }

            this.txtDiscount.Multiline = false;
            this.txtDiscount.Focus();
            this.txtDiscount.SelectAll();

            this.ActiveControl = this.txtDiscount;
            // Same null-then-select step as in OnAuthzButtonClick, so the chosen tab's focus
            // handling runs even if it was already selected.
            this.tabControl.SelectedTab = null;
            switch (_auth)
            {
                case AuthOperator.输入操作:
                    this.tabControl.SelectedTab = tabInput;
                    break;
                case AuthOperator.授权操作:
                    this.tabControl.SelectedTab = tabAuthc;
                    break;
            }
        }

        public void ShowMessage(string message, bool error)
        {
            // Invoke marshals the call to the UI thread, so this overload can be called from other
            // threads.
            this.Invoke(new Action(() =>
            {
                ShowMessage(this.lblInfo, message, error);
            }));
        }

        private void OnTouchClick(Object sender, TouchEventArgs e)
        {
            // e.Value is the tapped button's KeyCode from the designer: digits, "oem_period",
            // "clear", "close", "item" or "order".
            var value = e.Value;
            switch (value)
            {
                case "clear":
                    this.txtDiscount.Text = string.Empty;
                    this.txtDiscount.Focus();
                    return;
                case "close":
                    OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, e.Value, null));
                    return;
                case "item":
                    if (_orderItem == null)
                    {
                        ShowMessage(this.lblInfo, "单品折扣当前不可用", true);
                        return;
                    }
                    #region 单品折扣
                    bool IsAllow = true;
                    if (string.IsNullOrEmpty(this.txtDiscount.Text.Trim())) { ShowMessage(this.lblInfo, "请输入折扣值....", true); IsAllow = false; }

                    // Both values are the discount money at a rate. For example, quantity 2, price
                    // 10 and limit 0.8 give 20×0.2 = 4. An entry of 70 (rate 0.7) gives 20×0.3 =
                    // 6, and 6 > 4 marks it over the limit.
                    decimal PrevAmount = _orderItem.Quantity * _orderItem.Price * (1 - MaxDiscountRate);
                    decimal NewAmount = _orderItem.Quantity * _orderItem.Price * (1 - NewDiscountRate);
                    if (IsAllow && NewAmount > PrevAmount)
                    {
                        IsAllow = false;
                        // The lowest allowed unit price is price × limit. For price 10 and limit
                        // 0.8 that is 8.
                        var msg = string.Format("权限不足,单价不低于{0}元", OrderUtils.ToRound(_orderItem.Price * MaxDiscountRate));
                        if (_authz == null)
                        {
                            ShowMessage(this.lblInfo, msg, true);
                            this.authPanel.SetTitle("单品折扣");
                            // The requested rate is passed along, so the authorizer validates
                            // against this exact discount.
                            this.authPanel.ExpectValidate(_permissionCode, NewDiscountRate);

                            this.tabControl.SelectedTab = null;
                            this.tabControl.SelectedTab = tabAuthc;
                        }
                        else
                        {
                            msg = string.Format("授权人权限不足,单价不低于{0}元", OrderUtils.ToRound(_orderItem.Price * MaxDiscountRate));
                            ShowMessage(this.lblInfo, msg, true);
                            this.txtDiscount.SelectAll();
                            this.txtDiscount.Focus();
                        }
                    }
                    //折扣后总价<总最低售价
                    decimal MinAmount = _orderItem.Quantity * _orderItem.MinPrice;
                    // Checks the price after discount against quantity × MinPrice. With Amount 20
                    // and discount money 6, the remaining 14 is below a minimum of 2×8 = 16, so
                    // this branch is taken.
                    if (_orderItem.Amount - NewAmount < MinAmount)
                    {
                        //这里要处理一下逻辑，有两个配置，如果配置可以低于售价
                        bool CashierMinPriceSale = Global.Instance.GlobalConfigBoolValue("CashierAllowMinPriceSale");
                        // Selling under the minimum price needs both an earlier pass and the
                        // CashierAllowMinPriceSale setting. CashierMinPriceSaleNofity adds a
                        // confirmation dialog that can still cancel the sale.
                        if (IsAllow && CashierMinPriceSale)
                        {
                            bool IsNotifyWarning = Global.Instance.GlobalConfigBoolValue("CashierMinPriceSaleNofity");
                            if (IsAllow && IsNotifyWarning)
                            {
                                var warning = new DialogForm("销售提示信息", "您确定要低于最低售价销售?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
                                warning.StartPosition = FormStartPosition.CenterParent;
                                warning.Size = new System.Drawing.Size(320, 150);
                                if (DialogResult.Cancel == warning.ShowDialog(this))
                                {
                                    IsAllow = false;
                                }
                            }
                        }
                        else
                        {
                            ShowMessage(this.lblInfo, "不允许低于最低售价销售", true);
                            IsAllow = false;
                        }
                    }
                    // The promotion is created with Enabled false and handed to the flyout's
                    // accept handler along with the key code.
                    if (IsAllow)
                    {
                        var promotion = new PromotionItem();
                        promotion.Id = IdWorkerUtils.Instance.NextId();
                        promotion.TenantId = _orderItem.TenantId;
                        promotion.OrderId = _orderItem.OrderId;
                        promotion.TradeNo = _orderItem.TradeNo;
                        promotion.ItemId = _orderItem.Id;
                        promotion.PromotionType = PromotionType.折扣;
                        promotion.DiscountRate = NewDiscountRate;
                        promotion.Enabled = false;
                        OnAcceptButtonClick(new FlyoutEventArgs(FlyoutAction.Accept, e.Value, promotion));
                    }
                    #endregion
                    break;
                case "order":
                    if (_orderObject == null)
                    {
                        ShowMessage(this.lblInfo, "整单折扣当前不可用", true);
                        return;
                    }

                    #region 整单折扣判断

                    var attached = true;
                    if (string.IsNullOrEmpty(this.txtDiscount.Text.Trim())) { ShowMessage(this.lblInfo, "请输入折扣值....", true); attached = false; }

                    //折扣后总价
                    decimal oldAmount = _orderObject.Amount * (1 - MaxDiscountRate);
                    // Same limit test as for a single line, applied to the order total. For
                    // example, Amount 100 and limit 0.8 allow 20 of discount, so a rate of 0.7 (30
                    // off) is over the limit. This path has no minimum-price check.
                    decimal newAmount = _orderObject.Amount * (1 - NewDiscountRate);
                    if (attached && newAmount > oldAmount)
                    {
                        attached = false;
                        var msg = string.Format("权限不足,总价不低于{0}元", OrderUtils.ToRound(_orderObject.Amount * MaxDiscountRate));
                        if (_authz == null)
                        {
                            ShowMessage(this.lblInfo, msg, true);
                            this.authPanel.SetTitle("整单折扣");
                            this.authPanel.ExpectValidate(_permissionCode, NewDiscountRate);

                            this.tabControl.SelectedTab = null;
                            this.tabControl.SelectedTab = tabAuthc;
                        }
                        else
                        {
                            msg = string.Format("授权人权限不足,总价不低于{0}元", OrderUtils.ToRound(_orderObject.Amount * MaxDiscountRate));
                            ShowMessage(this.lblInfo, msg, true);
                            this.txtDiscount.SelectAll();
                            this.txtDiscount.Focus();
                        }
                    }
                    if (attached)
                    {
                        var promotion = new PromotionOrder();
                        promotion.Id = IdWorkerUtils.Instance.NextId();
                        promotion.TenantId = _orderObject.TenantId;
                        promotion.OrderId = _orderObject.Id;
                        promotion.TradeNo = _orderObject.TradeNo;
                        promotion.ItemId = string.Empty;
                        promotion.PromotionType = PromotionType.整单折扣;
                        promotion.DiscountRate = NewDiscountRate;
                        promotion.Amount = _orderObject.Amount;
                        // The discount money is rounded and the receivable is the remainder. For
                        // example, Amount 100 and rate 0.85 give DiscountAmount 15 and
                        // ReceivableAmount 85.
                        promotion.DiscountAmount = OrderUtils.ToRound(_orderObject.Amount * (1 - NewDiscountRate));
                        promotion.ReceivableAmount = _orderObject.Amount - promotion.DiscountAmount;
                        promotion.Enabled = false;
                        OnAcceptButtonClick(new FlyoutEventArgs(FlyoutAction.Accept, e.Value, promotion));
                    }
                    #endregion
                    break;
                default:
                    {
                        // Digit and period keys become simulated key presses through KeyCodes.Map,
                        // so they reach the input the same way as typed keys.
                        POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map[e.Value]);
                    }
                    break;
            }
        }

        /// <summary>
        /// 折扣输入框Enter事件回调
        /// </summary>
        private void OnDiscountEnterClick(object sender, EnterEventArg e)
        {
            // touchButtonX4's KeyCode is "close" in the designer, so pressing Enter takes the same
            // cancel path as tapping that button.
            this.OnTouchClick(this.touchButtonX4, new TouchEventArgs(this.touchButtonX4.KeyCode));
        }

        /// <summary>
        /// 折扣框内容变化触发回调
        /// </summary>
        private void OnValueChanged(object sender, EnterEventArg e)
        {
            // The typed percentage must be at least ten times the limit rate. With a limit of 0.8
            // the threshold is 8, so "80" becomes 0.8, while "5" falls below it and yields a rate
            // of 0.
            if (!string.IsNullOrEmpty(e.Value) && this.txtDiscount.DecimalValue >= MaxDiscountRate * 10)
            {
                decimal discountRate = (Convert.ToDecimal(e.Value) / Convert.ToDecimal(100));
                // Formatting with "0.##" and parsing back keeps at most two decimal places.
                decimal.TryParse(discountRate.ToString("0.##"), out discountRate);
                NewDiscountRate = discountRate;
                return;
            }
            NewDiscountRate = 0;
        }

        private void OnTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            var selected = this.tabControl.SelectedTab;
            AuthOperator operat = AuthOperator.输入操作;
            // The tab Tags set in the designer, "输入操作" and "授权操作", are AuthOperator member names,
            // which is how the selected tab maps to an operation.
            Enum.TryParse<AuthOperator>(selected.Tag.ToString(), out operat);
            switch (operat)
            {
                case AuthOperator.输入操作:
                    this.ActiveControl = txtDiscount;

                    this.txtDiscount.Multiline = false;
                    this.txtDiscount.Focus();
                    this.txtDiscount.SelectAll();
                    break;
                case AuthOperator.授权操作:
                    // Focus moves into the authorization panel so its input is ready when the tab
                    // appears.
                    this.ActiveControl = authPanel;
                    this.authPanel.SetFocus();
                    break;
            }
        }

        /// <summary>
        /// The tabs are switched in code; a switch from the tab strip goes through only when
        /// CashierAutoLockDisable is true.
        /// </summary>
        private void OnTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
            e.Cancel = e.EventSource != eEventSource.Code && !Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable");
        }
    }
}
