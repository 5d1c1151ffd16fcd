using DevComponents.DotNetBar;
using NLog;
using NPoco;
using POSV.Bill;
using POSV.Card;
using POSV.Chinaums;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.SSPay;
using POSV.Fubei.Models.Result;
using POSV.Payment.CCB;
using POSV.Payment.FuYou.Result;
using POSV.Payment.UPay;
using POSV.PayApi;
using POSV.Payment.DuoLaBao.Result;
using POSV.Properties;
using POSV.ShoppingCart;
using POSV.Utils;
using WxPayAPI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POSV.Member
{
    /// <summary>
    /// Scan-to-pay dialog for one card top-up order, with the order number and amount fixed at
    /// construction. One scanned code is charged through the channel its pay mode maps to. The
    /// result is then polled once per second until success, a terminal state, or the 30-tick limit.
    /// The outcome goes out through OnSaomaResultClick, after which this form and its owner are
    /// closed.
    /// </summary>
    public class CardRechargeSaomaForm : BusinessForm
    {
        #region 微信扫码支付使用

        private static Logger logger = LogManager.GetCurrentClassLogger();
        private string OutTradeNo;
        private string CardNo;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// One poll per second. With the 30-tick window in the Query methods, this gives about 30
        /// seconds per attempt.
        /// </summary>
        private const int TIMER_INTERVAL = 1000;
        private PayChannelEnum _payChannel;
        /// <summary>
        /// Starting value of the PayStep3 counter. With PayStep3.Maximum at 40, the poll window is
        /// 40 − 10 = 30 ticks. It is reset to 10 before every charge and every retry.
        /// </summary>
        private int initValue = 10;
        /// <summary>
        /// Only counted down in the WeChat Pay countdown messages; it does not end polling.
        /// </summary>
        private int timeout = 60;
        private bool PaymentVerify;
        private PayMode CurrentPayMode;

        /// <summary>
        /// Must be greater than zero, or OnKeyboardBefore rejects every code.
        /// </summary>
        private decimal PayMoney = 0.00M;
        public CardRechargeSaomaForm(string cardNo, decimal payMoney, string outTradeNo)
            : base()
        {
            InitializeComponent();
            this.controlBox.Text = "会员卡充值扫码";
            this.controlBox.ShowApplicationVersion = false;
            this.PayMoney = payMoney;
            this.OutTradeNo = outTradeNo;
            this.CardNo = cardNo;

            this.timer = null;
            // The timer is created stopped. It starts only after a charge call returns true, and
            // each tick drives one poll.
            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = TIMER_INTERVAL;
            this.timer.Tick += new System.EventHandler(this.OnTimerTick);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            base.SetStyle(ControlStyles.Selectable, true);
            // The form is not live in the designer, so the focus handling below is skipped there.
            if (base.DesignMode)
            {
                return;
            }
            this.Focus();
            // The box is single-line at runtime, so Enter does not put a line break into the
            // scanned code.
            this.txtPayCode.Multiline = false;
            this.txtPayCode.Focus();
            this.txtPayCode.SelectAll();
            this.ActiveControl = txtPayCode;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // A System.Windows.Forms.Timer raises Tick on the UI thread, so Invoke runs the
            // delegate synchronously. The log line below is written only after this tick's query
            // has returned, and the query's network call blocks the UI thread for its whole
            // length.
            this.Invoke(new System.Action(delegate ()
            {
                // Each case must match a PayChannel_ method started from the accept switch in
                // OnKeyboardAfter. A channel charged there but absent here would tick without
                // querying and without advancing initValue, so its timeout dialog would never
                // appear.
                switch (_payChannel)
                {
                    case PayChannelEnum.原生支付:   //支付宝\微信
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
            base.LOGGER.Info("查询支付结果中....");
        }
        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            // Verification is cleared first so that a rejected code cannot pass the accept step.
            // The poll reads CurrentPayMode on each tick, so it is replaced only by a matched mode.
            this.PaymentVerify = false;
            // A zero or negative amount is refused before the code is even read.
            if (PayMoney > 0)
            {
                String payCode = this.txtPayCode.Text.Trim();

                if (String.IsNullOrEmpty(payCode))
                {
                    base.ShowMessage(this.lblInfo, "请扫描或输入支付码...", true);
                    this.PaymentVerify = false;
                    return;
                }

                ///获取此支付码对应的支付方式
                PayMode payMode = RechargeSaomaUtils.GetPayMode(payCode).Item3;
                // GetPayMode gives no mode for codes it does not recognise. Accept then does
                // nothing, because PaymentVerify stays false.
                if (payMode == null)
                {
                    base.ShowMessage(this.lblInfo, "支付码不合法或尚未适配...", true);
                    this.PaymentVerify = false;
                    return;
                }
                this.CurrentPayMode = payMode;
                base.ShowMessage(this.lblInfo, "扫描" + CurrentPayMode.Name + "付款码...", true);
                // VerifyInputValue is called twice with the same input. Item1 decides whether
                // accept may proceed, and Item3 gives the channel that both the charge switch and
                // the polling switch dispatch on.
                this.PaymentVerify = RechargeSaomaUtils.VerifyInputValue(payCode, this.CurrentPayMode).Item1;
                this._payChannel = RechargeSaomaUtils.VerifyInputValue(payCode, this.CurrentPayMode).Item3;
            }
            else
            {
                base.ShowMessage(this.lblInfo, "付款金额非法...", true);
                this.PaymentVerify = false;
            }
        }
        /// <summary>
        /// 微信支付结果查询
        /// </summary>
        private void QueryWxPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String mchId = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
                String subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                String key = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";

                // A new visit id is made per call; the order itself is found by OutTradeNo.
                string visitid = "x86" + ObjectId.GenerateNewStringId();
                /// 调用移动支付查询服务
                OrderQueryResult result = WxPayV3.OrderQuery(new WxPayV3OrderQueryRequestData(appId, "", mchId, subMchId, "", visitid, OutTradeNo, key, null));
                // return_code reports the request itself, and result_code and trade_state count
                // only when it is SUCCESS. Any outcome here that does not stop the timer is simply
                // queried again on the next tick.
                if ("SUCCESS".Equals(result.return_code))
                {
                    if ("SUCCESS".Equals(result.result_code))
                    {
                        WxPayTradeState value = WxPayTradeState.NONE;
                        // An unrecognised trade_state leaves value at NONE and falls to the
                        // default branch, which keeps polling.
                        Enum.TryParse(result.trade_state, out value);
                        switch (value)
                        {
                            case WxPayTradeState.SUCCESS:
                                this.timer.Stop();
                                PayStep3.Value = PayStep3.Maximum;
                                base.ShowMessage(this.lblInfo, "微信支付成功", false);
                                // AddWxPayType raises the result event and closes this form and
                                // its owner before the lines below run.
                                this.AddWxPayType(result);
                                this.txtPayCode.Text = String.Empty;
                                PayStep1.Value = 0;
                                PayStep2.Value = 0;
                                PayStep3.Value = 0;
                                this.txtPayCode.Enabled = true;
                                this.txtPayCode.Text = String.Empty;
                                this.txtPayCode.Focus();
                                break;
                            case WxPayTradeState.USERPAYING:
                                // timeout only feeds this countdown text. When polling ends is
                                // decided by initValue in QueryPayChannel_Native, not by this number.
                                String message = string.Format("{0}:{1}秒", "请提示用户输入支付密码", --timeout);
                                base.ShowMessage(this.lblInfo, message, true);
                                break;
                            // NOTPAY and PAYERROR end polling at once and reopen the code box for
                            // a fresh scan, without waiting out the 30 ticks.
                            case WxPayTradeState.NOTPAY:
                            case WxPayTradeState.PAYERROR:
                                this.timer.Stop();
                                PayStep1.Value = 0;
                                PayStep2.Value = 0;
                                PayStep3.Value = 0;
                                this.txtPayCode.Enabled = true;
                                this.txtPayCode.Text = String.Empty;
                                this.txtPayCode.Focus();
                                base.ShowMessage(this.lblInfo, "密码错误或未输入,请重新扫码", true);
                                break;
                            default:
                                message = string.Format("{0}:{1}秒", result.trade_state_desc, --timeout);
                                base.ShowMessage(this.lblInfo, message, true);
                                break;
                        }
                    }
                    else
                    {
                        string message = string.Format("正在确认微信扣款结果:{0}秒,{1}", --timeout, result.err_code_des);
                        base.ShowMessage(this.lblInfo, message, true);
                    }
                }
                else
                {
                    base.LOGGER.Warn("查询支付结果网络通信错误:{0}", result.return_msg);
                    base.ShowMessage(this.lblInfo, result.return_msg, true);
                }
            }
            catch (Exception e)
            {
                // Exceptions are only logged. The timer keeps running, so a failed query is
                // retried on the next tick and still counts toward the 30-tick limit.
                base.LOGGER.Error(e, "微信支付结果查询发生异常");
            }
        }
        /// <summary>
        /// 加载微信支付结果
        /// </summary>
        /// <param name="result"></param>
        private void AddWxPayType(OrderQueryResult result)
        {
            // The codes are checked again so the result event is raised only for a confirmed
            // payment, whichever path calls this.
            if (result != null && "SUCCESS".Equals(result.return_code) && "SUCCESS".Equals(result.result_code))
            {
                this.timer.Stop();
                logger.Info("微信支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                // The native path reports fixed pay mode codes, 05 here and 04 in AddAliPayType.
                // The other channels report CurrentPayMode.No and CurrentPayMode.Name instead.
                cardSaomaResult.PayModeNo = "05";
                cardSaomaResult.PayModeName = "微信支付";
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                // The event is raised before anything closes, so subscribers still see this form
                // open. The owner is closed together with this form.
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        /// <summary>
        /// 支付宝支付结果查询
        /// </summary>
        private void QueryAliPayResult()
        {
            try
            {
                // The same settings as AliPayResult are read, so the query goes out under the same
                // app id, key and auth token as the charge.
                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                String appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                string storeNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                // signType defaults to RSA when the setting is absent. Only the exact text RSA2
                // selects the RSA2 client.
                String signType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
                Aop.Api.DefaultAopClient client = null;
                if ("RSA2".Equals(signType))
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, false);
                }
                Aop.Api.Request.AlipayTradeQueryRequest request = new Aop.Api.Request.AlipayTradeQueryRequest();
                Dictionary<string, object> requestBizContent = new Dictionary<string, object>();
                // The query is keyed on out_trade_no alone, the same value AliPayResult sent as
                // out_trade_no.
                requestBizContent.Add("out_trade_no", OutTradeNo);
                request.BizContent = JsonUtils.Serialize(requestBizContent);
                Aop.Api.Response.AlipayTradeQueryResponse result = client.Execute(request, string.Empty, appAuthToken);
                // Only TRADE_SUCCESS ends polling. Every other status shows the waiting text and
                // is queried again until the 30-tick limit.
                switch (result.TradeStatus)
                {
                    case "TRADE_SUCCESS":
                        this.timer.Stop();
                        PayStep3.Value = PayStep3.Maximum;
                        base.ShowMessage(this.lblInfo, "支付宝付款成功", false);
                        this.AddAliPayType(result);
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                        break;
                    case "WAIT_BUYER_PAY":
                        base.ShowMessage(this.lblInfo, "等待买家付款...", false);
                        break;
                    default:
                        base.ShowMessage(this.lblInfo, "等待买家付款...", false);
                        break;
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "支付宝结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载支付宝支付结果
        /// </summary>
        /// <param name="result"></param>
        private void AddAliPayType(Aop.Api.Response.AlipayTradeQueryResponse result)
        {
            if (result != null && "TRADE_SUCCESS".Equals(result.TradeStatus))
            {
                this.timer.Stop();
                logger.Info("支付宝支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = "04";
                cardSaomaResult.PayModeName = "支付宝";
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }

        private void OnKeyboardAfter(object sender, BillKeyboardEventArgs e)
        {
            switch (e.KeyCode)
            {
                // clear empties whichever text box has focus, which need not be txtPayCode.
                case "clear":
                    if (base.ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (base.ActiveControl as System.Windows.Forms.TextBox).Text = String.Empty;
                    }
                    break;
                case "accept":
                    // Accept does nothing unless OnKeyboardBefore has verified the code and found
                    // a pay mode for it.
                    if (!this.PaymentVerify || this.CurrentPayMode == null)
                    {
                        break;
                    }
                    /// 将订单锁定为支付中的状态
                    updateCardRecharge(this.OutTradeNo, 1, 1, this.txtPayCode.Text.Trim());
                    // The recharge row and the scan ticket are written before the provider is
                    // called. A record carrying the auth code therefore exists even if the charge
                    // hangs, throws, or the form is closed. updateCardRecharge swallows its own
                    // errors, so the charge below runs either way.
                    switch (this._payChannel)
                    {
                        case PayChannelEnum.原生支付:   //支付宝\微信支付
                            this.PayChannel_Native();
                            break;
                        case PayChannelEnum.付呗支付:   //付呗
                            this.PayChannel_Fubei();
                            break;
                        case PayChannelEnum.POS通交易:
                            this.PayChannel_ChinaUms();
                            break;
                        case PayChannelEnum.嗖嗖支付:   //嗖嗖
                            this.PayChannel_SS();
                            break;
                        case PayChannelEnum.建行支付:   //建行
                            this.PayChannel_CCB();
                            break;
                        case PayChannelEnum.富有支付:  //富有
                            this.PayChannel_FUYOU();
                            break;
                        case PayChannelEnum.哆啦宝:   //哆啦宝
                            this.PayChannel_DLB();
                            break;
                        case PayChannelEnum.银联商务:  //银联商务
                            this.PayChannel_UPAY();
                            break;
                        default:
                            break;
                    }
                    break;
                // The amount shortcuts clear the focused box, then type the digits as simulated
                // key presses into the focused control rather than setting Text.
                case "100":
                    if (base.ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (base.ActiveControl as System.Windows.Forms.TextBox).Text = String.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "50":
                    if (base.ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (base.ActiveControl as System.Windows.Forms.TextBox).Text = String.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "20":
                    if (base.ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (base.ActiveControl as System.Windows.Forms.TextBox).Text = String.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "10":
                    if (base.ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (base.ActiveControl as System.Windows.Forms.TextBox).Text = String.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                default:
                    // Every other key is replayed to the focused control through KeyCodes.Map, so
                    // each key code the keyboard sends needs an entry there.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }

        /// <summary>
        /// 查询支付宝/微信支付结果
        /// </summary>
        private void QueryPayChannel_Native()
        {
            // PayStep3.Value takes initValue before the increment, and the limit test uses the
            // incremented value. With initValue starting at 10 and PayStep3.Maximum at 40, the
            // ticks show 10 through 39. On the 30th tick initValue reaches 40, 40 % 40 == 0, and
            // the timeout dialog opens instead of a query. At the 1000 ms interval that is 29
            // queries over about 30 seconds.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                // The timer is stopped before the modal dialog because ShowDialog keeps pumping
                // messages. Otherwise ticks arriving behind the dialog would go on running queries
                // while the cashier decides.
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    // Retry restarts the same 30-tick window from the same counters the charge
                    // path sets. It keeps the code box disabled so no new code can be scanned over
                    // an order whose outcome is still open.
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    // Giving up only resets the screen. The recharge row written on accept is left
                    // as it is, and the form stays open for a new scan against the same
                    // OutTradeNo.
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                switch (CurrentPayMode.No)
                {
                    case "04":   //支付宝
                        this.QueryAliPayResult();
                        break;
                    case "05":   //微信
                        this.QueryWxPayResult();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// The native path covers only pay modes 04 (Alipay) and 05 (WeChat Pay), the codes
        /// AddAliPayType and AddWxPayType report. Any other mode on this channel neither charges
        /// nor polls.
        /// </summary>
        private void PayChannel_Native()
        {
            switch (CurrentPayMode.No)
            {
                case "04":
                    // true means the outcome must be confirmed by polling. That covers answers
                    // that are not final yet, not only a confirmed charge. false means the charge
                    // was refused or could not be sent, and the code box is reopened for a new
                    // scan.
                    if (this.AliPayResult())
                    {
                        base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                        // Counters are reset before Start so that every charge gets a fresh
                        // 30-tick window.
                        this.initValue = 10;
                        this.timeout = 60;
                        this.txtPayCode.Enabled = false;
                        this.timer.Start();
                    }
                    else
                    {
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                    }
                    break;
                case "05":
                    if (this.WxPayResult())
                    {
                        base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                        this.initValue = 10;
                        this.timeout = 60;
                        this.txtPayCode.Enabled = false;
                        this.timer.Start();
                    }
                    else
                    {
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 微信付款
        /// </summary>
        /// <returns></returns>
        private bool WxPayResult()
        {
            bool result = false;
            try
            {
                string visitid = "x86" + ObjectId.GenerateNewStringId();
                string posid = Global.Instance.Authc.StoreNo;
                string posname = Global.Instance.Authc.StoreName + "-店内充值";
                string pospass = "";
                string remarks = "";
                // The amount goes in fen as an integer string, so 12.50 becomes "1250".
                // Convert.ToInt32 rounds half to even, so 12.345 becomes "1234".
                String price = Convert.ToInt32(this.PayMoney * 100).ToString();
                String unit = "CNY";
                String userip = DeviceUtils.Instance.IPAddress;
                String openid = "";                                           //必须字段
                String visitno = this.txtPayCode.Text.Trim();
                // The code box is disabled as soon as the request starts, so a second scan cannot
                // be entered while this order is in flight.
                this.txtPayCode.Enabled = false;
                base.ShowMessage(this.lblInfo, "发起微信扣款请求", true);
                PayStep2.Value = PayStep2.Maximum / 3;
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                // appid, mchid and appsecret are read with the indexer, unlike the ContainsKey
                // readers elsewhere. An absent key throws and ends in the catch below, which
                // returns true and starts polling.
                String appId = body["appid"].ToString();
                String mchId = body["mchid"].ToString();
                String subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                String key = body["appsecret"].ToString();
                base.LOGGER.Info("订单[{0}]发起微信扣款[{1}]分", this.OutTradeNo, price);
                MicropayResult micropayResult = WxPayV3.MicroPay(new WxPayV3MicroPayRequestData(appId, mchId, subMchId, key, visitid, posid, posname, pospass, remarks, this.OutTradeNo, price, unit, userip, openid, visitno, "MD5"));
                base.LOGGER.Info("订单[{0}]微信扣款返回结果：{1}", this.OutTradeNo, JsonUtils.Serialize(micropayResult));
                // A non-SUCCESS return_code leaves result false. The request counts as not
                // accepted, and no polling starts.
                if ("SUCCESS".Equals(micropayResult.return_code))
                {
                    if ("SUCCESS".Equals(micropayResult.result_code))
                    {
                        PayStep2.Value = PayStep2.Maximum;
                        result = true;
                    }
                    else
                    {
                        base.LOGGER.Warn("订单[{0}]微信支付[{1}]分发生错误，错误代码:{2},错误描述:{3}", new String[] { this.OutTradeNo, price, micropayResult.err_code, micropayResult.err_code_des });
                        WxPayErrCode p = WxPayErrCode.NONE;
                        Enum.TryParse(micropayResult.err_code, out p);
                        switch (p)
                        {
                            // SYSTEMERROR, BANKERROR, USERPAYING and ORDERPAID leave the outcome
                            // open, so they return true and hand over to polling. Every other error
                            // code returns false, and the cashier has to scan again.
                            case WxPayErrCode.SYSTEMERROR:
                                PayStep2.Value = PayStep2.Maximum;
                                base.ShowMessage(this.lblInfo, "网络超时,正在查询支付状态,请稍候...", true);
                                result = true;
                                break;
                            case WxPayErrCode.BANKERROR:
                                PayStep2.Value = PayStep2.Maximum;
                                base.ShowMessage(this.lblInfo, "银行端超时,正在查询支付状态,请稍候...", true);
                                result = true;
                                break;
                            case WxPayErrCode.USERPAYING:
                                PayStep2.Value = PayStep2.Maximum;
                                base.ShowMessage(this.lblInfo, "等待用户输入密码,请稍候...", true);
                                result = true;
                                break;
                            // OutTradeNo is set only in the constructor, so an order reported as
                            // already paid was paid by an earlier scan from this form.
                            case WxPayErrCode.ORDERPAID:
                                PayStep2.Value = PayStep2.Maximum;
                                base.ShowMessage(this.lblInfo, "订单已支付,正在查询支付状态,请稍候...", true);
                                result = true;
                                break;
                            case WxPayErrCode.AUTHCODEEXPIRE:
                                PayStep2.Value = PayStep2.Minimum;
                                base.ShowMessage(this.lblInfo, "二维码过期，请用户在微信上刷新后再试", true);
                                result = false;
                                break;
                            case WxPayErrCode.NOTENOUGH:
                                PayStep2.Value = PayStep2.Minimum;
                                base.ShowMessage(this.lblInfo, "用户余额不足,请用户换卡支付", true);
                                result = false;
                                break;
                            case WxPayErrCode.NOTSUPORTCARD:
                                PayStep2.Value = PayStep2.Minimum;
                                base.ShowMessage(this.lblInfo, "不支持当前支付，请用户换卡或绑新卡支付", true);
                                result = false;
                                break;
                            case WxPayErrCode.INVALID_REQUEST:
                                PayStep2.Value = PayStep2.Minimum;
                                if ("201 商户订单号重复".Equals(micropayResult.err_code_des))
                                {
                                    base.ShowMessage(this.lblInfo, "商户订单号重复，请消单后重新下单", true);
                                }
                                else
                                {
                                    base.ShowMessage(this.lblInfo, micropayResult.err_code_des, true);
                                }

                                result = false;
                                break;
                            default:
                                PayStep2.Value = PayStep2.Minimum;
                                base.ShowMessage(this.lblInfo, micropayResult.err_code_des, true);
                                result = false;
                                break;
                        }
                    }
                }
                else
                {
                    base.LOGGER.Warn("订单[{0}]微信支付[{1}]分,微信支付网络通信错误:{2}", this.OutTradeNo, price, micropayResult.return_msg);
                    base.ShowMessage(this.lblInfo, micropayResult.return_msg, true);
                }
            }
            catch (Exception ex)
            {
                base.ShowMessage(this.lblInfo, "微信支付发生异常，开始确认支付结果", true);
                base.LOGGER.Error(ex, "微信支付发生异常");
                // An exception may have come after the request was sent, which leaves the charge
                // unknown. It is therefore treated like a timeout and polled.
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 支付宝付款
        /// </summary>
        /// <returns></returns>
        private bool AliPayResult()
        {
            bool result = false;
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                String appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                String storeNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                String pid = body.ContainsKey("pid") ? body["pid"].ToString() : "";
                String signType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
                Aop.Api.DefaultAopClient client = null;
                if ("RSA2".Equals(signType))
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, false);
                }

                Aop.Api.Request.AlipayTradePayRequest request = new Aop.Api.Request.AlipayTradePayRequest();
                Dictionary<string, object> requestBizContent = new Dictionary<string, object>();
                string outTradeNo = OutTradeNo;//商户订单号
                requestBizContent.Add("out_trade_no", outTradeNo);
                requestBizContent.Add("scene", "bar_code");
                requestBizContent.Add("auth_code", this.txtPayCode.Text.Trim());
                requestBizContent.Add("subject", Global.Instance.Worker.StoreInfo.Name + "-店内充值");
                requestBizContent.Add("body", Global.Instance.Authc.StoreNo + Global.Instance.Worker.StoreInfo.Name + "-店内充值");
                // Alipay takes total_amount in yuan, and it is passed as the decimal PayMoney
                // itself. This differs from the fen integer sent to WeChat Pay and ChinaUms.
                requestBizContent.Add("total_amount", this.PayMoney);
                requestBizContent.Add("operator_id", Global.Instance.Worker.No);
                requestBizContent.Add("store_id", Global.Instance.Authc.StoreNo);
                requestBizContent.Add("terminal_id", Global.Instance.Authc.PosNo);

                // extend_params is added only when an app auth token is configured, carrying pid
                // as the service provider id. Without a token, pid is not sent at all.
                if (!String.IsNullOrEmpty(appAuthToken))
                {
                    Dictionary<string, object> ext_params = new Dictionary<string, object>();
                    ext_params.Add("sys_service_provider_id", pid);
                    requestBizContent.Add("extend_params", ext_params);
                }

                // One goods line stands for the whole top-up. goods_id and goods_category get
                // fresh ids on every request, so they never match between two attempts.
                List<Dictionary<String, Object>> goods_detail = new List<Dictionary<String, Object>>();
                Dictionary<String, Object> dic = new Dictionary<String, Object>();
                dic.Add("goods_id", ObjectId.GenerateNewStringId());
                dic.Add("goods_name", "门店充值");
                dic.Add("quantity", "1");
                dic.Add("price", PayMoney);
                dic.Add("goods_category", ObjectId.GenerateNewStringId());
                dic.Add("body", "门店充值");
                dic.Add("show_url", "");
                goods_detail.Add(dic);
                requestBizContent.Add("goods_detail", goods_detail);
                request.BizContent = JsonUtils.Serialize(requestBizContent);
                base.LOGGER.Info("订单[{0}]发起支付宝（原生）支付:<{1}>", outTradeNo, JsonUtils.Serialize(request));
                Aop.Api.Response.AlipayTradePayResponse response = client.Execute(request, string.Empty, appAuthToken);// 设置服务应用授权token调用支付宝服务需要AuthToken参数
                base.LOGGER.Info("订单[{0}]收到支付宝（原生）支付结果:<{1}>", outTradeNo, JsonUtils.Serialize(response));
                if (!response.IsError)
                {
                    if (response.Code == "10000" || response.Code == "10003" || response.Code == "20000")   // 业务处理成功 或者没返回码 或者是支付宝系统异常（这种应该按成功对待，靠2次订单查询轮询处理)
                    {
                        result = true;
                        base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                    }
                    else
                    {
                        result = false;
                        base.ShowMessage(this.lblInfo, string.Format("{0}<{1}> ", response.SubMsg, response.SubCode), true);
                    }
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}> ", response.SubMsg, response.SubCode), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "支付宝付款发生异常");
                // A private key format error is a configuration problem and returns false, so no
                // polling starts. Any other exception returns true and the result is polled, since
                // the charge may have gone through.
                if (ex.Message.Contains("私钥格式错误"))
                {
                    base.ShowMessage(this.lblInfo, "支付宝私钥配置错误...", true);
                    result = false;
                }
                else
                {
                    base.ShowMessage(this.lblInfo, "支付宝付款发生异常...", true);
                    result = true;
                }
            }
            return result;
        }

        private void PayChannel_ChinaUms()
        {
            if (this.ChinaUmsPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool ChinaUmsPayResult()
        {
            bool result = false;
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                PayRequest request = new PayRequest();
                request.MerchantCode = merchantCode;
                request.TerminalCode = terminalCode;
                // The amount goes in fen, with the same conversion as the WeChat Pay price: 12.50
                // becomes 1250.
                request.TransactionAmount = Convert.ToInt32(this.PayMoney * 100);
                // 156 is the ISO 4217 numeric code for CNY.
                request.TransactionCurrencyCode = "156";
                request.MerchantOrderId = outTradeNo;
                request.MerchantRemark = Global.Instance.Authc.StoreNo + Global.Instance.Worker.StoreInfo.Name + "-店内充值";
                request.PayMode = "CODE_SCAN";
                request.PayCode = txtPayCode.Text.Trim();
                base.LOGGER.Info("订单[{0}]发起银联商务POS通交易", outTradeNo);
                Tuple<bool, string, PayResponse> result1 = ChinaUmsUtils.Instance.PostPay(url, appId, appKey, request);
                base.LOGGER.Info("订单[{0}]收到银联商务POS通交易支付结果:<{1}>", outTradeNo, JsonUtils.Serialize(result1));
                // PayStep2 moves to a third once the call returns. It is set to full at the end
                // whether the charge was accepted or refused.
                PayStep2.Value = PayStep2.Maximum / 3;
                // Only transport success together with ErrCode 00 counts as sent. A refusal
                // returns false, but an exception anywhere in this block returns true and starts
                // polling.
                if (result1.Item1 && "00".Equals(result1.Item3.ErrCode))
                {
                    result = true;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", result1.Item3.ErrInfo, result1.Item3.ErrCode), true);
                }
                PayStep2.Value = PayStep2.Maximum;
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "银联商务POS通付款发生异常");
                base.ShowMessage(this.lblInfo, "银联商务POS通付款发生异常...", true);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 银联商务POS通付款结果查询
        /// </summary>
        private void QueryPayChannel_ChinaUms()
        {
            // Same 30-tick window as QueryPayChannel_Native: the ticks show 10 to 39, and the 30th tick
            // opens the timeout dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryChinaUmsPayResult();
            }
        }

        /// <summary>
        /// orderId is optional. The only call in this form passes none, so OriginalOrderId is never
        /// set from here.
        /// </summary>
        private void QueryChinaUmsPayResult(String orderId = null)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                QueryRequest request = new QueryRequest();
                request.MerchantCode = merchantCode;
                request.TerminalCode = terminalCode;
                request.MerchantOrderId = outTradeNo;
                if (!String.IsNullOrEmpty(orderId))
                {
                    request.OriginalOrderId = orderId;
                }

                Tuple<bool, string, QueryResponse> tuple = ChinaUmsUtils.Instance.PostQuery(url, appId, appKey, request);
                base.LOGGER.Info("订单[{0}]银联商务POS通付款查询结果<{1}>", outTradeNo, JsonUtils.Serialize(tuple));
                // A failed query request only shows its message and keeps polling. The CCB, Fubei,
                // SS, DLB, FY and UPAY queries instead stop and reset on a failed request.
                if (tuple.Item1)
                {
                    // QueryResCode 0 means the query itself succeeded, and only then does ErrCode
                    // 00 mean paid. Anything else keeps polling.
                    if ("0".Equals(tuple.Item3.QueryResCode))
                    {
                        if ("00".Equals(tuple.Item3.ErrCode))
                        {
                            this.timer.Stop();
                            PayStep3.Value = PayStep3.Maximum;
                            base.ShowMessage(this.lblInfo, "POS通付款成功", true);
                            this.AddChinaUmsPayType(tuple.Item3);
                            base.ShowMessage(this.lblInfo, "POS通付款成功", true);
                            this.txtPayCode.Text = String.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = String.Empty;
                            this.txtPayCode.Focus();
                        }
                        else
                        {
                            base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", tuple.Item3.ErrInfo, tuple.Item3.ErrCode), true);
                        }
                    }
                    else
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:" + tuple.Item3.QueryResDesc, true);
                    }
                }
                else
                {
                    base.ShowMessage(this.lblInfo, tuple.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "POS通付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载POS通付款结果
        /// </summary>
        /// <param name="result"></param>
        private void AddChinaUmsPayType(QueryResponse result)
        {
            if (result != null && "00".Equals(result.ErrCode))
            {
                this.timer.Stop();
                logger.Info("银联商务支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }

        ////建行扫码
        private void PayChannel_CCB()
        {
            // Both are cleared before every charge, so a refused or failed charge cannot leave the
            // previous order's values for the query.
            CCB_QRCodeType = "";
            CCB_OrderId = "";
            if (this.CCBPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }
        private string CCB_QRCodeType = "";
        private string CCB_OrderId = "";
        /// <summary>
        /// 建行付款
        /// </summary>
        /// <returns></returns>
        private bool CCBPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String gateway = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                String secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                String merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                String posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                String branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                PAY100Request request = new PAY100Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                request.OrderId = outTradeNo;
                request.QRCode = txtPayCode.Text.Trim();
                request.Amount = money;
                Tuple<bool, string, PAY100Response> tuple = CCBUtils.Instance.PostPay(gateway, secretKey, request);
                if (tuple.Item1)
                {
                    result = true;
                    // The query sends the order id returned here, not OutTradeNo, so these must be
                    // stored before polling starts.
                    CCB_QRCodeType = tuple.Item3.QRCodeType;
                    CCB_OrderId = tuple.Item3.OrderId;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    CCB_QRCodeType = "";
                    CCB_OrderId = "";
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", tuple.Item3.ErrCode, tuple.Item3.ErrMsg), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "建行付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                // An exception leaves the charge unknown, so it returns true and polling starts.
                // The same rule holds in every other channel's pay method.
                result = true;
                CCB_QRCodeType = "";
                CCB_OrderId = "";
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }
        /// <summary>
        /// 建行付结果查询
        /// </summary>
        private void QueryPayChannel_CCB()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryCCBPayResult();
            }
        }

        private void QueryCCBPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String gateway = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                String secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                String merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                String posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                String branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                PAY101Request request = new PAY101Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                // Keyed on the provider order id that CCBPayResult saved from the pay response.
                request.OrderId = CCB_OrderId;
                request.QueryTime = "1";
                if ("05".Equals(CurrentPayMode.No))
                {
                    request.QRCodeType = "2";
                }
                else
                {
                    request.QRCodeType = "3";
                }
                /// 调用移动支付查询服务
                Tuple<bool, string, PAY101Response> tuple = CCBUtils.Instance.PostQuery(gateway, secretKey, request);
                // A failed query request ends polling and reopens the code box at once, without
                // the timeout dialog.
                if (tuple.Item1)
                {
                    switch (tuple.Item3.Result)
                    {
                        case "Y":  //表示订单支付成功
                            this.timer.Stop();
                            PayStep3.Value = PayStep3.Maximum;
                            base.ShowMessage(this.lblInfo, "建行付款成功", true);
                            this.AddCCBPayType(tuple.Item3);
                            base.ShowMessage(this.lblInfo, "建行付款成功", true);
                            this.txtPayCode.Text = String.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = String.Empty;
                            this.txtPayCode.Focus();
                            break;
                        case "U":  //表示订单处于异常未知状态
                        case "Q":  //表示订单处于支付中状态
                            base.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                            break;
                        // Any other result shows the provider message and keeps polling until the
                        // tick limit.
                        default:
                            base.ShowMessage(this.lblInfo, "查询结果:" + tuple.Item3.ErrMsg, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, tuple.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "建行付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载建行支付结果
        /// </summary>
        /// <param name="result"></param>
        private void AddCCBPayType(PAY101Response result)
        {
            if (result != null && "Y".Equals(result.Result))
            {
                this.timer.Stop();
                logger.Info("建行支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        #region 付呗扫码支付
        private void PayChannel_Fubei()
        {
            if (this.FubeiPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool FubeiPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                int mode = 1;
                // The Fubei mode is 2 for pay mode 04 and 1 for everything else. SSPayResult
                // numbers the modes the other way round (2 for 05), so the mapping belongs to each
                // provider.
                if ("04".Equals(CurrentPayMode.No))
                {
                    mode = 2;
                }

                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                String storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                Tuple<bool, string, FubeiApiCommonResult<FubeiPaymentResult>> tuple = FubeiApi.Payment(gatewayUrl, appId, secretKey, storeId, outTradeNo, mode, txtPayCode.Text.Trim(), money);
                // Only a 200 ResultCode counts as accepted. A refusal returns false, and the
                // exception path below returns true and is polled.
                if (tuple.Item1 && "200".Equals(tuple.Item3.ResultCode))
                {
                    result = true;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", tuple.Item3.ResultCode, tuple.Item3.ResultMessage), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "付呗支付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                result = true;
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }


        /// <summary>
        /// 付呗付款结果查询
        /// </summary>
        private void QueryPayChannel_Fubei()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryFubeiPayResult();
            }
        }

        private void QueryFubeiPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                String storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                /// 调用移动支付查询服务
                Tuple<bool, string, FubeiApiCommonResult<FubeiOrderQueryResult>> tuple = FubeiApi.OrderQuery(gatewayUrl, appId, secretKey, outTradeNo);
                if (tuple.Item1 && "200".Equals(tuple.Item3.ResultCode))
                {
                    switch (tuple.Item3.Data.Trade_state)
                    {
                        case "SUCCESS":
                            this.timer.Stop();
                            PayStep3.Value = PayStep3.Maximum;
                            base.ShowMessage(this.lblInfo, "付呗付款成功", false);
                            this.AddFubeiPayType(tuple.Item3.Data);
                            base.ShowMessage(this.lblInfo, "付呗付款成功", false);
                            this.txtPayCode.Text = String.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = String.Empty;
                            this.txtPayCode.Focus();
                            break;
                        // USERPAYING, REVOKED and REVOKED_ERROR only change the message. None of
                        // them stops the timer, so polling goes on to the tick limit.
                        case "USERPAYING":
                            base.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                            break;
                        case "REVOKED":
                            base.ShowMessage(this.lblInfo, "查询结果:已撤销", true);
                            break;
                        case "REVOKED_ERROR":
                            base.ShowMessage(this.lblInfo, "查询结果:撤销失败", true);
                            break;
                        default:
                            base.ShowMessage(this.lblInfo, "查询结果:" + tuple.Item3.Data.Trade_state, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, tuple.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "付呗付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载付呗支付结果
        /// </summary>
        /// <param name="result"></param>
        private void AddFubeiPayType(FubeiOrderQueryResult result)
        {
            if (result != null && "SUCCESS".Equals(result.Trade_state))
            {
                this.timer.Stop();
                logger.Info("付呗支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        #region 嗖嗖扫码支付
        private void PayChannel_SS()
        {
            if (this.SSPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool SSPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                int mode = 1;
                // The SS mode is 2 for pay mode 05 and 1 for everything else, the reverse of the
                // Fubei numbering.
                if ("05".Equals(CurrentPayMode.No))
                {
                    mode = 2;
                }

                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                Tuple<bool, string, SSPayResponse> tuple = SSPayApi.Payment(gatewayUrl, appId, secretKey, outTradeNo, mode, txtPayCode.Text.Trim(), money);
                if (tuple.Item1 && "SUCCESS".Equals(tuple.Item3.ResponseObject.Result.Code))
                {
                    result = true;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", tuple.Item3.ResponseObject.Result.Code, tuple.Item3.ResponseObject.Result.Info), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "嗖嗖支付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                result = true;
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }


        /// <summary>
        /// 嗖嗖付款结果查询
        /// </summary>
        private void QueryPayChannel_SS()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QuerySSPayResult();
            }
        }

        private void QuerySSPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                String secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                /// 调用移动支付查询服务
                Tuple<bool, string, SSPayQueryResponse> result = SSPayApi.QueryPayResult(gatewayUrl, appId, secretKey, outTradeNo);
                if (result.Item1 && "SUCCESS".Equals(result.Item3.ResponseObject.Result.Code))
                {
                    // Only state 1 ends polling. Every other state, including the refund and close
                    // states, just updates the message until the tick limit.
                    switch (result.Item3.ResponseObject.State)
                    {
                        case 1:  //已付款 1 
                            this.timer.Stop();
                            PayStep3.Value = PayStep3.Maximum;
                            base.ShowMessage(this.lblInfo, "嗖嗖付款成功", false);
                            this.AddSSPayType(result.Item3.ResponseObject);
                            this.txtPayCode.Text = String.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            this.txtPayCode.Enabled = true;
                            this.txtPayCode.Text = String.Empty;
                            this.txtPayCode.Focus();
                            break;
                        case 0: //待付款 
                            base.ShowMessage(this.lblInfo, "查询结果:待付款...", true);
                            break;
                        case 2: //已撤单
                            base.ShowMessage(this.lblInfo, "查询结果:已撤单", true);
                            break;
                        case 3: //申请撤单
                            base.ShowMessage(this.lblInfo, "查询结果:申请撤单", true);
                            break;
                        case 4: //申请撤单
                            base.ShowMessage(this.lblInfo, "查询结果:申请撤单", true);
                            break;
                        case 5: //已退款
                            base.ShowMessage(this.lblInfo, "查询结果:已退款", true);
                            break;
                        case 6: //交易关闭
                            base.ShowMessage(this.lblInfo, "查询结果:交易关闭", true);
                            break;
                        case 7: //系统保留状态
                            base.ShowMessage(this.lblInfo, "查询结果:系统保留状态", true);
                            break;
                        case 8: //退款中
                            base.ShowMessage(this.lblInfo, "查询结果:退款中", true);
                            break;
                        case 9: //退款失败
                            base.ShowMessage(this.lblInfo, "查询结果:退款失败", true);
                            break;
                        default:
                            base.ShowMessage(this.lblInfo, "查询结果:" + result.Item3.ResponseObject.Result.Info, true);
                            break;
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "嗖嗖付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载嗖嗖支付结果
        /// </summary>
        /// <param name="result"></param>
        private void AddSSPayType(SSPayQueryObject result)
        {
            // This checks Result.Code rather than State; the caller has already matched state 1.
            if (result != null && "SUCCESS".Equals(result.Result.Code))
            {
                this.timer.Stop();
                logger.Info("嗖嗖支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        #region 哆啦宝扫码支付
        private void PayChannel_DLB()
        {
            if (this.DLBPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool DLBPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                String secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                String agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                String customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                String machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                String shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                // The provider gets OutTradeNo with underscores removed, and QueryDLBPayResult
                // strips them the same way so the query finds the order. The amount goes as
                // decimal text, so 12.50M is sent as "12.50" under a culture with a dot separator.
                Tuple<bool, string, DuoLaBaoPaymentResult> tuple = PayApi.DuoLaBaoApi.Payment(accessKey, secretKey, agentNum, customerNum, txtPayCode.Text.Trim(), machineNum, shopNum, outTradeNo.Replace("_", ""), String.Format("{0}", money), "");
                if (tuple.Item1)
                {
                    DuoLaBaoPaymentResult result1 = tuple.Item3;
                    // A reply other than success is not polled. The cashier is sent to the manual
                    // check instead, which is the code box's custom button wired to
                    // OnSaomaPayClick.
                    if ("success".Equals(result1.Result))
                    {
                        result = true;
                        base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                    }
                    else
                    {
                        result = false;
                        base.ShowMessage(this.lblInfo, "查不到支付状态,请使用手工核销功能...", true);
                    }
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}<{1}>", tuple.Item3.Error.ErrorCode, tuple.Item3.Error.ErrorMsg), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "哆啦宝支付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                result = true;
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }


        /// <summary>
        /// 哆啦宝付款结果查询
        /// </summary>
        private void QueryPayChannel_DLB()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryDLBPayResult();
            }
        }

        private void QueryDLBPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                String secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                String agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                String customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                String machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                String shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                /// 调用移动支付查询服务
                Tuple<bool, string, DuoLaBaoOrderQueryParam> result = PayApi.DuoLaBaoApi.PayResult(accessKey, secretKey, agentNum, customerNum, shopNum, outTradeNo.Replace("_", ""));
                if (result.Item1)
                {
                    // The order is paid only when the call succeeded and Data.Status is SUCCESS. A
                    // successful call with any other status is treated as still paying.
                    if ("success".Equals(result.Item3.Result) && "SUCCESS".Equals(result.Item3.Data.Status))
                    {
                        this.timer.Stop();
                        PayStep3.Value = PayStep3.Maximum;
                        base.ShowMessage(this.lblInfo, "哆啦宝付款成功", false);
                        this.AddDLBPayType(result.Item3);
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                    }
                    else if ("success".Equals(result.Item3.Result) && !"SUCCESS".Equals(result.Item3.Data.Status))
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                    }
                    else
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:" + result.Item3.Error.ErrorMsg, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "哆啦宝付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载哆啦宝支付结果
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddDLBPayType(DuoLaBaoOrderQueryParam queryParam)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Data.Status))
            {
                this.timer.Stop();
                logger.Info("哆啦宝支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        #region 富有扫码支付
        private void PayChannel_FUYOU()
        {
            if (this.FUYOUPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool FUYOUPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                // The same tradeType has to reach both the payment and the query.
                // QueryFUYOUPayResult derives it from CurrentPayMode.No in the same way.
                String tradeType = "WECHAT";
                if ("04".Equals(CurrentPayMode.No))
                {
                    tradeType = "ALIPAY";
                }
                Dictionary<string, object> body = CurrentPayMode.Body;
                String publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                String privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                String ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                String mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                // OutTradeNo is sent without underscores, matching the stripped id used in
                // QueryFUYOUPayResult.
                Tuple<bool, string, FuyouPaymentResult> tuple = FuYouApi.Payment(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.StoreName, Global.Instance.Authc.PosNo, outTradeNo.Replace("_", ""), tradeType, txtPayCode.Text.Trim(), money);
                if (tuple.Item1)
                {
                    result = true;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}", tuple.Item3.Result_msg), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "富有支付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                result = true;
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }


        /// <summary>
        /// 富有付款结果查询
        /// </summary>
        private void QueryPayChannel_FUYOU()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryFUYOUPayResult();
            }
        }

        private void QueryFUYOUPayResult()
        {
            try
            {
                String tradeType = "WECHAT";
                if ("04".Equals(CurrentPayMode.No))
                {
                    tradeType = "ALIPAY";
                }
                Dictionary<string, object> body = CurrentPayMode.Body;
                String publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                String privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                String ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                String mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                /// 调用移动支付查询服务
                Tuple<bool, string, FuyouQueryResult> result = FuYouApi.Query(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, outTradeNo.Replace("_", ""), tradeType);
                if (result.Item1)
                {
                    // 000000 with Trans_stat SUCCESS ends polling, and 000000 with any other state
                    // keeps polling. Other result codes show the message and also keep polling.
                    if ("000000".Equals(result.Item3.Result_code) && "SUCCESS".Equals(result.Item3.Trans_stat))
                    {
                        this.timer.Stop();
                        PayStep3.Value = PayStep3.Maximum;
                        base.ShowMessage(this.lblInfo, "富有支付付款成功", false);
                        this.AddFUYOUPayType(result.Item3);
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                    }
                    else if ("000000".Equals(result.Item3.Result_code) && !"SUCCESS".Equals(result.Item3.Trans_stat))
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:支付中...", true);
                    }
                    else
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:" + result.Item3.Result_msg, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "富有支付付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载富有支付结果
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddFUYOUPayType(FuyouQueryResult queryParam)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trans_stat))
            {
                this.timer.Stop();
                logger.Info("富有支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        #region 银联商务扫码支付
        private void PayChannel_UPAY()
        {
            if (this.UPAYPayResult())
            {
                base.ShowMessage(this.lblInfo, "正在确认扣款状态", true);
                this.initValue = 10;
                this.timeout = 60;
                this.txtPayCode.Enabled = false;
                this.timer.Start();
            }
            else
            {
                this.txtPayCode.Text = String.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                this.txtPayCode.Enabled = true;
                this.txtPayCode.Text = String.Empty;
                this.txtPayCode.Focus();
            }
        }

        private bool UPAYPayResult()
        {
            bool result = false;
            string outTradeNo = this.OutTradeNo;
            decimal money = this.PayMoney;
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                String terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                String signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                ///调用移动支付下单服务
                UmszjTradePayRequest request = new UmszjTradePayRequest();
                // The underscores removed here must be removed again in QueryUPAYPayResult, or
                // Ext_no would not match.
                request.Ext_no = outTradeNo.Replace("_", "");   //外部交易号
                request.Auth_code = txtPayCode.Text.Trim();         //支付装置生成的条码
                request.Total_amount = String.Format("{0}", money);   //金额，以元为单位
                request.Currency = "CNY";    //人民币钱种
                request.Subject = "chongzhi"; //交易摘要，只能为字母或数字、汉字
                // The service name picks the wallet: wxpay for pay mode 05 and alipay for all
                // others.
                string serverUrl = "umszj.channel.alipay";
                if ("05".Equals(CurrentPayMode.No))
                {
                    serverUrl = "umszj.channel.wxpay";
                }

                Tuple<bool, string, UmszjTradePayResponse> tuple = UpayUtils.UmszjTradePay(merchant_id, terminal_id, signKey, gatewayUrl, serverUrl, request);
                if (tuple.Item1)
                {
                    result = true;
                    base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
                }
                else
                {
                    result = false;
                    base.ShowMessage(this.lblInfo, string.Format("{0}", tuple.Item2), true);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "银联商务支付订单[" + outTradeNo + "]金额[" + money + "]发生异常！");
                result = true;
                base.ShowMessage(this.lblInfo, "等待确认扣款结果...", true);
            }
            return result;
        }


        /// <summary>
        /// 银联商务付款结果查询
        /// </summary>
        private void QueryPayChannel_UPAY()
        {
            // Same 30-tick window as QueryPayChannel_Native, with the 30th tick opening the timeout
            // dialog.
            PayStep3.Value = this.initValue++;
            if (this.initValue % PayStep3.Maximum == 0)
            {
                this.timer.Stop();
                base.ShowMessage(this.lblInfo, "查询支付结果超时", true);
                base.LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", this.OutTradeNo);

                DialogForm form = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (System.Windows.Forms.DialogResult.Retry == form.ShowDialog())
                {
                    base.LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", this.OutTradeNo);
                    base.ShowMessage(this.lblInfo, "等待确认扣款状态", true);
                    this.initValue = 10;
                    this.timeout = 60;
                    this.txtPayCode.Enabled = false;
                    this.timer.Start();
                    return;
                }
                else
                {
                    base.LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", this.OutTradeNo);
                    this.txtPayCode.Text = String.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                }
            }
            else
            {
                QueryUPAYPayResult();
            }
        }

        private void QueryUPAYPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                String merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                String terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                String signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                String gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNo = this.OutTradeNo;
                /// 调用移动支付查询服务
                UmszjTradeQueryRequest request = new UmszjTradeQueryRequest();
                request.Type = "common";
                request.Ext_no = outTradeNo.Replace("_", "");  //外部交易号
                Tuple<bool, string, UmszjTradeQueryResponse> tuple = UpayUtils.UmszjTradeQuery(merchant_id, terminal_id, signKey, gatewayUrl, request);
                if (tuple.Item1)
                {
                    // Any status other than TRADE_SUCCESS keeps polling, and the message shows
                    // Item2 rather than the status.
                    if (tuple.Item3 != null && "TRADE_SUCCESS".Equals(tuple.Item3.Trade_status))
                    {
                        this.timer.Stop();
                        PayStep3.Value = PayStep3.Maximum;
                        base.ShowMessage(this.lblInfo, "银联商务支付付款成功", false);
                        this.AddUPAYPayType(tuple.Item3);
                        this.txtPayCode.Text = String.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        this.txtPayCode.Enabled = true;
                        this.txtPayCode.Text = String.Empty;
                        this.txtPayCode.Focus();
                    }
                    else
                    {
                        base.ShowMessage(this.lblInfo, "查询结果:" + tuple.Item2, true);
                    }
                }
                else
                {
                    this.timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    this.txtPayCode.Enabled = true;
                    this.txtPayCode.Text = String.Empty;
                    this.txtPayCode.Focus();
                    base.ShowMessage(this.lblInfo, tuple.Item2, true);
                }
            }
            catch (Exception e)
            {
                base.LOGGER.Error(e, "银联商务付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 加载银联商务支付结果
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddUPAYPayType(UmszjTradeQueryResponse queryParam)
        {
            if (queryParam != null && "TRADE_SUCCESS".Equals(queryParam.Trade_status))
            {
                this.timer.Stop();
                logger.Info("银联商务支付成功[{0}]......", this.OutTradeNo);
                CardSaomaResult cardSaomaResult = new CardSaomaResult();
                //返回数据
                cardSaomaResult.Type = 0;
                cardSaomaResult.PayModeNo = CurrentPayMode.No;
                cardSaomaResult.PayModeName = CurrentPayMode.Name;
                cardSaomaResult.OutTradeNo = this.OutTradeNo;
                cardSaomaResult.PayMoney = this.PayMoney;
                Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(true, cardSaomaResult);
                /// 回调返回参数
                OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }

                this.Close();
            }
        }
        #endregion

        private void OnPayCodeEnterClick(object sender, EnterEventArg e)
        {
            // Enter runs the same two steps as the keyboard's accept key. It verifies first, then
            // charges only if verification passed.
            this.OnKeyboardBefore(this.billKeyboard1, new BillKeyboardEventArgs("accept"));
            if (this.PaymentVerify)
            {
                this.OnKeyboardAfter(this.billKeyboard1, new BillKeyboardEventArgs("accept"));
            }
        }
        private void OnPayCodeValueChanged(object sender, EnterEventArg e)
        {
            // Once a charge has started, the steps show charge progress, so typing no longer
            // drives PayStep1.
            if (PayStep2.Value > 0 || PayStep3.Value > 0)
            {
                return;
            }
            /// 依据输入的数据的长度改变条码显示的数值
            String inputValue = e.Value;
            if (!string.IsNullOrEmpty(inputValue))
            {
                int length = inputValue.Length;
                // Each character adds 10 units against PayStep1.Maximum of 180, so an 18-character
                // code fills the step.
                PayStep1.Value = length * 10;
            }
            else
            {
                PayStep1.Value = 0;
            }
        }

        /// <summary>
        /// This nested EventHandler hides System.EventHandler inside the class. Handlers with the
        /// standard signature have to be written as System.EventHandler, as in the constructor.
        /// </summary>
        public delegate void EventHandler(CardRechargeSaomaEventArgs e);

        /// <summary>
        /// Raised once per outcome. After a confirmed payment, Item1 is true and the result carries
        /// the pay mode, order number and amount. On cancel, Item1 is false with empty fields and a
        /// zero amount. It is always raised before this form and its owner are closed.
        /// </summary>
        public event EventHandler OnSaomaResultClick;
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a pending tick from running a query while the form
            // closes. Cancel only reports to the caller; the recharge row written on accept is not
            // changed here.
            timer.Stop();
            /// 返回数据
            CardSaomaResult cardSaomaResult = new CardSaomaResult();
            //返回数据
            cardSaomaResult.Type = 0;
            cardSaomaResult.PayModeNo = "";
            cardSaomaResult.PayModeName = "";
            cardSaomaResult.OutTradeNo = "";
            cardSaomaResult.PayMoney = 0.00M;
            Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(false, cardSaomaResult);
            logger.Info("取消支付[{0}]......", "");
            /// 回调返回参数
            OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        /// <summary>
        /// Same cancel as OnCloseTouchClick, here wired to the Cancel button.
        /// </summary>
        private void btn_close(object sender, EventArgs e)
        {
            timer.Stop();
            /// 返回数据
            CardSaomaResult cardSaomaResult = new CardSaomaResult();
            //返回数据
            cardSaomaResult.Type = 0;
            cardSaomaResult.PayModeNo = "";
            cardSaomaResult.PayModeName = "";
            cardSaomaResult.OutTradeNo = "";
            cardSaomaResult.PayMoney = 0.00M;
            Tuple<bool, CardSaomaResult> tuple = new Tuple<bool, CardSaomaResult>(false, cardSaomaResult);
            logger.Info("取消支付[{0}]......", "");
            /// 回调返回参数
            OnSaomaResultClick?.Invoke(new CardRechargeSaomaEventArgs(tuple));
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }
        /// <summary>
        /// 更新会员卡充值内容
        /// </summary>
        /// <param name="rechargeNo">注意NO为会员卡充值单号点击充值时候生成</param>
        /// <param name="payStatus">1支付中 2成功 3 失败4撤单 5退款</param>
        /// <param name="rechargeStatus">1未充值 2充值成功 3充值失败 4退回中 5已退回</param>
        /// <param name="authCode">扫码后订单</param>
        public void updateCardRecharge(String rechargeNo, int payStatus, int rechargeStatus, String authCode)
        {
            try
            {
                // Access is serialised with every other user of Global.Instance.SyncLock for the
                // whole connection and transaction.
                lock (Global.Instance.SyncLock)
                {
                    using (IDatabase db = Global.Instance.OpenDataBase)
                    {
                        // The status update and the ticket insert commit together. If either
                        // throws, Complete is skipped and the transaction is rolled back on
                        // dispose.
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2},authCode==>{3}......开始", rechargeNo, payStatus, rechargeStatus, authCode);
                            string sql = "update pos_card_recharge set payStatus = @0 ,rechargeStatus = @1 , authCode = @2 where rechargeNo = @3";
                            db.Execute(sql, payStatus, rechargeStatus, authCode, rechargeNo);

                            /////// 插入对应的记录
                            string sql1 = "select * from pos_saoma_pay_ticket where orderNo = @0 and storeId = @1";
                            SaomaPayTicket saomaPayTicket1 = db.FirstOrDefault<SaomaPayTicket>(sql1, rechargeNo, Global.Instance.BusinessPlanLog.StoreId);
                            // There is at most one ticket per order and store. A second accept on
                            // the same order, after a refused charge, updates the recharge row
                            // with the new auth code but keeps the first ticket.
                            if (saomaPayTicket1 == null)
                            {
                                SaomaPayTicket saomaPayTicket = new SaomaPayTicket();
                                saomaPayTicket.Id = IdWorkerUtils.Instance.NextId();
                                saomaPayTicket.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                                saomaPayTicket.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                                saomaPayTicket.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
                                saomaPayTicket.ShiftNo = Global.Instance.BusinessPlanLog.No;
                                saomaPayTicket.OrderNo = rechargeNo;           // 会员卡充值NO
                                saomaPayTicket.AuthCode = authCode; // 授权码
                                saomaPayTicket.Money = PayMoney;
                                // There is no serial number yet, because the provider has not been
                                // called when this runs from accept.
                                saomaPayTicket.SerialNo = null;       // 交易流水
                                saomaPayTicket.BusType = 1;
                                saomaPayTicket.PayStatus = 0;
                                // A pay mode must already be selected, since CurrentPayMode is
                                // read here. The accept path checks this before calling.
                                saomaPayTicket.PayChannel = (int)_payChannel;
                                saomaPayTicket.PayTypeNo = CurrentPayMode.No;
                                saomaPayTicket.PayTypeName = CurrentPayMode.Name;
                                db.Save(saomaPayTicket);
                            }

                            transaction.Complete();
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2},authCode==>{3}......成功", rechargeNo, payStatus, rechargeStatus, authCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed write does not stop the charge that
                // follows in OnKeyboardAfter.
                base.LOGGER.Error<Exception>(ex);
            }
        }

        private void OnSaomaPayClick(object sender, EventArgs e)
        {
            // Opens the manual check for the same card and amount. This form's timer and state are
            // left untouched while it is open.
            SaomaCheckoutForm form1 = new SaomaCheckoutForm(CardNo, PayMoney);
            form1.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox;
        private POSV.Bill.BillKeyboard billKeyboard1;
        private POSV.Component.NumericTextBox txtPayCode;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.ProgressSteps progressSteps1;
        private DevComponents.DotNetBar.StepItem PayStep1;
        private DevComponents.DotNetBar.StepItem PayStep2;
        private DevComponents.DotNetBar.StepItem PayStep3;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.controlBox = new POSV.Component.ControlBox();
            this.billKeyboard1 = new POSV.Bill.BillKeyboard();
            this.txtPayCode = new POSV.Component.NumericTextBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.progressSteps1 = new DevComponents.DotNetBar.ProgressSteps();
            this.PayStep1 = new DevComponents.DotNetBar.StepItem();
            this.PayStep2 = new DevComponents.DotNetBar.StepItem();
            this.PayStep3 = new DevComponents.DotNetBar.StepItem();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.BackColor = System.Drawing.Color.FromArgb(187, 175, 167);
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
            this.controlBox.TabIndex = 12;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            // 
            // billKeyboard1
            // 
            this.billKeyboard1.AllowDecimalSeparator = true;
            this.billKeyboard1.Dock = System.Windows.Forms.DockStyle.Top;
            this.billKeyboard1.Location = new System.Drawing.Point(0, 83);
            this.billKeyboard1.Name = "billKeyboard1";
            this.billKeyboard1.Size = new System.Drawing.Size(501, 258);
            this.billKeyboard1.TabIndex = 20;
            this.billKeyboard1.KeyboardBefore += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardBefore);
            this.billKeyboard1.KeyboardAfter += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardAfter);
            // 
            // txtPayCode
            // 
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
            this.txtPayCode.TabIndex = 16;
            this.txtPayCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPayCode.WatermarkText = "请扫描付款码";
            this.txtPayCode.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeEnterClick);
            this.txtPayCode.OnValueChanged += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeValueChanged);
            this.txtPayCode.ButtonCustomClick += new System.EventHandler(this.OnSaomaPayClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 401);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(501, 90);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 17;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(160, 2);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(166, 86);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.BackgroundImage = POSV.Properties.Resources.alipay;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 7;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(158, 86);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BackgroundImage = POSV.Properties.Resources.wxpay;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 0;
            // 
            // progressSteps1
            // 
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
            this.progressSteps1.Location = new System.Drawing.Point(0, 341);
            this.progressSteps1.Name = "progressSteps1";
            this.progressSteps1.PointerSize = 20;
            this.progressSteps1.Size = new System.Drawing.Size(501, 60);
            this.progressSteps1.TabIndex = 24;
            // 
            // PayStep1
            // 
            this.PayStep1.BackColors = new System.Drawing.Color[] {
            System.Drawing.Color.Moccasin,
            System.Drawing.Color.Moccasin};
            this.PayStep1.ImageTextSpacing = 8;
            this.PayStep1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.PayStep1.Maximum = 180;
            this.PayStep1.MinimumSize = new System.Drawing.Size(180, 60);
            this.PayStep1.Name = "PayStep1";
            this.PayStep1.Stretch = true;
            this.PayStep1.SymbolSize = 13F;
            this.PayStep1.Text = "<font size=\"+3\"><b>  等待扫描</b></font><br/><font size=\"-1\">     请扫描付款码</font>";
            this.PayStep1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // PayStep2
            // 
            this.PayStep2.BackColors = new System.Drawing.Color[] {
            System.Drawing.Color.Moccasin,
            System.Drawing.Color.Moccasin};
            this.PayStep2.ImageTextSpacing = 8;
            this.PayStep2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.PayStep2.MinimumSize = new System.Drawing.Size(180, 60);
            this.PayStep2.Name = "PayStep2";
            this.PayStep2.Stretch = true;
            this.PayStep2.SymbolSize = 13F;
            this.PayStep2.Text = "<font size=\"+3\"><b>发起扣款</b></font><br/><font size=\"-1\">发起扣款请求</font>";
            this.PayStep2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // PayStep3
            // 
            this.PayStep3.BackColors = new System.Drawing.Color[] {
            System.Drawing.Color.Moccasin,
            System.Drawing.Color.Moccasin};
            this.PayStep3.ImageTextSpacing = 8;
            this.PayStep3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.PayStep3.Maximum = 40;
            this.PayStep3.MinimumSize = new System.Drawing.Size(400, 60);
            this.PayStep3.Name = "PayStep3";
            this.PayStep3.Stretch = true;
            this.PayStep3.SymbolSize = 13F;
            this.PayStep3.Text = "<font size=\"+3\"><b>确认结果</b></font><br/><font size=\"-1\">确认扣款结果</font>";
            this.PayStep3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 488);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(501, 62);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 28;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(295, 58);
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Text = "请扫码";
            this.lblInfo.WordWrap = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new System.Drawing.Point(365, 492);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(136, 53);
            this.ButtonCancel.TabIndex = 31;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.btn_close);
            // 
            // CardRechargeSaomaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(501, 550);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.progressSteps1);
            this.Controls.Add(this.billKeyboard1);
            this.Controls.Add(this.txtPayCode);
            this.Controls.Add(this.controlBox);
            this.Name = "CardRechargeSaomaForm";
            this.Text = "CardRechargeSaomaForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
