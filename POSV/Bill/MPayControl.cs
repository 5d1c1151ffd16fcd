using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using POSV.ShoppingCart;
using POSV.Component;
using POSV.Utils;
using POSV.MessageEvent;
using System.ComponentModel;
using POSV.Entity;
using System.Threading;
using POSV.PayApi;
using WxPayAPI;
using POSV.Payment.CCB;
using Aop.Api.Response;
using Aop.Api;
using POSV.Payment.FuYou.Result;
using POSV.Payment.DuoLaBao;
using POSV.Payment.UPay;
using POSV.Payment.Saobei;
using POSV.Payment.Saobei.Parameter;
using POSV.Payment.Saobei.Result;
using POSV.Chinaums;

namespace POSV.Bill
{
    /// <summary>
    /// 多方式支付
    /// </summary>
    [ToolboxItem(true)] 
    public class MPayControl : AbstractBill
    {
        /// <summary>
        /// Static, so a single lock object is shared by every instance of this control. Every
        /// success branch takes it to test and set isPay, so only the first branch to get there
        /// adds the PayItem and sends pay:auto for the current order; any later one returns early.
        /// </summary>
        public static object _lock = new object();
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. BindUi replaces it on every call
        /// and Clear stops it and sets it to null. The PayChannel_ methods call Start on it, and
        /// they are reached only after BindUi, because OnKeyboardBefore rejects a null
        /// _orderObject.
        /// </summary>
        private System.Windows.Forms.Timer timer; //计时器 
        /// <summary>
        /// Tick period in milliseconds. With the 60-tick budget in the QueryPayChannel_ methods,
        /// one polling round lasts about one minute. For 扫呗支付 it lasts about three minutes, because
        /// that channel queries only on one tick in three.
        /// </summary>
        private const int TIMER_INTERVAL = 1000; //计时器间隔
        /// <summary>
        /// Poll counter, shown in PayStep3. Together with PayStep3.Maximum it bounds how long a
        /// result is polled; see QueryPayChannel_Native.
        /// </summary>
        private int initValue = 10;
        /// <summary>
        /// Countdown shown in some WeChat query messages. It is pre-decremented, so the first such
        /// message after a reset shows 59. It is set back to 60 whenever polling starts or the
        /// cashier chooses Retry.
        /// </summary>
        private int timeout = 60;
        /// <summary>
        /// Tick phase used only by 扫呗支付. It counts 1, 2, 3 and then goes back to 0, so a query goes
        /// out on the first tick of every three. BindUi does not reset it, so the phase carries
        /// over from one order to the next.
        /// </summary>
        private int count;
        /// <summary>
        /// Set to true once a payment for the current order has been recorded, always inside the
        /// lock on _lock. Only BindUi sets it back to false. It is public, so code outside this
        /// control can read whether this control recorded the payment.
        /// </summary>
        public bool isPay;

        /// <summary>
        /// The order being paid, set by BindUi and cleared by Clear. Every request derives the
        /// amount as ReceivableAmount minus ReceivedAmount and the merchant order number as
        /// StoreNo_TradeNo. For example, store S01 and trade T100 give S01_T100; some channels send
        /// that number with the underscore removed.
        /// </summary>
        private OrderObject _orderObject;
        /// <summary>
        /// Gateway route. Only VerifyInputValue sets it, from the pay mode's channel setting; the
        /// accept switch, OnTimerTick and every PayItem read it. Clear sets it to 无, which none of
        /// the switches here handle, so no request or query is made while it holds that value.
        /// </summary>
        private PayChannelEnum _payChannel = PayChannelEnum.原生支付;

        /// <summary>
        /// Result of the last OnKeyboardBefore. It is true only when the order, the amount, the
        /// code, the pay mode and that channel's settings all passed. The accept branch of
        /// OnKeyboardAfter, SimulateKeyboard and the Enter handler act only when it is true.
        /// </summary>
        private bool PaymentVerify = false;

        /// <summary>
        /// Pay mode matched from the code prefix. Its No, 04 or 05, chooses the sub-path or channel
        /// code in several gateways. Its Body holds the gateway settings, which are read again on
        /// every charge and every query.
        /// </summary>
        private PayMode CurrentPayMode=null;

        private System.ComponentModel.IContainer components;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.ProgressSteps progressSteps1;
        private DevComponents.DotNetBar.StepItem PayStep1;
        private DevComponents.DotNetBar.StepItem PayStep2;
        private DevComponents.DotNetBar.StepItem PayStep3;
        private BillSummary billSummary1;
        private POSV.Component.NumericTextBox txtPayCode;
        private BillKeyboard billKeyboard1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;

        // 建行二维码相关
        private string CCB_QRCodeType="";
        /// <summary>
        /// Order id returned by the 建行 charge for Q, U or Y results. QueryCCBPayResult sends this
        /// id rather than StoreNo_TradeNo. BindUi, the start of PayChannel_CCB, a failed charge and
        /// a thrown exception all empty it, so a query never looks up an earlier order's id.
        /// </summary>
        private string CCB_OrderId = "";
        /// <summary>
        /// Pay type echoed by the 扫呗 charge response and sent back unchanged in every 扫呗 query. It
        /// is empty after a failed or thrown charge, and BindUi and PayChannel_SAOBEI also empty
        /// it.
        /// </summary>
        private string SAOBEI_QRCodeType = "";
        /// <summary>
        /// 扫呗 order number taken from the charge response. Each query sends it as Out_trade_no, and
        /// UpdateSaomaTicket writes it to the ticket row's serialNo; after a failed charge an empty
        /// value is written instead.
        /// </summary>
        private string SAOBEI_OrderId = "";   

        /// <summary>
        /// Builds the child controls only; the timer, the order and the per-order counters are set
        /// up later by BindUi.
        /// </summary>
        public MPayControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // SetStyle runs before the design-mode return, so the control is selectable in the
            // designer as well as at run time.
            this.SetStyle(ControlStyles.Selectable, true);
            if (DesignMode)
            {
                return;
            }

            // The designer creates txtPayCode as multiline; at run time it is made single-line,
            // focused and fully selected, so the next typed or scanned text replaces whatever was
            // left in it.
            txtPayCode.Multiline = false;
            txtPayCode.Focus();
            txtPayCode.SelectAll();
        }

        #region 窗体事件

        /// <summary>
        /// Fills the background with SystemColors.Control whatever the focus state is; OnGotFocus
        /// and OnLostFocus invalidate so that a repaint follows every focus change.
        /// </summary>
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

        /// <summary>
        /// Called through the base bill class to put the caret in the code box with its text
        /// selected, so the next input overwrites the old code.
        /// </summary>
        public override void SetFocus()
        {
            txtPayCode.Focus();
            txtPayCode.SelectAll();
        }
        /// <summary>
        /// Reports the focus of the active child rather than of this control. When no child is
        /// active, reading the property first makes txtPayCode active, so a plain read can change
        /// ActiveControl.
        /// </summary>
        public override bool Focused
        {
            get
            {
                if (ActiveControl == null)
                    ActiveControl = txtPayCode;
                return ActiveControl.Focused;
            }
        }

        #endregion

        #region 刷新界面

        /// <summary>
        /// Prepares the control for a new order and returns at once, changing nothing, if the order
        /// is null. It clears the poll counter, the 建行 and 扫呗 ids, isPay, the code box and the
        /// three progress steps. It keeps _payChannel and CurrentPayMode from the previous
        /// verification, so they are replaced only when the next code is verified.
        /// </summary>
        public override void BindUi(OrderObject orderObject)
        {
            if (orderObject == null)
            {
                return;
            }
            // The poll counter goes back to its starting value of 10 here, as it does again in
            // each PayChannel_ method, so a new order never starts part-way through a budget.
            initValue = 10;
            CCB_QRCodeType = "";
            CCB_OrderId = "";
            SAOBEI_QRCodeType = "";
            SAOBEI_OrderId = "";
            isPay = false;
            txtPayCode.Text = string.Empty;

            PayStep1.Value = 0;
            PayStep2.Value = 0;
            PayStep3.Value = 0;
            txtPayCode.Enabled = true;

            txtPayCode.Text = string.Empty;
            txtPayCode.Focus();

            // Status lines are sent as pay:message events carrying a Tuple<bool, string>; the same
            // message shape is used for every prompt and result in this control.
            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "请扫描或输入支付码..."));

            _orderObject = orderObject;

            isPay = false;
            // MalingAmount and ChangeAmount are zeroed on the order object handed in, and this
            // happens before billSummary1 is refreshed so the summary shows them as zero.
            _orderObject.MalingAmount = 0;
            _orderObject.ChangeAmount = 0;

            txtPayCode.Focus();
            txtPayCode.SelectAll();
            billSummary1.Refresh(orderObject);

            // Each order gets a new, stopped timer. Nothing starts it until a PayChannel_ method
            // decides the charge needs confirming, and stopping the old timer first ends any
            // polling still running for the previous order.
            if (timer != null)
            {
                timer.Stop();
            }
            timer = null;
            timer = new System.Windows.Forms.Timer();
            timer.Interval = TIMER_INTERVAL;
            timer.Tick += new EventHandler(OnTimerTick);
        }

        /// <summary>
        /// Runs once per second while polling. It sends each channel straight to its
        /// QueryPayChannel_ method; 扫呗支付 goes there only when count reaches 1, which is ticks 1, 4,
        /// 7 and so on from a zero start. The Info log line is written on every tick, including
        /// ticks where 扫呗支付 skips its query.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Because the Windows Forms timer already ticks on the UI thread, Invoke runs this
            // delegate synchronously, so the query, any modal dialog it opens and the UI updates
            // all finish before the log line below.
            this.Invoke(new Action(() =>
            {
                switch (_payChannel)
                {
                    case PayChannelEnum.原生支付:
                        QueryPayChannel_Native();
                        break;
                    case PayChannelEnum.POS通交易:
                        QueryPayChannel_ChinaUms();
                        break;
                    case PayChannelEnum.付呗支付:
                        QueryPayChannel_Fubei();
                        break;
                    case PayChannelEnum.嗖嗖支付:
                        QueryPayChannel_SS();
                        break;
                    case PayChannelEnum.建行支付:
                        QueryPayChannel_CCB();
                        break;
                    case PayChannelEnum.富有支付:
                        QueryPayChannel_FUYOU();
                        break;
                    case PayChannelEnum.哆啦宝:
                        QueryPayChannel_DLB();
                        break;
                    case PayChannelEnum.银联商务:
                        QueryPayChannel_UPAY();
                        break;
                    case PayChannelEnum.扫呗支付:
                        // Count keeps whatever value it was left with. From 0 the sequence is 1
                        // (query), 2 (skip), 3 (reset to 0), 1 (query), giving one 扫呗 query per
                        // three seconds.
                        count++;
                        if (count == 1)
                        {
                            QueryPayChannel_SAOBEI();
                        }
                        else if (count > 2)
                        {
                            count = 0;
                        }
                        break;
                }
            }));
            // Written once per tick while polling, including after the query has just stopped the
            // timer on success or failure.
            LOGGER.Info("查询支付结果中....");
        }

        #endregion

        #region 付款键盘事件

        /// <summary>
        /// Validation runs before every keyboard key, including keys pressed while a result is
        /// being polled. PaymentVerify is cleared first, so an earlier successful check cannot
        /// carry over to this key. The poll methods read CurrentPayMode on each tick, so here it
        /// is replaced only when the code in the box matches a pay mode.
        /// </summary>
        private void OnKeyboardBefore(object sender, BillKeyboardEventArgs e)
        {
            PaymentVerify = false;

            // _orderObject is null before the first BindUi and after Clear. Rejecting it here
            // keeps the accept path away from the PayChannel_ methods, which use both the order
            // and the timer.
            if (_orderObject == null)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "订单数据错误啦,请拍个照..."));
                PaymentVerify = false;
                return;
            }
            // PaidAmount must be positive before the code is looked at. Zero or a negative value
            // stops validation here with the amount message.
            if (_orderObject.PaidAmount <= 0)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款金额非法..."));
                PaymentVerify = false;
                return;
            }
            // 读取控件支付代码值
            string payCode = txtPayCode.Text.Trim();
            // The code is trimmed before every check, and the same trimmed text is what each
            // gateway call later reads from txtPayCode.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "请扫描或输入支付码..."));
                PaymentVerify = false;
                return;
            }
            // Only codes of at least 16 characters with a known two-digit prefix get a mode. For
            // example, a code starting 13 maps to mode 05 and one starting 28 maps to mode 04.
            PayMode payMode = GetPayMode(payCode);
            if (payMode == null)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "支付码不合法或尚未适配..."));
                PaymentVerify = false;
                return;
            }
            // CurrentPayMode is replaced as soon as a mode matches, even if VerifyInputValue then
            // rejects its settings. A poll that is already running reads the new mode on its next
            // tick.
            CurrentPayMode = payMode;
            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "扫描" + CurrentPayMode.Name + "付款码..."));
            // 验证付款码输入
            PaymentVerify = VerifyInputValue(payCode, CurrentPayMode);
        }

        /// <summary>
        /// Handles a key after OnKeyboardBefore. The clear key empties the active text box. The
        /// accept key needs PaymentVerify and a pay mode; it saves the pending scan and then calls
        /// the PayChannel_ method for _payChannel. The amount keys 100, 50, 20 and 10 empty the
        /// active box and send their digits as key presses, and any other key code is sent through
        /// KeyCodes.Map as a key press.
        /// </summary>
        private void OnKeyboardAfter(object sender, BillKeyboardEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "clear":
                    if (ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (ActiveControl as System.Windows.Forms.TextBox).Text = string.Empty;
                    }
                    break;
                case "accept":
                    if (!PaymentVerify || CurrentPayMode==null)
                    {
                        return;
                    }
                    // The ticket row is written before any gateway call and keyed by
                    // StoreNo_TradeNo. A failure to save is only logged inside SaveSaomaTicket, so
                    // the charge still goes ahead.
                    SaveSaomaTicket(string.Format("{0}_{1}",_orderObject.StoreNo, _orderObject.TradeNo), txtPayCode.Text.Trim());
                    // A channel value with no case here, such as 无 after Clear, falls through the
                    // switch and no charge is sent.
                    switch (_payChannel)
                    {
                        case PayChannelEnum.原生支付: PayChannel_Native();break;
                        case PayChannelEnum.POS通交易: PayChannel_ChinaUms(); break;
                        case PayChannelEnum.付呗支付: PayChannel_Fubei(); break;
                        case PayChannelEnum.嗖嗖支付: PayChannel_SS(); break;
                        case PayChannelEnum.建行支付: PayChannel_CCB(); break;
                        case PayChannelEnum.富有支付: PayChannel_FUYOU(); break;
                        case PayChannelEnum.哆啦宝: PayChannel_DLB(); break;
                        case PayChannelEnum.银联商务: PayChannel_UPAY(); break;
                        case PayChannelEnum.扫呗支付: PayChannel_SAOBEI(); break;
                    }
                    break;
                // Each amount key first empties the active text box, then sends one simulated key
                // press per digit, in order, through InputSimulatorUtils.
                case "100":
                    if (ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (ActiveControl as System.Windows.Forms.TextBox).Text = string.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "50":
                    if (ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (ActiveControl as System.Windows.Forms.TextBox).Text = string.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "20":
                    if (ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (ActiveControl as System.Windows.Forms.TextBox).Text = string.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                case "10":
                    if (ActiveControl is System.Windows.Forms.TextBox)
                    {
                        (ActiveControl as System.Windows.Forms.TextBox).Text = string.Empty;
                    }
                    InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                    InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                    break;
                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyCode]);
                    break;
            }
        }
        #endregion

        #region 扫码支付渠道gl
        /// <summary>
        /// Saves a pending scan-payment ticket at most once per order. Inside the global SyncLock
        /// and a transaction it looks for a busType 0 row with this order number and the current
        /// store, and inserts a row only when none exists. A repeated accept for the same order
        /// therefore keeps the first row's auth code, amount and pay mode. Any exception is logged
        /// and swallowed, so callers see no failure.
        /// </summary>
        public void SaveSaomaTicket(string busNo,string authCode)
        {
            try
            {
                // Global.Instance.SyncLock serializes this database work with any other code that
                // takes the same lock, and the connection and transaction are opened only while it
                // is held.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            // busType 0 is the forward direction, as the field comment below marks
                            // it. UpdateSaomaTicket filters on the same order number, busType and
                            // store, so it updates exactly the rows this method creates.
                            var sql = "select * from pos_saoma_pay_ticket where orderNo = @0 and busType = 0 and storeId = @1";
                            var result = db.FirstOrDefault<SaomaPayTicket>(sql, busNo, Global.Instance.BusinessPlanLog.StoreId);
                            // A null result means no ticket exists yet for this order in this
                            // store; an existing row is left completely untouched.
                            if (result == null)
                            {
                                SaomaPayTicket saomaPayTicket = new SaomaPayTicket();
                                saomaPayTicket.Id = IdWorkerUtils.Instance.NextId();
                                saomaPayTicket.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                                saomaPayTicket.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                                saomaPayTicket.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;// 收银账号
                                saomaPayTicket.ShiftNo = Global.Instance.BusinessPlanLog.No; // 收银机班次
                                saomaPayTicket.OrderNo = busNo;
                                saomaPayTicket.AuthCode = authCode;
                                // Money is the amount still owed when accept is pressed, in yuan.
                                // For example, 100.00 receivable and 35.50 received give 64.50.
                                saomaPayTicket.Money = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;
                                saomaPayTicket.SerialNo = null;
                                saomaPayTicket.BusType = 0; //正向
                                saomaPayTicket.PayStatus = 0;//未支付
                                // The enum's integer value is stored, so reordering or renumbering
                                // PayChannelEnum would change how rows that already exist are
                                // read.
                                saomaPayTicket.PayChannel = (int)_payChannel; // 支付渠道标记
                                saomaPayTicket.PayTypeNo = CurrentPayMode.No;// 支付方式编码
                                saomaPayTicket.PayTypeName = CurrentPayMode.Name;// 支付方式名称
                                db.Save<SaomaPayTicket>(saomaPayTicket);
                            }
                            // Complete is called on both paths, so when the row already exists the
                            // transaction commits with no writes. The Info log line runs in both
                            // cases too.
                            trans.Complete();
                            LOGGER.Info("单号:[{0}]进行扫描支付,付款码{1}", busNo, authCode);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        /// <summary>
        /// Writes the gateway serial number onto the busType 0 ticket row for this order and store,
        /// with the same lock and transaction pattern as SaveSaomaTicket. Because it matches on the
        /// StoreNo_TradeNo number saved at accept time, it changes nothing if that row is absent.
        /// In this file only the 扫呗 charge calls it, writing an empty serial when that charge
        /// fails.
        /// </summary>
        public bool UpdateSaomaTicket(string orderNo,string serialNo)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            var sql = "update pos_saoma_pay_ticket set serialNo = @0  where orderNo = @1 and busType = 0 and storeId = @2";
                            // The orderNo argument must be in the StoreNo_TradeNo form with the
                            // underscore, not the underscore-free form some gateways use, or no
                            // row will match.
                            db.Execute(sql, serialNo, orderNo, Global.Instance.BusinessPlanLog.StoreId);
                            trans.Complete();
                            return false;
                        }
                    }
                }
            }
            catch( Exception ex)
            {
                LOGGER.Error(ex);
            }
            return true;
        }
        #endregion

        #region 适配付款码

        /// <summary>
        /// Maps a code to a pay mode by its first two characters, and only for codes of 16 or more
        /// characters. Prefixes 10 to 15 give mode 05 and prefixes 25 to 30 give mode 04. A shorter
        /// code, an empty code or any other prefix returns null, which OnKeyboardBefore reports as
        /// an unsupported code.
        /// </summary>
        private PayMode GetPayMode(string payCode)
        {
            PayMode payMode = null;
            if (!string.IsNullOrEmpty(payCode) && payCode.Length >= 16)
            {
                // 通过付款码，自动匹配付款类型
                switch (payCode.Substring(0, 2))
                {
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                        payMode = OrderUtils.GetPayMode("05");
                        break;
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "30":
                        payMode = OrderUtils.GetPayMode("04");
                        break;
                }
            }
            return payMode;
        }

        #endregion

        #region 扫码付款验证

        /// <summary>
        /// 验证微信付款码
        /// </summary>
        private bool VerifyWxPay(string payCode, PayMode payMode)
        {
            // Only an exactly 18-character code passes. A 16- or 17-character code with a 10 to 15
            // prefix is therefore accepted by GetPayMode but rejected here with the WeChat
            // message.
            if (string.IsNullOrEmpty(payCode) || payCode.Length != 18)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "微信付款码非法..."));
                return false;
            }
            // VerifyInputValue has already checked that Body is non-null and non-empty. Here
            // appid, mchid and appsecret must also be non-empty, while submchid is optional and
            // may be empty.
            Dictionary<string,object> body= payMode.Body;
            string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
            string mchId = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
            string subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
            string appSecret = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(mchId) || string.IsNullOrEmpty(appSecret))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "微信支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证支付宝付款码
        /// </summary>
        private bool VerifyAliPay(string payCode, PayMode payMode)
        {
            // Accepts codes of 16 to 24 characters. Only appid and privatekey are required;
            // appAuthToken and storeNo are read but may be empty.
            if (string.IsNullOrEmpty(payCode) || payCode.Length < 16 || payCode.Length > 24)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "支付宝付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
            string privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
            string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
            string appStoreNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(privateKey))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "支付宝支付参数配置不完整..."));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 验证银联商务付款码
        /// </summary>
        private bool VerifyChinaUmsPay(string payCode, PayMode payMode)
        {
            // The channel checks test only that the code is non-empty, since GetPayMode has
            // already required 16 or more characters. All five POS通 settings, url included, must
            // be present.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }

            Dictionary<string, object> body = payMode.Body;
            string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
            string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
            string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
            string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
            string url = body.ContainsKey("url") ? body["url"].ToString() : "";
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(merchantCode) || string.IsNullOrEmpty(terminalCode) || string.IsNullOrEmpty(url))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "POS通支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证嗖嗖付款码
        /// </summary>
        private bool VerifySSPay(string payCode, PayMode payMode)
        {
            // The key is stored under secretkey and the address under gatewayUrl; SSPayResult and
            // QuerySSPayResult read the same three keys.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
            string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
            string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(url))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "嗖嗖支付参数配置不完整..."));
                return false;
            }
            return true;
        }


        /// <summary>
        /// 验证付呗付款码
        /// </summary>
        private bool VerifyFubeiPay(string payCode, PayMode payMode)
        {
            // Besides appid, secretkey and gatewayUrl, 付呗 also needs storeId, which FubeiPayResult
            // passes with each charge.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
            string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
            string storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
            string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
            if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(storeId) || string.IsNullOrEmpty(url))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付呗支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证建行付款码
        /// </summary>
        private bool VerifyCCBPay(string payCode, PayMode payMode)
        {
            // Lookups use these exact key strings, so the 建行 settings must be stored as gateway,
            // secretKey, merchantId, posId and branchId for all five to be found.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string appUrl = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
            string appKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
            string merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
            string posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
            string branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
            if (string.IsNullOrEmpty(appUrl) || string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(merchantId) || string.IsNullOrEmpty(posId) || string.IsNullOrEmpty(branchId))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "建行支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证付款码
        /// </summary>
        private bool VerifyFUYOUPay(string payCode, PayMode payMode)
        {
            // All four settings are required. FUYOUPayResult also sends the store number, store
            // name and POS number from Global.Instance.Authc, and none of those are checked here.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
            string privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
            string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
            string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
            if (string.IsNullOrEmpty(ins_cd) || string.IsNullOrEmpty(mchnt_cd) || string.IsNullOrEmpty(publicKey)|| string.IsNullOrEmpty(privateKey))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "富有支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证付款码
        /// </summary>
        private bool VerifyDLBPay(string payCode, PayMode payMode)
        {
            // machineNum is read but is not among the required keys, so an empty machine number
            // passes this check and DLBPayResult sends it empty.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
            string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
            string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
            string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
            string machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
            string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
            if (string.IsNullOrEmpty(accessKey) || string.IsNullOrEmpty(secretKey) || string.IsNullOrEmpty(agentNum) || string.IsNullOrEmpty(customerNum) ||  string.IsNullOrEmpty(shopNum))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "哆啦宝支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证付款码
        /// </summary>
        private bool VerifyUPAYPay(string payCode, PayMode payMode)
        {
            // All four settings are required. signKey and gatewayUrl are passed unchanged to
            // UpayUtils for both the charge and the query.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
            string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
            string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
            string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
            if (string.IsNullOrEmpty(merchant_id) || string.IsNullOrEmpty(terminal_id) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "银联商务支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证付款码
        /// </summary>
        private bool VerifySAOBEIPay(string payCode, PayMode payMode)
        {
            // Same four-setting shape as 银联商务, but the merchant key is merchant_no rather than
            // merchant_id.
            if (string.IsNullOrEmpty(payCode))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "付款码非法..."));
                return false;
            }
            Dictionary<string, object> body = payMode.Body;
            string merchant_no = body.ContainsKey("merchant_no") ? body["merchant_no"].ToString() : "";
            string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
            string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
            string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
            if (string.IsNullOrEmpty(merchant_no) || string.IsNullOrEmpty(terminal_id) || string.IsNullOrEmpty(signKey) || string.IsNullOrEmpty(gatewayUrl))
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "扫呗支付参数配置不完整..."));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证POS输入付款码
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="payMode"></param>
        /// <returns></returns>
        private bool VerifyInputValue(string payCode, PayMode payMode)
        {
            // Sets _payChannel before validating. A missing or empty channel setting means 原生支付, a
            // known name compared in lower case picks its channel, and an unknown name leaves
            // _payChannel as it was. For example, CCB becomes ccb and selects 建行支付, which then
            // runs VerifyCCBPay. An empty or null Body fails at once and leaves _payChannel
            // unchanged.
            bool success= false;
            Dictionary<string, object> body = payMode.Body;
            if (body == null || body.Count == 0)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "尚未配置支付参数..."));
                success = false;
            }
            else
            {
                // The channel setting is read under the key channel, even though the local
                // variable is called appId.
                string appId = body.ContainsKey("channel") ? body["channel"].ToString() : "";

                // 设置选择的支付方式渠道信息
                if (string.IsNullOrEmpty(appId))
                {
                    _payChannel = PayChannelEnum.原生支付;
                }
                else
                {
                    // Names are lowered before matching, so ALIPAY and AliPay both reach the 原生支付
                    // case. After Clear an unknown name leaves 无, which no validation case
                    // handles, so the result is false.
                    switch (appId.ToLower())
                    {
                        case "alipay"://支付宝
                        case "wxpay"://微信
                        case "subalipay"://支付宝蚂蚁微商平台
                        case "subwxpay"://微信服务商平台
                            _payChannel = PayChannelEnum.原生支付;
                            break;
                        case "ylswpos": // 银联商务POST通平台
                            _payChannel = PayChannelEnum.POS通交易;
                            break;
                        case "kszf":  //嗖嗖支付
                            _payChannel = PayChannelEnum.嗖嗖支付;
                            break; 
                        case "fbzf":  //付呗支付
                            _payChannel = PayChannelEnum.付呗支付;
                            break;
                        case "ccb":  //建行支付
                            _payChannel = PayChannelEnum.建行支付;
                            break;
                        case "fuyou":  //富友支付
                            _payChannel = PayChannelEnum.富有支付;
                            break;
                        case "duolabao":  //哆啦宝支付
                            _payChannel = PayChannelEnum.哆啦宝;
                            break;
                        case "upay":  //银联商务支付
                            _payChannel = PayChannelEnum.银联商务;
                            break;
                        case "saobei":  //扫呗支付
                            _payChannel = PayChannelEnum.扫呗支付;
                            break;
                        default:
                            break;
                    }
                }
                
                // The chosen channel is logged on every verification, including verifications that
                // then fail.
                LOGGER.Info("适配到支付渠道:{0}", _payChannel.ToString());
                switch (_payChannel)
                {
                    case PayChannelEnum.原生支付:
                        // Under 原生支付 the mode number, not the channel setting, picks the check: 04
                        // runs the Alipay check, 05 the WeChat check, and anything else is
                        // reported as unsupported.
                        switch (payMode.No)
                        {
                            case "04":
                                success = VerifyAliPay(payCode, payMode);
                                break;
                            case "05":
                                success = VerifyWxPay(payCode, payMode);
                                break;
                            default:
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "目前暂不支持该类型付款码..."));
                                success = false;
                                break;
                        }
                        break;
                    case PayChannelEnum.POS通交易:
                        success = VerifyChinaUmsPay(payCode, payMode);
                        break;
                    case PayChannelEnum.嗖嗖支付:
                        success = VerifySSPay(payCode, payMode);
                        break;
                    case PayChannelEnum.付呗支付:
                        success = VerifyFubeiPay(payCode, payMode);
                        break;
                    case PayChannelEnum.建行支付:
                        success = VerifyCCBPay(payCode, payMode);
                        break;
                    case PayChannelEnum.富有支付:
                        success = VerifyFUYOUPay(payCode, payMode);
                        break;
                    case PayChannelEnum.哆啦宝:
                        success = VerifyDLBPay(payCode, payMode);
                        break;
                    case PayChannelEnum.银联商务:
                        success = VerifyUPAYPay(payCode, payMode);
                        break;
                    case PayChannelEnum.扫呗支付:
                        success = VerifySAOBEIPay(payCode, payMode);
                        break;
                }
            }
            return success;
        }

        #endregion

        #region 查询支付渠道
        /// <summary>
        /// 微信支付,支付宝
        /// </summary>
        private void QueryPayChannel_Native()
        {
            // Budget step, run each tick before the query. PayStep3 shows the counter, the counter
            // then advances, and the round ends when it reaches a multiple of PayStep3.Maximum,
            // which is 70. From 10, tick n shows 9 plus n and leaves 10 plus n, so tick 60 shows
            // 69, makes no query and ends the round; ticks 1 to 59 each query.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                // The timer was stopped before this modal dialog, so no tick handler runs while
                // the cashier decides. The body of this tick stays blocked here until the dialog
                // closes.
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog()){
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    // Retry restores the counter to 10 and the countdown to 60 before starting the
                    // timer, which gives a fresh round of 59 queries.
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }else{
                    // Cancel resets the screen for a new scan without recording any PayItem. The
                    // manual check button is still available for this order.
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                // Only modes 04 and 05 have a query; any other mode number makes the tick just
                // advance the counter.
                string payNo = CurrentPayMode.No;
                switch (payNo)
                {
                    case "04":
                        QueryAliPayResult();
                        break;
                    case "05":
                        QueryWxPayResult();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Sends the charge for the current mode once and decides what follows. When the charge
        /// method returns true, the box is locked, the counters are reset and the timer is started,
        /// so the result is confirmed by polling. When it returns false, the steps and the box are
        /// reset for a new scan. Even an immediate gateway success is recorded only through the
        /// query path.
        /// </summary>
        private void PayChannel_Native()
        {
            string payNo = CurrentPayMode.No;
            switch (payNo)
            {
                case "05":
                    {
                        if(WxPayResult())//第一次查询
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                            initValue = 10;
                            timeout = 60;
                            txtPayCode.Enabled = false;
                            timer.Start();
                        }
                        else
                        {
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                        }
                        break;
                    }
                case "04":
                    {
                        if (AliPayResult())//第一次查询
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                            initValue = 10;
                            timeout = 60;
                            txtPayCode.Enabled = false;
                            timer.Start();
                        }
                        else
                        {
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// 执行微信支付
        /// </summary>
        private bool WxPayResult()
        {
            // Sends a WeChat micropay for the amount still owed. It returns true when polling
            // should settle the outcome: SUCCESS, SYSTEMERROR, BANKERROR, USERPAYING, ORDERPAID, or
            // any exception. It returns false on definite failures and when return_code is not
            // SUCCESS.
            bool isOK = false;
            try
            {
                // A new terminal id, x86 followed by a fresh ObjectId string, is made for every
                // call. The order is tied together across calls only by StoreNo_TradeNo.
                string terminalId = "x86" + ObjectId.GenerateNewStringId();
                string storeId = Global.Instance.Authc.StoreNo;
                string storeName = (string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.Name) ? "" : Global.Instance.Worker.StoreInfo.Name) +"-店内消费";
                string locationId = "";
                string terminalInfo = "";
                // 设置微信支付参数
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                // The fee is sent in fen as a whole number. For example, 100.00 receivable with
                // 35.50 received gives 64.50 times 100, so 6450 is sent. Convert.ToInt32 rounds
                // any fraction of a fen to the nearest whole number, with ties to even.
                string singnleFee = Convert.ToInt32((_orderObject.ReceivableAmount - _orderObject.ReceivedAmount) * 100).ToString();
                string currency = "CNY";
                string clientIp = DeviceUtils.Instance.IPAddress;
                string attach = "";

                string authCode= txtPayCode.Text.Trim();

                txtPayCode.Enabled = false; //防止用户不断点击支付按钮
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "发起微信扣款请求"));
                // PayStep2 shows one third of its range while the request is in flight. It is set
                // to its maximum when polling will follow and to its minimum on a definite
                // failure.
                PayStep2.Value = PayStep2.Maximum / 3; // 支付超时边框
                #region 执行微信支付
                Dictionary<string,object> body = CurrentPayMode.Body;
                // appid, mchid and appsecret are read with the indexer, so a Body without one of
                // them throws here. That exception is caught below, which returns true and starts
                // polling; VerifyWxPay rejects such a Body before accept.
                string appId = body["appid"].ToString();
                string mchId = body["mchid"].ToString();
                string subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                string appSecret = body["appsecret"].ToString();
                LOGGER.Info("订单[{0}]发起微信扣款[{1}]分", outTradeNoFormat, singnleFee);
                MicropayResult micropayResult = WxPayV3.MicroPay(new WxPayV3MicroPayRequestData(
                    appId, mchId, subMchId, appSecret, terminalId, storeId, storeName, locationId, terminalInfo, outTradeNoFormat,
                    singnleFee, currency, clientIp, attach, authCode, "MD5"));
                LOGGER.Info("订单[{0}]微信扣款返回结果：{1}",outTradeNoFormat, JsonUtils.Serialize(micropayResult));
                // Both return_code and result_code must be SUCCESS for the plain success branch. A
                // return_code other than SUCCESS skips all err_code handling and returns false.
                if ("SUCCESS".Equals(micropayResult.return_code))
                {
                    if ("SUCCESS".Equals(micropayResult.result_code))
                    {
                        PayStep2.Value = PayStep2.Maximum;
                        isOK = true;
                    }
                    else
                    {
                        // 表示错误，此时需要判断错误类型。
                        // 1. 支付结果未知（USERPAYING：用户输入密码状态等；
                        // SYSTEMERROR：微信端连接超时等；BANKERROR：银行端连接超时等）：
                        // 使用查询API、撤销API确认支付是否成功  2.支付失败：都是明确失败的（用户余额不足，账户异常等）
                        LOGGER.Warn("订单[{0}]微信支付[{1}]分发生错误，错误代码:{2},错误描述:{3}", outTradeNoFormat, singnleFee, micropayResult.err_code, micropayResult.err_code_des);
                        var errCode = WxPayErrCode.NONE;
                        // If err_code is not an exact member name, TryParse sets errCode to the
                        // enum's zero value, overwriting the NONE initializer.
                        Enum.TryParse<WxPayErrCode>(micropayResult.err_code, out errCode);
                        switch (errCode)
                        {
                            case WxPayErrCode.SYSTEMERROR://系统错误(接口返回错误码),开始查询确认
                                PayStep2.Value = PayStep2.Maximum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "网络超时,正在查询支付状态,请稍候..."));
                                isOK = true;
                                break;
                            case WxPayErrCode.BANKERROR://银行系统异常,开始查询确认
                                PayStep2.Value = PayStep2.Maximum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "银行端超时,正在查询支付状态,请稍候..."));
                                isOK = true;
                                break;
                            case WxPayErrCode.USERPAYING://用户支付中,开始查询确认
                                PayStep2.Value = PayStep2.Maximum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待用户输入密码,请稍候..."));
                                isOK = true;
                                break;
                            case WxPayErrCode.ORDERPAID://商户订单已支付\r\n该错误是前一笔订单支付成功，而状态未完成同步次后，又重复支付。将直接显示上一笔支付成功的状态
                                PayStep2.Value = PayStep2.Maximum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "订单已支付,正在查询支付状态,请稍候..."));
                                isOK = true;
                                break;
                            case WxPayErrCode.AUTHCODEEXPIRE:
                                PayStep2.Value = PayStep2.Minimum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "二维码过期，请用户在微信上刷新后再试"));
                                isOK = false;
                                break;
                            case WxPayErrCode.NOTENOUGH:
                                PayStep2.Value = PayStep2.Minimum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "用户余额不足,请用户换卡支付"));
                                isOK = false;
                                break;
                            case WxPayErrCode.NOTSUPORTCARD://不支持的卡类型
                                PayStep2.Value = PayStep2.Minimum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "不支持当前支付，请用户换卡或绑新卡支付"));
                                isOK = false;
                                break;
                            case WxPayErrCode.INVALID_REQUEST:
                                PayStep2.Value = PayStep2.Minimum;
                                // The duplicate order text is compared exactly. Any other
                                // INVALID_REQUEST description is shown as the gateway sent it.
                                if(micropayResult.err_code_des == "201 商户订单号重复")
                                {
                                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "商户订单号重复，请消单后重新下单"));
                                }
                                else
                                {
                                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, micropayResult.err_code_des));
                                }                                             
                                isOK = false;
                                break;
                            default:
                                PayStep2.Value = PayStep2.Minimum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, micropayResult.err_code_des));
                                isOK = false;
                                break;
                        }
                    }
                }
                else
                {
                    LOGGER.Warn("订单[{0}]微信支付[{1}]分,微信支付网络通信错误:{0}",  outTradeNoFormat, singnleFee,micropayResult.return_msg);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, micropayResult.return_msg));
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown before the request was sent, is treated as
                // an unknown outcome, so the method returns true and polling starts.
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "微信支付发生异常，开始确认支付结果"));
                LOGGER.Error(ex, "微信支付发生异常");
                // 无论发生什么异常都要开启支付查询动作
                isOK = true;
            }
            return isOK;
        }

        /// <summary>
        /// 查询微信支付结果
        /// </summary>
        private void QueryWxPayResult()
        {
            // Sends one WeChat order query per tick by StoreNo_TradeNo, with a fresh terminal id.
            // SUCCESS records the payment. USERPAYING and other states keep polling with a
            // countdown. NOTPAY, PAYERROR and an ORDERNOTEXIST error stop polling and reset for a
            // new scan. Other business errors, transport failures and exceptions only show a
            // message or log, so polling continues until the budget ends.
            try
            {
                // 微信查询接口需要的上下文值
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string mchId = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
                string subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                string appSecret = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";
                string terminalId = "x86" + ObjectId.GenerateNewStringId();

                // The number queried must match the out trade number sent by WxPayResult, so both
                // build it from StoreNo and TradeNo in the same way.
                string outTradeNo = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                WxPayAPI.OrderQueryResult orderQueryResult= WxPayV3.OrderQuery(
                     new WxPayV3OrderQueryRequestData(appId, "", mchId, subMchId, "", terminalId, outTradeNo, appSecret, null));
                LOGGER.Info("订单[{0}]微信（原生）查询支付结果：{1}", outTradeNo, JsonUtils.Serialize(orderQueryResult));
                if ("SUCCESS".Equals(orderQueryResult.return_code))
                {
                    if ("SUCCESS".Equals(orderQueryResult.result_code))
                    {
                        WxPayTradeState tradeState = WxPayTradeState.NONE;
                        Enum.TryParse<WxPayTradeState>(orderQueryResult.trade_state, out tradeState);
                        switch (tradeState)
                        {
                            case WxPayTradeState.SUCCESS:
                                // The timer stops before the guard, so no further tick queries
                                // after a success. If isPay is already set, another path has
                                // recorded this order, and this one returns without adding a
                                // second PayItem.
                                timer.Stop();
                                lock (_lock)
                                {
                                    if (!isPay)
                                    {
                                        isPay = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                PayStep3.Value = PayStep3.Maximum;
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "微信支付成功"));
                                // The PayItem is added before pay:auto is sent, so handlers of
                                // that event already see it in Pays and in the refreshed summary.
                                AddWxPayType(orderQueryResult);
                                MsgEvent.Send("pay:auto", "微信支付成功");
                                txtPayCode.Text = string.Empty;
                                PayStep1.Value = 0;
                                PayStep2.Value = 0;
                                PayStep3.Value = 0;
                                txtPayCode.Enabled = true;
                                txtPayCode.Text = string.Empty;
                                txtPayCode.Focus();
                                break;
                            case WxPayTradeState.USERPAYING:
                                // The countdown is pre-decremented, so after a reset to 60 the
                                // first message reads 59 seconds. It is not checked against zero,
                                // because the tick budget ends the round.
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}:{1}秒", "请提示用户输入支付密码", --timeout)));
                                break;
                            case WxPayTradeState.NOTPAY:
                            case WxPayTradeState.PAYERROR:
                                timer.Stop();
                                PayStep1.Value = 0;
                                PayStep2.Value = 0;
                                PayStep3.Value = 0;
                                txtPayCode.Enabled = true;
                                txtPayCode.Text = string.Empty;
                                txtPayCode.Focus();
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "密码错误或未输入,请重新扫码"));
                                break;
                            case WxPayTradeState.REVOKED:
                            case WxPayTradeState.CLOSED:
                            case WxPayTradeState.REFUND:
                            case WxPayTradeState.NONE:
                            default:
                                // REVOKED, CLOSED, REFUND, NONE and unparsed states show the
                                // gateway's description with the countdown and keep polling until
                                // the budget ends.
                                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}:{1}秒", orderQueryResult.trade_state_desc, --timeout)));
                                break;
                        }
                    }
                    else
                    {
                        // ORDERNOTEXIST is the one result_code failure that ends polling: the
                        // steps reset and the box reopens for a new scan.
                        if("ORDERNOTEXIST".Equals(orderQueryResult.err_code))
                        {
                            timer.Stop();
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "微信:未收到该订单,请重新扫码"));
                        }
                        else
                        {
                            // Any other business error shows the countdown with the gateway's
                            // description and leaves the timer running.
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, string.Format("正在确认微信扣款结果:{0}秒,{1}", --timeout, orderQueryResult.err_code_des)));
                        }
                    }
                }
                else
                {
                    // A transport-level failure shows return_msg and leaves the timer running, so
                    // the next tick queries again.
                    LOGGER.Warn("查询支付结果网络通信错误:{0}", orderQueryResult.return_msg);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, orderQueryResult.return_msg));
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the timer keeps running, so the next tick tries
                // again.
                LOGGER.Error(ex, "微信支付结果查询发生异常");
            }
        }


        /// <summary>
        /// 添加微信支付方式
        /// </summary>
        /// <param name="result"></param>
        private void AddWxPayType(WxPayAPI.OrderQueryResult result)
        {
            // Builds the order's PayItem only for a fully successful result. PaidAmount comes from
            // total_fee through DecimalUtils.Fen2Yuan, and Amount equals it with no change given.
            // transaction_id becomes the voucher number, and openid and is_subscribe go into Memo
            // and Subscribe.
            if (result != null && "SUCCESS".Equals(result.return_code) && "SUCCESS".Equals(result.result_code))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                // WxPayResult sent the fee in fen, and the reply's total_fee is passed through
                // Fen2Yuan before it is stored as the paid amount.
                payItem.PaidAmount = DecimalUtils.Fen2Yuan(result.total_fee);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.transaction_id;
                payItem.Memo = result.openid;
                payItem.Subscribe = result.is_subscribe;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("微信支付<{0}>", result.result_code);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }


        /// <summary>
        /// 执行支付宝支付
        /// </summary>
        private bool AliPayResult()
        {
            // Sends one Alipay bar-code charge and returns whether to poll. The owed amount goes
            // in yuan as a decimal in total_amount and in the single goods line. Codes 10000,
            // 10003 and 20000 start polling. An error response or any other code shows SubMsg and
            // SubCode and returns false.
            bool isOK = false;
            try
            {
                #region 执行支付宝支付
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                string appStoreNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                string providerId = body.ContainsKey("pid") ? body["pid"].ToString() : "";
                string appKeyType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
                Aop.Api.DefaultAopClient m_aliClient =null;
                // The client signs with RSA2 only when signType is exactly RSA2; a missing setting
                // defaults to RSA, and both that and any other value use the four-argument
                // constructor.
                if ("RSA2".Equals(appKeyType))
                {
                    m_aliClient = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                    m_aliClient = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, false);
                }
                 Aop.Api.Request.AlipayTradePayRequest alipayTradeCloseRequest = new Aop.Api.Request.AlipayTradePayRequest();

                var constom = new Dictionary<string, object>();
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                constom.Add("out_trade_no", outTradeNoFormat);
                constom.Add("scene", "bar_code");
                constom.Add("auth_code", txtPayCode.Text.Trim());
                constom.Add("subject", (string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.Name) ? "" : Global.Instance.Worker.StoreInfo.Name) + "-店内消费");
                constom.Add("body", Global.Instance.Authc.StoreNo + (string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.Name) ? "" : Global.Instance.Worker.StoreInfo.Name) + "-店内消费");
                // The amount is added as a decimal in yuan, not in fen as the WeChat path sends
                // it. For example, 64.50 owed goes as 64.50.
                constom.Add("total_amount", _orderObject.ReceivableAmount - _orderObject.ReceivedAmount);
                constom.Add("operator_id", Global.Instance.Worker.No);
                constom.Add("store_id", Global.Instance.Authc.StoreNo);
                constom.Add("terminal_id", Global.Instance.Authc.PosNo);

                // extend_params with the provider id is added only when an app auth token is
                // configured; the same token is passed to Execute below.
                if (!string.IsNullOrEmpty(appAuthToken))
                {
                    var extendParams = new Dictionary<string, object>();
                    extendParams.Add("sys_service_provider_id", providerId);
                    constom.Add("extend_params", extendParams);
                }

                var goodsDetails = new List<Dictionary<string, object>>();
                var details = new Dictionary<string, object>();
                // goods_id and goods_category are new random ids on each request. The whole owed
                // amount goes as one goods line with quantity 1.
                details.Add("goods_id",ObjectId.GenerateNewStringId());
                details.Add("goods_name", "门店消费");
                details.Add("quantity", "1");
                details.Add("price", _orderObject.ReceivableAmount - _orderObject.ReceivedAmount);
                details.Add("goods_category", ObjectId.GenerateNewStringId());
                details.Add("body", "门店消费");
                details.Add("show_url", "");
                goodsDetails.Add(details);

                constom.Add("goods_detail", goodsDetails);

                alipayTradeCloseRequest.BizContent = JsonUtils.Serialize(constom);
                
                LOGGER.Info("订单[{0}]发起支付宝（原生）支付:<{1}>", outTradeNoFormat, JsonUtils.Serialize(alipayTradeCloseRequest));
                // The empty second argument to Execute is the access token; the third argument is
                // the app auth token, which may be empty.
                Aop.Api.Response.AlipayTradePayResponse alipayTradeCloseResponse = m_aliClient.Execute(alipayTradeCloseRequest, string.Empty, appAuthToken);
                LOGGER.Info("订单[{0}]收到支付宝（原生）支付结果:<{1}>", outTradeNoFormat, JsonUtils.Serialize(alipayTradeCloseResponse));
                if (!alipayTradeCloseResponse.IsError)
                {
                    // IsError must be false and the code must be one of the three listed for
                    // polling to start; every other reply falls through to the message below.
                    if ("10000".Equals(alipayTradeCloseResponse.Code) || "10003".Equals(alipayTradeCloseResponse.Code) || "20000".Equals(alipayTradeCloseResponse.Code))
                    {
                        isOK = true;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                        return isOK;
                    }
                }
                isOK = false;
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", alipayTradeCloseResponse.SubMsg, alipayTradeCloseResponse.SubCode)));
                #endregion
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex,"支付宝付款发生异常");
                // Only an exception whose message contains the private-key text returns false.
                // Every other exception returns true, so polling starts.
                if (ex.Message.Contains("私钥格式错误")){
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "支付宝私钥配置错误..."));
                    isOK = false;
                }
                else
                {
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "支付宝付款发生异常..."));
                    // 无论发生什么异常都要开启支付查询动作
                    isOK = true;
                }
            }
            return isOK;
        }

        /// <summary>
        /// 查询支付宝支付结果
        /// </summary>
        private void QueryAliPayResult()
        {
            // Queries by out_trade_no each tick, with the same client setup as AliPayResult. Only
            // TRADE_SUCCESS ends polling, through the isPay guard. Every other status, a null
            // status included, shows the waiting message and keeps the timer running. Exceptions
            // are logged, and polling continues.
            try
            {
                #region 查询支付宝支付
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                string appStoreNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                string appKeyType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
                Aop.Api.DefaultAopClient m_aliClient = null;
                if ("RSA2".Equals(appKeyType))
                {
                    m_aliClient = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, "json", "utf-8", "RSA2");
                }
                else
                {
                     m_aliClient = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privateKey, false);
                }
                Aop.Api.Request.AlipayTradeQueryRequest alipayTradeCloseRequest = new Aop.Api.Request.AlipayTradeQueryRequest();

                var constom = new Dictionary<string, object>();
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                constom.Add("out_trade_no", outTradeNoFormat);
                alipayTradeCloseRequest.BizContent = JsonUtils.Serialize(constom);
                Aop.Api.Response.AlipayTradeQueryResponse alipayTradeCloseResponse = m_aliClient.Execute(alipayTradeCloseRequest, string.Empty, appAuthToken);
                LOGGER.Info("支付宝（原生）查询订单[{0}]支付状态结果：<{1}>", outTradeNoFormat,JsonUtils.Serialize(alipayTradeCloseResponse));
                // TradeStatus is read without checking IsError, so an error response usually
                // reaches the default branch and keeps polling.
                string outTradeStatus = alipayTradeCloseResponse.TradeStatus;
                switch (outTradeStatus){
                    case "TRADE_SUCCESS":
                        timer.Stop();
                        lock (_lock)
                        {
                            if (!isPay)
                            {
                                isPay = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        PayStep3.Value = PayStep3.Maximum;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "支付宝付款成功"));
                        // The PayItem is added before pay:auto is sent, the same order as on the
                        // WeChat path.
                        AddAliPayType(alipayTradeCloseResponse);
                        MsgEvent.Send("pay:auto", "支付宝付款成功");
                        txtPayCode.Text = string.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        txtPayCode.Enabled = true;
                        txtPayCode.Text = string.Empty;
                        txtPayCode.Focus();
                        break;
                    case "WAIT_BUYER_PAY":
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待买家付款..."));
                        break;
                    default:
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待买家付款..."));
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "支付宝结果查询发生异常");
            }
        }


        /// <summary>
        /// 添加支付宝支付方式
        /// </summary>
        /// <param name="result"></param>
        private void AddAliPayType(Aop.Api.Response.AlipayTradeQueryResponse result)
        {
            // PaidAmount comes from the query's TotalAmount string through StringUtils.GetDecimal,
            // already in yuan. TradeNo becomes the voucher number and BuyerUserId the memo.
            if (result != null && "TRADE_SUCCESS".Equals(result.TradeStatus))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = StringUtils.GetDecimal(result.TotalAmount);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.TradeNo;
                payItem.Memo = result.BuyerUserId;
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("支付宝付款<{0}>", result.TradeStatus);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// 执行银联商务POS通支付
        /// </summary>
        private void PayChannel_ChinaUms()
        {
            // Makes the same start-or-reset decision as PayChannel_Native, driven by the return
            // value of ChinaUmsPayResult.
            if(ChinaUmsPayResult())//第一次查询
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        private bool ChinaUmsPayResult()
        {
            // Posts a CODE_SCAN payment. A successful call with ErrCode 00 starts polling, and any
            // other reply shows ErrInfo and ErrCode and returns false. Any exception, including
            // one raised while reading a missing reply, returns true, so polling starts.
            bool isOK = false;
            try
            {
                var body = CurrentPayMode.Body;
                // 设置中国银联POS通支付参数
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Chinaums.PayRequest authToken = new Chinaums.PayRequest();
                authToken.MerchantCode = merchantCode;
                authToken.TerminalCode = terminalCode;
                // The amount is sent in fen; for example, 64.50 owed sends 6450. Currency code 156
                // is sent with it.
                authToken.TransactionAmount = Convert.ToInt32((_orderObject.ReceivableAmount - _orderObject.ReceivedAmount) * 100);
                authToken.TransactionCurrencyCode = "156";
                authToken.MerchantOrderId = outTradeNoFormat;
                authToken.MerchantRemark = Global.Instance.Authc.StoreNo + (string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.Name) ? "" : Global.Instance.Worker.StoreInfo.Name) + "-店内消费";
                authToken.PayMode = "CODE_SCAN";
                authToken.PayCode = txtPayCode.Text.Trim();

                LOGGER.Info("订单[{0}]发起银联商务POS通交易", outTradeNoFormat);
                Tuple<bool, string, Chinaums.PayResponse> payResult = ChinaUmsUtils.Instance.PostPay(url, appId, appKey, authToken);
                LOGGER.Info("订单[{0}]收到银联商务POS通交易支付结果:<{1}>", outTradeNoFormat, JsonUtils.Serialize(payResult));

                // PayStep2 is set to one third only after the reply arrives, and then to its
                // maximum on both outcomes, failure included.
                PayStep2.Value = PayStep2.Maximum / 3; // 支付超时边框
                if (payResult.Item1 && "00".Equals(payResult.Item3.ErrCode))
                {
                    isOK = true;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    isOK = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", payResult.Item3.ErrInfo, payResult.Item3.ErrCode)));
                }
                PayStep2.Value = PayStep2.Maximum;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联商务POS通付款发生异常");
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "银联商务POS通付款发生异常..."));
                // 无论发生什么异常都要开启支付查询动作
                isOK = true;
            }
            return isOK;
        }

        /// <summary>
        /// 执行银联商务POS通支付
        /// </summary>
        private void QueryPayChannel_ChinaUms()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryChinaUmsPayResult();
            }
        }

        /// <summary>
        /// 查询银联商务POS通付款结果
        /// </summary>
        private void QueryChinaUmsPayResult(string orderId=null)
        {
            // Queries by StoreNo_TradeNo. A non-empty orderId is sent as OriginalOrderId; the tick
            // path calls this method without one. Success needs QueryResCode 0 and ErrCode 00.
            // Every other outcome, a failed call included, only shows a message, so unlike several
            // other channels, polling continues until the budget ends.
            try
            {
                var body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
               
                Chinaums.QueryRequest authToken = new Chinaums.QueryRequest();
                authToken.MerchantCode = merchantCode;
                authToken.TerminalCode = terminalCode;
                authToken.MerchantOrderId = outTradeNoFormat;
                // OriginalOrderId is set only for a non-empty argument, so calls made without one
                // send just the merchant order id.
                if (!string.IsNullOrEmpty(orderId))
                {
                    authToken.OriginalOrderId = orderId;
                }
                Tuple<bool, string, Chinaums.QueryResponse> queryResult = ChinaUmsUtils.Instance.PostQuery(url, appId, appKey, authToken);
                LOGGER.Info("订单[{0}]银联商务POS通付款查询结果<{1}>",outTradeNoFormat, JsonUtils.Serialize(queryResult));
                // Item1 reports whether the call itself succeeded. When it is false, Item2 is
                // shown, and the timer is left running.
                if (queryResult.Item1)
                {
                    string queryResCode = queryResult.Item3.QueryResCode;//交易状态码 0：成功 1：处理中 2：失败或者不存在
                    if ("0".Equals(queryResCode))
                    {
                        string errCode = queryResult.Item3.ErrCode;
                        if ("00".Equals(errCode))
                        {
                            timer.Stop();
                            lock (_lock)
                            {
                                if (!isPay)
                                {
                                    isPay = true;
                                }
                                else
                                {
                                    return;
                                }
                            }

                            PayStep3.Value = PayStep3.Maximum;
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "POS通付款成功"));
                            AddChinaUmsPayType(queryResult.Item3);
                            MsgEvent.Send("pay:auto", "POS通付款成功");
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                        }
                        else
                        {
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, string.Format("{0}<{1}>", queryResult.Item3.ErrInfo, queryResult.Item3.ErrCode)));
                        }
                    }
                    else
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + queryResult.Item3.QueryResDesc));
                    }
                }
                else
                {
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, queryResult.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "POS通付款结果查询发生异常");
            }
        }

        /// <summary>
        /// OriginalTransactionAmount is in fen and is divided by 100; for example, 6450 gives
        /// 64.50. The gateway OrderId becomes the voucher number, ThirdPartyName the memo and
        /// ThirdPartyDiscountInstrution the status text.
        /// </summary>
        private void AddChinaUmsPayType(Chinaums.QueryResponse result)
        {
            if (result != null && "00".Equals(result.ErrCode))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = StringUtils.GetDecimal(result.OriginalTransactionAmount)/100;
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.OrderId;
                payItem.Memo = result.ThirdPartyName;
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", result.ThirdPartyDiscountInstrution);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// The one channel that can finish without polling. When CCBPayResult reports Y, the
        /// payment is recorded at once from the returned order id and amount, under the same isPay
        /// guard. Q, for a Q or U reply, starts polling, which relies on the stored CCB_OrderId. A
        /// false result resets the screen for a new scan.
        /// </summary>
        private void PayChannel_CCB()
        {
            CCB_QRCodeType = "";
            CCB_OrderId = "";
            var result=CCBPayResult();
            if (result.Item1)
            {
                if ("Y".Equals(result.Item2))
                {   
                    //为了避免多线程间的竞争，防止支付两次,添加同步锁
                    timer.Stop();
                    lock (_lock)
                    {
                        if (!isPay)
                        {
                            isPay = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    PayStep3.Value = PayStep3.Maximum;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "建行付款成功"));
                    // A PAY101Response is filled in here so that AddCCBPayType can serve both this
                    // path and the query path; only Result, OrderId and Amount are set.
                    Payment.CCB.PAY101Response payCodeResult = new Payment.CCB.PAY101Response();
                    payCodeResult.Result = "Y";
                    payCodeResult.OrderId = result.Item3;
                    payCodeResult.Amount = result.Item4;
                    AddCCBPayType(payCodeResult);
                    MsgEvent.Send("pay:auto", "建行付款成功");
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }else {
                    // The Q status starts a normal 60-tick round, and each tick queries
                    // CCB_OrderId through QueryCCBPayResult.
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                } 
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus(); 
            } 
        }

        /// <summary>
        /// 执行建行支付
        /// </summary>
        private Tuple<bool, string, string,decimal> CCBPayResult()
        {
            // Returns the tuple (handled, status, order id, amount). Status is Q for a Q or U
            // reply, Y for an immediate success with the id and amount filled in, and N otherwise.
            // Q and Y store the reply's QRCodeType and OrderId for the query; N clears them. An
            // exception also gives N, so there is no polling, and the message points to manual
            // checking.
            bool flag = false;
            string status = "";
            string orderId = "";
            decimal money = 0.00M;

            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appUrl = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                string appKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                string posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                string branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";

                Payment.CCB.PAY100Request ccb = new Payment.CCB.PAY100Request();
                ccb.MerchantId = merchantId;
                ccb.PosId = posId;
                ccb.BranchId = branchId;
                ccb.OrderId = outTradeNoFormat;
                ccb.QRCode = txtPayCode.Text.Trim();
                ccb.Amount = total_amount;

                Tuple<bool, string, Payment.CCB.PAY100Response> result = Payment.CCB.CCBUtils.Instance.PostPay(appUrl, appKey, ccb);
                if (result.Item1)
                {
                    Payment.CCB.PAY100Response payCodeResult = result.Item3;
                    // Q and U both return the status Q to PayChannel_CCB, which starts polling;
                    // the order id and amount in the tuple stay empty and zero.
                    if ("Q".Equals(payCodeResult.Result) || "U".Equals(payCodeResult.Result))
                    {
                        flag = true;
                        status = "Q";
                        this.CCB_QRCodeType = result.Item3.QRCodeType;
                        this.CCB_OrderId = result.Item3.OrderId;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                    }
                    else if ("Y".Equals(payCodeResult.Result))
                    {
                        flag = true;
                        status = "Y";
                        orderId = payCodeResult.OrderId;
                        money = payCodeResult.Amount;
                        this.CCB_QRCodeType = result.Item3.QRCodeType;
                        this.CCB_OrderId = result.Item3.OrderId;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "支付成功"));
                    }
                    else
                    {
                        flag = false;
                        status = "N";
                        this.CCB_QRCodeType = "";
                        this.CCB_OrderId = "";
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
                    }
                }
                else
                {
                    flag = false;
                    status = "N";
                    this.CCB_QRCodeType = "";
                    this.CCB_OrderId = "";
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", result.Item3.ErrCode, result.Item3.ErrMsg)));
                }

            }
            catch (Exception ex)
            {
                // Unlike most channels, an exception here ends the attempt without polling; the
                // cashier is directed to manual checking instead.
                LOGGER.Error(ex, "建行付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                flag = false;
                status = "N";
                this.CCB_QRCodeType = "";
                this.CCB_OrderId = "";
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
            }

            return new Tuple<bool, string, string, decimal>(flag, status, orderId, money);
        }

        /// <summary>
        /// 查询建行支付
        /// </summary>
        private void QueryPayChannel_CCB()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);

                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryCCBPayResult();
            }
        }

        /// <summary>
        /// 查询建行支付结果
        /// </summary>
        private void QueryCCBPayResult()
        {
            // Looks up CCB_OrderId with QueryTime 1 and a QR code type derived from the mode. Y
            // records the payment. U and Q show that payment is in progress, and any other result
            // shows ErrMsg; both keep polling. A failed query call stops the timer and resets the
            // screen at once.
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appUrl = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                string appKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                string posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                string branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Payment.CCB.PAY101Request ccb = new Payment.CCB.PAY101Request();
                ccb.MerchantId = merchantId;
                ccb.PosId = posId;
                ccb.BranchId = branchId;
                // The id comes from the charge reply, not from StoreNo_TradeNo, so this query
                // works only after a Q or Y charge has stored it.
                ccb.OrderId = this.CCB_OrderId;
                ccb.QueryTime = "1";
                // The type is 2 for mode 05 and 3 for every other mode; the QRCodeType returned by
                // the charge and stored in CCB_QRCodeType is not sent here.
                if ("05".Equals(CurrentPayMode.No))
                {
                    ccb.QRCodeType = "2";
                }
                else
                {
                    ccb.QRCodeType = "3";
                }

                Tuple<bool, string, Payment.CCB.PAY101Response> result = Payment.CCB.CCBUtils.Instance.PostQuery(appUrl, appKey, ccb);
                if (result.Item1)
                {
                    string responseCode = result.Item3.Result;
                    switch (responseCode)
                    {
                        case "Y":
                            timer.Stop();
                            lock (_lock)
                            {
                                if (!isPay)
                                {
                                    isPay = true;
                                }
                                else
                                {
                                    return;
                                }
                            }

                            PayStep3.Value = PayStep3.Maximum;
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "建行付款成功"));
                            AddCCBPayType(result.Item3);
                            MsgEvent.Send("pay:auto", "建行付款成功");
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                            break;
                        case "U":
                        case "Q":
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:支付中..."));
                            break;
                        default:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + result.Item3.ErrMsg));
                            break;
                    }
                }
                else
                {
                    // Unlike WeChat and Alipay, a failed 建行 query call ends polling and reopens
                    // the box for a new scan.
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, result.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "建行付款结果查询发生异常");
            }
        }

        /// <summary>
        /// The 建行 Amount is used as yuan without conversion. The channel name goes into Memo, and
        /// the raw result letter, Y, goes into StatusDesc.
        /// </summary>
        private void AddCCBPayType(Payment.CCB.PAY101Response queryResult)
        {
            if (queryResult != null && "Y".Equals(queryResult.Result))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = queryResult.Amount;
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryResult.OrderId;
                payItem.Memo = _payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", queryResult.Result);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// 执行付呗支付
        /// </summary>
        private void PayChannel_Fubei()
        {
            // Makes the same start-or-reset decision as PayChannel_Native, driven by the return
            // value of FubeiPayResult.
            if(FubeiPayResult())//第一次查询
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            } 
        }

        private bool FubeiPayResult()
        {
            // Charges through FubeiApi with the amount in yuan as a decimal. ResultCode 200 on a
            // successful call starts polling; otherwise ResultCode and ResultMessage are shown.
            // Any exception also starts polling, and shows the waiting message.
            bool isOK = false;
            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            try
            {
                // The channel code is 1 unless the mode is 04, which gives 2.
                int fubeiChannelCode = 1;//默认微信支付
                if("04".Equals(CurrentPayMode.No))
                {
                    fubeiChannelCode = 2;
                }

                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                Tuple<bool, string, POSV.Fubei.Models.Result.FubeiApiCommonResult<POSV.Fubei.Models.Result.FubeiPaymentResult>> result = 
                    FubeiApi.Payment(url, appId, appKey, storeId, outTradeNoFormat, fubeiChannelCode, txtPayCode.Text.Trim(), total_amount);
                if (result.Item1 && "200".Equals(result.Item3.ResultCode))
                {
                    isOK = true;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    isOK = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", result.Item3.ResultCode, result.Item3.ResultMessage)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "付呗支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                // The exception path shows the same waiting message as a real success, and then
                // polling starts.
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                // 无论发生什么异常都要开启支付查询动作
                isOK = true;
            }
            return isOK;
        }

        /// <summary>
        /// 查询付呗支付
        /// </summary>
        private void QueryPayChannel_Fubei()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryFubeiPayResult();
            }
        }

        /// <summary>
        /// 查询付呗付款结果
        /// </summary>
        private void QueryFubeiPayResult()
        {
            // Needs a successful call and ResultCode 200 before Trade_state is read. SUCCESS
            // records the payment. USERPAYING, REVOKED, REVOKED_ERROR and any other state only
            // show a message and keep polling. A failed call or any other ResultCode stops polling
            // and resets the screen.
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Tuple<bool, string, POSV.Fubei.Models.Result.FubeiApiCommonResult<POSV.Fubei.Models.Result.FubeiOrderQueryResult>> queryResult =
                    POSV.PayApi.FubeiApi.OrderQuery(url,appId, appKey, outTradeNoFormat);
                if (queryResult.Item1 && "200".Equals(queryResult.Item3.ResultCode))
                {
                    // Trade_state is compared exactly, so a state in a different letter case falls
                    // to the default message.
                    string responseCode = queryResult.Item3.Data.Trade_state;
                    switch (responseCode)
                    {
                        case "SUCCESS":
                            timer.Stop();
                            lock (_lock)
                            {
                                if (!isPay)
                                {
                                    isPay = true;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            PayStep3.Value = PayStep3.Maximum;
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "付呗付款成功"));
                            AddFubeiPayType(queryResult.Item3.Data);
                            MsgEvent.Send("pay:auto", "付呗付款成功");
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                            break;
                        case "USERPAYING":
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:支付中..."));
                            break;
                        case "REVOKED":
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:已撤销"));
                            break;
                        case "REVOKED_ERROR":
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:撤销失败"));
                            break;
                        default:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + queryResult.Item3.Data.Trade_state));
                            break;
                    }
                }
                else
                {
                    // A failed or non-200 query ends polling at once and shows Item2 as the
                    // reason.
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, queryResult.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "付呗付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Total_fee is assigned directly as the paid amount, with no fen conversion, and Trade_no
        /// becomes the voucher number.
        /// </summary>
        private void AddFubeiPayType(POSV.Fubei.Models.Result.FubeiOrderQueryResult result)
        {
            if (result != null && "SUCCESS".Equals(result.Trade_state))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = result.Total_fee;
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.Trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", result.Trade_state);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// 执行嗖嗖支付
        /// </summary>
        private void PayChannel_SS()
        {
            if(SSPayResult())//第一次查询
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        private bool SSPayResult()
        {
            // Charges through SSPayApi with the amount in yuan. Result code SUCCESS in the
            // response object starts polling; otherwise that object's Code and Info are shown.
            // Exceptions start polling and show the waiting message.
            bool isOK = false;
            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            try
            {
                // The channel code is 2 when the mode is 05 and 1 for every other mode.
                int ssChannelCode = 1;
                if ("05".Equals(CurrentPayMode.No))
                {
                    ssChannelCode = 2;
                }

                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                Tuple<bool, string, POSV.Entity.SSPay.SSPayResponse> result = POSV.PayApi.SSPayApi.Payment(url,appId, appKey, outTradeNoFormat,
                    ssChannelCode, txtPayCode.Text.Trim(), total_amount);
                if (result.Item1 && "SUCCESS".Equals(result.Item3.ResponseObject.Result.Code))
                {
                    isOK = true;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    isOK = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", result.Item3.ResponseObject.Result.Code, result.Item3.ResponseObject.Result.Info)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "嗖嗖支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                // 无论发生什么异常都要开启支付查询动作
                isOK = true;
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
            }
            return isOK;
        }

        /// <summary>
        /// 查询嗖嗖支付
        /// </summary>
        private void QueryPayChannel_SS()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QuerySSPayResult();
            }
        }

        /// <summary>
        /// 查询嗖嗖付款结果
        /// </summary>
        private void QuerySSPayResult()
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Tuple<bool, string, POSV.Entity.SSPay.SSPayQueryResponse> queryResult = POSV.PayApi.SSPayApi.QueryPayResult(url, appId, appKey, outTradeNoFormat);
                if (queryResult.Item1 && "SUCCESS".Equals(queryResult.Item3.ResponseObject.Result.Code))
                {
                    // State 1 is the only success. States 0 and 2 to 9 show fixed texts and keep
                    // polling, and any other state shows the result Info and keeps polling too.
                    int responseCode = queryResult.Item3.ResponseObject.State;
                    switch (responseCode)
                    {
                        case 1:
                            timer.Stop();

                            lock (_lock)
                            {
                                if (!isPay)
                                {
                                    isPay = true;
                                }
                                else
                                {
                                    return;
                                }
                            }

                            PayStep3.Value = PayStep3.Maximum;
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "嗖嗖付款成功"));
                            AddSSPayType(queryResult.Item3.ResponseObject);
                            MsgEvent.Send("pay:auto", "嗖嗖付款成功");
                            
                            txtPayCode.Text = string.Empty;
                            PayStep1.Value = 0;
                            PayStep2.Value = 0;
                            PayStep3.Value = 0;
                            txtPayCode.Enabled = true;
                            txtPayCode.Text = string.Empty;
                            txtPayCode.Focus();
                            break;
                        case 0:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:待付款..."));
                            break;
                        case 2:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:已撤单"));
                            break;
                        case 3:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:申请撤单"));
                            break;
                        case 4:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:申请撤单"));
                            break;
                        case 5:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:已退款"));
                            break;
                        case 6:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:交易关闭"));
                            break;
                        case 7:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:系统保留状态"));
                            break;
                        case 8:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:退款中"));
                            break;
                        case 9:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:退款失败"));
                            break;
                        default:
                            MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + queryResult.Item3.ResponseObject.Result.Info));
                            break;
                    }
                }
                else
                {
                    // A failed call, or a result code other than SUCCESS, stops polling and resets
                    // the screen, showing Item2.
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, queryResult.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Amt goes through DecimalUtils.Fen2Yuan, and Charge_down_code becomes the voucher number.
        /// The guard checks the result code, not the state, which the caller has already checked.
        /// </summary>
        private void AddSSPayType(POSV.Entity.SSPay.SSPayQueryObject result)
        {
            if (result != null && "SUCCESS".Equals(result.Result.Code))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = DecimalUtils.Fen2Yuan(result.Amt);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.Charge_down_code;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Empty;
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        #region 哆啦宝
        /// <summary>
        /// 执行哆啦宝支付
        /// </summary>
        private void PayChannel_DLB()
        {
            // Polls when DLBPayResult reports an accepted request; otherwise resets the steps and
            // the box for a new scan.
            var result = DLBPayResult();
            if (result.Item1)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        private Tuple<bool, string, decimal> DLBPayResult()
        {
            // Sends the code with the owed amount as a decimal string and the order number without
            // underscores; for example, S01_T100 becomes S01T100, the same form the query uses.
            // Result success starts polling. A false first item shows the error code and message.
            // An exception logs and returns false, so this channel does not poll after an
            // exception.
            bool flag = false;
            string status = "";
            decimal money = 0.00M;

            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            string outtradeno = outTradeNoFormat;
            // The tuple's second item carries the order number, and the third stays 0.
            status = outtradeno;

            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                string machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";

                // The machine number and shop number are sent as read; the trailing empty argument
                // is passed unchanged on every charge.
                Tuple<bool, string, POSV.Payment.DuoLaBao.Result.DuoLaBaoPaymentResult> result = POSV.PayApi.DuoLaBaoApi.Payment(accessKey, secretKey, agentNum, customerNum, 
                    txtPayCode.Text.Trim(), machineNum,shopNum ,outTradeNoFormat.Replace("_",""), string.Format("{0}", total_amount), "");
                if (result.Item1)
                {
                    var deviceerp_res = result.Item3;
                    if ("success".Equals(deviceerp_res.Result))
                    {
                        flag = true;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                    }
                    else
                    {
                        flag = false;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
                    }
                }
                else
                {
                    flag = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}<{1}>", result.Item3.Error.ErrorCode, result.Item3.Error.ErrorMsg)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "哆啦宝支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                flag = false;
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
            }

            return new Tuple<bool, string, decimal>(flag, status, money);
        }

        /// <summary>
        /// 查询哆啦宝支付
        /// </summary>
        private void QueryPayChannel_DLB()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);

                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryDLBPayResult();
            }
        }

        private void QueryDLBPayResult()
        {
            // Success needs Result success and Data.Status SUCCESS. Result success with any other
            // status keeps polling, and any other result shows Error.ErrorMsg and keeps polling. A
            // failed call stops polling and resets the screen.
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                string secretkey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                string machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Tuple<bool, string, POSV.Payment.DuoLaBao.Result.DuoLaBaoOrderQueryParam> result = POSV.PayApi.DuoLaBaoApi.PayResult(accessKey, secretkey, agentNum,
                        customerNum, shopNum, outTradeNoFormat.Replace("_", ""));
                if (result.Item1)
                {
                    // Result and Data.Status are compared in different letter cases, lower-case
                    // success and upper-case SUCCESS, exactly as the two fields are checked here.
                    if ("success".Equals(result.Item3.Result) && "SUCCESS".Equals(result.Item3.Data.Status))
                    {
                        timer.Stop();
                        lock (_lock)
                        {
                            if (!isPay)
                            {
                                isPay = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        PayStep3.Value = PayStep3.Maximum;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "哆啦宝付款成功"));
                        AddDLBPayType(result.Item3);
                        MsgEvent.Send("pay:auto", "建行付款成功");
                        txtPayCode.Text = string.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        txtPayCode.Enabled = true;
                        txtPayCode.Text = string.Empty;
                        txtPayCode.Focus();
                    }
                    else if ("success".Equals(result.Item3.Result) && !"SUCCESS".Equals(result.Item3.Data.Status))
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:支付中..."));
                    }
                    else
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + result.Item3.Error.ErrorMsg));
                    }
                }
                else
                {
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, result.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "哆啦宝付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 添加哆啦宝支付方式
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddDLBPayType(POSV.Payment.DuoLaBao.Result.DuoLaBaoOrderQueryParam queryParam)
        {
            // The OrderAmount string is taken as yuan through StringUtils.GetDecimal, and OrderNum
            // becomes the voucher number.
            if (queryParam != null && "SUCCESS".Equals(queryParam.Data.Status))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = StringUtils.GetDecimal(queryParam.Data.OrderAmount);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Data.OrderNum;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", queryParam.Data.Status);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// Polls when FUYOUPayResult reports a successful call; otherwise resets the steps and the
        /// box.
        /// </summary>
        private void PayChannel_FUYOU()
        {
            var result = FUYOUPayResult();
            if (result.Item1)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }else{
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Sends WECHAT, or ALIPAY for mode 04, with the store number, store name and POS number
        /// from Global.Instance.Authc and the underscore-free order number. Any successful call
        /// starts polling. A failed call shows Result_msg, and an exception logs and returns false
        /// without polling.
        /// </summary>
        private Tuple<bool, string, decimal> FUYOUPayResult()
        {
            bool flag = false;
            string status = "";
            decimal money = 0.00M;

            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            string outtradeno = outTradeNoFormat;

            status = outtradeno;

            try
            {
                string payTypeCode = "WECHAT";
                if ("04".Equals(CurrentPayMode.No))
                {
                    payTypeCode = "ALIPAY";
                }
                Dictionary<string, object> body = CurrentPayMode.Body;
                string publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                string privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                Tuple<bool, string, POSV.Payment.FuYou.Result.FuyouPaymentResult> result = POSV.PayApi.FuYouApi.Payment(publicKey, privateKey, 
                    ins_cd,mchnt_cd,Global.Instance.Authc.StoreNo,Global.Instance.Authc.StoreName,Global.Instance.Authc.PosNo, 
                    outTradeNoFormat.Replace("_", ""), payTypeCode, txtPayCode.Text.Trim(), total_amount);
                if (result.Item1)
                {
                    var deviceerp_res = result.Item3;
                    // A successful call starts polling whatever the body of the reply says.
                    flag = true;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    flag = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}", result.Item3.Result_msg)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "富有支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                flag = false;
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
            }

            return new Tuple<bool, string, decimal>(flag, status, money);
        }

        /// <summary>
        /// 查询富有支付
        /// </summary>
        private void QueryPayChannel_FUYOU()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryFUYOUPayResult();
            }
        }

        /// <summary>
        /// 查询富有支付结果
        /// </summary>
        private void QueryFUYOUPayResult()
        {
            // The query must use the same payTypeCode and underscore-free number as the charge.
            // Result_code 000000 with Trans_stat SUCCESS records the payment; 000000 with another
            // state keeps polling. Any other code shows Result_msg and keeps polling, and a failed
            // call stops polling and resets the screen.
            try
            {
                string payTypeCode = "WECHAT";
                if ("04".Equals(CurrentPayMode.No))
                {
                    payTypeCode = "ALIPAY";
                }
                Dictionary<string, object> body = CurrentPayMode.Body;
                string publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                string privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                Tuple<bool, string, POSV.Payment.FuYou.Result.FuyouQueryResult> result = POSV.PayApi.FuYouApi.Query(publicKey, privateKey, ins_cd,
                    mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, outTradeNoFormat.Replace("_", ""), payTypeCode);
                if (result.Item1)
                {
                    if ("000000".Equals(result.Item3.Result_code) && "SUCCESS".Equals(result.Item3.Trans_stat))
                    {
                        timer.Stop();
                        lock (_lock)
                        {
                            if (!isPay)
                            {
                                isPay = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        PayStep3.Value = PayStep3.Maximum;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "富有支付成功"));
                        AddFUYOUPayType(result.Item3);
                        MsgEvent.Send("pay:auto", "富有支付付款成功");
                        txtPayCode.Text = string.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        txtPayCode.Enabled = true;
                        txtPayCode.Text = string.Empty;
                        txtPayCode.Focus();
                    }else if ("000000".Equals(result.Item3.Result_code) && !"SUCCESS".Equals(result.Item3.Trans_stat))
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:支付中..."));
                    }
                    else
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + result.Item3.Result_msg));
                    }
                }
                else
                {
                    timer.Stop();
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, result.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "富有支付付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 添加富有支付方式
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddFUYOUPayType(POSV.Payment.FuYou.Result.FuyouQueryResult queryParam)
        {
            // Order_amt is in fen and is divided by 100; for example, 6450 gives 64.50.
            // Transaction_id becomes the voucher number.
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trans_stat))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Order_amt)/100);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Transaction_id;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trans_stat);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// Polls when UPAYPayResult reports a successful call; otherwise resets the steps and the
        /// box.
        /// </summary>
        private void PayChannel_UPAY()
        {
            var result = UPAYPayResult();
            if (result.Item1)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        /// <summary>
        /// Ext_no is the underscore-free order number and Subject is a fixed text. Any successful
        /// call starts polling, a failed call shows Item2, and an exception logs and returns false
        /// without polling.
        /// </summary>
        private Tuple<bool, string, decimal> UPAYPayResult()
        {
            bool flag = false;
            string status = "";
            decimal money = 0.00M;

            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            string outtradeno = outTradeNoFormat;

            status = outtradeno;

            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                UmszjTradePayRequest payRequest = new UmszjTradePayRequest();
                payRequest.Ext_no = outTradeNoFormat.Replace("_", "");
                payRequest.Auth_code = txtPayCode.Text.Trim();
                // The owed amount goes as a decimal string in yuan; for example, 64.50 is sent as
                // 64.50, not in fen.
                payRequest.Total_amount = string.Format("{0}", total_amount);
                payRequest.Currency = "CNY";
                payRequest.Subject = "xiaofei";
                // The service is umszj.channel.alipay by default and umszj.channel.wxpay for mode
                // 05.
                string service = "umszj.channel.alipay";
                if ("05".Equals(CurrentPayMode.No))
                {
                    service = "umszj.channel.wxpay";
                }
                Tuple<bool, string, UmszjTradePayResponse> result = POSV.Payment.UPay.UpayUtils.UmszjTradePay(merchant_id, terminal_id,
                    signKey, gatewayUrl, service, payRequest);
                if (result.Item1)
                {
                    var deviceerp_res = result.Item3;
                    flag = true;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    flag = false;
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}", result.Item2)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                flag = false;
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
            }

            return new Tuple<bool, string, decimal>(flag, status, money);
        }

        /// <summary>
        /// 查询银联商务支付
        /// </summary>
        private void QueryPayChannel_UPAY()
        {
            // Same 60-tick budget, Retry and Cancel handling as QueryPayChannel_Native.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QueryUPAYPayResult();
            }
        }

        /// <summary>
        /// 查询银联支付结果
        /// </summary>
        private void QueryUPAYPayResult()
        {
            // Queries with Type common and the same underscore-free Ext_no as the charge.
            // TRADE_SUCCESS records the payment, anything else shows Item2 and keeps polling, and
            // a failed call stops polling and resets the screen.
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                UmszjTradeQueryRequest payRequest = new UmszjTradeQueryRequest();
                payRequest.Type = "common";
                payRequest.Ext_no = outTradeNoFormat.Replace("_", "");
                Tuple<bool, string, UmszjTradeQueryResponse> result = POSV.Payment.UPay.UpayUtils.UmszjTradeQuery(merchant_id, terminal_id,
                    signKey, gatewayUrl, payRequest);
                if (result.Item1)
                {
                    var queryParam = result.Item3;
                    if (queryParam != null && "TRADE_SUCCESS".Equals(queryParam.Trade_status))
                    {
                        timer.Stop();
                        lock (_lock)
                        {
                            if (!isPay)
                            {
                                isPay = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        PayStep3.Value = PayStep3.Maximum;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "银联商务支付成功"));
                        AddUPAYPayType(result.Item3);
                        MsgEvent.Send("pay:auto", "银联商务支付付款成功");
                        txtPayCode.Text = string.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        txtPayCode.Enabled = true;
                        txtPayCode.Text = string.Empty;
                        txtPayCode.Focus();
                    }
                    else
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + result.Item2));
                    }
                }
                else
                {
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, result.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联商务支付付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 添加银联商务支付方式
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddUPAYPayType(POSV.Payment.UPay.UmszjTradeQueryResponse queryParam)
        {
            // Total_amount is taken as yuan through StringUtils.GetDecimal, and Trade_no becomes
            // the voucher number.
            if (queryParam != null && "TRADE_SUCCESS".Equals(queryParam.Trade_status))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Total_amount));
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trade_status);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }

        /// <summary>
        /// The 扫呗 ids are cleared before the charge, so a query cannot reuse an earlier charge's
        /// values. Polling then runs at one query per three ticks.
        /// </summary>
        private void PayChannel_SAOBEI()
        {
            SAOBEI_QRCodeType = "";
            SAOBEI_OrderId = "";
            var result = SAOBEIPayResult();
            if (result.Item1)
            {
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "正在确认扣款状态"));
                initValue = 10;
                timeout = 60;
                txtPayCode.Enabled = false;
                timer.Start();
            }
            else
            {
                txtPayCode.Text = string.Empty;
                PayStep1.Value = 0;
                PayStep2.Value = 0;
                PayStep3.Value = 0;
                txtPayCode.Enabled = true;
                txtPayCode.Text = string.Empty;
                txtPayCode.Focus();
            }
        }

        private Tuple<bool, string, decimal> SAOBEIPayResult()
        {
            // A successful call stores Pay_type and Out_trade_no for the query, writes
            // Out_trade_no to the ticket row and starts polling. A failure or exception stores
            // empty ids, writes an empty serial and returns false.
            bool flag = false;
            string status = "";
            decimal money = 0.00M;

            string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
            decimal total_amount = _orderObject.ReceivableAmount - _orderObject.ReceivedAmount;

            string outtradeno = outTradeNoFormat;

            status = outtradeno;

            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string merchant_no = body.ContainsKey("merchant_no") ? body["merchant_no"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                SaobeiPaymentParam payParam = new SaobeiPaymentParam();
                payParam.Terminal_trace = outTradeNoFormat.Replace("_", "");
                payParam.Auth_no = txtPayCode.Text.Trim();
                // Total_fee is sent in fen as a whole number; for example, 64.50 becomes 6450.
                // Pay_type is 020 by default and 010 for mode 05.
                payParam.Total_fee = string.Format("{0}", Convert.ToInt32(total_amount * 100));
                payParam.Pay_type = "020";
                if ("05".Equals(CurrentPayMode.No))
                {
                    payParam.Pay_type = "010";
                }
                Tuple<bool, string, SaobeiPaymentResult> result = SaobeiUtils.SaobeiPayment(merchant_no, terminal_id,
                    signKey, gatewayUrl, payParam);
                if (result.Item1)
                {
                    var queryResult = result.Item3;
                    flag = true;
                    this.SAOBEI_QRCodeType = queryResult.Pay_type;
                    this.SAOBEI_OrderId = queryResult.Out_trade_no;
                    // The ticket row is found by the StoreNo_TradeNo form with the underscore,
                    // even though the gateway was sent the underscore-free form.
                    UpdateSaomaTicket(outTradeNoFormat, this.SAOBEI_OrderId);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "等待确认扣款结果..."));
                }
                else
                {
                    flag = false;
                    this.SAOBEI_QRCodeType = "";
                    this.SAOBEI_OrderId = "";
                    UpdateSaomaTicket(outTradeNoFormat, this.SAOBEI_OrderId);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, string.Format("{0}", result.Item2)));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "扫呗支付订单[" + outTradeNoFormat + "]金额[" + total_amount + "]发生异常！");
                flag = false;
                this.SAOBEI_QRCodeType = "";
                this.SAOBEI_OrderId = "";
                UpdateSaomaTicket(outTradeNoFormat, this.SAOBEI_OrderId);
                MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查不到支付状态,请使用手工核销功能..."));
            }

            return new Tuple<bool, string, decimal>(flag, status, money);
        }

        /// <summary>
        /// 查询扫呗支付
        /// </summary>
        private void QueryPayChannel_SAOBEI()
        {
            // Same budget, Retry and Cancel handling as QueryPayChannel_Native, but reached only once
            // per three ticks; see OnTimerTick.
            int limit = PayStep3.Maximum;
            PayStep3.Value = initValue++;
            if (initValue % limit == 0)
            {
                timer.Stop();
                MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "查询支付结果超时"));
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,订单号<{0}>", _orderObject.TradeNo);
                DialogForm dialog = new DialogForm("支付结果", "没有查询到支付结果,系统无法确认本单已经支付", MessageBoxIcon.Warning, MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == dialog.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,订单号<{0}>", _orderObject.TradeNo);
                    MsgEvent.Send("pay:message", new Tuple<bool, string>(true, "等待确认扣款状态"));
                    initValue = 10;
                    timeout = 60;
                    txtPayCode.Enabled = false;
                    timer.Start();
                }
                else
                {
                    LOGGER.Warn("收银员手动放弃结果确认,订单号<{0}>", _orderObject.TradeNo);
                    txtPayCode.Text = string.Empty;
                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();
                }
            }
            else
            {
                QuerySAOBEIPayResult();
            }
        }

        /// <summary>
        /// 查询扫呗支付结果
        /// </summary>
        private void QuerySAOBEIPayResult()
        {
            // Sends the stored Pay_type and Out_trade_no with the underscore-free Terminal_trace.
            // SUCCESS in Trade_state records the payment, any other state shows Item2 and keeps
            // polling, and a failed call stops polling and resets the screen.
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string merchant_no = body.ContainsKey("merchant_no") ? body["merchant_no"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                SaobeiQueryParam payRequest = new SaobeiQueryParam();
                payRequest.Pay_type = this.SAOBEI_QRCodeType;
                payRequest.Terminal_trace = outTradeNoFormat.Replace("_", "");
                payRequest.Out_trade_no = this.SAOBEI_OrderId;
                Tuple<bool, string, SaobeiQueryResult> result = SaobeiUtils.SaobeiQuery(merchant_no, terminal_id,
                    signKey, gatewayUrl, payRequest);
                if (result.Item1)
                {
                    var queryParam = result.Item3;
                    if (queryParam != null && "SUCCESS".Equals(queryParam.Trade_state))
                    {
                        timer.Stop();
                        lock (_lock)
                        {
                            if (!isPay)
                            {
                                isPay = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        PayStep3.Value = PayStep3.Maximum;
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "扫呗支付成功"));
                        AddSAOBEIPayType(result.Item3);
                        MsgEvent.Send("pay:auto", "扫呗支付付款成功");
                        txtPayCode.Text = string.Empty;
                        PayStep1.Value = 0;
                        PayStep2.Value = 0;
                        PayStep3.Value = 0;
                        txtPayCode.Enabled = true;
                        txtPayCode.Text = string.Empty;
                        txtPayCode.Focus();
                    }
                    else
                    {
                        MsgEvent.Send("pay:message", new Tuple<bool, string>(false, "查询结果:" + result.Item2));
                    }
                }
                else
                {
                    timer.Stop();

                    PayStep1.Value = 0;
                    PayStep2.Value = 0;
                    PayStep3.Value = 0;
                    txtPayCode.Enabled = true;
                    txtPayCode.Text = string.Empty;
                    txtPayCode.Focus();

                    MsgEvent.Send("pay:message", new Tuple<bool, string>(false, result.Item2));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联商务支付付款结果查询发生异常");
            }
        }

        /// <summary>
        /// 添加扫呗支付方式
        /// </summary>
        /// <param name="queryParam"></param>
        private void AddSAOBEIPayType(POSV.Payment.Saobei.Result.SaobeiQueryResult queryParam)
        {
            // Total_fee is in fen and is divided by 100; for example, 6450 gives 64.50.
            // Out_trade_no from the query becomes the voucher number.
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trade_state))
            {
                PayItem payItem = OrderUtils.ToPayItem(CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = _orderObject.Id;
                payItem.TradeNo = _orderObject.TradeNo;
                string outTradeNoFormat = string.Format("{0}_{1}", _orderObject.StoreNo, _orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNoFormat;
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Total_fee) / 100);
                payItem.ChangeAmount = Convert.ToDecimal(0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Out_trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = _payChannel;
                payItem.Status = (int)OrderPaymentStatus.已付款;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trade_state);
                _orderObject.Pays.Add(payItem);
                billSummary1.Refresh(_orderObject);
            }
        }
        #endregion

        #endregion
        #region 业务处理
        /// <summary>
        /// Entry point for keys sent through the base bill flow. Validation runs first and the key
        /// is applied only if it passed, so while the box holds no verifiable code, no key sent
        /// this way, digits included, reaches OnKeyboardAfter.
        /// </summary>
        public override void SimulateKeyboard(BillKeyboardEventArgs e)
        {
            base.SimulateKeyboard(e);
            OnKeyboardBefore(billKeyboard1, e);
            if (PaymentVerify)
            {
                OnKeyboardAfter(billKeyboard1, e);
            }
        }

        /// <summary>
        /// Enter in the code box runs the same validate-then-accept sequence as the accept key,
        /// with a new accept event for each step.
        /// </summary>
        private void OnPayCodeEnterClick(object sender, EnterEventArg e)
        {
            OnKeyboardBefore(billKeyboard1, new BillKeyboardEventArgs("accept"));
            if (PaymentVerify)
            {
                OnKeyboardAfter(billKeyboard1, new BillKeyboardEventArgs("accept"));
            }
        }

        /// <summary>
        /// PayStep1 follows the typed length at ten units per character, against its maximum of
        /// 180; for example, an 18-character code gives 180. Once PayStep2 or PayStep3 has moved,
        /// edits no longer change it.
        /// </summary>
        private void OnPayCodeValueChanged(object sender, EnterEventArg e)
        {
            if (PayStep2.Value > 0 || PayStep3.Value > 0)
                return;

            string value = e.Value;
            if (!string.IsNullOrEmpty(value))
            {
                int count = value.Length;
                PayStep1.Value = count * 10;
            }
            else
            {
                PayStep1.Value = 0;
            }
        }

        /// <summary>
        /// Detaches the control from the order: it clears and enables the box, drops the order,
        /// sets the channel to 无, and stops and releases the timer. isPay and the progress steps
        /// are left as they are until the next BindUi.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            txtPayCode.Text = string.Empty;
            txtPayCode.Enabled = true;
            _orderObject = null;
            _payChannel = PayChannelEnum.无;
            if (timer != null) {
                timer.Stop();
                timer = null;
                LOGGER.Info("释放查询任务");
            }
        }

        /// <summary>
        /// 手工核销
        /// </summary>
        private void OnPayCodeCheckClick(object sender, EventArgs e)
        {
            // Opens MPayCheckForm for the current order with the amount still owed; for example,
            // 100.00 receivable and 35.50 received give 64.50. It reads _orderObject directly, so
            // it needs BindUi to have set an order.
            MPayCheckForm mPayCheckForm = new MPayCheckForm(_orderObject, _orderObject.ReceivableAmount - _orderObject.ReceivedAmount);
            mPayCheckForm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. PayStep1 gets a maximum of 180 and PayStep3 a maximum of 70, which the
        /// length display and the poll budget depend on. The code box takes up to 36 characters,
        /// with no sign, space or decimal separator. Its Enter, value-change and custom button
        /// events are wired to the handlers here, and the keyboard's before and after events to
        /// OnKeyboardBefore and OnKeyboardAfter.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.progressSteps1 = new DevComponents.DotNetBar.ProgressSteps();
            this.PayStep1 = new DevComponents.DotNetBar.StepItem();
            this.PayStep2 = new DevComponents.DotNetBar.StepItem();
            this.PayStep3 = new DevComponents.DotNetBar.StepItem();
            this.billSummary1 = new POSV.Bill.BillSummary();
            this.txtPayCode = new POSV.Component.NumericTextBox();
            this.billKeyboard1 = new POSV.Bill.BillKeyboard();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 326);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(501, 90);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // doubleBufferPanelX3
            // 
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
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 7;
            // 
            // doubleBufferPanelX2
            // 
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
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 0;
            // 
            // progressSteps1
            // 
            // 
            // 
            // 
            this.progressSteps1.BackgroundStyle.BackColor = System.Drawing.Color.Tan;
            this.progressSteps1.BackgroundStyle.BackColor2 = System.Drawing.Color.Tan;
            this.progressSteps1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.progressSteps1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressSteps1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressSteps1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.progressSteps1.ContainerControlProcessDialogKey = true;
            this.progressSteps1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressSteps1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressSteps1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.PayStep1,
            this.PayStep2,
            this.PayStep3});
            this.progressSteps1.LicenseKey = "LICENSE-KEY-PLACEHOLDER";
            this.progressSteps1.Location = new System.Drawing.Point(2, 266);
            this.progressSteps1.Name = "progressSteps1";
            this.progressSteps1.PointerSize = 20;
            this.progressSteps1.Size = new System.Drawing.Size(501, 60);
            this.progressSteps1.TabIndex = 4;
            // 
            // PayStep1
            // 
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
            // 
            // PayStep2
            // 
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
            // 
            // PayStep3
            // 
            this.PayStep3.BackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Moccasin,
        System.Drawing.Color.Moccasin};
            this.PayStep3.ImageTextSpacing = 8;
            this.PayStep3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.PayStep3.Maximum = 70;
            this.PayStep3.MinimumSize = new System.Drawing.Size(400, 60);
            this.PayStep3.Name = "PayStep3";
            this.PayStep3.Stretch = true;
            this.PayStep3.SymbolSize = 13F;
            this.PayStep3.Text = "<font size=\"+3\"><b>确认结果</b></font><br/><font size=\"-1\">确认扣款结果</font>";
            this.PayStep3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // billSummary1
            // 
            this.billSummary1.Dock = System.Windows.Forms.DockStyle.Left;
            this.billSummary1.Location = new System.Drawing.Point(2, 2);
            this.billSummary1.Name = "billSummary1";
            this.billSummary1.Padding = new System.Windows.Forms.Padding(1);
            this.billSummary1.Size = new System.Drawing.Size(160, 264);
            this.billSummary1.TabIndex = 7;
            // 
            // txtPayCode
            // 
            this.txtPayCode.AllowDecimalSeparator = false;
            this.txtPayCode.AllowNegativeSign = false;
            this.txtPayCode.AllowSpace = false;
            this.txtPayCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPayCode.Border.Class = "TextBoxBorder";
            this.txtPayCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayCode.ButtonCustom.Text = "手工核销";
            this.txtPayCode.ButtonCustom.Visible = true;
            this.txtPayCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPayCode.Font = new System.Drawing.Font("宋体", 22F);
            this.txtPayCode.ForeColor = System.Drawing.Color.Black;
            this.txtPayCode.Location = new System.Drawing.Point(162, 2);
            this.txtPayCode.MaxDecimalDigit = 0;
            this.txtPayCode.MaxLength = 36;
            this.txtPayCode.Multiline = true;
            this.txtPayCode.Name = "txtPayCode";
            // 
            // 
            // 
            this.txtPayCode.PreventEnterBeep = true;
            this.txtPayCode.Size = new System.Drawing.Size(341, 42);
            this.txtPayCode.TabIndex = 0;
            this.txtPayCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPayCode.WatermarkText = "请扫描付款码";
            this.txtPayCode.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeEnterClick);
            this.txtPayCode.OnValueChanged += new POSV.Component.NumericTextBox.EventHandler(this.OnPayCodeValueChanged);
            this.txtPayCode.ButtonCustomClick += new System.EventHandler(this.OnPayCodeCheckClick);
            // 
            // billKeyboard1
            // 
            this.billKeyboard1.AllowDecimalSeparator = true;
            this.billKeyboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.billKeyboard1.Location = new System.Drawing.Point(162, 44);
            this.billKeyboard1.Name = "billKeyboard1";
            this.billKeyboard1.Size = new System.Drawing.Size(341, 222);
            this.billKeyboard1.TabIndex = 9;
            this.billKeyboard1.KeyboardBefore += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardBefore);
            this.billKeyboard1.KeyboardAfter += new POSV.Bill.BillKeyboardEventHandler(this.OnKeyboardAfter);
            // 
            // MPayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.billKeyboard1);
            this.Controls.Add(this.txtPayCode);
            this.Controls.Add(this.billSummary1);
            this.Controls.Add(this.progressSteps1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "MPayControl";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(505, 418);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
