/*
 * Implements the bargain (price-override) flyout for a single order line or a whole order. The
 * cashier types an amount on the keypad, and OnTouchClick checks it against the price and against
 * MaxDiscountRate. It then raises Accept with a disabled PromotionItem or PromotionOrder. When the
 * cut goes beyond the current rate and nobody has authorized yet, the panel switches to the auth
 * tab. An accepted authorization from authPanel replaces MaxDiscountRate, and input resumes on the
 * input tab. Tab switches are driven only from code, and OnTabChanged moves focus to match the
 * visible tab.
 */
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace POSV.Business
{
    [ToolboxItem(false)]
    public partial class BargainPanelEx :AbstractFlyoutPanelEx
    {
        /// <summary>
        /// Mirrors txtBargain.DecimalValue. It is refreshed by OnValueChanged, and every loss, rate
        /// and promotion value below is computed from it.
        /// </summary>
        private decimal NewAmount;
        /// <summary>
        /// Either of these may be null. The matching "item" or "order" key then only shows an
        /// unavailable message.
        /// </summary>
        private POSV.ShoppingCart.OrderItem _orderItem;
        private OrderObject _orderObject;
        /// <summary>
        /// Selects which confirm button OnLoad keeps and enlarges: 整单议价 uses the "order" button,
        /// 单品议价 the "item" button.
        /// </summary>
        private ModuleKeyCode _keyCode;

        /// <summary>
        /// 折扣率
        /// </summary>
        private decimal MaxDiscountRate = Global.Instance.Worker.MaxDiscountRate;

        /// <summary>
        /// 操作授权
        /// Item1=MaxDiscountRate,Item2=MinMoneyLoss,Item3=PermissionCodes,Item4=Operator
        /// </summary>
        private Tuple<decimal,decimal,List<string>,Worker> _authz;
        /// <summary>
        /// Chooses the tab that OnLoad opens first.
        /// </summary>
        private AuthOperator _auth;
        /// <summary>
        /// Passed to authPanel.ExpectValidate each time an authorization is requested.
        /// </summary>
        private string _permissionCode = string.Empty;

        private BargainPanelEx()
        {
            InitializeComponent();

            // With the strip hidden, the control shrinks by 30, the fixed tab height set on
            // tabControl.
            tabControl.TabsVisible = false;
            Height -= 30;
        }

        public BargainPanelEx(ModuleKeyCode keyCode, POSV.ShoppingCart.OrderItem orderItem, OrderObject orderObject, string permissionCode,
            AuthOperator auth = AuthOperator.输入操作,
            Tuple<decimal, decimal, List<string>, Worker> authz = null
            ):this()
        {
            _orderItem = orderItem;
            _orderObject = orderObject;
            _keyCode = keyCode;
            _permissionCode = permissionCode;
            _authz = authz;

            // A caller that already holds an authorization supplies its rate here. A later
            // over-limit entry is then refused outright instead of asking for another
            // authorization.
            if (_authz != null)
            {
                this.MaxDiscountRate = _authz.Item1;
            }
            
            _auth = auth;


            authPanel.ButtonClick += OnAuthzButtonClick;
            // Primes the auth panel with both limits at Decimal.MaxValue. A real rate is set by
            // OnTouchClick when an entry exceeds the limit.
            authPanel.ExpectValidate(_permissionCode, Decimal.MaxValue, Decimal.MaxValue);
        }

        /// <summary>
        /// Handles the auth tab's buttons. Close cancels the whole flyout, Cancel goes back to
        /// input, and Accept adopts the authorizer's limits.
        /// </summary>
        private void OnAuthzButtonClick(object sender, AuthEventArgs e)
        {
            switch (e.Action)
            {
                case AuthAction.Close:
                    OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel, e.KeyCode, null));
                    break;
                case AuthAction.Cancel:
                    // Clearing the selection first makes the next assignment a real change, so
                    // OnTabChanged restores focus to txtBargain.
                    tabControl.SelectedTab = null;
                    tabControl.SelectedTab = tabInput;
                    break;
                case AuthAction.Accept:
                    // Any other payload is ignored, and the panel stays on the auth tab.
                    if (e.Data is Tuple<decimal, decimal, List<string>, Worker>)
                    {
                        _authz = e.Data as Tuple<decimal, decimal, List<string>, Worker>;

                        string log = string.Format("操作由[{0},{1}]授权", _authz.Item4.No, _authz.Item4.Name);

                        LogUtils.WriteLog( LogAction.授权操作, log , _authz.Item4.No, this._orderObject.TradeNo, 0, "", "");

                        // The authorizer's Item1 replaces the cashier's rate for every later check
                        // in this panel. Because _authz is now set, a further over-limit entry
                        // shows the 授权人 message instead of reopening the auth tab.
                        this.MaxDiscountRate = _authz.Item1;

                        tabControl.SelectedTab = null;
                        tabControl.SelectedTab = tabInput;

                        ShowMessage(lblInfo, log);
                    }
                   
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
			
            if (DesignMode)
                return;

            this.SetStyle(ControlStyles.Selectable, true);

            // For a whole-order bargain, the item button is dropped and the order button moves to
            // column 3 row 2. Spanning rows 2 and 3, it becomes a tall 确定 key.
            if (_keyCode == ModuleKeyCode.整单议价)
            {
                tableLayoutPanel.Controls.Remove(touchButtonX13);
                tableLayoutPanel.Controls.Remove(touchButtonX5);

                tableLayoutPanel.Controls.Add(touchButtonX13, 3, 2);
                tableLayoutPanel.SetRowSpan(touchButtonX13,2);
                touchButtonX13.Text = "确定";
            }

            // For a single item, the order button at column 3 row 3 is removed. The item button at
            // row 2 then spans down into the freed cell.
            if (_keyCode == ModuleKeyCode.单品议价)
            {
                tableLayoutPanel.Controls.Remove(touchButtonX13);
                tableLayoutPanel.SetRowSpan(touchButtonX5, 2);
                touchButtonX5.Text = "确定";
            }

            // The designer creates the box as multiline, and it is switched to single line here
            // before focusing.
            txtBargain.Multiline = false;
            txtBargain.Focus();
            txtBargain.SelectAll();
            this.ActiveControl = txtBargain;

            tabControl.SelectedTab = null;
            switch (_auth)
            {
                case AuthOperator.输入操作:
                    tabControl.SelectedTab = tabInput;
                    break;
                case AuthOperator.授权操作:
                    tabControl.SelectedTab = tabAuthc;
                    break;
            }
        }

        /// <summary>
        /// Keypad dispatcher. "clear", "close", "item" and "order" are handled here. Every other
        /// key code, such as "7" or "oem_period", is sent as a simulated keystroke to the focused
        /// txtBargain.
        /// </summary>
        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            switch (e.Value)
            {
                case "clear":
                    txtBargain.Text = String.Empty;
                    txtBargain.Focus();
                    break;
                case "close":
                    OnCancelButtonClick(new FlyoutEventArgs(FlyoutAction.Cancel,e.Value,null));
                    break;
                case "item":
                    if (_orderItem == null)
                    {
                        ShowMessage(lblInfo, "单品议价当前不可用", true);
                        return;
                    }
                    // Only 0 < amount <= price proceeds. Zero and over-price amounts fall to the
                    // else branch with their own messages, and negatives cannot be typed because
                    // the box disallows the sign.
                    if (txtBargain.DecimalValue > 0 && txtBargain.DecimalValue <= _orderItem.Price)
                    {
                        bool allowMinLowerSale = Global.Instance.GlobalConfigBoolValue("CashierAllowMinPriceSale", false);
                        // hasError stays true while the checks pass, and any failed check sets it
                        // to false. Once that happens, the later checks are skipped and the method
                        // returns before building the promotion.
                        bool hasError = true;
                        if (string.IsNullOrEmpty(txtBargain.Text.Trim()))
                        {
                            ShowMessage(lblInfo, "请输入议价金额....", true);
                            hasError = false;
                        }

                        // Example: price 100 with MaxDiscountRate 0.8 gives a maximum loss of 100
                        // × 0.2 = 20. Entering 75 loses 25, which exceeds 20, so the entry is
                        // refused. The floor shown is 100 × 0.8 = 80, rounded by
                        // OrderUtils.ToRound.
                        decimal MaxMoneyLoss = _orderItem.Price * (1-MaxDiscountRate);

                        decimal LossMoney = _orderItem.Price - NewAmount;

                        if (hasError && LossMoney > MaxMoneyLoss)
                        {
                            hasError = false;
                            string msg = "";


                            msg = string.Format("权限不足,议价不低于{0}元", OrderUtils.ToRound(_orderItem.Price * MaxDiscountRate));

                            if (_authz == null)
                            {
                                ShowMessage(lblInfo, msg, true);

                                authPanel.SetTitle("单品议价");
                                // The requested sales rate is the new amount over the price, here
                                // 75 / 100 = 0.75. The auth panel receives it as the rate the
                                // authorizer must cover.
                                decimal salesRate = this.NewAmount / _orderItem.Price;

                                authPanel.ExpectValidate(_permissionCode, salesRate, Decimal.MaxValue);//销售折让率
                                tabControl.SelectedTab = null;
                                tabControl.SelectedTab = tabAuthc;
                            }
                            else
                            {
                                msg = string.Format("授权人权限不足,议价不低于{0}元", OrderUtils.ToRound(_orderItem.Price * MaxDiscountRate));

                                ShowMessage(lblInfo, msg, true);
                                txtBargain.SelectAll();
                                txtBargain.Focus();
                            }
                        }

                        // When selling under the minimum price is allowed, a confirmation dialog
                        // appears only if the notify flag is also on. Choosing Cancel in that
                        // dialog stops the bargain.
                        if (hasError && allowMinLowerSale)
                        {
                            bool showMinLowerSaleNofity = Global.Instance.GlobalConfigBoolValue("CashierMinPriceSaleNofity", false);
                            if (hasError && showMinLowerSaleNofity && NewAmount < _orderItem.MinPrice)
                            {
                                DialogForm df = new DialogForm("销售提示信息", "您确定要低于最低售价销售?", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel);
                                DialogResult result = df.ShowDialog();
                                if (result == DialogResult.Cancel)
                                {
                                    hasError = false;
                                }
                            }
                        }

                        // When selling under the minimum price is not allowed, any amount below
                        // MinPrice is refused.
                        if (hasError && !allowMinLowerSale && NewAmount < _orderItem.MinPrice)
                        {
                            ShowMessage(lblInfo, "不允许低于最低售价销售", true);
                            hasError = false;
                        }

                        if (!hasError)
                            return;

                        PromotionItem item = new PromotionItem();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.TenantId = _orderItem.TenantId;
                        item.OrderId = _orderItem.OrderId;
                        item.TradeNo = _orderItem.TradeNo;
                        item.ItemId = _orderItem.Id;
                        item.PromotionType = PromotionType.议价;
                        // DiscountRate stores the new price as a fraction of the old one, via
                        // ToDiscountPrice. DiscountPrice holds the absolute new unit price.
                        item.DiscountRate = OrderUtils.ToDiscountPrice(NewAmount / _orderItem.Price);
                        item.DiscountPrice = NewAmount;
                        // The promotion is raised disabled, and the Accept handler receives it as
                        // event data.
                        item.Enabled = false;
                        OnAcceptButtonClick(new FlyoutEventArgs(FlyoutAction.Accept,e.Value,item));
                    }
                    else
                    {
                        string msg = string.Empty;
                        if (txtBargain.DecimalValue == 0)
                        {
                            msg = "请输入议价金额...";
                        }
                        else
                        {
                            msg = string.Format("议价不允许高于售价{0}元", _orderItem.Price);
                        }
                        ShowMessage(lblInfo, msg, true);
                    }
                    break;
                case "order":
                    if (_orderObject == null)
                    {
                        ShowMessage(lblInfo, "整单议价当前不可用", true);
                        return;
                    }
                    if (txtBargain.DecimalValue > 0 && txtBargain.DecimalValue <= _orderObject.Amount)
                    {
                        bool hasError = true;
                        if (string.IsNullOrEmpty(txtBargain.Text.Trim()))
                        {
                            ShowMessage(lblInfo, "请输入议价金额....", true);

                            hasError = false;
                        }

                        // Same rate check against the order total. Example: total 200 with rate
                        // 0.7 allows a loss of 60, so entering 150 (loss 50) passes, while
                        // entering 130 (loss 70) does not.
                        decimal MaxMoneyLoss = _orderObject.Amount * (1 - MaxDiscountRate);

                        decimal LossMoney = _orderObject.Amount - NewAmount;

                        if (hasError && LossMoney > MaxMoneyLoss)
                        {
                            hasError = false;
                            string msg = "";

                            msg = string.Format("权限不足,总价不低于{0}元", OrderUtils.ToRound(_orderObject.Amount * MaxDiscountRate));
                            if (_authz == null)
                            {
                                ShowMessage(lblInfo, msg, true);

                                authPanel.SetTitle("整单议价");
                                decimal salesRate = this.NewAmount / _orderObject.Amount;

                                authPanel.ExpectValidate(_permissionCode, salesRate, Decimal.MaxValue);//销售折让率

                                tabControl.SelectedTab = null;
                                tabControl.SelectedTab = tabAuthc;
                            }
                            else
                            {
                                msg = string.Format("授权人权限不足,议价不低于{0}元", OrderUtils.ToRound(_orderObject.Amount * MaxDiscountRate));

                                ShowMessage(lblInfo, msg, true);
                                txtBargain.SelectAll();
                                txtBargain.Focus();
                            }
                        }

                        if (!hasError)
                            break;

                        // Unlike the item branch, no minimum-price checks apply to a whole-order
                        // bargain.
                        PromotionOrder order = new PromotionOrder();
                        order.Id = IdWorkerUtils.Instance.NextId();
                        order.TenantId = _orderObject.TenantId;
                        order.OrderId = _orderObject.Id;
                        order.TradeNo = _orderObject.TradeNo;
                        order.ItemId = string.Empty;
                        order.PromotionType = PromotionType.整单议价;
                        // Example: 150 on a 200 total stores rate 0.75, DiscountAmount 50 and
                        // ReceivableAmount 150.
                        order.DiscountRate = OrderUtils.ToRound(NewAmount / _orderObject.Amount);
                        order.Amount = _orderObject.Amount;
                        order.DiscountAmount = _orderObject.Amount-NewAmount;
                        order.ReceivableAmount = NewAmount;
                        order.Enabled = false;
                        OnAcceptButtonClick(new FlyoutEventArgs(FlyoutAction.Accept, e.Value, order));
                    }
                    else
                    {
                        string msg = string.Empty;
                        if (txtBargain.DecimalValue == 0)
                        {
                            msg = "请输入议价金额....";
                        }
                        else
                        {
                            msg = string.Format("议价不允许高于总价{0}元", _orderObject.Amount);
                        }
                        ShowMessage(lblInfo, msg, true);
                    }
                    break;
                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        /// This is the only writer of NewAmount, so a typed or simulated keystroke must fire this
        /// event before the confirm keys see the new value.
        /// </summary>
        private void OnValueChanged(object sender, EnterEventArg e)
        {
            NewAmount = txtBargain.DecimalValue;
        }

        private void OnTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            var tabItem = tabControl.SelectedTab;

            AuthOperator oper;
            // The tab Tags "输入操作" and "授权操作" are parsed as AuthOperator values to decide where
            // focus goes.
            Enum.TryParse<AuthOperator>(tabItem.Tag.ToString(), out oper);
            switch (oper)
            {
                case AuthOperator.输入操作:
                    this.ActiveControl = txtBargain;
                    txtBargain.Multiline = false;
                    txtBargain.Focus();
                    txtBargain.SelectAll();
                    break;
                case AuthOperator.授权操作:
                    this.ActiveControl = authPanel;
                    authPanel.SetFocus();
                    break;
            }
        }

        private void OnTabChanging(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs e)
        {
            // The tabs are switched in code; a switch from the tab strip goes through only when
            // CashierAutoLockDisable is true.
            e.Cancel = e.EventSource != DevComponents.DotNetBar.eEventSource.Code && !Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false);
        }
    }
}
