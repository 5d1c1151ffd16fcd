/*
 * Runs the member-card payment panel of a bill screen as a four-state flow held in
 * _currentOperator: 会员刷卡 reads or types a card number, 多卡选择 picks one of several cards, 会员消费 takes
 * the amount to charge, and 支付密码 takes the card password. BindUi must run first, because it stores
 * the order and the card configuration that RefreshUi and every handler dereference, and it
 * chooses the starting state. Keys from the on-screen keyboards and Enter in the text boxes go
 * through SimulateKeyboard or the keyboard events. OnKeyboardBefore runs VerifyInputValue into
 * PaymentVerify, then OnKeyboardAfter acts on "accept": it queries the member, switches tabs,
 * creates the card trade on the server and appends a PayItem to the order. Each state change sets
 * the Visible flag of all four tabs and the selected tab together, then calls RefreshUi to fill
 * that tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using POSV.Bean;
using POSV.Card;
using POSV.Entity;
using POSV.Utils;
using POSV.Component;
using POSV.MessageEvent;
using POSV.Printer;
using POSV.Payment;
using POSV.ShoppingCart;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

namespace POSV.Bill
{
    [ToolboxItem(true)]
    public partial class MCardControl : AbstractBill
    {
        /// <summary>
        /// Current step of the flow; RefreshUi, VerifyInputValue, OnKeyboardAfter and
        /// SimulateKeyboard all branch on it, so changing it without also updating the tab flags
        /// leaves the wrong panel on screen.
        /// </summary>
        private MemberCardOperator _currentOperator = MemberCardOperator.会员刷卡;


        private MemberCardReadType _currentReadCardType = MemberCardReadType.磁条卡或IC卡;
        /// <summary>
        /// Card settings deserialized from the CashierMemberCard config on every BindUi; ListReader
        /// and ListType decide whether the background reader starts, Function whether a member may
        /// pay by stored value, and PaymentType whether password-free payment is possible at all.
        /// </summary>
        private MemberCardItem _currentCardItem = null;
        /// <summary>
        /// Member from the last query, or the one already attached to the order; GetWay records how
        /// the number was recognised, and a value of 手机号 forces password entry.
        /// </summary>
        private MemberInfoQueryResponse _currentMemberInfo = null;

        /// <summary>
        /// Trade voucher for the card payment, created lazily by VerifyInputValue in the 会员消费 state
        /// and reused afterwards; BindUi and Clear reset it to null so a new order gets its own,
        /// and AddMCardPayType adds nothing while it is null.
        /// </summary>
        private CardTradeCreateVoucherNoResponse _newVoucherNo = null;

        /// <summary>
        /// Card being charged; null while the read or multi-card tab is shown, set when a single
        /// card is found or a tile is chosen.
        /// </summary>
        private MemberCard _currentCard = null;

        /// <summary>
        /// Set when the background reader filled txtCardNo, so that the accept path skips the
        /// manual-entry timing check once; it is reset right after that check.
        /// </summary>
        private bool isM1Card = false;

        private OrderObject _orderObject = null;


        /// <summary>
        /// Result of the last VerifyInputValue call; OnKeyboardBefore writes it and the "accept"
        /// branch and SimulateKeyboard read it, so for each key the Before step must run before the
        /// After step.
        /// </summary>
        private bool PaymentVerify;

        /// <summary>
        /// Typing-time figures kept by OnMemberValueChage, in milliseconds; maxChangeTime ends up
        /// as the time from the first character to the latest change, and a value above 200 counts
        /// as manual entry in the accept path.
        /// </summary>
        long maxChangeTime = 0;
        bool input = false;
        long upTime = 0;


        public MCardControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer lays the three text boxes out as multiline with a 37-pixel height; after
        /// load they are switched to single line. Selectable lets the user control itself receive
        /// focus.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetStyle(ControlStyles.Selectable, true);
            txtAmount.Multiline = false;

            txtCardNo.Multiline = false;
            txtPasswd.Multiline = false;
        }

        /// <summary>
        /// Fills the whole background with the system control colour on every repaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(Focused ? SystemColors.Control : SystemColors.Control);
        }

        /// <summary>
        /// Invalidating on focus changes makes OnPaintBackground run again.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// Puts the caret in the card number box with its text selected, so the next scan or typed
        /// number replaces what is there.
        /// </summary>
        public override void SetFocus()
        {
            this.txtCardNo.Focus();
            this.txtCardNo.SelectAll();
        }

        /// <summary>
        /// Reports the focus state of the active child control; when none is active the getter
        /// first makes txtAmount active, so reading it can change ActiveControl.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (ActiveControl == null)
                {
                    ActiveControl = txtAmount;
                }

                return ActiveControl.Focused;
            }
        }

        /// <summary>
        /// Besides the base reset, drops the voucher and the order and stops the continuous card
        /// read, so a read finishing later cannot fill the box of a cleared panel.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            this._newVoucherNo = null;
            this._orderObject = null;
            CardOperateUtils.Instance.TerminationCardRead();
        }

        /// <summary>
        /// Asks BusinessUtils for a card-trade voucher for the current order; on success the
        /// voucher is stored, on failure the server message is sent and _newVoucherNo is set to
        /// null, which is what VerifyInputValue tests afterwards.
        /// </summary>
        private void NewVoucherNo(bool refresh)
        {
            Tuple<bool, string, CardTradeCreateVoucherNoResponse> newVoucherNo
                = BusinessUtils.Instance.CreateOrderCardTrade(this._orderObject);

            if (newVoucherNo.Item1)
            {
                this._newVoucherNo = newVoucherNo.Item3;
            }
            else
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, newVoucherNo.Item2));
                this._newVoucherNo = null;
            }
        }

        /// <summary>
        /// Stops the continuous card read on close, as Clear does.
        /// </summary>
        public override void Close()
        {
            base.Close();
            CardOperateUtils.Instance.TerminationCardRead();
        }

        /// <summary>
        /// Redraws the panel for the current state: starts or stops the card reader, fills the
        /// fields and moves focus for the visible tab, then refreshes the summary and the payment
        /// grid. It needs _orderObject and _currentCardItem, which BindUi sets.
        /// </summary>
        private void RefreshUi()
        {
            if (_currentOperator == MemberCardOperator.会员刷卡)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "请刷卡"));
                // The background read starts only when the config lists both the magnetic/IC
                // reader and the Mifare card type; in any other state the reader is stopped in the
                // else branch.
                if (_currentCardItem.ListReader.Contains(MemberCardReadType.磁条卡或IC卡) && _currentCardItem.ListType.Contains(MemberCardType.Mifare))
                {
                    // Runs on a pool thread: waits one second, then blocks in ReadCardNoContinue,
                    // so every control update has to be marshalled back with Invoke.
                    Task.Factory.StartNew(() =>
                    {
                        Thread.Sleep(1000);
                        string showMsg = string.Empty;
                        Tuple<bool, string> result = CardOperateUtils.Instance.ReadCardNoContinue();
                        if (result.Item1)
                        {
                            // Only a 16-character result is accepted as a card number; any other
                            // length shows "卡号非法", and a failed read shows the reader's own
                            // message.
                            if (result.Item2.Length == 16)
                            {
                                // The panel may have been closed or disposed while the read was
                                // blocking, and Invoke on such a control throws, so the handle and
                                // disposal are checked first.
                                if (this.IsHandleCreated && !this.IsDisposed)
                                {
                                    this.Invoke(new System.Action(() =>
                                        {
                                            txtCardNo.Text = result.Item2;
                                            isM1Card = true;
                                            // Sending Return into the focused txtCardNo raises
                                            // OnMCardEnterClick, so a card from the reader goes
                                            // through the same accept path as a typed number;
                                            // isM1Card is set before that so the manual-entry
                                            // check is skipped.
                                            InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
                                        }));
                                }
                                // Returns here so the error-message block below runs only for
                                // failed or invalid reads.
                                return;
                            }
                            else
                            {
                                showMsg = "卡号非法";
                            }
                        }
                        else
                        {
                            showMsg = result.Item2;
                        }

                        if (this.IsHandleCreated && !this.IsDisposed)
                        {
                            this.Invoke(new System.Action(() =>
                                {
                                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, showMsg));
                                }));
                        }
                    });
                }
            }
            else
            {
                CardOperateUtils.Instance.TerminationCardRead();
            }
            switch (_currentOperator)
            {
                case MemberCardOperator.会员刷卡:
                    {
                        ActiveControl = txtCardNo;
                        txtCardNo.Focus();
                        txtCardNo.SelectAll();
                        break;
                    }
                case MemberCardOperator.会员消费:
                    {

                        // Zero-balance rule: with no member promotion coupon on the order, a card
                        // balance of 0 or less and CashierCardPaySkipNoMoney set to "1", the
                        // member is detached, member promotions are removed and BindUi rebinds,
                        // which lands in the read state because Member is now null. Example:
                        // balance 0 with config "1" sends the cashier back to card reading with
                        // the refusal message.
                        String CashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                        if (!BusinessUtils.Instance.HavMemberPromotionCoup(_orderObject)
                            && _currentCard != null
                            && _currentCard.AvailableAmount <= 0
                            && "1".Equals(CashierCardPaySkipNoMoney))
                        {
                            _currentOperator = MemberCardOperator.会员刷卡;
                            _orderObject.Member = null;
                            _currentCard = null;
                            BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                            BindUi(_orderObject);
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "余额为0不允许消费，请充值或选择其他付款方式!"));
                            return;
                        }
                        String cardNo = String.IsNullOrEmpty(_currentCard.FaceNo) ? _currentCard.CardNo : _currentCard.CardNo;
                        // The card number is masked through CardNoEncrypt before it is shown.
                        lblCardNo.Text = CardUtils.CardNoEncrypt(cardNo);

                        lblBalance.Text = _currentCard.AvailableAmount.ToString();
                        lblPoint.Text = _currentCard.TotalPoint.ToString();
                        // The free-pay limit is shown only when the card has IsNoPwd 1, the config
                        // PaymentType is 1 and the member was not found by mobile number; the
                        // accept path uses the same three conditions, plus the NpAmount limit, to
                        // skip the password.
                        if (_currentCard.IsNoPwd == 1 && _currentCardItem.PaymentType == 1 && _currentMemberInfo.GetWay != MemberCardNoType.手机号)
                        {
                            lblFree.Text = String.Format("免密额度:{0}元/笔", _currentCard.NpAmount.ToString());
                        }
                        else
                        {
                            lblFree.Text = String.Format("凭密码消费");
                        }
                        // Rounding-off and change are zeroed before the outstanding amount is
                        // worked out.
                        _orderObject.MalingAmount = 0;
                        _orderObject.ChangeAmount = 0;

                        // The amount box is filled with the outstanding amount, capped by the card
                        // balance. Example: receivable 80, received 30, balance 40 gives diff 50,
                        // which is cut to 40; a negative diff shows 0.
                        decimal diff = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;
                        txtAmount.Text = diff >= 0 ? diff.ToString() : "0";


                        if (_currentCard.AvailableAmount < diff)
                        {
                            txtAmount.Text = _currentCard.AvailableAmount.ToString();
                        }

                        ActiveControl = txtAmount;
                        txtAmount.Focus();
                        txtAmount.SelectAll();

                        #region
                        // With CashierCardPaySkipConfirmMoney true (the default), a task waits 100
                        // ms and then, on the UI thread and so after this method has returned,
                        // validates the amount and sends "pay:auto" if it passes. That validation
                        // also creates the voucher for this state.
                        if (Global.Instance.GlobalConfigBoolValue("CashierCardPaySkipConfirmMoney", true))
                        {
                            //完成结账
                            Task.Factory.StartNew(() =>
                             {
                                 Thread.Sleep(100);
                                 if (this.IsDisposed) { return; }
                                 if (!this.IsHandleCreated) { return; }
                                 this.Invoke(new System.Action(() =>
                                 {
                                     if (VerifyInputValue())
                                     {
                                         MsgEvent.Send("pay:auto", "快捷触发会员卡支付结账");
                                     }
                                 }));
                             });
                        }
                        #endregion
                        break;
                    }
                case MemberCardOperator.支付密码:
                    {
                        // Shows balance before, amount to pay from txtAmount and balance after,
                        // both balances rounded by OrderUtils.ToRound. Example: 120.50 before and
                        // 40 paying gives 80.50 after. The password box is emptied so an old entry
                        // cannot be reused.
                        Decimal beforeAmount = this._currentCard.AvailableAmount;
                        lblBefAmount.Text = OrderUtils.ToRound(beforeAmount).ToString();
                        lblPayAmount.Text = this.txtAmount.DecimalValue.ToString();
                        Decimal afterAmount = beforeAmount - this.txtAmount.DecimalValue;
                        lblAftAmount.Text = OrderUtils.ToRound(afterAmount).ToString();

                        ActiveControl = txtPasswd;
                        txtPasswd.Text = String.Empty;
                        txtPasswd.Focus();
                        txtPasswd.SelectAll();
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "请输入密码"));
                        break;
                    }
            }

            // Reached in every state except the zero-balance return above, which has already
            // redrawn through BindUi.
            billSummary1.Refresh(_orderObject);
            billGrid1.RefreshGrid(_orderObject.Pays);
        }

        /// <summary>
        /// Binds a new order and chooses the first state; a null order leaves the panel unchanged.
        /// The voucher is reset so that the next payment requests a new one.
        /// </summary>
        public override void BindUi(OrderObject orderObject)
        {
            if (null == orderObject)
            {
                return;
            }
            _orderObject = orderObject;
            this._newVoucherNo = null;
            _currentMemberInfo = _orderObject.Member;
            if (null != _currentMemberInfo)
            {
                _currentCard = _orderObject.Member.CurrentCard;
            }

            // The card settings are read again on every bind, so config changes take effect on the
            // next order.
            _currentCardItem = JsonUtils.Deserialize<MemberCardItem>(Global.Instance.GlobalConfigStringValue("CashierMemberCard"));

            bool CashierMemberFunctionsPrior = Global.Instance.GlobalConfigBoolValue("CashierMemberFunctionsPrior", false);

            // An order that already has a member, with stored-value payment enabled in the config,
            // starts directly on the pay tab; otherwise the read tab is shown with an empty card
            // number box.
            if (_orderObject.Member != null && _currentCardItem.Function.Contains(MemberCardFunctions.会员储值及消费))
            {
                _currentOperator = MemberCardOperator.会员消费;
                tabCardRead.Visible = false;
                tabCardPasswd.Visible = false;
                tabCardSelected.Visible = false;
                tabCardPay.Visible = true;
                tabCardControl.SelectedTab = tabCardPay;
            }
            else
            {
                _currentOperator = MemberCardOperator.会员刷卡;
                tabCardRead.Visible = true;
                tabCardPasswd.Visible = false;
                tabCardSelected.Visible = false;
                tabCardPay.Visible = false;
                tabCardControl.SelectedTab = tabCardRead;
                this.txtCardNo.Text = String.Empty;
                this.txtCardNo.Focus();
                this.txtCardNo.SelectAll();
            }

            RefreshUi();
        }

        /// <summary>
        /// Checks the input of the current state and returns false after sending a message when it
        /// cannot proceed. It runs for every key through OnKeyboardBefore, and in the 会员消费 state it
        /// also creates the trade voucher as a side effect.
        /// </summary>
        private bool VerifyInputValue()
        {
            if (null == this._orderObject)
            {
                MsgEvent.Send("pay:message",
                        new Tuple<bool, string>(true, "订单数据错误啦,请拍个照..."));
                return false;
            }

            switch (_currentOperator)
            {
                case MemberCardOperator.会员刷卡:
                    {
                        String cardNo = this.txtCardNo.Text.Trim();
                        if (String.IsNullOrEmpty(cardNo))
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "请刷卡"));
                            return false;
                        }
                        // JudgeCardWay classifies the number for the worker's tenant; numbers it
                        // cannot classify are rejected here and again in the accept branch.
                        MemberCardNoType memberCardType = CardUtils.JudgeCardWay(POSV.Global.Instance.Worker.TenantId, cardNo);
                        if (memberCardType == MemberCardNoType.未知)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "无法识别的卡号,请确认"));
                            return false;
                        }
                        break;
                    }
                case MemberCardOperator.会员消费:
                    {
                        // The voucher is requested only on the first check in this state and
                        // reused afterwards; if the request fails, payment cannot continue.
                        if (null == this._newVoucherNo)
                        {
                            NewVoucherNo(false);

                            if (null == this._newVoucherNo)
                            {
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "获取交易参考号失败"));
                                return false;
                            }
                        }

                        // When the payments already cover the order's PaidAmount, no further card
                        // payment is taken and the cashier is told the bill can be closed.
                        decimal receivedAmount = this._orderObject.Pays.Sum(x => x.PaidAmount);
                        if (receivedAmount >= this._orderObject.PaidAmount)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "满足结账条件,点击完成结账"));

                            this.txtAmount.SelectAll();
                            return false;
                        }

                        String cardNo = _currentCard.CardNo;
                        Decimal paying = this.txtAmount.DecimalValue;

                        // Only negative amounts are rejected here; an amount of zero passes, but
                        // AddMCardPayType then adds no payment for it.
                        if (paying < 0)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "请输入金额"));
                            this.txtAmount.SelectAll();
                            return false;
                        }

                        // The amount may not exceed receivable minus received.
                        if (paying > this._orderObject.ReceivableAmount - this._orderObject.ReceivedAmount)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "不允许超出应收金额"));
                            this.txtAmount.SelectAll();
                            return false;
                        }

                        // Amounts already added on this same card in this order are subtracted
                        // from its balance. Example: balance 100, 70 already added on the card,
                        // paying 40 is more than the remaining 30 and is rejected.
                        decimal payingAmount = (from x in this._orderObject.Pays where x.CardNo == cardNo select x.Amount).Sum();

                        decimal availableAmount = _currentCard.AvailableAmount - payingAmount;

                        if (paying > availableAmount)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "卡余额不足,请重新输入"));
                            this.txtAmount.SelectAll();
                            return false;
                        }
                        break;
                    }
                // The password state repeats the balance check but does not create a voucher; it
                // relies on the one obtained in the 会员消费 state.
                case MemberCardOperator.支付密码:
                    {
                        String cardNo = _currentCard.CardNo;
                        String passwd = this.txtPasswd.Text;
                        Decimal paying = this.txtAmount.DecimalValue;

                        decimal payingAmount = (from x in this._orderObject.Pays where x.CardNo == cardNo select x.Amount).Sum();
                        decimal availableAmount = _currentCard.AvailableAmount - payingAmount;

                        if (paying > availableAmount)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "卡余额不足,请重新输入"));
                            this.txtAmount.SelectAll();
                            return false;
                        }

                        // The password prompt is sent before the remaining checks, which may
                        // replace it with their own message.
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "请输入密码"));

                        if (null == this._newVoucherNo)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "获取交易参考号失败"));
                            return false;
                        }

                        decimal receivedAmount = this._orderObject.Pays.Sum(x => x.PaidAmount);
                        if (receivedAmount >= this._orderObject.PaidAmount)
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "满足结账条件,点击完成结账"));
                            this.txtAmount.SelectAll();
                            return false;
                        }
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Stores the check result for OnKeyboardAfter and SimulateKeyboard.
        /// </summary>
        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            this.PaymentVerify = this.VerifyInputValue();
        }

        /// <summary>
        /// Records a pre-ordered card payment on the order: a PayItem built from the pay mode, the
        /// trade response and the voucher, with status 0 and description "预下单成功,未扣款". Passwd
        /// carries either the encrypted amount (no password) or the encrypted password, and
        /// useConfirmed is true only on the password path. A null request, response or voucher adds
        /// nothing.
        /// </summary>
        private void AddMCardPayType(CardTradeCreateCardRequest request, CardTradeCreateCardResponse response, bool useConfirmed, string passwd)
        {
            if (null == request || null == response || null == this._newVoucherNo)
            {
                return;
            }

            // The pay mode comes from this control's Tag, which has to hold a PayMode before a
            // payment can be added.
            PayMode p = this.Tag as PayMode;
            PayItem payItem = OrderUtils.ToPayItem(p);
            payItem.TenantId = Global.Instance.Authc.TenantId;
            payItem.OrderId = _orderObject.Id;
            payItem.TradeNo = _orderObject.TradeNo;
            payItem.PayNo = OrderUtils.Instance.GeneratePayNo();
            payItem.Id = IdWorkerUtils.Instance.NextId();
            payItem.Name = p.Name;
            payItem.No = p.No;
            payItem.PointFlag = p.PointFlag;
            payItem.PaidAmount = this.txtAmount.DecimalValue;
            payItem.ChangeAmount = Convert.ToDecimal(0);
            payItem.Amount = this.txtAmount.DecimalValue;
            payItem.CardNo = request.CardNo;
            if (this._currentCard != null)
            {
                payItem.CardFaceNo = this._currentCard.FaceNo;
            }
            if (this._orderObject.Member != null)
            {
                payItem.MemberMobileNo = this._orderObject.Member.Mobile;
            }
            payItem.UseConfirmed = useConfirmed;
            payItem.Passwd = passwd;
            payItem.PrePayNo = response.PrePayment;
            payItem.TradeVoucherNo = this._newVoucherNo.TradeVoucherNo;
            payItem.Memo = "会员卡支付";
            payItem.Subscribe = string.Empty;
            payItem.Status = 0;
            payItem.StatusDesc = "预下单成功,未扣款";

            // A zero amount is dropped after the item is built, so no payment row appears for it.
            if (payItem.Amount == 0)
            {
                return;
            }
            this._orderObject.Pays.Add(payItem);
            this.billSummary1.Refresh(this._orderObject);
            this.billGrid1.RefreshGrid(this._orderObject.Pays);


            // The amount box is refilled with what is still open, based on PaidAmount less
            // ReceivedAmount and never below 0. Example: paid 100, received 60 leaves 40.
            decimal diff = this._orderObject.PaidAmount - this._orderObject.ReceivedAmount;
            this.txtAmount.Text = diff < 0 ? "0" : diff.ToString();
            this.txtAmount.Focus();
            this.txtAmount.SelectAll();
        }

        /// <summary>
        /// Acts on a key from a keyboard: "clear" empties the active box, "accept" advances the
        /// flow for the current state, "100", "50", "20" and "10" type that amount, and any other
        /// code is sent as its mapped keystroke.
        /// </summary>
        private void OnKeyboardAfter(object sender, BillKeyboardEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "clear":
                    {
                        // Only a TextBox active control is cleared; RefreshUi then runs again,
                        // which in the 会员消费 state refills the amount box with the outstanding
                        // amount.
                        if (this.ActiveControl is TextBox)
                        {
                            (this.ActiveControl as TextBox).Text = string.Empty;

                            RefreshUi();
                        }
                        break;
                    }
                case "accept":
                    {
                        // "accept" relies on PaymentVerify having been set by OnKeyboardBefore for
                        // this same key.
                        if (false == this.PaymentVerify)
                        {
                            break;
                        }
                        switch (_currentOperator)
                        {
                            case MemberCardOperator.会员刷卡:
                                {
                                    String cardNo = this.txtCardNo.Text.Trim();
                                    MemberCardNoType memberCardType = CardUtils.JudgeCardWay(POSV.Global.Instance.Worker.TenantId, cardNo);
                                    if (memberCardType == MemberCardNoType.未知)
                                    {
                                        MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "无法识别的卡号,请确认"));
                                        return;
                                    }

                                    MemberInfoQueryRequest request = new MemberInfoQueryRequest();
                                    request.Keyword = cardNo;
                                    // Chooses the query field from the recognised number type:
                                    // scan code, card number, mobile number or face number.
                                    switch (memberCardType)
                                    {
                                        case MemberCardNoType.电子卡号:
                                            {
                                                request.Property = "scanCode";
                                                break;
                                            }
                                        case MemberCardNoType.真实卡号:
                                            {
                                                request.Property = "cardNo";
                                                break;
                                            }
                                        case MemberCardNoType.手机号:
                                            {
                                                request.Property = "mobile";
                                                break;
                                            }
                                        case MemberCardNoType.卡面号:
                                            {
                                                request.Property = "surfaceNo";
                                                break;
                                            }
                                    }

                                    // Manual-entry block: unless the number came from the reader,
                                    // with CashierAllowInputCardNo at "0" and typing that took
                                    // more than 200 ms, lookups by card number or face number are
                                    // refused and the box is cleared. Scan codes and mobile
                                    // numbers are still accepted.
                                    if (!isM1Card)
                                    {
                                        String CashierAllowExchangeGoods = Global.Instance.GlobalConfigStringValue("CashierAllowInputCardNo", "0");
                                        if ("0".Equals(CashierAllowExchangeGoods) && maxChangeTime > 200)
                                        {
                                            if (request.Property.Equals("surfaceNo") || request.Property.Equals("cardNo"))
                                            {
                                                this.txtCardNo.Text = "";
                                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "不允许手工录入卡号"));
                                                return;
                                            }
                                        }
                                    }
                                    // Cleared so the next number is timed again.
                                    isM1Card = false;
                                    #region
                                    request.ShopNo = POSV.Global.Instance.Authc.StoreNo;
                                    request.WorkerNo = POSV.Global.Instance.Worker.No;
                                    request.PosNo = POSV.Global.Instance.Authc.PosNo;

                                    // On failure the server message is shown and the state stays
                                    // at card reading.
                                    Tuple<bool, string, MemberInfoQueryResponse> response = CardUtils.MemberInfoQuery(request);
                                    if (response.Item1)
                                    {
                                        _currentMemberInfo = response.Item3;
                                        _currentMemberInfo.GetWay = memberCardType;

                                        // A member with no cards cannot pay by card, so the flow
                                        // stops here.
                                        if (_currentMemberInfo.CardList.Count == 0)
                                        {
                                            MsgEvent.Send("pay:message",
                                            new Tuple<bool, string>(true, "没有可用的会员卡..."));

                                            return;
                                        }


                                        // When the order has no member yet and stored-value
                                        // payment is enabled, the queried member is attached and
                                        // item promotions are recalculated for lines that have
                                        // none. A package header (套餐主) is handled only when its
                                        // group has detail lines (套餐明); other lines also get
                                        // CalculateSuitShare.
                                        if (null == this._orderObject.Member)
                                        {
                                            if (_currentCardItem.Function.Contains(MemberCardFunctions.会员储值及消费))
                                            {
                                                _orderObject.Member = _currentMemberInfo;
                                                List<OrderItem> Items = _orderObject.Items;
                                                foreach (OrderItem itemp in Items)
                                                {
                                                    if (itemp != null && itemp.RowState == OrderRowState.套餐主)
                                                    {
                                                        if (Items.Find(x => (x.Group == itemp.Group && x.RowState == OrderRowState.套餐明)) != null
                                                            && (itemp.Promotions == null || itemp.Promotions.Count <= 0))
                                                        {
                                                            List<PromotionEntity> lstPromotion = PromotionEngine.Instance.CalItemPromotion(_orderObject, itemp);
                                                            if (lstPromotion.Count > 0)
                                                            {
                                                                // If any computed promotion is a member price or
                                                                // member-level discount, none is applied to that
                                                                // line.
                                                                if (!lstPromotion.Exists(x => (x.Type == PromotionType.会员价
                                                                    || x.Type == PromotionType.会员等级优惠)))
                                                                {
                                                                    // Otherwise the promotion with the largest
                                                                    // DiscountAmount is applied. Example: candidates of
                                                                    // 3 and 5 apply the 5.
                                                                    PromotionEntity pro = lstPromotion.OrderByDescending(x => x.DiscountAmount).ToList<PromotionEntity>()[0];
                                                                    BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, itemp, pro);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (itemp == null || itemp.Promotions == null || itemp.Promotions.Count <= 0)
                                                    {
                                                        List<PromotionEntity> lstPromotion = PromotionEngine.Instance.CalItemPromotion(_orderObject, itemp);
                                                        if (lstPromotion.Count > 0)
                                                        {
                                                            if (!lstPromotion.Exists(x => (x.Type == PromotionType.会员价
                                                                || x.Type == PromotionType.会员等级优惠)))
                                                            {
                                                                PromotionEntity pro = lstPromotion.OrderByDescending(x => x.DiscountAmount).ToList<PromotionEntity>()[0];
                                                                BusinessUtils.Instance.ApplyItemFinePromotion(_orderObject, itemp, pro);
                                                            }
                                                        }
                                                        PromotionUtils.CalculateSuitShare(_orderObject, itemp);
                                                    }
                                                }
                                            }
                                        }

                                        // With more than one card the cashier picks one from
                                        // tiles; _currentCard stays null until a tile is checked.
                                        if (_currentMemberInfo.CardList.Count > 1)
                                        {
                                            _currentOperator = MemberCardOperator.多卡选择;

                                            tabCardRead.Visible = false;
                                            tabCardPasswd.Visible = false;
                                            tabCardSelected.Visible = true;
                                            tabCardPay.Visible = false;
                                            tabCardSelected.Text = "获取到" + _currentMemberInfo.CardList.Count + "张卡,请选择";
                                            tabCardControl.SelectedTab = tabCardSelected;
                                            _currentCard = null;
                                            this.BuilderSelectedCard(_currentMemberInfo.CardList);
                                        }
                                        else
                                        {
                                            _currentOperator = MemberCardOperator.会员消费;

                                            tabCardRead.Visible = false;
                                            tabCardPasswd.Visible = false;
                                            tabCardSelected.Visible = false;
                                            tabCardPay.Visible = true;
                                            tabCardControl.SelectedTab = tabCardPay;
                                            _currentCard = _currentMemberInfo.CardList[0];
                                            // The chosen card is copied onto the order's member
                                            // only when that member has the same Id as the one
                                            // just queried.
                                            if (_orderObject.Member != null && _orderObject.Member.Id.Equals(_currentMemberInfo.Id))
                                            {
                                                _orderObject.Member.CurrentCard = _currentCard;//如果 会员不是自动识别的要重新复制硬卡
                                            }

                                            // Same zero-balance rule as in RefreshUi; after BindUi
                                            // empties the box, the scanned number is put back so
                                            // the cashier can see which card was refused.
                                            String CashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                                            if (!BusinessUtils.Instance.HavMemberPromotionCoup(_orderObject)
                                                && _currentCard != null
                                                && _currentCard.AvailableAmount <= 0
                                                && "1".Equals(CashierCardPaySkipNoMoney))
                                            {
                                                _currentOperator = MemberCardOperator.会员刷卡;
                                                _orderObject.Member = null;
                                                _currentCard = null;
                                                BusinessUtils.Instance.RemoveMemberPromotion(_orderObject);
                                                BindUi(_orderObject);
                                                this.txtCardNo.Text = cardNo;
                                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "余额为0不允许消费，请充值或选择其他付款方式!"));
                                                return;
                                            }
                                            RefreshUi();
                                        }

                                    }
                                    else
                                    {
                                        MsgEvent.Send("pay:message",
                                            new Tuple<bool, string>(true, response.Item2));
                                    }
                                    #endregion
                                    break;
                                }
                            case MemberCardOperator.会员消费:
                                {
                                    String cardNo = _currentCard.CardNo;
                                    Decimal paying = this.txtAmount.DecimalValue;

                                    // Password is required when PaymentType is 0, the card is not
                                    // password-free, the amount exceeds the free limit, or the
                                    // member was found by mobile number. Example: IsNoPwd 1 with
                                    // NpAmount 50 and paying 80 goes to the password tab; paying
                                    // 30 is charged directly.
                                    if (_currentCardItem.PaymentType == 0 ||
                                        _currentCard.IsNoPwd == 0 ||
                                        _currentCard.IsNoPwd == 1 && _currentCard.NpAmount < paying ||
                                        _currentMemberInfo.GetWay == MemberCardNoType.手机号)
                                    {
                                        _currentOperator = MemberCardOperator.支付密码;

                                        tabCardRead.Visible = false;
                                        tabCardPasswd.Visible = true;
                                        tabCardSelected.Visible = false;
                                        tabCardPay.Visible = false;
                                        tabCardControl.SelectedTab = tabCardPasswd;

                                        RefreshUi();
                                    }
                                    else
                                    {
                                        CardTradeCreateCardRequest request = new CardTradeCreateCardRequest();
                                        // The voucher was obtained by VerifyInputValue in this
                                        // state just before this branch ran.
                                        request.TradeVoucherNo = this._newVoucherNo.TradeVoucherNo;
                                        request.TradeNo = _orderObject.TradeNo;
                                        request.CardNo = _currentCard.CardNo;
                                        request.CardTypeNo = _currentCard.CardTypeNo;
                                        request.CardLevelNo = _currentCard.CardLevelNo;

                                        // The amount is sent in cents as an integer. Example:
                                        // 12.34 becomes 1234; txtAmount allows at most two
                                        // decimals.
                                        request.Amount = Convert.ToInt32(this.txtAmount.DecimalValue * 100);
                                        request.ShopNo = POSV.Global.Instance.Authc.StoreNo;
                                        request.WorkerNo = POSV.Global.Instance.Worker.No;
                                        request.PosNo = POSV.Global.Instance.Authc.PosNo;
                                        Tuple<bool, string, CardTradeCreateCardResponse> response = CardUtils.CardTradeCreateCard(request);
                                        if (!response.Item1)
                                        {
                                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, response.Item2));
                                            return;
                                        }
                                        string miamount;
                                        // Without a password, Passwd on the payment holds the
                                        // amount in cents encrypted with the RSA public key from
                                        // the resources, and useConfirmed is false.
                                        miamount = Utils.RSAFromPkcs8.encryptData(request.Amount.ToString(), POSV.Properties.Resources.RSAPublicKey, "UTF-8");
                                        AddMCardPayType(request, response.Item3, false, miamount);
                                    }
                                    break;
                                }
                            case MemberCardOperator.支付密码:
                                {
                                    String cardNo = _currentCard.CardNo;
                                    String passwd = this.txtPasswd.Text;

                                    // The password is checked with the server before any trade is
                                    // created; on failure the password text is selected for
                                    // retyping and the state stays unchanged.
                                    Tuple<bool, string, CardValidResponse> response = CardUtils.CardValid(
                                        new CardValidRequest
                                            {
                                                CardNo = cardNo,
                                                Passwd = passwd,
                                                ShopNo = POSV.Global.Instance.Authc.StoreNo,
                                                PosNo = POSV.Global.Instance.Authc.PosNo
                                            }
                                        );
                                    if (!response.Item1)
                                    {
                                        MsgEvent.Send("pay:message", new Tuple<bool, string>(true, response.Item2));
                                        this.txtPasswd.SelectAll();
                                        return;
                                    }

                                    CardTradeCreateCardRequest request = new CardTradeCreateCardRequest();
                                    request.TradeVoucherNo = this._newVoucherNo.TradeVoucherNo;
                                    request.TradeNo = _orderObject.TradeNo;
                                    request.CardNo = _currentCard.CardNo;
                                    request.CardTypeNo = _currentCard.CardTypeNo;
                                    request.CardLevelNo = _currentCard.CardLevelNo;

                                    // Same cents conversion as on the password-free path.
                                    request.Amount = Convert.ToInt32(this.txtAmount.DecimalValue * 100);
                                    request.ShopNo = POSV.Global.Instance.Authc.StoreNo;
                                    request.WorkerNo = POSV.Global.Instance.Worker.No;
                                    request.PosNo = POSV.Global.Instance.Authc.PosNo;
                                    Tuple<bool, string, CardTradeCreateCardResponse> response1 =
                                        CardUtils.CardTradeCreateCard(request);
                                    if (!response1.Item1)
                                    {
                                        MsgEvent.Send("pay:message", new Tuple<bool, string>(true, response1.Item2));
                                        return;
                                    }
                                    // The password is stored on the payment DES-encrypted, with
                                    // useConfirmed true.
                                    String miPasswd = DesUtils.Encrypt(this.txtPasswd.Text);
                                    AddMCardPayType(request, response1.Item3, true, miPasswd);
                                    break;
                                }
                        }
                        break;
                    }
                // Quick-amount keys replace the active box's text by typing the digits as
                // simulated keystrokes into the focused control.
                case "100":
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            (this.ActiveControl as TextBox).Text = string.Empty;
                        }
                        InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                        InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                        InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                        break;
                    }
                case "50":
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            (this.ActiveControl as TextBox).Text = string.Empty;
                        }
                        InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                        InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                        break;
                    }
                case "20":
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            (this.ActiveControl as TextBox).Text = string.Empty;
                        }
                        InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                        InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                        break;
                    }
                case "10":
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            (this.ActiveControl as TextBox).Text = string.Empty;
                        }
                        InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                        InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                        break;
                    }
                // Any other code is looked up in KeyCodes.Map and sent as that keystroke.
                default:
                    {
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the card-choice tiles, one per card, in a radio-button option group so that
        /// only one stays checked. Each tile keeps its card in Tag and shows the card number, the
        /// status name and the member name, with balance and points as the title.
        /// </summary>
        private void BuilderSelectedCard(List<MemberCard> lists)
        {
            itemPanel.Items.Clear();

            itemPanel.Font = Constant.NORMAL_FONT;
            foreach (MemberCard x in lists)
            {
                MetroTileItem tileItemAdd = new MetroTileItem();
                tileItemAdd.TileStyle.PaddingTop = 2;
                tileItemAdd.TileStyle.PaddingRight = tileItemAdd.TileStyle.PaddingBottom = tileItemAdd.TileStyle.PaddingLeft = -1;

                tileItemAdd.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                tileItemAdd.OptionGroup = "SelectedCard";
                tileItemAdd.TileSize = new System.Drawing.Size(180, 45);
                tileItemAdd.Checked = false;
                tileItemAdd.TileColor = eMetroTileColor.Teal;

                tileItemAdd.TileStyle.Font = Constant.NORMAL_FONT;

                tileItemAdd.TileStyle.TextAlignment = eStyleTextAlignment.Near;
                tileItemAdd.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;

                tileItemAdd.TitleTextFont = Constant.NORMAL_FONT;
                tileItemAdd.TitleTextAlignment = ContentAlignment.BottomLeft;
                // The card's numeric Status is turned into its MemberCardStatus name for display.
                MemberCardStatus cardStatus = (MemberCardStatus)Enum.ToObject(typeof(MemberCardStatus), x.Status);
                tileItemAdd.Text = String.Format("{0} {1} {2}", x.CardNo, cardStatus.ToString(), this._currentMemberInfo.Name);
                tileItemAdd.TitleText = String.Format("余额:{0} 积分:{1}", x.AvailableAmount, x.TotalPoint);

                tileItemAdd.Tag = x;

                // Pressing a tile checks it, so one tap chooses a card; the work is done in
                // CheckedChanged.
                tileItemAdd.MouseDown += new MouseEventHandler((o, args) =>
                    {
                        MetroTileItem tileItem = o as MetroTileItem;
                        tileItem.Checked = true;
                    });

                // A checked tile becomes the current card, is copied to the order's member when
                // the Ids match, turns blue and moves the flow to the pay tab; a tile unchecked by
                // the radio group turns back to teal.
                tileItemAdd.CheckedChanged += new EventHandler(
                    (o, args) =>
                    {
                        MetroTileItem tileItem = o as MetroTileItem;
                        if (tileItem.Checked)
                        {
                            MemberCard item = tileItem.Tag as MemberCard;

                            _currentCard = item;

                            if (_orderObject.Member != null && _orderObject.Member.Id.Equals(_currentMemberInfo.Id))
                            {
                                _orderObject.Member.CurrentCard = _currentCard;
                            }

                            tileItem.TileColor = eMetroTileColor.Blue;

                            _currentOperator = MemberCardOperator.会员消费;

                            tabCardRead.Visible = false;
                            tabCardPasswd.Visible = false;
                            tabCardSelected.Visible = false;
                            tabCardPay.Visible = true;
                            tabCardControl.SelectedTab = tabCardPay;

                            RefreshUi();
                        }
                        else
                        {
                            tileItem.TileColor = eMetroTileColor.Teal;
                        }
                    });

                itemPanel.Items.Add(tileItemAdd);
            }

            itemPanel.Invalidate();
        }

        /// <summary>
        /// Goes back to card reading without clearing the card number box; RefreshUi restarts the
        /// background reader when the config allows it.
        /// </summary>
        private void OnBackReadCardClick(object sender, EventArgs e)
        {
            this._currentOperator = MemberCardOperator.会员刷卡;

            tabCardRead.Visible = true;
            tabCardPasswd.Visible = false;
            tabCardSelected.Visible = false;
            tabCardPay.Visible = false;

            tabCardControl.SelectedTab = tabCardRead;

            RefreshUi();
        }

        /// <summary>
        /// Shared by the "换" buttons on the pay and password tabs. With several cards it shows the
        /// choice tiles again; with one card it returns to card reading, but not when
        /// CashierCardPaySkipNoMoney is "1" and a member promotion is already applied. This branch
        /// does not call RefreshUi, so the background reader is not started here.
        /// </summary>
        private void OnChangedCardClick(object sender, EventArgs e)
        {
            if (_currentMemberInfo.CardList.Count > 1)
            {
                _currentOperator = MemberCardOperator.多卡选择;

                tabCardRead.Visible = false;
                tabCardPasswd.Visible = false;
                tabCardSelected.Visible = true;
                tabCardPay.Visible = false;
                tabCardSelected.Text = "获取到" + _currentMemberInfo.CardList.Count + "张卡,请选择";
                tabCardControl.SelectedTab = tabCardSelected;
                _currentCard = null;
                this.BuilderSelectedCard(_currentMemberInfo.CardList);
            }
            else
            {

                String CashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
                if ("1".Equals(CashierCardPaySkipNoMoney) && BusinessUtils.Instance.HavMemberPromotion(_orderObject))
                {
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "已使用会员优惠不允许换卡"));
                    return;
                }
                _currentOperator = MemberCardOperator.会员刷卡;

                tabCardRead.Visible = true;
                tabCardPasswd.Visible = false;
                tabCardSelected.Visible = false;
                tabCardPay.Visible = false;

                tabCardControl.SelectedTab = tabCardRead;

                this.txtCardNo.Focus();
                this.txtCardNo.SelectAll();
            }
        }

        /// <summary>
        /// Enter in any of the three text boxes is handled as the keyboard's "accept" key.
        /// </summary>
        private void OnMCardEnterClick(object sender, EnterEventArg e)
        {
            SimulateKeyboard(new BillKeyboardEventArgs("accept"));
        }

        /// <summary>
        /// Removes a payment row by Id and refills the amount box with receivable minus received,
        /// never below 0. Under CashierCardPaySkipNoMoney "1" with a member promotion applied,
        /// deletion is refused; an Id with no matching payment changes nothing.
        /// </summary>
        private void OnPaymentRowDeleteClick(object sender, PaymentRowDeleteClickEventArgs e)
        {
            String CashierCardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
            if ("1".Equals(CashierCardPaySkipNoMoney) && BusinessUtils.Instance.HavMemberPromotion(_orderObject))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "已使用会员优惠不允许删除"));
                return;
            }
            if (this._orderObject.Pays.Exists(x => x.Id == e.ObjectId))
            {
                PayItem item = this._orderObject.Pays.Find(x => x.Id == e.ObjectId);

                _orderObject.Pays.Remove(item);

                this.billSummary1.Refresh(this._orderObject);
                this.billGrid1.RefreshGrid(this._orderObject.Pays);

                decimal diff = this._orderObject.ReceivableAmount - this._orderObject.ReceivedAmount;
                this.txtAmount.Text = diff < 0 ? "0" : diff.ToString();
                this.txtAmount.Focus();
                this.txtAmount.SelectAll();
            }
        }

        /// <summary>
        /// Runs the base handling, then checks and acts on the key with the keyboard of the current
        /// state. When the check fails, any key is dropped, digits included, not only "accept"; in
        /// the 多卡选择 state keys are ignored.
        /// </summary>
        public override void SimulateKeyboard(BillKeyboardEventArgs e)
        {
            base.SimulateKeyboard(e);
            switch (_currentOperator)
            {
                case MemberCardOperator.会员刷卡:
                    this.OnKeyboardBefore(this.billKeyboard2, e);
                    if (false == this.PaymentVerify)
                    {
                        break;
                    }
                    this.OnKeyboardAfter(this.billKeyboard2, e);

                    break;
                case MemberCardOperator.会员消费:

                    this.OnKeyboardBefore(this.billKeyboard1, e);
                    if (false == this.PaymentVerify)
                    {
                        break;
                    }
                    this.OnKeyboardAfter(this.billKeyboard1, e);
                    break;
                case MemberCardOperator.支付密码:
                    this.OnKeyboardBefore(this.billKeyboard3, e);
                    if (false == this.PaymentVerify)
                    {
                        break;
                    }
                    this.OnKeyboardAfter(this.billKeyboard3, e);
                    break;
                case MemberCardOperator.多卡选择:
                    break;
            }
        }

        /// <summary>
        /// Measures how long the card number took to enter: timing starts when the first character
        /// appears and, from the second character on, maxChangeTime is raised to the time elapsed
        /// since then. Ticks divided by 10000 give milliseconds. Example: a scanner filling 16
        /// digits within 150 ms gives 150; typing over 3 seconds gives about 3000, which the accept
        /// path treats as manual entry. An empty box resets all three fields.
        /// </summary>
        private void OnMemberValueChage(object sender, EnterEventArg e)
        {
            if (txtCardNo.Text.Length == 0)
            {
                maxChangeTime = 0;
                input = false;
                upTime = 0;
            }
            if (txtCardNo.Text.Length == 1)
            {
                upTime = DateTime.Now.ToUniversalTime().Ticks;
            }
            if (txtCardNo.Text.Length > 1)
            {
                input = true;
            }
            if (input)
            {
                long currentTime = DateTime.Now.ToUniversalTime().Ticks;
                if ((currentTime - upTime) / 10000 > maxChangeTime)
                {
                    maxChangeTime = (currentTime - upTime) / 10000;
                }
                LOGGER.Info("输入号码耗时======>" + maxChangeTime);
            }
        }

    }
}
