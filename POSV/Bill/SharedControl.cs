/*
 * Records payments for one pay mode against a bound order, with the mode read from this.Tag as a
 * PayMode and dereferenced without a null check, so Tag must hold one before BindUi or any key
 * handling. BindUi stores the order, zeroes its maling and change amounts and prefills the amount
 * box. Each key passes through OnKeyboardBefore, which stores the VerifyInputValue result, then
 * OnKeyboardAfter, where "accept" appends a pay item only if that check passed. Deleting a grid
 * row removes the pay item and rebalances the overpayment. After every change the summary and grid
 * are refreshed and the amount box is reset to the remaining amount or the fixed amount.
 */
using DevComponents.DotNetBar.Controls;
using POSV.Bill;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POSV.Bill
{
    [ToolboxItem(true)]
    public partial class SharedControl : AbstractBill
    {
        #region Fields

        /// <summary>
        /// Order bound by BindUi; null before that and after Clear. The handlers change its Pays
        /// list and OverAmount in place.
        /// </summary>
        private OrderObject _orderObject = null;

        /// <summary>
        /// Result of the last VerifyInputValue call, written by OnKeyboardBefore and read by the
        /// "accept" key and SimulateKeyboard, so the before step must run ahead of the after step
        /// for the same key.
        /// </summary>
        private bool PaymentVerify = false;
        #endregion Fields

        #region Constructors

        public SharedControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        #region 重写系统方法

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetStyle(ControlStyles.Selectable, true);

            txtAmount.Multiline = false;
            // Focus and selection go to the amount box so the first typed digit lands there.
            txtAmount.Focus();
            txtAmount.Select();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Both branches give SystemColors.Control, so the background looks the same whether
            // focused or not.
            e.Graphics.Clear(Focused ? SystemColors.Control : SystemColors.Control);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Repaint on focus changes so the background is redrawn.
            this.Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        #endregion 重写系统方法

        public override void SetFocus()
        {
            txtAmount.Focus();
            // Selecting all makes the next typed digit replace the whole amount.
            txtAmount.SelectAll();
        }

        public override void BindUi(OrderObject orderObject)
        {
            // A null order is ignored and the previously bound order, if any, stays in place.
            if (orderObject == null) { return; }

            _orderObject = orderObject;

            _orderObject.MalingAmount = decimal.Zero;
            _orderObject.ChangeAmount = decimal.Zero;

            // Remaining amount; for example PaidAmount 100 and ReceivedAmount 30 prefill 70, while
            // a negative difference shows "0".
            var amt = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            var payMode = this.Tag as PayMode;
            // A pay mode with a fixed amount locks the box to that value, whatever remains due.
            if (payMode.FixeAmount > 0)
            {
                txtAmount.Text = payMode.FixeAmount.ToString();
                txtAmount.ReadOnly = true;
            }
            else
            {
                txtAmount.ReadOnly = false;
                txtAmount.Text = amt >= 0 ? amt.ToString() : "0";
            }

            txtAmount.SelectAll();
            billSummary1.Refresh(orderObject);
            billGrid1.RefreshGrid(_orderObject.Pays);
        }

        public override bool Focused
        {
            get {
                // This getter has a side effect: with no active child it makes the amount box
                // active, so the result reflects that box's focus.
                if (ActiveControl == null)
                {
                    ActiveControl = txtAmount;
                }
                return ActiveControl.Focused;
            }
        }

        #region val

        /// <summary>
        /// 检查输入正确性
        /// </summary>
        /// <returns></returns>
        private bool VerifyInputValue()
        {
            // The checks run in order: missing order, order already covered, negative input, then
            // input above the remaining amount.
            if (_orderObject == null)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "订单数据错误啦,请拍个照..."));
                return false;
            }

            // When recorded payments already reach the order's PaidAmount, the order can be
            // settled, so false is returned and "accept" adds nothing.
            if (_orderObject.Pays.Sum(x => x.PaidAmount) >= _orderObject.PaidAmount)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "满足结账条件,点击完成结账"));
                txtAmount.SelectAll();
                return false;
            }

            var curAmount = txtAmount.DecimalValue;
            if (curAmount < 0)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "请输入金额..."));
                txtAmount.Focus();
                txtAmount.SelectAll();
                return false;
            }

            var amt = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            var _payMode = this.Tag as PayMode;

            //收款金额大于剩余金额(需要找零)
            if (curAmount > amt)
            {
                if (_payMode.FixeAmount > 0)
                {
                    txtAmount.Focus();
                    txtAmount.SelectAll();
                    return true;
                }
                else
                {
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "金额不允许大于" + amt + "..."));
                    txtAmount.Focus();
                    txtAmount.SelectAll();
                    return false;
                }
            }
            return true;
        }

        #endregion val

        #region keyboard

        /// <summary>
        /// bill之前的按键验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            // Runs before the key's own handling and stores the verdict for OnKeyboardAfter.
            PaymentVerify = VerifyInputValue();
        }

        /// <summary>
        /// 添加集合
        /// </summary>
        private void AddOtherPayType()
        {
            // Called only from "accept" after verification passed, so the amount is non-negative
            // and the order is not yet covered.
            var curAmount = txtAmount.DecimalValue;

            var payMode = this.Tag as PayMode;
            // A second item with the same pay mode number needs confirmation; cancelling returns
            // before anything is changed.
            if (_orderObject.Pays.Exists(x => x.No == payMode.No))
            {
                if (new DialogForm("提示", $"已存在<{payMode.Name}>，是否确定再次添加？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel).ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            var item = OrderUtils.ToPayItem(payMode);
            item.TenantId = Global.Instance.Authc.TenantId;
            item.OrderId = _orderObject.Id;
            item.TradeNo = _orderObject.TradeNo;

            // Split of the entered amount; with 30 remaining, entering 50 gives PaidAmount 30,
            // OverAmount 20 and Amount 50, while entering 20 gives PaidAmount 20 and OverAmount 0.
            var _val = _orderObject.PaidAmount - _orderObject.ReceivedAmount;//整单模式
            if (curAmount > _val)
            {
                item.PaidAmount = _val;
                _orderObject.OverAmount = curAmount - _val;
            }
            else
            {
                item.PaidAmount = curAmount;
            }
            // This recomputation sets the order's OverAmount in both branches, clamped to zero,
            // replacing the value assigned just above.
            var _overAmt = curAmount - _val;
            _orderObject.OverAmount = _overAmt >= 0 ? _overAmt : 0;
            item.ChangeAmount = 0;
            item.Amount = curAmount - 0;
            item.OverAmount = _orderObject.OverAmount;
            item.CardNo = "";
            item.Memo = string.Empty;
            item.TradeVoucherNo = string.Empty;
            item.Status = 1; //无卡无条码
            item.StatusDesc = payMode.Name;

            _orderObject.Pays.Add(item);

            billSummary1.Refresh(_orderObject);
            billGrid1.RefreshGrid(_orderObject.Pays);

            // The remaining amount is read again after the item is appended, to prefill the next
            // entry.
            _val = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
            if (payMode.FixeAmount > 0)
            {
                txtAmount.Text = payMode.FixeAmount.ToString();
                txtAmount.ReadOnly = true;
            }
            else
            {
                txtAmount.ReadOnly = false;
                txtAmount.Text = _val < 0 ? "0" : _val.ToString();
            }
            txtAmount.Focus();
            txtAmount.SelectAll();
        }

        /// <summary>
        /// bill之后的按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyboardAfter(object sender, BillKeyboardEventArgs e)
        {
            var _payMode = this.Tag as PayMode;
            // KeyCode is a string from BillKeyboard; named keys are handled here and all others
            // are forwarded as simulated keystrokes.
            switch (e.KeyCode)
            {
                case "clear":
                    // In fixed-amount mode the locked amount is kept.
                    if (ActiveControl is TextBox && _payMode.FixeAmount <= 0)
                    {
                        (ActiveControl as TextBox).Text = string.Empty;
                    }
                    break;

                case "accept":
                    {
                        // Uses the verdict stored by OnKeyboardBefore for this same key.
                        if (PaymentVerify)
                        {
                            AddOtherPayType();
                        }
                    }
                    break;

                //快捷金额按键
                case "100":
                    // Quick amounts empty the focused text box and then type the digits through
                    // simulated keystrokes; in fixed-amount mode the inner break leaves the text
                    // untouched, and if the focused control is not a TextBox the digits are sent
                    // without clearing.
                    if (ActiveControl is TextBox)
                    {
                        if (_payMode.FixeAmount > 0)
                        {
                            break;
                        }
                        (ActiveControl as TextBox).Text = string.Empty;
                    }
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["1"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "50":
                    if (ActiveControl is TextBox)
                    {
                        if (_payMode.FixeAmount > 0)
                        {
                            break;
                        }
                        (ActiveControl as TextBox).Text = string.Empty;
                    }
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["5"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "20":
                    if (ActiveControl is TextBox)
                    {
                        if (_payMode.FixeAmount > 0)
                        {
                            break;
                        }
                        (ActiveControl as TextBox).Text = string.Empty;
                    }
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["2"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "10":
                    if (ActiveControl is TextBox)
                    {
                        if (_payMode.FixeAmount > 0)
                        {
                            break;
                        }
                        (ActiveControl as TextBox).Text = string.Empty;
                    }
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["1"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                default:
                    // Digits and other keys reach the focused control as simulated key presses, so
                    // the NumericTextBox rules such as two decimal digits and 12 characters apply.
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map[e.KeyCode]);
                    return;
            }
        }

        /// <summary>
        /// DataGrid删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPaymentRowDeleteClick(object sender, PaymentRowDeleteClickEventArgs e)
        {
            // Rows are matched by pay item Id; an unknown Id changes nothing.
            if (_orderObject.Pays.Exists(x => x.Id == e.ObjectId))
            {
                var item = _orderObject.Pays.Find(x => x.Id == e.ObjectId);
                _orderObject.Pays.Remove(item);

                // If the removed item carried the overpayment, that amount leaves the order's
                // total.
                if (item.OverAmount > 0)
                {
                    _orderObject.OverAmount = _orderObject.OverAmount - item.OverAmount;
                }//判断是否为最后一条记录
                else if (_orderObject.Pays.Count > 0)
                {
                    // Otherwise the last remaining item absorbs the removed amount from its
                    // overpayment; with last PaidAmount 30 and OverAmount 20, removing a 10
                    // payment gives 40 and 10, while removing 25 resets last PaidAmount to its
                    // Amount 50 and OverAmount to 0.
                    var last = _orderObject.Pays[_orderObject.Pays.Count - 1];
                    if (last.OverAmount > 0 && last.OverAmount >= item.PaidAmount)//判断是否为最后一条记录并是找零
                    {
                        last.PaidAmount = last.PaidAmount + item.PaidAmount;
                        last.OverAmount = last.OverAmount - item.PaidAmount;
                        _orderObject.OverAmount = last.OverAmount;
                    }
                    else if (last.OverAmount > 0 && last.OverAmount < item.PaidAmount)//判断是否为最后一条记录并是找零
                    {
                        last.PaidAmount = last.Amount;
                        last.OverAmount = 0;
                        _orderObject.OverAmount = 0;
                    }
                    else
                    {
                        _orderObject.OverAmount = 0;
                    }
                }
                else
                {
                    _orderObject.OverAmount = 0;
                }

                billSummary1.Refresh(_orderObject);
                billGrid1.RefreshGrid(_orderObject.Pays);

                // The amount box is reset as in BindUi so the next entry starts from the new
                // remaining amount.
                var amt = _orderObject.PaidAmount - _orderObject.ReceivedAmount;
                var _payMode = this.Tag as PayMode;
                if (_payMode.FixeAmount > 0)
                {
                    txtAmount.Text = _payMode.FixeAmount.ToString();
                    txtAmount.ReadOnly = true;
                }
                else
                {
                    txtAmount.ReadOnly = false;
                    txtAmount.Text = amt < 0 ? "0" : amt.ToString();
                }
                txtAmount.Focus();
                txtAmount.SelectAll();
            }
        }

        #endregion keyboard

        #endregion Methods

        public override void SimulateKeyboard(BillKeyboardEventArgs e)
        {
            // Unlike the on-screen keyboard path, the after step here, including plain digits,
            // runs only when verification passes.
            base.SimulateKeyboard(e);
            //执行输入检查
            OnKeyboardBefore(billKeyboard1, e);
            //检测成功
            if (PaymentVerify)
            {
                OnKeyboardAfter(billKeyboard1, e);
            }
        }

        public override void Clear()
        {
            // After this the order is unbound, and the key and delete handlers need BindUi again
            // before use.
            base.Clear();
            txtAmount.Text = string.Empty;
            _orderObject = null;
        }
    }
}
