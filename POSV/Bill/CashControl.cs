/*
 * Cash-payment panel of the bill screen. BindUi stores the order, puts the outstanding amount
 * (PaidAmount minus ReceivedAmount) in the cash box and refreshes the summary and grid. Key
 * presses pass through OnKeyboardBefore, which validates and sets PaymentVerify, and then
 * OnKeyboardAfter, which acts on the key; SimulateKeyboard and the Enter key reuse this sequence.
 * Accepting merges the typed cash with any existing cash line into one pay item and recomputes the
 * change. Deleting a grid row recomputes the change on the remaining cash line. All of these edit
 * the stored order in place, and Clear drops it until the next BindUi.
 */
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POSV.Bill
{
    [ToolboxItem(true)]
    public partial class CashControl : AbstractBill
    {
        /// <summary>
        /// Marks cash pay items in Pays: CalculateChangeAmount excludes them from the non-cash
        /// total, and AddCashPayType and row deletion find the cash line by it.
        /// </summary>
        private const string PayModeNo = "01";
        private OrderObject _orderObject;
        /// <summary>
        /// Reset to false at the start of every OnKeyboardBefore and set true only once the order
        /// exists and the amount is not negative. The accept branch, SimulateKeyboard and the Enter
        /// handler read it, so OnKeyboardBefore must run first.
        /// </summary>
        private bool PaymentVerify;


        public CashControl()
        {
            InitializeComponent();
        }

        #region event

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetStyle(ControlStyles.Selectable, true);

            txtCash.Multiline = false;

            // Focuses the cash box on load so typed digits and simulated keystrokes land in it.
            txtCash.Focus();
            txtCash.Select();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(Focused ? SystemColors.Control : SystemColors.Control);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            Invalidate();
        }

        public override void SetFocus()
        {
            txtCash.Focus();
            txtCash.SelectAll();
        }

        /// <summary>
        /// Keeps a reference to the caller's order, so later edits to Pays and ChangeAmount are
        /// made on that same object. A null order is ignored and the previous order stays bound.
        /// </summary>
        public override void BindUi(OrderObject orderObject)
        {
            if (null == orderObject) return;

            _orderObject = orderObject;

            var malingAmount = OrderUtils.MalingAmount(_orderObject.ReceivableAmount);
            _orderObject.MalingAmount = malingAmount;

            // Worked example: PaidAmount 58.5 and ReceivedAmount 20 give 38.5 in the box; if more
            // has been received than is due, the box shows 0.
            var cashAmount = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            txtCash.Text = cashAmount >= 0 ? cashAmount.ToString() : "0";

            txtCash.SelectAll();
            billSummary1.Refresh(orderObject);
            billGrid1.RefreshGrid(_orderObject.Pays);
        }

        /// <summary>
        /// If no child is active, this first makes txtCash the active control, so reading the
        /// property can change ActiveControl. It reports the active child's focus, not the focus of
        /// the panel itself.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (null == this.ActiveControl)
                {
                    this.ActiveControl = txtCash;
                }

                return this.ActiveControl.Focused;
            }
        }

        #endregion

        #region custom Method

        /// <summary>
        /// Subtracts the non-cash payments from PaidAmount to get the part cash must cover, and
        /// returns the surplus, which is never negative. Example: PaidAmount 80 with a 30 card
        /// payment leaves 50; input 100 gives change 50, input 40 gives 0.
        /// </summary>
        private decimal CalculateChangeAmount(decimal inputMoney)
        {
            var receivedAmount = _orderObject.PaidAmount - _orderObject.Pays.FindAll(x => !x.No.Equals(PayModeNo)).Sum(x => x.PaidAmount);
            return inputMoney >= receivedAmount ? (inputMoney - receivedAmount) : 0M;
        }

        /// <summary>
        /// Lets outside callers drive the same validate-then-act sequence as the on-screen
        /// keyboard; the key is only acted on if validation passed.
        /// </summary>
        public override void SimulateKeyboard(BillKeyboardEventArgs e)
        {
            base.SimulateKeyboard(e);

            this.OnKeyboardBefore(billKeyboard1, e);

            if (PaymentVerify)
            {
                this.OnKeyboardAfter(billKeyboard1, e);
            }
        }

        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            PaymentVerify = false;

            if (null == _orderObject)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "订单数据错误啦,请拍个照..."));
                return;
            }

            // Only a negative amount is rejected here, so clear and digit keys still work when the
            // box holds zero. A zero amount is rejected later, in AddCashPayType, when accepting.
            if (0 > txtCash.DecimalValue)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "请输入金额..."));

                txtCash.Focus();
                txtCash.SelectAll();

                return;
            }

            this.PaymentVerify = true;
        }

        private void AddCashPayType()
        {
            var inputMoney = txtCash.DecimalValue;
            if (0 >= inputMoney)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "请输入金额..."));

                txtCash.Focus();
                txtCash.SelectAll();

                return;
            }

            PayItem hasPayItem = null;
            // The earlier cash amount is added to the new input, so one cash line holds the
            // running total. Example: 50 already paid in cash plus 30 typed gives a single item
            // with PaidAmount 80.
            if (_orderObject.Pays.Exists(x => x.No == PayModeNo))
            {
                hasPayItem = _orderObject.Pays.Find(x => x.No == PayModeNo);
                inputMoney = inputMoney + hasPayItem.PaidAmount;
            }

            var changeAmount = CalculateChangeAmount(inputMoney);
            // With this config flag on, change above 100 is refused. The return happens before the
            // order is touched, so the existing cash line and ChangeAmount stay unchanged.
            if (Global.Instance.GlobalConfigBoolValue("CashierNotAllowMoneyMoreThan") && changeAmount > 100)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "00找零不允许超过100元..."));
                txtCash.Focus();
                txtCash.SelectAll();
                return;
            }

            _orderObject.ChangeAmount = changeAmount;

            // The pay item is built from the PayMode held in this control's Tag.
            var payItem = OrderUtils.ToPayItem(this.Tag as PayMode);
            payItem.TenantId = Global.Instance.Authc.TenantId;
            payItem.OrderId = _orderObject.Id;
            payItem.TradeNo = _orderObject.TradeNo;
            payItem.PaidAmount = inputMoney;
            payItem.ChangeAmount = changeAmount;
            // Amount holds the part of the order this cash pays (the cash less the change), while
            // PaidAmount holds the cumulative cash tendered, which includes the merged earlier cash.
            payItem.Amount = inputMoney - changeAmount;
            payItem.CardNo = "";
            payItem.Memo = "现金结账";
            payItem.Status = 1;
            payItem.StatusDesc = "现金";
            payItem.PayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // The old cash line is removed only after all checks pass, so a rejected attempt keeps
            // it.
            if (null != hasPayItem)
            {
                _orderObject.Pays.Remove(hasPayItem);
            }
            _orderObject.Pays.Add(payItem);
            billSummary1.Refresh(_orderObject);
            billGrid1.RefreshGrid(_orderObject.Pays);

            //重新计算现金输入文本框的金额
            var cashAmount = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            txtCash.Text = cashAmount < 0 ? "0" : cashAmount.ToString();

            //设置焦点到现金支付输入文本框
            txtCash.Focus();
            txtCash.SelectAll();
        }

        /// <summary>
        /// The clear key empties the active TextBox. The denomination keys (100, 50, 20, 10) empty
        /// it and then type their digits, so they replace the amount rather than append to it.
        /// Every other key is sent as the keystroke mapped in KeyCodes.Map.
        /// </summary>
        private void OnKeyboardAfter(object sender, BillKeyboardEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "clear":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty;
                    break;
                case "accept":
                    if (PaymentVerify)
                        this.AddCashPayType();
                    break;

                case "100":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty;

                    // The digits are sent as simulated keystrokes, so they go to whichever control
                    // has focus, normally txtCash.
                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);

                    break;

                case "50":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty;

                    InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);

                    break;

                case "20":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty;

                    InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);

                    break;

                case "10":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty;

                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);

                    break;

                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }

        /// <summary>
        /// Removing a non-cash payment raises the amount cash must cover, so the change is
        /// recomputed. Example: PaidAmount 80, card 30, cash 100 gives change 50; deleting the card
        /// row gives change 20 and Amount 80.
        /// </summary>
        private void OnPaymentRowDeleteClick(object sender, PaymentRowDeleteClickEventArgs e)
        {
            if (_orderObject.Pays.Exists(x => x.Id == e.ObjectId))
            {
                var payItem = _orderObject.Pays.Find(x => x.Id == e.ObjectId);
                _orderObject.Pays.Remove(payItem);

                //重新计算现金输入文本框的金额
                var cashAmount = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
                txtCash.Text = cashAmount < 0 ? "0" : cashAmount.ToString();

                //设置焦点到现金支付输入文本框
                txtCash.Focus();
                txtCash.SelectAll();

                // If no cash line remains, the order's change amount is reset to 0.
                if (0 == _orderObject.Pays.Count || !_orderObject.Pays.Exists(x => x.No == PayModeNo))
                {
                    _orderObject.ChangeAmount = 0;
                }
                else
                {
                    var cashItem = _orderObject.Pays.Find(x => x.No == PayModeNo);
                    cashItem.ChangeAmount = CalculateChangeAmount(cashItem.PaidAmount);
                    cashItem.Amount = cashItem.PaidAmount - cashItem.ChangeAmount;
                    _orderObject.ChangeAmount = cashItem.ChangeAmount;
                }

                billSummary1.Refresh(_orderObject);
                billGrid1.RefreshGrid(_orderObject.Pays);
            }
        }

        /// <summary>
        /// Pressing Enter in the cash box runs the same validate-then-accept sequence as the
        /// keyboard's accept key.
        /// </summary>
        private void OnCashEnterClick(object sender, EnterEventArg e)
        {
            this.OnKeyboardBefore(billKeyboard1, new BillKeyboardEventArgs("accept"));

            if (PaymentVerify)
            {
                this.OnKeyboardAfter(billKeyboard1, new BillKeyboardEventArgs("accept"));
            }
        }

        public override void Clear()
        {
            base.Clear();

            this.txtCash.Text = string.Empty;

            // After this, OnKeyboardBefore only reports an order-data error until BindUi supplies
            // a new order.
            _orderObject = null;
        }

        #endregion
    }
}
