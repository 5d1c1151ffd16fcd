/*
 * Charges a gift-card sale amount against a customer's scanned payment code and reports the
 * outcome through OnSaomaResultClick. OnKeyboardBefore matches the code to a PayMode and channel.
 * Accept then saves a pay ticket and calls that channel's PayChannel_* method, which submits the
 * charge and then either finishes, resets for a rescan, or starts a one-second timer. Each tick
 * runs the matching QueryPayChannel_* method, which advances PayStep3 and asks the channel for the
 * order's status until it is paid, refused, or the window runs out. A confirmed payment or a
 * cancel raises the event and closes the owner and this form.
 */
using POSV.Bill;
using POSV.Card;
using POSV.Chinaums;
using POSV.Component;
using POSV.Entity;
using POSV.PayApi;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using WxPayAPI;
using Aop.Api;
using Aop.Api.Request;
using Aop.Api.Response;
using DevComponents.DotNetBar;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace POSV.Member
{
    /// <summary>
    /// One form instance serves a single order. OutTradeNo and PayMoney are fixed in the
    /// constructor, and every charge, query and saved ticket uses them. A rescan after a refusal or
    /// an abandoned poll therefore goes out under the same order number.
    /// </summary>
    public class GiftCardSaomaForm : BusinessForm
    {
        /// <summary>
        /// Starting step-3 value for each polling window. It is reset to 10 on every start and
        /// every retry; see QueryPayChannel_Native for the tick count.
        /// </summary>
        private int initValue = 10;
        /// <summary>
        /// Countdown shown in the WeChat polling messages, which pre-decrement it on each non-final
        /// query, so the first message shows 59. It is reset to 60 together with initValue. No code
        /// stops polling on it; only the PayStep3 window ends polling.
        /// </summary>
        private int timeout = 60; //超时时间
        /// <summary>
        /// Merchant order number supplied by the caller. The Alipay, WeChat, ChinaUms, Fubei and SS
        /// calls and the CCB charge send it unchanged. DLB, FUYOU and UPAY strip every underscore
        /// first. The CCB query uses the gateway's id in CCB_OrderId instead.
        /// </summary>
        private string OutTradeNo = null;
        /// <summary>
        /// Tick interval in milliseconds. With PayStep3.Maximum at 40 and initValue starting at 10,
        /// one polling window lasts about 30 seconds.
        /// </summary>
        private const int TIMER_INTERVAL = 1000;
        private string CardNo;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Channel chosen by the last accepted code. OnKeyboardAfter picks the PayChannel_* method
        /// from it, and OnTimerTick picks the QueryPayChannel_* method. It is copied into every
        /// CardSaomaResult and every saved ticket.
        /// </summary>
        private PayChannelEnum _payChannel;
        /// <summary>
        /// True only after OnKeyboardBefore has matched and verified the current text. Both the
        /// accept branch of OnKeyboardAfter and OnPayCodeEnterClick require it before any charge is
        /// sent.
        /// </summary>
        private bool PaymentVerify = false;
        /// <summary>
        /// PayMode matched from the scanned code. Its Body supplies each channel's credentials and
        /// endpoint, read key by key with empty-string defaults. Its No picks branches: "04" and
        /// "05" choose Alipay or WeChat on the native path and the wallet type on the aggregator
        /// channels.
        /// </summary>
        private PayMode CurrentPayMode = null;
        /// <summary>
        /// Static logger used for the success lines and the cancel line; the remaining messages go
        /// through LOGGER.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Amount in yuan as a decimal. WeChat and ChinaUms convert it to integer fen. Alipay, CCB,
        /// Fubei, SS and FUYOU receive the decimal, and DLB and UPAY receive its text. It is also
        /// the saved ticket's Money and the PayMoney reported on success.
        /// </summary>
        private decimal PayMoney = new decimal(0.00);
        /// <summary>
        /// Filled from the CCB pay response when the answer is pending or paid. It is cleared at
        /// the start of every CCB attempt and on each CCB failure.
        /// </summary>
        private string CCB_QRCodeType = "";
        /// <summary>
        /// Gateway order id returned by the CCB pay call. QueryCCBPayResult sends this value, not
        /// OutTradeNo, so it must be set by CCBPayResult before the timer starts.
        /// </summary>
        private string CCB_OrderId = "";

        /// <summary>
        /// The timer is created stopped, with its Tick handler attached. Only a PayChannel_*
        /// method, or Retry on a timeout prompt, starts it.
        /// </summary>
        public GiftCardSaomaForm(string cardNo, decimal payMoney, string outTradeNo)
        {
            InitializeComponent();
            this.controlBox.Text = "礼品卡销售扫码";
            this.controlBox.ShowApplicationVersion = false;
            this.PayMoney = payMoney;
            this.CardNo = cardNo;
            this.OutTradeNo = outTradeNo;
            this.timer = null;
            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = TIMER_INTERVAL;
            this.timer.Tick += this.OnTimerTick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Selectable lets the form itself take focus. The steps below then move focus to
            // txtPayCode, so scanner keystrokes land there.
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            if (this.DesignMode)
            {
                return;
            }
            this.Focus();
            // Multiline is turned off at load, overriding the designer's true. SelectAll means a
            // fresh scan replaces any leftover text rather than appending to it.
            this.txtPayCode.Multiline = false;
            this.txtPayCode.Focus();
            this.txtPayCode.SelectAll();
            this.ActiveControl = this.txtPayCode;
        }

        /// <summary>
        /// Raised on a confirmed payment with a Tuple whose first item is true and a filled
        /// CardSaomaResult. On cancel it is raised with false and empty fields. Handlers run before
        /// the owner and this form are closed, so they can still read both.
        /// </summary>
        public event GiftCardSaomaForm.EventHandler OnSaomaResultClick;

        #region TIMER

        /// <summary>
        /// Timer回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Invoke runs the channel query on the form's thread and waits for it to return before
            // the log line below. A channel value outside these cases still logs the line but
            // queries nothing, while the window never advances.
            this.Invoke(new Action(() =>
            {
                switch (this._payChannel)
                {
                    case PayChannelEnum.原生支付:
                        this.QueryPayChannel_Native();
                        break;
                    case PayChannelEnum.POS通交易:
                        this.QueryPayChannel_ChinaUms();
                        break;
                    case PayChannelEnum.付呗支付:
                        this.QueryPayChannel_Fubei();
                        break;
                    case PayChannelEnum.嗖嗖支付:
                        this.QueryPayChannel_SS();
                        break;
                    case PayChannelEnum.建行支付:
                        this.QueryPayChannel_CCB();
                        break;
                    case PayChannelEnum.富有支付:
                        this.QueryPayChannel_FUYOU();
                        break;
                    case PayChannelEnum.哆啦宝:
                        this.QueryPayChannel_DLB();
                        break;
                    case PayChannelEnum.银联商务:
                        this.QueryPayChannel_UPAY();
                        break;
                    default:
                        break;
                }
            }));
            this.LOGGER.Info("查询支付结果中....");
        }

        #endregion TIMER

        /// <summary>
        /// It does not read e.KeyCode, so every call re-checks the whole text box. The amount is
        /// checked before the code. Example: with PayMoney at 0.00, no code is examined and only
        /// the amount error is shown.
        /// </summary>
        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            // PaymentVerify is cleared first so that a rejected code cannot leave an earlier
            // code's verification in place. The poll reads CurrentPayMode on each tick, so it is
            // replaced only by a matched mode.
            this.PaymentVerify = false;
            if (this.PayMoney > 0)
            {
                string payCode = this.txtPayCode.Text.Trim();
                if (string.IsNullOrEmpty(payCode))
                {
                    this.ShowMessage(this.lblInfo, "请扫描或输入支付码...", true);
                    this.PaymentVerify = false;
                    return;
                }
                // Item3 of GetPayMode is the matched PayMode, or null when no configured mode fits
                // the code. Null stops here with the unsupported-code message.
                PayMode payMode = RechargeSaomaUtils.GetPayMode(payCode).Item3;
                if (payMode == null)
                {
                    this.ShowMessage(this.lblInfo, "支付码不合法或尚未适配...", true);
                    this.PaymentVerify = false;
                    return;
                }
                this.CurrentPayMode = payMode;
                this.ShowMessage(this.lblInfo, "扫描" + this.CurrentPayMode.Name + "付款码...", true);
                // VerifyInputValue is called twice with the same input: Item1 supplies the pass
                // flag and Item3 the channel. The channel is stored even when Item1 is false, but
                // PaymentVerify then blocks any charge.
                this.PaymentVerify = RechargeSaomaUtils.VerifyInputValue(payCode, CurrentPayMode).Item1;
                this._payChannel = RechargeSaomaUtils.VerifyInputValue(payCode, CurrentPayMode).Item3;
            }
            else
            {
                this.ShowMessage(this.lblInfo, "付款金额非法...", true);
                this.PaymentVerify = false;
                return;
            }
        }

        #region 微信

        /// <summary>
        /// 查询微信支付结果
        /// </summary>
        private void QueryWxPayResult()
        {
            // Polls WeChat's order query by OutTradeNo with the current mode's credentials.
            // SUCCESS ends polling as paid, and NOTPAY or PAYERROR stop it for a rescan. Every
            // other answer, a transport error or an exception leaves the timer running for the
            // next tick.
            try
            {
                var _extra_param = CurrentPayMode.Body;
                // Missing keys become empty strings, so the query is still sent, just with blank
                // values.
                var appid = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var mch_id = _extra_param.ContainsKey("mchid") ? _extra_param["mchid"].ToString() : "";
                var sub_mch_id = _extra_param.ContainsKey("submchid") ? _extra_param["submchid"].ToString() : "";
                var api_key = _extra_param.ContainsKey("appsecret") ? _extra_param["appsecret"].ToString() : "";

                // A new nonce is generated for every query, so successive ticks never repeat one.
                string nonce_str = "x86" + ObjectId.GenerateNewStringId();

                OrderQueryResult orderQueryResult = WxPayV3.OrderQuery(new WxPayV3OrderQueryRequestData(appid, "", mch_id, sub_mch_id, "", nonce_str, OutTradeNo, api_key, null));
                // return_code reports whether the call itself went through, and result_code
                // reports the business outcome. Both must be SUCCESS before trade_state is read.
                if ("SUCCESS".Equals(orderQueryResult.return_code))
                {
                    //进一步判断具体的支付状态
                    if ("SUCCESS".Equals(orderQueryResult.result_code))
                    {
                        WxPayTradeState state = WxPayTradeState.NONE;
                        // TryParse overwrites state. An unrecognised trade_state yields the enum's
                        // zero value, and which case that reaches depends on the enum's members.
                        Enum.TryParse<WxPayTradeState>(orderQueryResult.trade_state, out state);
                        switch (state)
                        {
                            case WxPayTradeState.SUCCESS:
                                // Polling stops before AddWxPayType so no later tick can report
                                // the same payment again. The reset lines after it run once
                                // AddWxPayType has already raised the event and asked this form to
                                // close.
                                this.timer.Stop();
                                this.PayStep3.Value = this.PayStep3.Maximum;
                                this.ShowMessage(this.lblInfo, "微信支付成功", false);
                                this.AddWxPayType(orderQueryResult);
                                this.txtPayCode.Text = string.Empty;
                                this.PayStep1.Value = 0;
                                this.PayStep2.Value = 0;
                                this.PayStep3.Value = 0;
                                this.txtPayCode.Enabled = true;
                                this.txtPayCode.Text = string.Empty;
                                this.txtPayCode.Focus();
                                break;

                            case WxPayTradeState.USERPAYING:
                                // The customer is still confirming on the phone. Polling
                                // continues, and the displayed countdown drops by one each tick.
                                this.ShowMessage(this.lblInfo, string.Format("{0}:{1}秒", "请提示用户输入支付密码", --this.timeout), true);
                                break;

                            case WxPayTradeState.NOTPAY:
                            case WxPayTradeState.PAYERROR:
                                // NOTPAY and PAYERROR end this attempt. Polling stops and the code
                                // box is re-enabled for a rescan under the same OutTradeNo.
                                this.timer.Stop();
                                this.PayStep1.Value = 0;
                                this.PayStep2.Value = 0;
                                this.PayStep3.Value = 0;
                                this.txtPayCode.Enabled = true;
                                this.txtPayCode.Text = string.Empty;
                                this.txtPayCode.Focus();
                                this.ShowMessage(this.lblInfo, "密码错误或未输入,请重新扫码", true);
                                break;

                            default:
                                // Any other parsed state keeps polling and shows WeChat's own
                                // description next to the countdown.
                                this.ShowMessage(this.lblInfo, string.Format("{0}:{1}秒", orderQueryResult.trade_state_desc, --this.timeout), true);
                                break;
                        }
                    }
                    else
                    {
                        // A business-level failure of the query is not treated as final. The
                        // message counts down and the next tick asks again.
                        this.ShowMessage(this.lblInfo, string.Format("正在确认微信扣款结果:{0}秒,{1}", --this.timeout, orderQueryResult.err_code_des), true);
                    }
                }
                else
                {
                    // A transport failure is logged and shown but does not stop the timer.
                    this.LOGGER.Warn("查询支付结果网络通信错误:{0}", orderQueryResult.return_msg);
                    this.ShowMessage(this.lblInfo, orderQueryResult.return_msg, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed, so the timer keeps ticking. A run of failures ends
                // only when the PayStep3 window runs out.
                this.LOGGER.Error(ex, "微信支付结果查询发生异常");
            }
        }

        /// <summary>
        /// Turns a confirmed WeChat query into a CardSaomaResult with the fixed pay mode number
        /// "05" and reports it. It checks both codes again itself; a result that fails them does
        /// nothing, leaving the caller's already-stopped timer stopped. The owner is closed before
        /// this form.
        /// </summary>
        private void AddWxPayType(OrderQueryResult result)
        {
            if (result != null && "SUCCESS".Equals(result.return_code))
            {
                if ("SUCCESS".Equals(result.result_code))
                {
                    this.timer.Stop();
                    logger.Info("微信支付成功[{0}]......", OutTradeNo);
                    CardSaomaResult sr = new CardSaomaResult();
                    // Type is 0 on every result this form builds, for successes and cancels alike.
                    sr.Type = 0;
                    sr.PayModeNo = "05";
                    sr.PayModeName = "微信支付";
                    sr.OutTradeNo = OutTradeNo;
                    sr.PayMoney = PayMoney;
                    sr.PayChannel = _payChannel;
                    // The first tuple item is true only on the success paths; the two cancel
                    // handlers send false.
                    var args = new Tuple<bool, CardSaomaResult>(true, sr);
                    if (OnSaomaResultClick != null)
                    {
                        OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                    }
                    if (this.Owner != null)
                        this.Owner.Close();
                    this.Close();
                }
            }
        }

        #endregion 微信

        #region 支付宝

        /// <summary>
        /// Polls Alipay's trade query by OutTradeNo. Only TRADE_SUCCESS ends polling. Every other
        /// status string shows the waiting text, and the timer keeps running until the PayStep3
        /// window ends.
        /// </summary>
        private void QueryAliPayResult()
        {
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var privateKey = _extra_param.ContainsKey("privatekey") ? _extra_param["privatekey"].ToString() : "";
                var appAuthToken = _extra_param.ContainsKey("appAuthToken") ? _extra_param["appAuthToken"].ToString() : "";
                var storeNo = _extra_param.ContainsKey("storeNo") ? _extra_param["storeNo"].ToString() : "";
                // signType falls back to RSA when the key is absent. Only the exact text RSA2
                // selects the RSA2 client, so any other value, lowercase rsa2 included, uses the
                // shorter constructor.
                var signType = _extra_param.ContainsKey("signType") ? _extra_param["signType"].ToString() : "RSA";

                DefaultAopClient _client = null;
                if ("RSA2".Equals(signType))
                {
                    _client = new DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                    _client = new DefaultAopClient(Global.Instance.AliPayServerUrl,
                                appId, privateKey, false);
                }

                AlipayTradeQueryRequest request = new AlipayTradeQueryRequest();
                var dic = new Dictionary<string, object>();
                dic.Add("out_trade_no", OutTradeNo);
                request.BizContent = POSV.Utils.JsonUtils.Serialize(dic);
                // The empty second argument fills the access-token slot. appAuthToken is passed as
                // configured, and is empty when absent. If the result is not an
                // AlipayTradeQueryResponse, the cast gives null, and reading TradeStatus below
                // throws into the catch.
                AlipayTradeQueryResponse response = _client.Execute(request, string.Empty, appAuthToken) as AlipayTradeQueryResponse;

                switch (response.TradeStatus)
                {
                    case "TRADE_SUCCESS":
                        // Same success sequence as the WeChat query: stop polling, fill step 3,
                        // report through AddAliPayType, then reset the controls on a form already
                        // asked to close.
                        this.timer.Stop();
                        this.PayStep3.Value = this.PayStep3.Maximum;
                        this.ShowMessage(this.lblInfo, "支付宝付款成功", false);
                        this.AddAliPayType(response);
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                        break;

                    // WAIT_BUYER_PAY and the default branch behave identically, so no Alipay
                    // status other than TRADE_SUCCESS stops the timer.
                    case "WAIT_BUYER_PAY":
                        this.ShowMessage(this.lblInfo, "等待买家付款...", false);
                        break;

                    default:
                        this.ShowMessage(this.lblInfo, "等待买家付款...", false);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "支付宝结果查询发生异常");
            }
        }

        /// <summary>
        /// Reports a TRADE_SUCCESS response with the fixed pay mode number "04". A null response or
        /// any other status does nothing.
        /// </summary>
        private void AddAliPayType(AlipayTradeQueryResponse result)
        {
            if (result != null && "TRADE_SUCCESS".Equals(result.TradeStatus))
            {
                this.timer.Stop();
                logger.Info("支付宝支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = "04";
                sr.PayModeName = "支付宝";
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 支付宝

        /// <summary>
        /// 虚拟键盘:后置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyboardAfter(object sender, POSV.Bill.BillKeyboardEventArgs e)
        {
            // Acts on the key after OnKeyboardBefore has run. clear empties the focused text box,
            // and accept charges through the channel. The amount keys replace the text with that
            // amount's digits, and any other key code is looked up in KeyCodes.Map and sent as a
            // keystroke.
            switch (e.KeyCode)
            {
                case "clear":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty; //快速置空文本快
                    break;

                case "accept":
                    // CurrentPayMode stays null until the first code matches, and PaymentVerify is
                    // false after any rejected code, so accept without a valid scan does nothing.
                    // The ticket is written before the channel is called. Its failure is only
                    // logged, so a charge can be sent even when no row was saved.
                    if (PaymentVerify && CurrentPayMode != null)
                    {
                        //保存支付码;
                        SavePayTicket(OutTradeNo, txtPayCode.Text.Trim());
                        // A channel value with no case here leaves the ticket saved but sends no
                        // charge and starts no timer.
                        switch (this._payChannel)
                        {
                            case PayChannelEnum.原生支付:
                                this.PayChannel_Native();
                                break;

                            case PayChannelEnum.付呗支付:
                                this.PayChannel_Fubei();
                                break;

                            case PayChannelEnum.POS通交易:
                                this.PayChannel_ChinaUms();
                                break;

                            case PayChannelEnum.嗖嗖支付:
                                this.PayChannel_SS();
                                break;

                            case PayChannelEnum.建行支付:
                                this.PayChannel_CCB();
                                break;

                            case PayChannelEnum.富有支付:
                                this.PayChannel_FUYOU();
                                break;

                            case PayChannelEnum.哆啦宝:
                                this.PayChannel_DLB();
                                break;

                            case PayChannelEnum.银联商务:
                                this.PayChannel_UPAY();
                                break;
                        }
                    }
                    break;

                #region 快捷键

                // Each amount shortcut clears the focused text box and then types its digits. For
                // example, 100 becomes the keystrokes 1, 0, 0 into whatever control has focus.
                case "100":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty; //快速置空文本快
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["1"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "50":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty; //快速置空文本快
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["5"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "20":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty; //快速置空文本快
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["2"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                case "10":
                    if (this.ActiveControl is TextBox)
                        (this.ActiveControl as TextBox).Text = string.Empty; //快速置空文本快
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["1"]);
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map["0"]);
                    break;

                #endregion 快捷键

                default:
                    // Keys are simulated as real keystrokes, so they land in the focused control
                    // and raise its usual change events, such as OnPayCodeValueChanged.
                    POSV.Utils.InputSimulatorUtils.SendKey(POSV.Utils.KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }

        #region 0.微信 旧版支付宝

        /// <summary>
        /// .查询微信，支付宝扣款结果
        /// </summary>
        private void QueryPayChannel_Native()
        {
            // initValue is written before it is incremented. With PayStep3.Maximum at 40, the
            // first tick shows 10 and leaves 11, and ticks two to 29 leave 12 to 39, each running
            // a query. The 30th tick shows 39 and leaves 40, and 40 % 40 == 0 ends the window.
            // That gives 29 queries about one second apart.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                // Polling stops before the modal dialog because Windows Forms timers keep firing
                // while ShowDialog pumps messages. Otherwise further ticks would go on querying
                // and stack more prompts.
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                // Retry restarts a full 30-tick window for the same order. Any other dialog result
                // abandons confirmation without raising the event or closing, so the cashier can
                // scan again or cancel.
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }

                // Giving up only resets the controls. No further query, event or ticket update
                // follows.
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            // Only "04" and "05" send a query. Any other number lets the tick advance the window
            // without a request.
            switch (this.CurrentPayMode.No)
            {
                case "04": //支付宝
                    this.QueryAliPayResult();
                    break;

                case "05": //ME微信
                    this.QueryWxPayResult();
                    break;
            }
        }

        /// <summary>
        /// 支付闸门
        /// </summary>
        private void PayChannel_Native()
        {
            // Routes by pay mode number to the direct Alipay or WeChat charge. True means the
            // outcome must be polled, so the window and countdown are reset and input is locked.
            // False means a firm refusal, and the controls reset for a rescan. A number other than
            // "04" or "05" does nothing at all.
            switch (this.CurrentPayMode.No)
            {
                case "04": //支付宝
                    if (this.AliPayResult())
                    {
                        this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                        this.initValue = 10;
                        this.timeout = 60;
                        this.txtPayCode.Enabled = false;
                        this.timer.Start();
                    }
                    else
                    {
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                    }
                    break;

                case "05": //ME微信
                    if (this.WxPayResult())
                    {
                        this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                        this.initValue = 10;
                        this.timeout = 60;
                        this.txtPayCode.Enabled = false;
                        this.timer.Start();
                    }
                    else
                    {
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                    }
                    break;
            }
        }

        #region 支付宝

        /// <summary>
        /// Sends an Alipay barcode payment for PayMoney and returns true whenever the outcome
        /// should be polled. The amount goes as the decimal yuan value, for example 50.00.
        /// goods_detail carries one line of quantity 1 at the same price, with freshly generated
        /// ids.
        /// </summary>
        private bool AliPayResult()
        {
            bool ret = false;
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var privateKey = _extra_param.ContainsKey("privatekey") ? _extra_param["privatekey"].ToString() : "";
                var appAuthToken = _extra_param.ContainsKey("appAuthToken") ? _extra_param["appAuthToken"].ToString() : "";
                var storeNo = _extra_param.ContainsKey("storeNo") ? _extra_param["storeNo"].ToString() : "";
                var pid = _extra_param.ContainsKey("pid") ? _extra_param["pid"].ToString() : "";
                var signType = _extra_param.ContainsKey("signType") ? _extra_param["signType"].ToString() : "RSA";

                DefaultAopClient _client = null;
                if ("RSA2".Equals(signType))
                {
                    _client = new DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                    _client = new DefaultAopClient(Global.Instance.AliPayServerUrl,
                               appId, privateKey, false);
                }

                AlipayTradePayRequest request = new AlipayTradePayRequest();
                var dic = new Dictionary<string, object>();
                string outTradeNo_ms = this.OutTradeNo;
                dic.Add("out_trade_no", outTradeNo_ms);
                // scene bar_code marks a charge against the code the customer displays, which is
                // sent as auth_code.
                dic.Add("scene", "bar_code");

                dic.Add("auth_code", this.txtPayCode.Text.Trim());
                // subject and body are built from the logged-in store's name, and body also
                // carries the store number.
                dic.Add("subject", Global.Instance.Worker.StoreInfo.Name + "-店内礼品卡销售");
                dic.Add("body", Global.Instance.Authc.StoreNo + Global.Instance.Worker.StoreInfo.Name + "-店内礼品卡销售");
                dic.Add("total_amount", PayMoney);
                dic.Add("operator_id", Global.Instance.Worker.No);
                dic.Add("store_id", Global.Instance.Authc.StoreNo);
                dic.Add("terminal_id", Global.Instance.Authc.PosNo);

                // pid is sent as sys_service_provider_id inside extend_params only when
                // appAuthToken is set.
                if (!string.IsNullOrEmpty(appAuthToken))
                {
                    Dictionary<string, object> extend_params = new Dictionary<string, object>();
                    extend_params.Add("sys_service_provider_id", pid);
                    dic.Add("extend_params", extend_params);
                }
                // The goods line uses new generated ids for goods_id and goods_category on every
                // attempt.
                var goods_detail = new List<Dictionary<string, object>>();
                var goods = new Dictionary<string, object>();
                goods.Add("goods_id", ObjectId.GenerateNewStringId());
                goods.Add("goods_name", "门店充值");
                goods.Add("quantity", "1");
                goods.Add("price", this.PayMoney);
                goods.Add("goods_category", ObjectId.GenerateNewStringId());
                goods.Add("body", "门店充值");
                goods.Add("show_url", "");
                goods_detail.Add(goods);

                dic.Add("goods_detail", goods_detail);

                request.BizContent = POSV.Utils.JsonUtils.Serialize(dic);

                LOGGER.Info("订单[{0}]发起支付宝（原生）支付:<{1}>", outTradeNo_ms, POSV.Utils.JsonUtils.Serialize(request));
                // The call runs synchronously on the form's thread, so the form does not repaint
                // until Alipay answers or the client throws.
                AlipayTradePayResponse response = _client.Execute(request, string.Empty, appAuthToken) as AlipayTradePayResponse;
                LOGGER.Info("订单[{0}]收到支付宝（原生）支付结果:<{1}>", outTradeNo_ms, POSV.Utils.JsonUtils.Serialize(response));

                // Codes 10000, 10003 and 20000 all start polling. IsError, or any other code, is
                // handled as a refusal and shows SubMsg and SubCode.
                if (!response.IsError && (response.Code == "10000" || response.Code == "10003" || response.Code == "20000"))
                {
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}> ", response.SubMsg, response.SubCode), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "支付宝付款发生异常");
                // Only an exception whose message contains the private-key-format text is final.
                // Any other exception returns true, so the order's status is queried instead of
                // assumed unpaid.
                if (e.Message.Contains(@"私钥格式错误"))
                {
                    this.ShowMessage(this.lblInfo, "支付宝私钥配置错误...", true);
                    ret = false;
                }
                else
                {
                    this.ShowMessage(this.lblInfo, "支付宝付款发生异常...", true);
                    ret = true;
                }
            }
            return ret;
        }

        #endregion 支付宝

        #region 微信支付

        /// <summary>
        /// 微信支付
        /// </summary>
        /// <returns></returns>
        private bool WxPayResult()
        {
            // Sends a WeChat micropay for PayMoney and returns true when the outcome must be
            // polled: on success, on the four error codes handled as pending, and on any
            // exception. Rejections and a non-SUCCESS return_code return false.
            bool ret = false;
            try
            {
                string nonce_str = "x86" + POSV.Utils.ObjectId.GenerateNewStringId();
                string store_id = Global.Instance.Authc.StoreNo;
                string description = Global.Instance.Authc.StoreName + "-店内礼品卡销售";
                string detail = "";
                string attach = "";
                // Yuan is converted to fen by Convert.ToInt32, which rounds halves to even. 12.34
                // gives 1234 and 0.125 gives 12. An amount beyond int.MaxValue fen throws
                // OverflowException into the catch, which returns true.
                string total_fee = Convert.ToInt32(PayMoney * 100).ToString();
                string fee_type = "CNY";
                string spbill_create_ip = POSV.Utils.DeviceUtils.Instance.IPAddress;
                string sign = "";
                string auth_code = this.txtPayCode.Text.Trim();
                // Input is disabled before the network call. PayChannel_Native re-enables it only when
                // this returns false; while polling it stays disabled.
                this.txtPayCode.Enabled = false;
                this.ShowMessage(this.lblInfo, "发起微信扣款请求", true);
                // Step 2 shows a third of its range while the request is out. It is full once
                // WeChat accepts or reports a pending result, and at its Minimum on a rejection.
                this.PayStep2.Value = this.PayStep2.Maximum / 3;

                var _extra_param = CurrentPayMode.Body;
                // appid, mchid and appsecret are read without the ContainsKey check used for
                // submchid. If the indexer throws for a missing key, the catch returns true.
                var appid = _extra_param["appid"].ToString();
                var mchid = _extra_param["mchid"].ToString();
                var submchid = _extra_param.ContainsKey("submchid") ? _extra_param["submchid"].ToString() : "";
                var SignKey = _extra_param["appsecret"].ToString();

                LOGGER.Info("订单[{0}]发起微信扣款[{1}]分", OutTradeNo, total_fee);
                MicropayResult micropayResult = WxPayV3.MicroPay(new WxPayV3MicroPayRequestData(appid, mchid, submchid, SignKey, nonce_str, store_id, description, detail, attach, OutTradeNo, total_fee, fee_type, spbill_create_ip, sign, auth_code, "MD5"));
                LOGGER.Info("订单[{0}]微信扣款返回结果：{1}", OutTradeNo, POSV.Utils.JsonUtils.Serialize(micropayResult));

                if ("SUCCESS".Equals(micropayResult.return_code))
                {
                    if ("SUCCESS".Equals(micropayResult.result_code))
                    {
                        this.PayStep2.Value = this.PayStep2.Maximum;
                        ret = true;
                    }
                    else
                    {
                        LOGGER.Warn("订单[{0}]微信支付[{1}]分发生错误，错误代码:{2},错误描述:{3}", OutTradeNo, total_fee, micropayResult.err_code, micropayResult.err_code_des);
                        WxPayErrCode err_code = WxPayErrCode.NONE;
                        // An err_code the enum lacks parses to its zero value. Unless that value
                        // matches a listed case, it lands in default, which is handled as a
                        // refusal.
                        Enum.TryParse<WxPayErrCode>(micropayResult.err_code, out err_code);
                        switch (err_code)
                        {
                            // SYSTEMERROR, BANKERROR, USERPAYING and ORDERPAID leave the charge
                            // undecided or already paid. They return true so the order query
                            // decides.
                            case WxPayErrCode.SYSTEMERROR:
                                this.PayStep2.Value = this.PayStep2.Maximum;
                                this.ShowMessage(this.lblInfo, "网络超时,正在查询支付状态,请稍候...", true);
                                ret = true;
                                break;

                            case WxPayErrCode.BANKERROR:
                                this.PayStep2.Value = this.PayStep2.Maximum;
                                this.ShowMessage(this.lblInfo, "银行端超时,正在查询支付状态,请稍候...", true);
                                ret = true;
                                break;

                            case WxPayErrCode.USERPAYING:
                                this.PayStep2.Value = this.PayStep2.Maximum;
                                this.ShowMessage(this.lblInfo, "等待用户输入密码,请稍候...", true);
                                ret = true;
                                break;

                            case WxPayErrCode.ORDERPAID:
                                this.PayStep2.Value = this.PayStep2.Maximum;
                                this.ShowMessage(this.lblInfo, "订单已支付,正在查询支付状态,请稍候...", true);
                                ret = true;
                                break;

                            // From here down the codes are firm refusals. ret is false, and
                            // PayChannel_Native resets the controls for a new scan.
                            case WxPayErrCode.AUTHCODEEXPIRE:
                                this.PayStep2.Value = this.PayStep2.Minimum;
                                this.ShowMessage(this.lblInfo, "二维码过期，请用户在微信上刷新后再试", true);
                                ret = false;
                                break;

                            case WxPayErrCode.NOTENOUGH:
                                this.PayStep2.Value = this.PayStep2.Minimum;
                                this.ShowMessage(this.lblInfo, "用户余额不足,请用户换卡支付", true);
                                ret = false;
                                break;

                            case WxPayErrCode.NOTSUPORTCARD:
                                this.PayStep2.Value = this.PayStep2.Minimum;
                                this.ShowMessage(this.lblInfo, "不支持当前支付，请用户换卡或绑新卡支付", true);
                                ret = false;
                                break;

                            case WxPayErrCode.INVALID_REQUEST:
                                this.PayStep2.Value = this.PayStep2.Minimum;
                                // Only this exact description text gets its own message; any other
                                // INVALID_REQUEST shows WeChat's text unchanged.
                                if (micropayResult.err_code_des == "201 商户订单号重复")
                                {
                                    this.ShowMessage(this.lblInfo, "商户订单号重复，请消单后重新下单", true);
                                }
                                else
                                {
                                    this.ShowMessage(this.lblInfo, micropayResult.err_code_des, true);
                                }
                                ret = false;
                                break;

                            default:
                                this.PayStep2.Value = this.PayStep2.Minimum;
                                this.ShowMessage(this.lblInfo, micropayResult.err_code_des, true);
                                ret = false;
                                break;
                        }
                    }
                }
                else
                {
                    // With return_code not SUCCESS, ret keeps its initial false. A communication
                    // failure is therefore handled as a refusal, and no query follows.
                    LOGGER.Warn("订单[{0}]微信支付[{1}]分,微信支付网络通信错误:{0}", OutTradeNo, total_fee, micropayResult.return_msg);
                    this.ShowMessage(this.lblInfo, micropayResult.return_msg, true);
                }
            }
            catch (Exception e)
            {
                // An exception returns true so the order is polled, even when it was raised before
                // the request was sent.
                this.ShowMessage(this.lblInfo, "微信支付发生异常，开始确认支付结果", true);
                LOGGER.Error(e, "微信支付发生异常");
                ret = true;
            }
            return ret;
        }

        #endregion 微信支付

        #endregion 0.微信 支付闸门

        #region 2.银联商务POS通

        /// <summary>
        /// 支付闸门
        /// </summary>
        private void PayChannel_ChinaUms()
        {
            // Same gate as the other PayChannel_* methods. True from the charge starts a fresh
            // polling window with input locked; false clears the code and progress for a rescan.
            if (this.ChinaUmsPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// 支付方法
        /// </summary>
        /// <returns></returns>
        private bool ChinaUmsPayResult()
        {
            // Charges through ChinaUmsUtils with the mode's appid, appKey, merchant code, terminal
            // code and url. It returns true on ErrCode "00", or on any exception.
            bool ret = false;
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("appKey") ? _extra_param["appKey"].ToString() : "";
                var merchantCode = _extra_param.ContainsKey("merchantCode") ? _extra_param["merchantCode"].ToString() : "";
                var terminalCode = _extra_param.ContainsKey("terminalCode") ? _extra_param["terminalCode"].ToString() : "";
                var Url = _extra_param.ContainsKey("url") ? _extra_param["url"].ToString() : "";
                string outTradeNo = OutTradeNo;

                PayRequest request = new PayRequest();
                request.MerchantCode = merchantCode;//必选
                request.TerminalCode = terminalCode;//必选
                // Amount in integer fen, as for WeChat: 8.50 gives 850. Currency 156 is the ISO
                // 4217 numeric code for CNY.
                request.TransactionAmount = Convert.ToInt32(PayMoney * 100);
                request.TransactionCurrencyCode = "156";
                request.MerchantOrderId = outTradeNo;
                request.MerchantRemark = Global.Instance.Authc.StoreNo + Global.Instance.Worker.StoreInfo.Name + "-店内礼品卡销售";
                request.PayMode = "CODE_SCAN";
                request.PayCode = this.txtPayCode.Text.Trim();

                LOGGER.Info("订单[{0}]发起银联商务POS通交易", outTradeNo);
                var ret1 = ChinaUmsUtils.Instance.PostPay(Url, appId, secretKey, request);
                LOGGER.Info("订单[{0}]收到银联商务POS通交易支付结果:<{1}>", outTradeNo, POSV.Utils.JsonUtils.Serialize(ret1));
                this.PayStep2.Value = this.PayStep2.Maximum / 3;

                // Both the transport flag Item1 and ErrCode "00" are required. Anything else is a
                // refusal, shown as ErrInfo with ErrCode.
                if (ret1.Item1 && ret1.Item3.ErrCode == "00")
                {
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", ret1.Item3.ErrInfo, ret1.Item3.ErrCode), true);
                }
                // Step 2 is filled whichever way the reply went. On failure PayChannel_ChinaUms then sets
                // it back to 0.
                this.PayStep2.Value = this.PayStep2.Maximum;
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "银联商务POS通付款发生异常");
                this.ShowMessage(this.lblInfo, "银联商务POS通付款发生异常...", true);
                // Exceptions return true, so the order is queried rather than assumed unpaid.
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 查询支付通道结果
        /// </summary>
        private void QueryPayChannel_ChinaUms()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }
            this.QueryChinaUmsPayResult();
        }

        /// <summary>
        /// 查询支付结果
        /// </summary>
        private void QueryChinaUmsPayResult(string orderId = null)
        {
            // Queries ChinaUms by OutTradeNo. Success needs Item1, QueryResCode "0" and ErrCode
            // "00". Every other answer, including a failed request, only updates the message and
            // leaves the timer running.
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var appKey = _extra_param.ContainsKey("appKey") ? _extra_param["appKey"].ToString() : "";
                var merchantCode = _extra_param.ContainsKey("merchantCode") ? _extra_param["merchantCode"].ToString() : "";
                var terminalCode = _extra_param.ContainsKey("terminalCode") ? _extra_param["terminalCode"].ToString() : "";
                var Url = _extra_param.ContainsKey("url") ? _extra_param["url"].ToString() : "";

                string outTradeNo = OutTradeNo;

                QueryRequest qr = new QueryRequest();
                qr.MerchantCode = merchantCode;
                qr.TerminalCode = terminalCode;
                qr.MerchantOrderId = outTradeNo;
                // OriginalOrderId is set only when a caller passes orderId. The tick path calls
                // this with no argument, so queries here are keyed by MerchantOrderId alone.
                if (!string.IsNullOrEmpty(orderId))
                {
                    qr.OriginalOrderId = orderId;
                }

                var ret = ChinaUmsUtils.Instance.PostQuery(Url, appId, appKey, qr);
                LOGGER.Info("订单[{0}]银联商务POS通付款查询结果<{1}>", outTradeNo, POSV.Utils.JsonUtils.Serialize(ret));
                if (ret.Item1)
                {
                    if (ret.Item3.QueryResCode == "0")
                    {
                        if (ret.Item3.ErrCode == "00")
                        {
                            this.timer.Stop();
                            // Step 3 is filled, and the message is shown before and after
                            // AddChinaUmsPayType, which raises the event and closes the form.
                            this.PayStep3.Value = this.PayStep3.Maximum;
                            this.ShowMessage(this.lblInfo, "POS通付款成功", true);
                            this.AddChinaUmsPayType(ret.Item3);
                            this.ShowMessage(this.lblInfo, "POS通付款成功", true);
                            this.txtPayCode.Text = string.Empty;
                            this.PayStep1.Value = 0;
                            this.PayStep2.Value = 0;
                            this.PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = string.Empty;
                            this.txtPayCode.Focus();
                        }
                        else
                        {
                            this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", ret.Item3.ErrInfo, ret.Item3.ErrCode), true);
                        }
                    }
                    else
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:" + ret.Item3.QueryResDesc, true);
                    }
                }
                else
                {
                    // Unlike the CCB, Fubei, SS, DLB, FUYOU and UPAY queries, a failed request
                    // here does not stop polling.
                    this.ShowMessage(this.lblInfo, ret.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "POS通付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Reports a result whose ErrCode is "00". It takes the pay mode number and name from
        /// CurrentPayMode, rather than the fixed values the WeChat and Alipay reporters use.
        /// </summary>
        private void AddChinaUmsPayType(QueryResponse result)
        {
            if (result != null && "00".Equals(result.ErrCode))
            {
                this.timer.Stop();
                logger.Info("银联商务支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 2.银联商务POS通

        #region 建行支付通道

        /// <summary>
        /// Clears the stored CCB ids before each attempt, so a query never uses an order id from an
        /// earlier one. A paid answer is completed at once with no polling. A pending answer starts
        /// the usual window, and a failure resets for a rescan.
        /// </summary>
        private void PayChannel_CCB()
        {
            this.CCB_QRCodeType = "";
            this.CCB_OrderId = "";
            var result = CCBPayResult();
            if (result.Item1)
            {
                //已支付的情况，手机支付可能返回已支付的结果
                if ("Y".Equals(result.Item2))
                {
                    this.timer.Stop();
                    this.PayStep3.Value = this.PayStep3.Maximum;
                    this.ShowMessage(this.lblInfo, "建行付款成功", true);
                    // The response is built locally from the returned order id and amount.
                    // AddCCBPayType checks only Result, so these three fields are all that need
                    // filling.
                    var paymentResult = new POSV.Payment.CCB.PAY101Response();
                    paymentResult.Result = "Y";
                    paymentResult.OrderId = result.Item3;
                    paymentResult.Amount = result.Item4;
                    this.AddCCBPayType(paymentResult);
                    this.ShowMessage(this.lblInfo, "建行付款成功", true);
                    this.txtPayCode.Text = string.Empty;
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                }
                else
                {
                    this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                }
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// 建行支付
        /// </summary>
        private Tuple<bool, string, string, decimal> CCBPayResult()
        {
            // Returns (accepted, Result, OrderId, Amount). Result is Y for paid, Q for pending
            // (which also covers the gateway's U), and N for refused or failed. OrderId and Amount
            // are filled only for Y. Unlike the other charge methods, which return true for most
            // exceptions, an exception here returns false, so nothing is polled.
            bool ret = false;
            string Result = "";
            string OrderId = "";
            decimal Amount = new decimal(0.00);

            // Order number and amount are captured once, so the exception log reports the exact
            // values this call used.
            string outTradeNo_ccb = this.OutTradeNo;
            decimal payMoney_ccb = this.PayMoney;
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var Gateway = _extra_param.ContainsKey("gateway") ? _extra_param["gateway"].ToString() : "";
                var SecretKey = _extra_param.ContainsKey("secretKey") ? _extra_param["secretKey"].ToString() : "";
                var merchantId = _extra_param.ContainsKey("merchantId") ? _extra_param["merchantId"].ToString() : "";
                var posId = _extra_param.ContainsKey("posId") ? _extra_param["posId"].ToString() : "";
                var branchId = _extra_param.ContainsKey("branchId") ? _extra_param["branchId"].ToString() : "";

                POSV.Payment.CCB.PAY100Request request = new POSV.Payment.CCB.PAY100Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                request.OrderId = outTradeNo_ccb;
                request.QRCode = this.txtPayCode.Text.Trim();
                request.Amount = payMoney_ccb;
                var resultPost = POSV.Payment.CCB.CCBUtils.Instance.PostPay(Gateway, SecretKey, request);
                if (resultPost.Item1)
                {
                    POSV.Payment.CCB.PAY100Response result = resultPost.Item3 as POSV.Payment.CCB.PAY100Response;
                    // U is folded into Q because neither is final. Storing OrderId here is what
                    // lets QueryCCBPayResult find the order on each tick.
                    if ("Q".Equals(result.Result) || "U".Equals(result.Result))
                    {
                        //处理中或者未知
                        ret = true;
                        Result = "Q";
                        this.CCB_QRCodeType = resultPost.Item3.QRCodeType;
                        this.CCB_OrderId = resultPost.Item3.OrderId;
                        this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                    }
                    else if ("Y".Equals(result.Result))
                    {
                        ret = true;
                        Result = "Y";
                        OrderId = result.OrderId;
                        Amount = result.Amount;
                        this.CCB_QRCodeType = resultPost.Item3.QRCodeType;
                        this.CCB_OrderId = resultPost.Item3.OrderId;
                        this.ShowMessage(this.lblInfo, "支付成功", true);
                    }
                    else
                    {
                        ret = false;
                        Result = "N";
                        this.CCB_QRCodeType = "";
                        this.CCB_OrderId = "";
                        this.ShowMessage(this.lblInfo, "查不到支付状态,请使用手工核销功能...", true);
                    }
                }
                else
                {
                    ret = false;
                    Result = "N";
                    this.CCB_QRCodeType = "";
                    this.CCB_OrderId = "";
                    // A failed post shows ErrCode followed by ErrMsg from Item3.
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", resultPost.Item3.ErrCode, resultPost.Item3.ErrMsg), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "建行付订单[" + outTradeNo_ccb + "]金额[" + payMoney_ccb + "]发生异常！");
                ret = false;
                Result = "N";
                this.CCB_QRCodeType = "";
                this.CCB_OrderId = "";
                this.ShowMessage(this.lblInfo, "查不到支付状态,请使用手工核销功能...", true);
            }
            return new Tuple<bool, string, string, decimal>(ret, Result, OrderId, Amount);
        }

        /// <summary>
        /// 查询支付通道结果
        /// </summary>
        private void QueryPayChannel_CCB()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }
            this.QueryCCBPayResult();
        }

        /// <summary>
        /// 查询支付结果
        /// </summary>
        private void QueryCCBPayResult()
        {
            // Queries CCB by the gateway order id in CCB_OrderId. Y completes the sale, and U and
            // Q keep polling. Any other Result shows ErrMsg and also keeps polling. A failed
            // request stops the timer and resets the controls.
            try
            {
                var _extra_param = CurrentPayMode.Body;
                var Gateway = _extra_param.ContainsKey("gateway") ? _extra_param["gateway"].ToString() : "";
                var SecretKey = _extra_param.ContainsKey("secretKey") ? _extra_param["secretKey"].ToString() : "";
                var merchantId = _extra_param.ContainsKey("merchantId") ? _extra_param["merchantId"].ToString() : "";
                var posId = _extra_param.ContainsKey("posId") ? _extra_param["posId"].ToString() : "";
                var branchId = _extra_param.ContainsKey("branchId") ? _extra_param["branchId"].ToString() : "";

                string outTradeNo = OutTradeNo;

                POSV.Payment.CCB.PAY101Request request = new POSV.Payment.CCB.PAY101Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                request.OrderId = this.CCB_OrderId;
                request.QueryTime = "1";//1:交易发生的当天（默认值） 2:交易发生的下一个自然日 3:交易发生起一个月内的任何一天 4:交易发生起一年内的任何一天
                // Every pay mode number other than "05" takes the else branch.
                if ("05".Equals(this.CurrentPayMode.No))
                {
                    request.QRCodeType = "2";//微信扫码码制
                }
                else
                {
                    request.QRCodeType = "3";//支付宝扫码码制
                }
                var Result = POSV.Payment.CCB.CCBUtils.Instance.PostQuery(Gateway, SecretKey, request);
                if (Result.Item1)
                {
                    POSV.Payment.CCB.PAY101Response payResult = Result.Item3 as POSV.Payment.CCB.PAY101Response;
                    switch (payResult.Result)
                    {
                        case "Y":               //已支付
                            this.timer.Stop();
                            this.PayStep3.Value = this.PayStep3.Maximum;
                            this.ShowMessage(this.lblInfo, "建行付款成功", true);
                            this.AddCCBPayType(payResult);
                            this.ShowMessage(this.lblInfo, "建行付款成功", true);
                            this.txtPayCode.Text = string.Empty;
                            this.PayStep1.Value = 0;
                            this.PayStep2.Value = 0;
                            this.PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = string.Empty;
                            this.txtPayCode.Focus();
                            break;

                        case "U"://支付发生异常
                        case "Q"://正在支付
                            this.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                            break;

                        default:
                            this.ShowMessage(this.lblInfo, "查询结果:" + payResult.ErrMsg, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, Result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "建行付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Reports when Result is Y. It serves both the immediate path in PayChannel_CCB and the
        /// poll, taking the pay mode number and name from CurrentPayMode.
        /// </summary>
        private void AddCCBPayType(POSV.Payment.CCB.PAY101Response result)
        {
            if (result != null && "Y".Equals(result.Result))
            {
                this.timer.Stop();
                logger.Info("建行支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 建行支付通道

        #region 付呗

        /// <summary>
        /// Gate for Fubei: true from FubeiPayResult starts the polling window, and false resets for
        /// a rescan.
        /// </summary>
        private void PayChannel_Fubei()
        {
            if (this.FubeiPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Submits a Fubei payment by OutTradeNo with type 2 for mode "04" and type 1 for any other
        /// number. Item1 with ResultCode "200" starts polling. An exception also does, and shows
        /// the waiting text.
        /// </summary>
        private bool FubeiPayResult()
        {
            var ret = false;
            string outTradeNo_fg = this.OutTradeNo;
            decimal payMoney_fg = this.PayMoney;
            try
            {
                int type = 1;//(1:微信 2:支付宝)
                if (CurrentPayMode.No == "04")
                {
                    type = 2;
                }

                var _extra_param = CurrentPayMode.Body;

                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretkey") ? _extra_param["secretkey"].ToString() : "";
                var storeId = _extra_param.ContainsKey("storeId") ? _extra_param["storeId"].ToString() : "";
                var Url = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";

                // storeId and gatewayUrl come from the mode's Body; absent keys become empty
                // strings.
                var resultPost = POSV.PayApi.FubeiApi.Payment(Url, appId, secretKey, storeId, outTradeNo_fg, type, this.txtPayCode.Text.Trim(), payMoney_fg);
                if (resultPost.Item1 && resultPost.Item3.ResultCode == "200")
                {
                    //支付成功
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    // The refusal message shows ResultCode followed by ResultMessage.
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", resultPost.Item3.ResultCode, resultPost.Item3.ResultMessage), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "付呗支付订单[" + outTradeNo_fg + "]金额[" + payMoney_fg + "]发生异常！");
                ret = true;
                this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return ret;
        }

        private void QueryPayChannel_Fubei()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            this.QueryFubeiPayResult();
        }

        /// <summary>
        /// Queries Fubei by OutTradeNo. When the query succeeds, only Trade_state SUCCESS stops
        /// polling. USERPAYING, REVOKED, REVOKED_ERROR and any other state just change the message,
        /// so even a revoked order is polled until the window ends. A failed query stops the timer
        /// and resets.
        /// </summary>
        private void QueryFubeiPayResult()
        {
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretkey") ? _extra_param["secretkey"].ToString() : "";
                var storeId = _extra_param.ContainsKey("storeId") ? _extra_param["storeId"].ToString() : "";
                var Url = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";

                string outTradeNo = OutTradeNo;
                var result = POSV.PayApi.FubeiApi.OrderQuery(Url, appId, secretKey, outTradeNo);
                if (result.Item1 && result.Item3.ResultCode == "200")
                {
                    switch (result.Item3.Data.Trade_state)
                    {
                        case "SUCCESS":
                            this.timer.Stop();
                            this.PayStep3.Value = this.PayStep3.Maximum;
                            this.ShowMessage(this.lblInfo, "付呗付款成功", false);
                            // AddFubeiPayType raises the event and closes the form between the two
                            // identical messages.
                            this.AddFubeiPayType(result.Item3.Data);
                            this.ShowMessage(this.lblInfo, "付呗付款成功", false);
                            this.txtPayCode.Text = string.Empty;
                            this.PayStep1.Value = 0;
                            this.PayStep2.Value = 0;
                            this.PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = string.Empty;
                            this.txtPayCode.Focus();
                            break;

                        case "USERPAYING":
                            this.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                            break;

                        case "REVOKED":
                            this.ShowMessage(this.lblInfo, "查询结果:已撤销", true);
                            break;

                        case "REVOKED_ERROR":
                            this.ShowMessage(this.lblInfo, "查询结果:撤销失败", true);
                            break;

                        default:
                            this.ShowMessage(this.lblInfo, "查询结果:" + result.Item3.Data.Trade_state, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "付呗付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Acts only on Trade_state SUCCESS. The caller has already stopped the timer, and this
        /// stops it again before raising the event.
        /// </summary>
        private void AddFubeiPayType(POSV.Fubei.Models.Result.FubeiOrderQueryResult result)
        {
            if (result != null && "SUCCESS".Equals(result.Trade_state))
            {
                this.timer.Stop();
                logger.Info("付呗支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 付呗

        #region 嗖嗖支付

        /// <summary>
        /// Gate for SS: true starts the polling window, and false resets for a rescan.
        /// </summary>
        private void PayChannel_SS()
        {
            if (this.SSPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Submits an SS payment with type 2 for mode "05" and type 1 otherwise. This is the
        /// reverse of Fubei's mapping, where 2 goes with "04". Item1 with Result.Code "SUCCESS"
        /// starts polling, and so does an exception.
        /// </summary>
        private bool SSPayResult()
        {
            var ret = false;
            string outTradeNo_ss = this.OutTradeNo;
            decimal payMoney_ss = this.PayMoney;
            try
            {
                int type = 1;
                if (CurrentPayMode.No == "05")
                {
                    type = 2;
                }

                var _extra_param = CurrentPayMode.Body;

                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretkey") ? _extra_param["secretkey"].ToString() : "";
                var Url = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";

                var resultPost = POSV.PayApi.SSPayApi.Payment(Url, appId, secretKey, outTradeNo_ss, type, this.txtPayCode.Text.Trim(), payMoney_ss);
                // ResponseObject.Result is read on both branches, so a failed post also shows its
                // Code and Info.
                if (resultPost.Item1 && resultPost.Item3.ResponseObject.Result.Code == "SUCCESS")
                {
                    //支付成功
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", resultPost.Item3.ResponseObject.Result.Code, resultPost.Item3.ResponseObject.Result.Info), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "嗖嗖支付订单[" + outTradeNo_ss + "]金额[" + payMoney_ss + "]发生异常！");
                ret = true;
                this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return ret;
        }

        private void QueryPayChannel_SS()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            this.QuerySSPayResult();
        }

        /// <summary>
        /// Queries SS by OutTradeNo. With the query accepted, State 1 completes the sale. States 0
        /// and 2 to 9 only change the message, so they are polled until the window ends, and an
        /// unlisted State shows Result.Info. A rejected query stops the timer.
        /// </summary>
        private void QuerySSPayResult()
        {
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var appId = _extra_param.ContainsKey("appid") ? _extra_param["appid"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretkey") ? _extra_param["secretkey"].ToString() : "";
                var Url = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";

                string outTradeNo = OutTradeNo;
                var result = POSV.PayApi.SSPayApi.QueryPayResult(Url, appId, secretKey, outTradeNo);
                if (result.Item1 && result.Item3.ResponseObject.Result.Code == "SUCCESS")
                {
                    switch (result.Item3.ResponseObject.State)
                    {
                        case 1:
                            this.timer.Stop();
                            this.PayStep3.Value = this.PayStep3.Maximum;
                            this.ShowMessage(this.lblInfo, "嗖嗖付款成功", false);
                            this.AddSSPayType(result.Item3.ResponseObject);
                            this.txtPayCode.Text = string.Empty;
                            this.PayStep1.Value = 0;
                            this.PayStep2.Value = 0;
                            this.PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = string.Empty;
                            this.txtPayCode.Focus();
                            break;

                        case 0:
                            this.ShowMessage(this.lblInfo, "查询结果:待付款...", true);
                            break;

                        case 2:
                            this.ShowMessage(this.lblInfo, "查询结果:已撤单", true);
                            break;

                        case 3:
                            this.ShowMessage(this.lblInfo, "查询结果:申请撤单", true);
                            break;

                        case 4:
                            this.ShowMessage(this.lblInfo, "查询结果:申请撤单", true);
                            break;

                        case 5:
                            this.ShowMessage(this.lblInfo, "查询结果:已退款", true);
                            break;

                        case 6:
                            this.ShowMessage(this.lblInfo, "查询结果:交易关闭", true);
                            break;

                        case 7:
                            this.ShowMessage(this.lblInfo, "查询结果:系统保留状态", true);
                            break;

                        case 8:
                            this.ShowMessage(this.lblInfo, "查询结果:退款中", true);
                            break;

                        case 9:
                            this.ShowMessage(this.lblInfo, "查询结果:退款失败", true);
                            break;

                        default:
                            this.ShowMessage(this.lblInfo, "查询结果:" + result.Item3.ResponseObject.Result.Info, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Checks Result.Code rather than State; its only caller reaches it with State 1 already
        /// matched.
        /// </summary>
        private void AddSSPayType(POSV.Entity.SSPay.SSPayQueryObject result)
        {
            if (result != null && "SUCCESS".Equals(result.Result.Code))
            {
                this.timer.Stop();
                logger.Info("嗖嗖支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 嗖嗖支付

        #region 多啦宝

        /// <summary>
        /// Gate for DLB: true starts the polling window, and false resets for a rescan.
        /// </summary>
        private void PayChannel_DLB()
        {
            if (this.DLBPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Submits a DLB payment with OutTradeNo stripped of underscores, so ABC_12_3 is sent as
        /// ABC123, and the amount as text. A post with Item1 true but Result other than success
        /// returns false. A failed post shows Item3's error code and message.
        /// </summary>
        private bool DLBPayResult()
        {
            var ret = false;
            string outTradeNo_dlb = this.OutTradeNo;
            decimal payMoney_dlb = this.PayMoney;
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var accessKey = _extra_param.ContainsKey("accessKey") ? _extra_param["accessKey"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretKey") ? _extra_param["secretKey"].ToString() : "";
                var agentNum = _extra_param.ContainsKey("agentNum") ? _extra_param["agentNum"].ToString() : "";
                var customerNum = _extra_param.ContainsKey("customerNum") ? _extra_param["customerNum"].ToString() : "";
                var machineNum = _extra_param.ContainsKey("machineNum") ? _extra_param["machineNum"].ToString() : "";
                var shopNum = _extra_param.ContainsKey("shopNum") ? _extra_param["shopNum"].ToString() : "";

                // string.Format writes the decimal with the current culture and keeps its scale:
                // 50.00m gives 50.00, and 50m gives 50.
                var resultPost = POSV.PayApi.DuoLaBaoApi.Payment(accessKey, secretKey, agentNum, customerNum, this.txtPayCode.Text.Trim(), machineNum, shopNum, outTradeNo_dlb.Replace("_", ""), string.Format("{0}", payMoney_dlb), "");
                if (resultPost.Item1)
                {
                    var item = resultPost.Item3;
                    if ("success".Equals(item.Result))
                    {
                        //支付成功
                        ret = true;
                        this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                    }
                    else
                    {
                        ret = false;
                        this.ShowMessage(this.lblInfo, "查不到支付状态,请使用手工核销功能...", true);
                    }
                }
                else
                {
                    ret = false;
                    this.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", resultPost.Item3.Error.ErrorCode, resultPost.Item3.Error.ErrorMsg), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "哆啦宝支付订单[" + outTradeNo_dlb + "]金额[" + payMoney_dlb + "]发生异常！");
                // Exceptions return true, so the stripped order number is polled.
                ret = true;
                this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return ret;
        }

        private void QueryPayChannel_DLB()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            this.QueryDLBPayResult();
        }

        /// <summary>
        /// Queries by the same underscore-stripped number the charge used. Result success with
        /// Data.Status SUCCESS completes, and success with any other Status keeps polling.
        /// Otherwise Error.ErrorMsg is shown and polling continues. Only a failed request stops the
        /// timer.
        /// </summary>
        private void QueryDLBPayResult()
        {
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var accessKey = _extra_param.ContainsKey("accessKey") ? _extra_param["accessKey"].ToString() : "";
                var secretKey = _extra_param.ContainsKey("secretKey") ? _extra_param["secretKey"].ToString() : "";
                var agentNum = _extra_param.ContainsKey("agentNum") ? _extra_param["agentNum"].ToString() : "";
                var customerNum = _extra_param.ContainsKey("customerNum") ? _extra_param["customerNum"].ToString() : "";
                var machineNum = _extra_param.ContainsKey("machineNum") ? _extra_param["machineNum"].ToString() : "";
                var shopNum = _extra_param.ContainsKey("shopNum") ? _extra_param["shopNum"].ToString() : "";

                string outTradeNo = OutTradeNo;
                var ret = POSV.PayApi.DuoLaBaoApi.PayResult(accessKey, secretKey, agentNum, customerNum, shopNum, outTradeNo.Replace("_", ""));
                if (ret.Item1)
                {
                    if ("success".Equals(ret.Item3.Result) && "SUCCESS".Equals(ret.Item3.Data.Status))
                    {
                        this.timer.Stop();
                        this.PayStep3.Value = this.PayStep3.Maximum;
                        this.ShowMessage(this.lblInfo, "哆啦宝付款成功", false);
                        this.AddDLBPayType(ret.Item3);
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                    }
                    else if ("success".Equals(ret.Item3.Result) && !"SUCCESS".Equals(ret.Item3.Data.Status))
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                    }
                    else
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:" + ret.Item3.Error.ErrorMsg, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, ret.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "哆啦宝付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Checks Data.Status only; the caller has already checked Result.
        /// </summary>
        private void AddDLBPayType(POSV.Payment.DuoLaBao.Result.DuoLaBaoOrderQueryParam queryParam)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Data.Status))
            {
                this.timer.Stop();
                logger.Info("哆啦宝支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 多啦宝

        #region 富友

        /// <summary>
        /// Gate for FUYOU: true starts the polling window, and false resets for a rescan.
        /// </summary>
        private void PayChannel_FUYOU()
        {
            if (this.FUYOUPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Submits a FUYOU payment as ALIPAY for mode "04" and WECHAT otherwise. It sends the store
        /// number, store name, POS number and the underscore-stripped order number. Any post with
        /// Item1 true returns true without reading Item3, so the query alone decides the result.
        /// </summary>
        private bool FUYOUPayResult()
        {
            var ret = false;
            string outTradeNo_fy = this.OutTradeNo;
            decimal payMoney_fy = this.PayMoney;
            try
            {
                string type = "WECHAT";
                if (CurrentPayMode.No == "04")
                {
                    type = "ALIPAY";
                }

                var _extra_param = CurrentPayMode.Body;

                var publicKey = _extra_param.ContainsKey("publicKey") ? _extra_param["publicKey"].ToString() : "";
                var privateKey = _extra_param.ContainsKey("privateKey") ? _extra_param["privateKey"].ToString() : "";
                var ins_cd = _extra_param.ContainsKey("ins_cd") ? _extra_param["ins_cd"].ToString() : "";
                var mchnt_cd = _extra_param.ContainsKey("mchnt_cd") ? _extra_param["mchnt_cd"].ToString() : "";

                var resultPost = POSV.PayApi.FuYouApi.Payment(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.StoreName, Global.Instance.Authc.PosNo, outTradeNo_fy.Replace("_", ""), type, this.txtPayCode.Text.Trim(), payMoney_fy);
                if (resultPost.Item1)
                {
                    var p = resultPost.Item3;
                    //支付成功
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    // A failed post shows Result_msg from Item3.
                    this.ShowMessage(this.lblInfo, string.Format("{0}", resultPost.Item3.Result_msg), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "富有支付订单[" + outTradeNo_fy + "]金额[" + payMoney_fy + "]发生异常！");
                ret = true;
                this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return ret;
        }

        private void QueryPayChannel_FUYOU()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            this.QueryFUYOUPayResult();
        }

        /// <summary>
        /// Rebuilds the same wallet type as the charge and passes it to the query. Result_code
        /// 000000 with Trans_stat SUCCESS completes, while 000000 with another state keeps polling.
        /// Another code shows Result_msg and keeps polling. A failed request stops the timer.
        /// </summary>
        private void QueryFUYOUPayResult()
        {
            try
            {
                string type = "WECHAT";
                if (CurrentPayMode.No == "04")
                {
                    type = "ALIPAY";
                }

                var _extra_param = CurrentPayMode.Body;

                var publicKey = _extra_param.ContainsKey("publicKey") ? _extra_param["publicKey"].ToString() : "";
                var privateKey = _extra_param.ContainsKey("privateKey") ? _extra_param["privateKey"].ToString() : "";
                var ins_cd = _extra_param.ContainsKey("ins_cd") ? _extra_param["ins_cd"].ToString() : "";
                var mchnt_cd = _extra_param.ContainsKey("mchnt_cd") ? _extra_param["mchnt_cd"].ToString() : "";

                string outTradeNo = OutTradeNo;
                var ret = POSV.PayApi.FuYouApi.Query(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, outTradeNo.Replace("_", ""), type);
                if (ret.Item1)
                {
                    if ("000000".Equals(ret.Item3.Result_code) && "SUCCESS".Equals(ret.Item3.Trans_stat))
                    {
                        this.timer.Stop();
                        this.PayStep3.Value = this.PayStep3.Maximum;
                        this.ShowMessage(this.lblInfo, "富有支付付款成功", false);
                        this.AddFUYOUPayType(ret.Item3);
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                    }
                    else if ("000000".Equals(ret.Item3.Result_code) && !"SUCCESS".Equals(ret.Item3.Trans_stat))
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                    }
                    else
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:" + ret.Item3.Result_msg, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, ret.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "富有支付付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Checks Trans_stat only; the caller has already checked Result_code.
        /// </summary>
        private void AddFUYOUPayType(POSV.Payment.FuYou.Result.FuyouQueryResult queryParam)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trans_stat))
            {
                this.timer.Stop();
                logger.Info("富有支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 富友

        #region 银盛支付

        /// <summary>
        /// Gate for UPAY: true starts the polling window, and false resets for a rescan.
        /// </summary>
        private void PayChannel_UPAY()
        {
            if (this.UPAYPayResult())
            {
                this.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Submits through UpayUtils with method umszj.channel.wxpay for mode "05" and
        /// umszj.channel.alipay otherwise. Ext_no is the order number without underscores, and
        /// Total_amount is PayMoney as text. As with FUYOU, Item1 true returns true without reading
        /// the reply.
        /// </summary>
        private bool UPAYPayResult()
        {
            var ret = false;
            string outTradeNo_upay = this.OutTradeNo;
            decimal payMoney_upay = this.PayMoney;
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var merchant_id = _extra_param.ContainsKey("merchant_id") ? _extra_param["merchant_id"].ToString() : "";
                var terminal_id = _extra_param.ContainsKey("terminal_id") ? _extra_param["terminal_id"].ToString() : "";
                var signKey = _extra_param.ContainsKey("signKey") ? _extra_param["signKey"].ToString() : "";
                var gateway = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";

                POSV.Payment.UPay.UmszjTradePayRequest reuqest = new POSV.Payment.UPay.UmszjTradePayRequest();
                reuqest.Ext_no = outTradeNo_upay.Replace("_", "");
                reuqest.Auth_code = this.txtPayCode.Text.Trim();
                reuqest.Total_amount = string.Format("{0}", payMoney_upay);
                reuqest.Currency = "CNY";
                reuqest.Subject = "lipinka";

                string method = "umszj.channel.alipay";
                if (CurrentPayMode.No == "05")
                {
                    method = "umszj.channel.wxpay";
                }
                var result = POSV.Payment.UPay.UpayUtils.UmszjTradePay(merchant_id, terminal_id, signKey, gateway, method, reuqest);
                if (result.Item1)
                {
                    //提交支付成功,但是还不知道是否支付成功
                    var item = result.Item3;
                    ret = true;
                    this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    ret = false;
                    // A failed post shows Item2 rather than a field of Item3.
                    this.ShowMessage(this.lblInfo, string.Format("{0}", result.Item2), true);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "银联商务支付订单[" + outTradeNo_upay + "]金额[" + payMoney_upay + "]发生异常！");
                ret = true;
                this.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return ret;
        }

        private void QueryPayChannel_UPAY()
        {
            // Same polling window as QueryPayChannel_Native: 29 queries, then the 30th tick raises the
            // retry prompt.
            this.PayStep3.Value = initValue++;
            if (this.initValue % this.PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                this.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                this.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", OutTradeNo);
                DialogForm ok = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == ok.ShowDialog())
                {
                    this.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", OutTradeNo);
                    this.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                this.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", OutTradeNo);
                this.txtPayCode.Text = string.Empty;
                this.PayStep1.Value = 0;
                this.PayStep2.Value = 0;
                this.PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = string.Empty;
                this.txtPayCode.Focus();
                return;
            }

            this.QueryUPAYPayResult();
        }

        /// <summary>
        /// Queries by the stripped Ext_no with Type common. Only a non-null reply with Trade_status
        /// TRADE_SUCCESS completes. Any other accepted reply shows Item2 and keeps polling, and a
        /// failed request stops the timer.
        /// </summary>
        private void QueryUPAYPayResult()
        {
            try
            {
                var _extra_param = CurrentPayMode.Body;

                var merchant_id = _extra_param.ContainsKey("merchant_id") ? _extra_param["merchant_id"].ToString() : "";
                var terminal_id = _extra_param.ContainsKey("terminal_id") ? _extra_param["terminal_id"].ToString() : "";
                var signKey = _extra_param.ContainsKey("signKey") ? _extra_param["signKey"].ToString() : "";
                var gateway = _extra_param.ContainsKey("gatewayUrl") ? _extra_param["gatewayUrl"].ToString() : "";
                string outTradeNo = OutTradeNo;

                POSV.Payment.UPay.UmszjTradeQueryRequest reuqest = new POSV.Payment.UPay.UmszjTradeQueryRequest();
                reuqest.Type = "common";
                reuqest.Ext_no = outTradeNo.Replace("_", "");
                var result = POSV.Payment.UPay.UpayUtils.UmszjTradeQuery(merchant_id, terminal_id, signKey, gateway, reuqest);
                if (result.Item1)
                {
                    if (result.Item3 != null && "TRADE_SUCCESS".Equals(result.Item3.Trade_status))
                    {
                        this.timer.Stop();
                        this.PayStep3.Value = this.PayStep3.Maximum;
                        this.ShowMessage(this.lblInfo, "银联商务付款成功", false);
                        this.AddUPAYPayType(result.Item3);
                        this.txtPayCode.Text = string.Empty;
                        this.PayStep1.Value = 0;
                        this.PayStep2.Value = 0;
                        this.PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = string.Empty;
                        this.txtPayCode.Focus();
                    }
                    else
                    {
                        this.ShowMessage(this.lblInfo, "查询结果:" + result.Item2, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    this.PayStep1.Value = 0;
                    this.PayStep2.Value = 0;
                    this.PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = string.Empty;
                    this.txtPayCode.Focus();
                    this.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "银联商务付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Checks Trade_status again and reports with CurrentPayMode's number and name.
        /// </summary>
        private void AddUPAYPayType(POSV.Payment.UPay.UmszjTradeQueryResponse queryParam)
        {
            if (queryParam != null && "TRADE_SUCCESS".Equals(queryParam.Trade_status))
            {
                this.timer.Stop();
                logger.Info("银联商务支付成功[{0}]......", OutTradeNo);
                //充值成功
                CardSaomaResult sr = new CardSaomaResult();
                sr.Type = 0;
                sr.PayModeNo = CurrentPayMode.No;
                sr.PayModeName = CurrentPayMode.Name;
                sr.OutTradeNo = OutTradeNo;
                sr.PayMoney = PayMoney;
                sr.PayChannel = _payChannel;
                var args = new Tuple<bool, CardSaomaResult>(true, sr);
                if (OnSaomaResultClick != null)
                {
                    OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
                }
                if (this.Owner != null)
                    this.Owner.Close();
                this.Close();
            }
        }

        #endregion 银盛支付

        /// <summary>
        /// Enter in the code box runs the same two steps as the keyboard's accept key. It validates
        /// through OnKeyboardBefore, then charges through OnKeyboardAfter only if validation
        /// passed. The keyboard is passed as sender, though neither handler reads it.
        /// </summary>
        private void OnPayCodeEnterClick(object sender, POSV.Component.EnterEventArg e)
        {
            this.OnKeyboardBefore(billKeyboard1, new BillKeyboardEventArgs("accept"));
            if (this.PaymentVerify)
            {
                OnKeyboardAfter(billKeyboard1, new BillKeyboardEventArgs("accept"));
            }
        }

        /// <summary>
        /// Keeps step 1 in line with how much of the code has been typed or scanned.
        /// </summary>
        private void OnPayCodeValueChanged(object sender, POSV.Component.EnterEventArg e)
        {
            // Once step 2 or 3 has any value a payment is under way, so typing no longer moves
            // step 1. Otherwise step 1 is the code length times ten, and 18 characters reach the
            // designer's Maximum of 180.
            if (this.PayStep2.Value > 0 || this.PayStep3.Value > 0)
                return;
            string value = e.Value;
            if (!string.IsNullOrEmpty(value))
            {
                int len = value.Length;
                this.PayStep1.Value = len * 10;
            }
            else
            {
                this.PayStep1.Value = 0;
            }
        }

        /// <summary>
        /// Cancels from the title-bar close box. It stops polling, reports false with an empty
        /// result that still carries the current channel, then closes the owner and this form. No
        /// cancel or reversal is sent to the channel, even while a charge is still being polled.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            this.timer.Stop();
            CardSaomaResult sr = new CardSaomaResult();
            sr.Type = 0;
            sr.PayModeNo = "";
            sr.PayModeName = "";
            sr.OutTradeNo = "";
            sr.PayMoney = new decimal(0.00);
            sr.PayChannel = _payChannel;
            var args = new Tuple<bool, CardSaomaResult>(false, sr);
            logger.Info("取消支付[{0}]......", "");
            if (OnSaomaResultClick != null)
            {
                OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
            }
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        /// <summary>
        /// 保存礼品卡销售记录
        /// </summary>
        public void SavePayTicket(string busNo, string authCode)
        {
            // Writes one pos_saoma_pay_ticket row per order number and store, under the global
            // lock and inside a transaction. An existing row is left unchanged, so a rescan under
            // the same order keeps the first AuthCode. Any exception is logged and swallowed.
            try
            {
                // The lock serialises this write with any other code that takes
                // Global.Instance.SyncLock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            var sql = "select * from pos_saoma_pay_ticket where orderNo = @0 and storeId = @1";
                            var model = db.FirstOrDefault<POSV.Entity.SaomaPayTicket>(sql, busNo, Global.Instance.BusinessPlanLog.StoreId);
                            if (model == null)
                            {
                                model = new SaomaPayTicket();
                                model.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
                                model.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                                model.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                                model.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
                                model.ShiftNo = Global.Instance.BusinessPlanLog.No;
                                model.OrderNo = busNo;
                                model.AuthCode = authCode;
                                model.Money = PayMoney;
                                model.SerialNo = null;
                                // New rows start with PayStatus 0 and SerialNo null. This form
                                // writes the row once and never updates it after the charge.
                                model.BusType = 2;
                                model.PayStatus = 0;
                                model.PayChannel = (int)_payChannel;
                                model.PayTypeNo = CurrentPayMode.No;
                                model.PayTypeName = CurrentPayMode.Name;
                                db.Save(model);
                            }
                            // Complete commits the transaction. Disposing it without Complete
                            // would roll back, losing the insert.
                            trans.Complete();
                            logger.Info("单号:[{0}]插入礼品卡销售记录,支付码{1}", busNo, authCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        /// <summary>
        /// 发起扫码支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaomaPayClick(object sender, EventArgs e)
        {
            //收银员手动发起扫码支付
            GiftSaomaCheckoutForm saomaCheckout = new GiftSaomaCheckoutForm(this.CardNo, this.PayMoney);
            // Opened from the code box's custom button with the card number and amount. It runs
            // modally, and this form changes no state when it returns.
            saomaCheckout.ShowDialog();
        }

        /// <summary>
        /// The Cancel button repeats the close-box cancel exactly, so the caller receives the same
        /// false result from either.
        /// </summary>
        private void BtnClose(object sender, EventArgs e)
        {
            this.timer.Stop();
            CardSaomaResult sr = new CardSaomaResult();
            sr.Type = 0;
            sr.PayModeNo = "";
            sr.PayModeName = "";
            sr.OutTradeNo = "";
            sr.PayMoney = new decimal(0.00);
            sr.PayChannel = _payChannel;
            var args = new Tuple<bool, CardSaomaResult>(false, sr);
            logger.Info("取消支付[{0}]......", "");
            if (OnSaomaResultClick != null)
            {
                OnSaomaResultClick(new GiftCardSaomaEventArgs(args));
            }
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class. That is why the
        /// designer code names System.EventHandler in full for ordinary control events.
        /// </summary>
        public delegate void EventHandler(GiftCardSaomaEventArgs e);

        /// <summary>
        /// Designer disposal: components is disposed only when it is non-null, then the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// billKeyboard1's KeyboardBefore and KeyboardAfter events are wired to OnKeyboardBefore
        /// and OnKeyboardAfter in InitializeComponent.
        /// </summary>
        private BillKeyboard billKeyboard1;
        /// <summary>
        /// txtPayCode accepts digits only, with no decimal separator, sign or spaces, and at most
        /// 36 characters. Its custom button opens the manual checkout form.
        /// </summary>
        private NumericTextBox txtPayCode;
        private ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        /// <summary>
        /// All status text reaches the cashier through lblInfo via ShowMessage.
        /// </summary>
        private LabelX lblInfo;
        private ButtonX ButtonCancel;
        private ProgressSteps progressSteps1;
        /// <summary>
        /// PayStep1 follows code length, PayStep2 the charge request, and PayStep3 the polling
        /// window. PayStep3.Maximum of 40 in the designer sets the window length, so changing it
        /// changes the number of polls.
        /// </summary>
        private StepItem PayStep1;
        private StepItem PayStep2;
        private StepItem PayStep3;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX doubleBufferPanelX2;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.billKeyboard1 = new POSV.Bill.BillKeyboard();
            this.txtPayCode = new POSV.Component.NumericTextBox();
            this.controlBox = new POSV.Component.ControlBox();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.progressSteps1 = new DevComponents.DotNetBar.ProgressSteps();
            this.PayStep1 = new DevComponents.DotNetBar.StepItem();
            this.PayStep2 = new DevComponents.DotNetBar.StepItem();
            this.PayStep3 = new DevComponents.DotNetBar.StepItem();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.bottomPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // billKeyboard1
            this.billKeyboard1.AllowDecimalSeparator = true;
            this.billKeyboard1.Dock = System.Windows.Forms.DockStyle.Top;
            this.billKeyboard1.Location = new System.Drawing.Point(0, 83);
            this.billKeyboard1.Name = "billKeyboard1";
            this.billKeyboard1.Size = new System.Drawing.Size(501, 250);
            this.billKeyboard1.TabIndex = 35;
            this.billKeyboard1.KeyboardBefore += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardBefore);
            this.billKeyboard1.KeyboardAfter += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardAfter);
            // txtPayCode
            this.txtPayCode.AllowDecimalSeparator = false;
            this.txtPayCode.AllowNegativeSign = false;
            this.txtPayCode.AllowSpace = false;
            this.txtPayCode.BackColor = System.Drawing.Color.White;
            this.txtPayCode.Border.Class = "TextBoxBorder";
            this.txtPayCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayCode.ButtonCustom.Text = "手工核销";
            this.txtPayCode.ButtonCustom.Visible = true;
            this.txtPayCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPayCode.Font = new System.Drawing.Font("宋体", 24F);
            this.txtPayCode.ForeColor = System.Drawing.Color.Black;
            this.txtPayCode.Location = new System.Drawing.Point(0, 36);
            this.txtPayCode.MaxDecimalDigit = 0;
            this.txtPayCode.MaxLength = 36;
            this.txtPayCode.Multiline = true;
            this.txtPayCode.Name = "txtPayCode";
            this.txtPayCode.PreventEnterBeep = true;
            this.txtPayCode.Size = new System.Drawing.Size(501, 47);
            this.txtPayCode.TabIndex = 33;
            this.txtPayCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPayCode.WatermarkText = "请扫描付款码";
            this.txtPayCode.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeEnterClick);
            this.txtPayCode.OnValueChanged += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeValueChanged);
            this.txtPayCode.ButtonCustomClick += new System.EventHandler(this.OnSaomaPayClick);
            // controlBox
            this.controlBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.ForeColor = System.Drawing.Color.White;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox.MessageCenterStatus = false;
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = System.Drawing.Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = false;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new System.Drawing.Size(501, 36);
            this.controlBox.TabIndex = 32;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            // bottomPanel
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.Controls.Add(this.ButtonCancel);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 482);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(501, 60);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 37;
            // lblInfo
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(295, 56);
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Text = "请扫码";
            this.lblInfo.WordWrap = true;
            // ButtonCancel
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonCancel.Location = new System.Drawing.Point(365, 2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(136, 53);
            this.ButtonCancel.TabIndex = 38;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.BtnClose);
            // progressSteps1
            this.progressSteps1.BackgroundStyle.BackColor = System.Drawing.Color.Tan;
            this.progressSteps1.BackgroundStyle.BackColor2 = System.Drawing.Color.Tan;
            this.progressSteps1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.progressSteps1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressSteps1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressSteps1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.progressSteps1.ContainerControlProcessDialogKey = true;
            this.progressSteps1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressSteps1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressSteps1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.PayStep1,
            this.PayStep2,
            this.PayStep3});
            this.progressSteps1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.progressSteps1.Location = new System.Drawing.Point(0, 333);
            this.progressSteps1.Name = "progressSteps1";
            this.progressSteps1.PointerSize = 20;
            this.progressSteps1.Size = new System.Drawing.Size(501, 60);
            this.progressSteps1.TabIndex = 41;
            // PayStep1
            this.PayStep1.BackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Moccasin,
        System.Drawing.Color.Moccasin};
            this.PayStep1.ImageTextSpacing = 8;
            this.PayStep1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.PayStep1.Maximum = 180;
            this.PayStep1.MinimumSize = new System.Drawing.Size(180, 60);
            this.PayStep1.Name = "PayStep1";
            this.PayStep1.Stretch = true;
            this.PayStep1.SymbolSize = 13F;
            this.PayStep1.Text = "<font size=\"+3\"><b>  等待扫描</b></font><br/><font size=\"-1\">     请扫描付款码</font>";
            this.PayStep1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // PayStep2
            this.PayStep2.BackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Moccasin,
        System.Drawing.Color.Moccasin};
            this.PayStep2.ImageTextSpacing = 8;
            this.PayStep2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.PayStep2.MinimumSize = new System.Drawing.Size(180, 60);
            this.PayStep2.Name = "PayStep2";
            this.PayStep2.Stretch = true;
            this.PayStep2.SymbolSize = 13F;
            this.PayStep2.Text = "<font size=\"+3\"><b>发起扣款</b></font><br/><font size=\"-1\">发起扣款请求</font>";
            this.PayStep2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // PayStep3
            this.PayStep3.BackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Moccasin,
        System.Drawing.Color.Moccasin};
            this.PayStep3.ImageTextSpacing = 8;
            this.PayStep3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.PayStep3.Maximum = 40;
            this.PayStep3.MinimumSize = new System.Drawing.Size(400, 60);
            this.PayStep3.Name = "PayStep3";
            this.PayStep3.Stretch = true;
            this.PayStep3.SymbolSize = 13F;
            this.PayStep3.Text = "<font size=\"+3\"><b>确认结果</b></font><br/><font size=\"-1\">确认扣款结果</font>";
            this.PayStep3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 393);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(501, 90);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 45;
            // doubleBufferPanelX3
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(160, 2);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(166, 86);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.BackgroundImage = global::POSV.Properties.Resources.alipay;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 7;
            // doubleBufferPanelX2
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(158, 86);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BackgroundImage = global::POSV.Properties.Resources.wxpay;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 0;
            // GiftCardSaomaForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 542);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.progressSteps1);
            this.Controls.Add(this.billKeyboard1);
            this.Controls.Add(this.txtPayCode);
            this.Controls.Add(this.controlBox);
            this.Controls.Add(this.bottomPanel);
            this.Name = "GiftCardSaomaForm";
            this.Text = "GiftCardSaomaForm";
            this.bottomPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows 窗体设计器生成的代码
    }
}
