/*
 * Lets a cashier find scan-code payment tickets saved locally for the current store and shift, ask
 * the payment provider whether one of them was really paid, and attach that payment to the order
 * passed in. QueryTicket fills the grid from pos_saoma_pay_ticket. BtnCheck takes the selected
 * row, checks its amount against PayMoney, gets a PayMode and PayChannelEnum from the row's auth
 * code, and calls one Query*PayResult method for that channel. Each query method reads credentials
 * from CurrentPayMode.Body and calls the provider; on a success state it calls DoQuery, and on a
 * true result it calls its Add*PayType partner, sends "pay:auto" and closes the form. Every Add*
 * method except AddChinaUmsPayType first takes the order's TradeNo from the ticket number and
 * spreads it with RefOrderNo, then each appends a PayItem to the order's Pays.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using POSV.Chinaums;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.SSPay;
using POSV.Fubei.Models.Result;
using POSV.Member;
using POSV.MessageEvent;
using POSV.Payment.CCB;
using POSV.Payment.DuoLaBao.Result;
using POSV.Payment.FuYou.Result;
using POSV.Payment.Saobei;
using POSV.Payment.Saobei.Parameter;
using POSV.Payment.Saobei.Result;
using POSV.Payment.UPay;
using POSV.PayApi;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using WxPayAPI;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POSV.Bill
{
    public class MPayCheckForm : BusinessForm
    {
        /// <summary>
        /// Static class logger, used only by DoQuery to log the payStatus update; every other
        /// method logs through base.LOGGER.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Order amount a selected ticket must match exactly before BtnCheck will query a provider;
        /// the constructor overwrites this zero default.
        /// </summary>
        public decimal PayMoney = Convert.ToDecimal(0.00);

        /// <summary>
        /// Order that a confirmed payment is written into; the Add* methods change its TradeNo, its
        /// items' TradeNo and its Pays list in place, so the caller sees the result through its own
        /// reference.
        /// </summary>
        private OrderObject _orderObject;
        /// <summary>
        /// Channel resolved in BtnCheck for the selected ticket; it picks the query method and is
        /// copied into PayChannel (and often Memo) of the PayItem built afterwards.
        /// </summary>
        private PayChannelEnum _payChannel;
        /// <summary>
        /// Pay mode resolved in BtnCheck; every Query* and Add* method reads it, so BtnCheck must
        /// set it before any of them run. Its Body holds the provider credentials and its No picks
        /// variants such as Alipay versus WeChat.
        /// </summary>
        private PayMode CurrentPayMode;

        private System.ComponentModel.IContainer components = null;
        private ControlBox controlBox;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX lblInfo;
        private ButtonX buttonX1;
        private ButtonX buttonX10;
        private ButtonX ButtonOk;
        private SuperGridControl payListTable;
        private GridColumn gridColumn43;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        /// <summary>
        /// Search box for the ticket number filter; pressing Enter in it calls QueryTicket through
        /// OnEnterClick.
        /// </summary>
        private NormalTextBox txtReChargeNo;

        /// <summary>
        /// Stores the order and the amount to match and sets the title bar; the ticket list is
        /// loaded later in OnLoad, not here.
        /// </summary>
        public MPayCheckForm(OrderObject orderObject, decimal amount)
        {
            this.InitializeComponent();
            this.controlBox.Text = "扫码支付核销";
            this.controlBox.ShowApplicationVersion = false;
            this._orderObject = orderObject;
            this.PayMoney = amount;
        }

        /// <summary>
        /// Puts keyboard focus and selection in the search box so a scanned or typed number
        /// replaces the old text, then loads tickets. With the box empty, this first load lists
        /// every busType 0 ticket of the current store and shift.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode)
            {
                return;
            }
            this.Focus();
            this.txtReChargeNo.Focus();
            this.txtReChargeNo.SelectAll();
            this.ActiveControl = this.txtReChargeNo;
            this.QueryTicket();
        }

        /// <summary>
        /// Closes the owner form as well as this one, so closing from the title bar or the exit
        /// button also closes the form that opened it.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void BtnQuery(object sender, EventArgs e)
        {
            this.QueryTicket();
        }

        /// <summary>
        /// Checks the selected ticket and sends it to the right provider query. The order of checks
        /// matters: a row is needed, its amount must equal PayMoney, the auth code must map to a
        /// PayMode, and that mode must pass VerifyInputValue before a channel can be read.
        /// </summary>
        private void BtnCheck(object sender, EventArgs e)
        {
            GridRow gridRow = this.payListTable.ActiveRow as GridRow;
            if (gridRow == null)
            {
                base.ShowToastNotify(this, "请选择要核销的数据");
                return;
            }
            // Decimal equality ignores trailing zeros, so 12.50 and 12.5 match, but 12.50 against
            // a PayMoney of 12.49 is refused before any network call.
            decimal money = StringUtils.GetDecimal(gridRow.Cells["money"].Value.ToString());
            if (this.PayMoney != money)
            {
                base.ShowToastNotify(this, "要核销的金额和点单金额不一致");
                return;
            }
            // A null cell turns into an empty string, so later code gets "" instead of null for a
            // missing auth code, order number or serial number.
            string authCode = (gridRow.Cells["authCode"].Value == null) ? "" : gridRow.Cells["authCode"].Value.ToString();
            string orderNo = (gridRow.Cells["orderNo"].Value == null) ? "" : gridRow.Cells["orderNo"].Value.ToString();
            string serialNo = (gridRow.Cells["serialNo"].Value == null) ? "" : gridRow.Cells["serialNo"].Value.ToString();
            // Only the third item of the tuple is used; a null PayMode means the auth code prefix
            // matches no configured payment mode.
            this.CurrentPayMode = RechargeSaomaUtils.GetPayModeOrder(authCode).Item3;
            if (this.CurrentPayMode == null)
            {
                base.ShowToastNotify(this, "支付码不合法或尚未适配...");
                return;
            }
            // Item1 is the pass/fail flag and Item3 is the channel, which the next statement reads
            // by calling VerifyInputValue again with the same arguments.
            if (!RechargeSaomaUtils.VerifyInputValue(authCode, this.CurrentPayMode).Item1)
            {
                base.ShowToastNotify(this, "支付渠道获取失败,请检查后台配置");
                return;
            }
            this._payChannel = RechargeSaomaUtils.VerifyInputValue(authCode, this.CurrentPayMode).Item3;
            // Each channel has its own query method. All of them take the full ticket order
            // number; the Saobei one also needs the hidden serial number column.
            switch (this._payChannel)
            {
                case PayChannelEnum.原生支付:
                    {
                        // For the native channel, mode No "04" goes to the Alipay query and "05"
                        // to the WeChat Pay query; any other number does nothing and shows no
                        // message.
                        string no = this.CurrentPayMode.No;
                        if (no == "04")
                        {
                            this.QueryAliPayResult(orderNo);
                            return;
                        }
                        if (no == "05")
                        {
                            this.QueryWxPayResult(orderNo);
                        }
                        return;
                    }
                case PayChannelEnum.POS通交易:
                    this.QueryChinaUmsPayResult(orderNo);
                    return;
                case PayChannelEnum.付呗支付:
                    this.QueryFubeiPayResult(orderNo);
                    return;
                case PayChannelEnum.嗖嗖支付:
                    this.QuerySSPayResult(orderNo);
                    return;
                case PayChannelEnum.建行支付:
                    this.QueryCCBPayResult(orderNo);
                    return;
                case PayChannelEnum.富有支付:
                    this.QueryFUYOUPayResult(orderNo);
                    return;
                case PayChannelEnum.哆啦宝:
                    this.QueryDLBPayResult(orderNo);
                    return;
                case PayChannelEnum.银联商务:
                    this.QueryUPAYPayResult(orderNo);
                    return;
                case PayChannelEnum.扫呗支付:
                    this.QuerySAOBEIPayResult(orderNo, serialNo);
                    return;
                // Channels with no case here return quietly, with no message to the user.
                default:
                    return;
            }
        }

        private void BtnClose(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Reloads the grid with the tickets matching the search text and turns PayStatus into the
        /// status column text: 0 becomes "未核销", 1 becomes "核销成功", and any other value keeps
        /// whatever OrderStatus the record already had.
        /// </summary>
        private void QueryTicket()
        {
            string orderNo = this.txtReChargeNo.Text;
            List<SaomaPayTicket> list = this.getSaomaPayTicket(orderNo);
            foreach (SaomaPayTicket current in list)
            {
                if (current.PayStatus == 0)
                {
                    current.OrderStatus = "未核销";
                }
                else
                {
                    if (current.PayStatus == 1)
                    {
                        current.OrderStatus = "核销成功";
                    }
                }
            }
            // Replacing the DataSource rebuilds the rows, so the previously active row is lost and
            // BtnCheck needs a new selection.
            this.payListTable.PrimaryGrid.DataSource = list;
        }

        /// <summary>
        /// Returns the busType 0 tickets for the current store and shift, newest first, optionally
        /// filtered by a substring of the order number. It never returns null: a failed query is
        /// logged and gives an empty list.
        /// </summary>
        public List<SaomaPayTicket> getSaomaPayTicket(string orderNo)
        {
            List<SaomaPayTicket> list = null;
            try
            {
                using (NPoco.Database openDataBase = Global.Instance.OpenDataBase)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(" select * ");
                    stringBuilder.Append(" from pos_saoma_pay_ticket ");
                    stringBuilder.Append(" where busType =0 ");
                    // The LIKE clause is added only for a non-empty filter; with null or "" every
                    // ticket of the shift is returned.
                    if (orderNo != null && !"".Equals(orderNo))
                    {
                        stringBuilder.Append(" and orderNo like @2 ");
                    }
                    // Store and shift come from Global.Instance.BusinessPlanLog, so tickets of
                    // earlier shifts or other stores are never shown.
                    stringBuilder.Append(" and storeId = @0 and shiftNo = @1 ");
                    stringBuilder.Append(" order by createDate desc ");
                    string sql = stringBuilder.ToString();
                    // The arguments are positional: @0 store id, @1 shift number, @2 the wrapped
                    // filter. A filter "T12" becomes "%T12%" and matches "S001_T123"; when the
                    // LIKE clause is left out, @2 is passed but not referenced.
                    list = openDataBase.Query<SaomaPayTicket>(sql, Global.Instance.BusinessPlanLog.StoreId, Global.Instance.BusinessPlanLog.No, "%" + orderNo + "%").ToList<SaomaPayTicket>();
                }
            }
            catch (Exception ex)
            {
                // Database errors are logged only; the grid then shows an empty list instead of an
                // error.
                base.LOGGER.Error<Exception>(ex);
            }
            if (list == null)
            {
                list = new List<SaomaPayTicket>();
            }
            return list;
        }

        /// <summary>
        /// Asks WeChat Pay for the status of out-trade-number orderNo with the mch id, sub-mch id
        /// and secret from the pay mode Body; only trade state SUCCESS moves on to DoQuery and the
        /// pay item. Any exception shows a toast and is logged.
        /// </summary>
        private void QueryWxPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string mchId = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
                string submchid = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                string appSecret = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";
                // A new nonce is made for each request by prefixing a generated object id.
                string nonceStr = "x86" + Utils.ObjectId.GenerateNewStringId();
                OrderQueryResult orderQueryResult = WxPayV3.OrderQuery(new WxPayV3OrderQueryRequestData(appId, "", mchId, submchid, "", nonceStr, orderNo, appSecret, null));
                // return_code reports whether the call itself got through; result_code reports
                // whether the query was answered; trade_state is read only when both are SUCCESS.
                if ("SUCCESS".Equals(orderQueryResult.return_code))
                {
                    if ("SUCCESS".Equals(orderQueryResult.result_code))
                    {
                        WxPayTradeState wxPayTradeState = WxPayTradeState.NONE;
                        // Trade states that are not among the four cases below give no message at
                        // all.
                        Enum.TryParse<WxPayTradeState>(orderQueryResult.trade_state, out wxPayTradeState);
                        switch (wxPayTradeState)
                        {
                            case WxPayTradeState.SUCCESS:
                                // On success the order is: message, DoQuery on the ticket, and,
                                // when DoQuery returns true, building the pay item, sending
                                // "pay:auto" and closing the form. When DoQuery returns false the
                                // form stays open.
                                base.ShowToastNotify(this, "微信支付成功,正在进行充值");
                                //先更改状态
                                if (DoQuery(orderNo))
                                {
                                    this.AddWxPayType(orderQueryResult, orderNo);
                                    MsgEvent.Send("pay:auto", "微信支付成功");
                                    base.Close();
                                }
                                break;
                            case WxPayTradeState.USERPAYING:
                                base.ShowToastNotify(this, "未查询到订单是否支付成功,请再次确认");
                                break;
                            case WxPayTradeState.NOTPAY:
                            case WxPayTradeState.PAYERROR:
                                base.ShowToastNotify(this, "密码错误或未输入,微信支付失败");
                                break;
                        }
                    }
                    else
                    {
                        base.ShowToastNotify(this, "未查询到订单是否支付成功,请再次确认");
                    }
                }
                else
                {
                    // When the call does not get through, the provider's return_msg is logged and
                    // shown to the user as is.
                    base.LOGGER.Warn("查询支付结果网络通信错误:{0}", orderQueryResult.return_msg);
                    base.ShowToastNotify(this, orderQueryResult.return_msg);
                }
            }
            catch (Exception ex)
            {
                base.ShowToastNotify(this, "微信支付结果查询发生异常,请再次确认");
                base.LOGGER.Error(ex, "微信支付结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the WeChat Pay PayItem from a successful query result and adds it to the order;
        /// the same SUCCESS checks are repeated, so a failed result adds nothing.
        /// </summary>
        private void AddWxPayType(OrderQueryResult result, string orderNo)
        {
            if (result != null && "SUCCESS".Equals(result.return_code) && "SUCCESS".Equals(result.result_code))
            {
                // The ticket number is split on '_' and its second part becomes the order's trade
                // number: "S001_T123" gives "T123". A number without '_' makes array[1] throw.
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                // RefOrderNo must run after TradeNo changes so items, flavors and promotions carry
                // the new number too.
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                // OutTradeNo is rebuilt as StoreNo_TradeNo from the order, not copied from the
                // ticket; for StoreNo "S001" and TradeNo "T123" it is "S001_T123".
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                // total_fee goes through DecimalUtils.Fen2Yuan; Amount is then set equal to the
                // paid amount with zero change, so the item records exactly what the provider
                // reports.
                payItem.PaidAmount = DecimalUtils.Fen2Yuan(result.total_fee);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                // The provider's transaction id is kept as the voucher number, and the payer's
                // openid goes into Memo.
                payItem.TradeVoucherNo = result.transaction_id;
                payItem.Memo = result.openid;
                payItem.Subscribe = result.is_subscribe;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("微信支付<{0}>", result.result_code);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Asks Alipay about out_trade_no orderNo with the app id, private key and app auth token
        /// from the pay mode Body; only TRADE_SUCCESS moves on to DoQuery and the pay item. Every
        /// other status, including WAIT_BUYER_PAY, shows the same waiting message.
        /// </summary>
        private void QueryAliPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string privatekey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                // A missing signType key counts as "RSA".
                string signType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
                Aop.Api.DefaultAopClient client;
                // Only the exact string "RSA2" picks the RSA2 client; any other value, including
                // "RSA", uses the four-argument constructor.
                if ("RSA2".Equals(signType))
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privatekey, "json", "utf-8", "RSA2");
                }
                else
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, appId, privatekey, false);
                }
                Aop.Api.Request.AlipayTradeQueryRequest alipayTradeQueryRequest = new Aop.Api.Request.AlipayTradeQueryRequest();
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                // The business content is a JSON object with one field, so "S001_T123" is sent as
                // {"out_trade_no":"S001_T123"}.
                dictionary.Add("out_trade_no", orderNo);
                alipayTradeQueryRequest.BizContent = POSV.Utils.JsonUtils.Serialize(dictionary);
                // The app auth token from Body is passed on each call; with the key missing it is
                // an empty string.
                Aop.Api.Response.AlipayTradeQueryResponse result = client.Execute(alipayTradeQueryRequest, string.Empty, appAuthToken);
                switch (result.TradeStatus)
                {
                    case "TRADE_SUCCESS":
                        base.ShowToastNotify(this, "支付宝付款成功,正在充值");
                        if (DoQuery(orderNo))
                        {
                            this.AddAliPayType(result, orderNo);
                            MsgEvent.Send("pay:auto", "支付宝付款成功");
                            base.Close();
                        }
                        break;
                    case "WAIT_BUYER_PAY":
                        base.ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                    default:
                        base.ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                }
            }
            catch (Exception ex)
            {
                base.ShowToastNotify(this, "支付宝结果查询发生异常");
                base.LOGGER.Error(ex, "支付宝结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the Alipay PayItem. TotalAmount is parsed straight into the paid amount with no
        /// division, and the buyer user id is kept in Memo.
        /// </summary>
        private void AddAliPayType(Aop.Api.Response.AlipayTradeQueryResponse result, string orderNo)
        {
            if (result != null && "TRADE_SUCCESS".Equals(result.TradeStatus))
            {
                // Same TradeNo rule as the WeChat Pay path: the part after the first '_' of the
                // ticket number becomes the order's trade number.
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                payItem.PaidAmount = StringUtils.GetDecimal(result.TotalAmount);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.TradeNo;
                payItem.Memo = result.BuyerUserId;
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("支付宝付款<{0}>", result.TradeStatus);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries the ChinaUms endpoint taken from Body with merchant and terminal codes, using
        /// the ticket number as MerchantOrderId, and logs the whole serialized result tuple.
        /// Success needs Item1 true, QueryResCode "0" and ErrCode "00".
        /// </summary>
        private void QueryChinaUmsPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string appid = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string outTradeNo = orderNo;
                QueryRequest queryRequest = new QueryRequest();
                queryRequest.MerchantCode = merchantCode;
                queryRequest.TerminalCode = terminalCode;
                queryRequest.MerchantOrderId = outTradeNo;
                // In the returned tuple Item1 is the call's success flag, Item2 a message shown
                // when it fails, and Item3 the parsed response.
                Tuple<bool, string, QueryResponse> tuple = ChinaUmsUtils.Instance.PostQuery(url, appid, appKey, queryRequest);
                base.LOGGER.Info<string, string>("订单[{0}]银联商务POS通付款查询结果<{1}>", outTradeNo, JsonUtils.Serialize(tuple));
                if (tuple.Item1)
                {
                    if (tuple.Item3.QueryResCode == "0")
                    {
                        string errCode = tuple.Item3.ErrCode;
                        if (errCode != null)
                        {
                            if (errCode == "00")
                            {
                                base.ShowToastNotify(this, "银联商务POS通付款成功");
                                if (DoQuery(orderNo))
                                {
                                    this.AddChinaUmsPayType(tuple.Item3, orderNo);
                                    MsgEvent.Send("pay:auto", "POS通付款成功");
                                    base.Close();
                                }
                                return;
                            }
                        }
                        // A null ErrCode or any code other than "00" ends here and shows the
                        // provider's error text with the code in angle brackets.
                        base.ShowToastNotify(this, string.Format("{0}<{1}>", tuple.Item3.ErrInfo, tuple.Item3.ErrCode));
                    }
                    else
                    {
                        base.ShowToastNotify(this, "查询结果:" + tuple.Item3.QueryResDesc);
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are logged only; unlike the WeChat Pay and Alipay queries, no
                // message is shown.
                base.LOGGER.Error(ex, "POS通付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the ChinaUms PayItem without splitting the ticket number or calling RefOrderNo,
        /// so it keeps the order's current TradeNo.
        /// </summary>
        private void AddChinaUmsPayType(QueryResponse result, string orderNo)
        {
            if (result != null && "00".Equals(result.ErrCode))
            {
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                // The original transaction amount is divided by 100: "1250" becomes 12.50.
                payItem.PaidAmount = StringUtils.GetDecimal(result.OriginalTransactionAmount) / 100m;
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.OrderId;
                // ThirdPartyName goes into Memo and the discount text into StatusDesc.
                payItem.Memo = result.ThirdPartyName;
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", result.ThirdPartyDiscountInstrution);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries the CCB gateway with merchant, POS and branch ids from Body; Result "Y" counts
        /// as paid, "U" and "Q" as still paying, and anything else shows ErrMsg.
        /// </summary>
        private void QueryCCBPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string gateway = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                string posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                string branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                PAY101Request pAY101Request = new PAY101Request();
                pAY101Request.MerchantId = merchantId;
                pAY101Request.PosId = posId;
                pAY101Request.BranchId = branchId;
                pAY101Request.OrderId = orderNo;
                // QueryTime is always sent as "1".
                pAY101Request.QueryTime = "1";
                // QRCodeType is "2" for mode No "05" and "3" for every other mode number.
                if ("05".Equals(this.CurrentPayMode.No))
                {
                    pAY101Request.QRCodeType = "2";
                }
                else
                {
                   pAY101Request.QRCodeType = "3";
                }
                Tuple<bool, string, PAY101Response> tuple = CCBUtils.Instance.PostQuery(gateway, secretKey, pAY101Request);
                if (tuple.Item1)
                {
                    if (tuple.Item3.Result == "Y")
                    {
                        base.ShowToastNotify(this, "银联商务POS通付款成功");
                        if (DoQuery(orderNo))
                        {
                            this.AddCCBPayType(tuple.Item3, orderNo);
                            MsgEvent.Send("pay:auto", "银联商务POS通付款成功");
                            base.Close();
                        }
                    }
                    else
                    {
                        if (tuple.Item3.Result == "U" || tuple.Item3.Result == "Q")
                        {
                            base.ShowToastNotify(this, "查询结果:支付中...");
                        }
                        else
                        {
                            base.ShowToastNotify(this, "查询结果:" + tuple.Item3.ErrMsg);
                        }
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "建行付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the CCB PayItem; Amount from the response is used as is, with no unit conversion,
        /// and Memo holds the channel enum name.
        /// </summary>
        private void AddCCBPayType(PAY101Response result, string orderNo)
        {
            if (result != null && "Y".Equals(result.Result))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                payItem.PaidAmount = result.Amount;
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.OrderId;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", result.Result);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries the Fubei gateway using the ticket number as the merchant order number.
        /// ResultCode "200" means the query was answered, and then only Trade_state SUCCESS records
        /// the payment.
        /// </summary>
        private void QueryFubeiPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string outTradeNo = orderNo;
                Tuple<bool, string, FubeiApiCommonResult<FubeiOrderQueryResult>> tuple = FubeiApi.OrderQuery(gatewayUrl, appId, secretKey, outTradeNo);
                if (tuple.Item1)
                {
                    if (tuple.Item3.ResultCode == "200")
                    {
                        string trade_state = tuple.Item3.Data.Trade_state;
                        // REVOKED, USERPAYING and REVOKED_ERROR get fixed messages; any other
                        // state is shown raw after "查询结果:".
                        switch (trade_state)
                        {
                            case "REVOKED":
                                base.ShowToastNotify(this, "查询结果:已撤销");
                                return;
                            case "USERPAYING":
                                base.ShowToastNotify(this, "查询结果:支付中...");
                                return;
                            case "REVOKED_ERROR":
                                base.ShowToastNotify(this, "查询结果:撤销失败");
                                return;
                            case "SUCCESS":
                                base.ShowToastNotify(this, "付呗支付付款成功,正在充值");
                                if (DoQuery(orderNo))
                                {
                                    this.AddFubeiPayType(tuple.Item3.Data, orderNo);
                                    MsgEvent.Send("pay:auto", "付呗付款成功");
                                    base.Close();
                                }
                                return;
                            default:
                                base.ShowToastNotify(this, "查询结果:" + tuple.Item3.Data.Trade_state);
                                return;
                        }
                    }
                    else
                    {
                        // A non-200 ResultCode shows Item2 from the tuple, the same text as for a
                        // failed call.
                        base.ShowToastNotify(this, tuple.Item2);
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "付呗付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the Fubei PayItem; Total_fee is taken as the paid amount with no conversion and
        /// Trade_no as the voucher.
        /// </summary>
        private void AddFubeiPayType(FubeiOrderQueryResult result, string orderNo)
        {
            if (result != null && "SUCCESS".Equals(result.Trade_state))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                payItem.PaidAmount = result.Total_fee;
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.Trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", result.Trade_state);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries SSPayApi with app id, secret key and gateway from Body. The response must have
        /// Result.Code "SUCCESS", and then the numeric State picks the message; only state 1
        /// records the payment.
        /// </summary>
        private void QuerySSPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string secretkey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string gateway = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string merOrderNum = orderNo;
                Tuple<bool, string, SSPayQueryResponse> tuple = SSPayApi.QueryPayResult(gateway, appId, secretkey, merOrderNum);
                if (tuple.Item1)
                {
                    if (tuple.Item3.ResponseObject.Result.Code == "SUCCESS")
                    {
                        // States 0 and 2 to 9 each show a fixed message and return; unlisted
                        // states show Result.Info.
                        switch (tuple.Item3.ResponseObject.State)
                        {
                            case 0:
                                base.ShowToastNotify(this, "查询结果:待付款...");
                                return;
                            case 1:
                                base.ShowToastNotify(this, "快收支付付款成功,正在充值");
                                if (DoQuery(orderNo))
                                {
                                    this.AddSSPayType(tuple.Item3.ResponseObject, orderNo);
                                    MsgEvent.Send("pay:auto", "快收付款成功");
                                    base.Close();
                                }
                                return;
                            case 2:
                                base.ShowToastNotify(this, "查询结果:已撤单");
                                return;
                            case 3:
                                base.ShowToastNotify(this, "查询结果:申请撤单");
                                return;
                            case 4:
                                base.ShowToastNotify(this, "查询结果:申请撤单");
                                return;
                            case 5:
                                base.ShowToastNotify(this, "查询结果:已退款");
                                return;
                            case 6:
                                base.ShowToastNotify(this, "查询结果:交易关闭");
                                return;
                            case 7:
                                base.ShowToastNotify(this, "查询结果:系统保留状态");
                                return;
                            case 8:
                                base.ShowToastNotify(this, "查询结果:退款中");
                                return;
                            case 9:
                                base.ShowToastNotify(this, "查询结果:退款失败");
                                return;
                            default:
                                base.ShowToastNotify(this, "查询结果:" + tuple.Item3.ResponseObject.Result.Info);
                                return;
                        }
                    }
                    else
                    {
                        base.ShowToastNotify(this, tuple.Item2);
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the SSPay PayItem. It checks Result.Code rather than State, which the caller has
        /// already required to be 1; Amt goes through Fen2Yuan and StatusDesc is left empty.
        /// </summary>
        private void AddSSPayType(SSPayQueryObject result, string orderNo)
        {
            if (result != null && "SUCCESS".Equals(result.Result.Code))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo;
                payItem.PaidAmount = DecimalUtils.Fen2Yuan(result.Amt);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = result.Charge_down_code;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Empty;
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries DuoLaBaoApi with access key, secret key, agent, customer and shop numbers from
        /// Body; paid means Result "success" and Data.Status "SUCCESS".
        /// </summary>
        private void QueryDLBPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                // This provider gets the ticket number with every underscore removed: "S001_T123"
                // is sent as "S001T123".
                string out_trade_no = orderNo.Replace("_", "");
                Tuple<bool, string, DuoLaBaoOrderQueryParam> tuple = DuoLaBaoApi.PayResult(accessKey, secretKey, agentNum, customerNum, shopNum, out_trade_no);
                if (tuple.Item1)
                {
                    if ("success".Equals(tuple.Item3.Result) && "SUCCESS".Equals(tuple.Item3.Data.Status))
                    {
                        base.ShowToastNotify(this, "哆啦宝付款成功");
                        if (DoQuery(orderNo))
                        {
                            this.AddDLBPayType(tuple.Item3, orderNo);
                            MsgEvent.Send("pay:auto", "哆啦宝付款成功");
                            base.Close();
                        }
                    }
                    else
                    {
                        // A "success" result with any other status counts as still paying; a
                        // non-"success" result shows the error message from Error.
                        if ("success".Equals(tuple.Item3.Result) && !"SUCCESS".Equals(tuple.Item3.Data.Status))
                        {
                            base.ShowToastNotify(this, "查询结果:支付中...");
                        }
                        else
                        {
                            base.ShowToastNotify(this, "查询结果:" + tuple.Item3.Error.ErrorMsg);
                        }
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "哆啦宝结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the DuoLaBao PayItem; OutTradeNo drops the underscore to match the form sent in
        /// the query, and OrderAmount is parsed with no division.
        /// </summary>
        private void AddDLBPayType(DuoLaBaoOrderQueryParam queryParam, string orderNo)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Data.Status))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo.Replace("_", "");
                payItem.PaidAmount = StringUtils.GetDecimal(queryParam.Data.OrderAmount);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Data.OrderNum;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", queryParam.Data.Status);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries FuYouApi using the store and POS numbers from Global.Instance.Authc and the
        /// ticket number without underscores. Result_code "000000" with Trans_stat "SUCCESS"
        /// records the payment, "000000" with any other state counts as still paying, and other
        /// codes show Result_msg.
        /// </summary>
        private void QueryFUYOUPayResult(string orderNo)
        {
            try
            {
                // Mode No "04" queries as "ALIPAY"; every other mode number, including "05",
                // queries as "WECHAT".
                string payType = "WECHAT";
                if (this.CurrentPayMode.No == "04")
                {
                    payType = "ALIPAY";
                }
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string pub_key = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                string pri_key = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                string mchnt_order_no = orderNo.Replace("_", "");
                Tuple<bool, string, FuyouQueryResult> tuple = FuYouApi.Query(pub_key, pri_key, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, mchnt_order_no, payType);
                if (tuple.Item1)
                {
                    if ("000000".Equals(tuple.Item3.Result_code) && "SUCCESS".Equals(tuple.Item3.Trans_stat))
                    {
                        base.ShowToastNotify(this, "富有支付付款成功");
                        if (DoQuery(orderNo))
                        {
                            this.AddFUYOUPayType(tuple.Item3, orderNo);
                            MsgEvent.Send("pay:auto", "富有支付付款成功");
                            base.Close();
                        }
                    }
                    else
                    {
                        if ("000000".Equals(tuple.Item3.Result_code) && !"SUCCESS".Equals(tuple.Item3.Trans_stat))
                        {
                            base.ShowToastNotify(this, "查询结果:支付中...");
                        }
                        else
                        {
                            base.ShowToastNotify(this, "查询结果:" + tuple.Item3.Result_msg);
                        }
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "哆啦宝结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the FuYou PayItem; OutTradeNo has no underscore, matching the query form.
        /// </summary>
        private void AddFUYOUPayType(FuyouQueryResult queryParam, string orderNo)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trans_stat))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo.Replace("_", "");
                // Order_amt is divided by 100: "1250" becomes 12.50.
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Order_amt) / 100m);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Transaction_id;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trans_stat);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries UpayUtils with a "common" type request whose Ext_no is the ticket number without
        /// underscores; only Trade_status TRADE_SUCCESS records the payment.
        /// </summary>
        private void QueryUPAYPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                UmszjTradeQueryRequest umszjTradeQueryRequest = new UmszjTradeQueryRequest();
                umszjTradeQueryRequest.Type = "common";
                umszjTradeQueryRequest.Ext_no = orderNo.Replace("_", "");
                Tuple<bool, string, UmszjTradeQueryResponse> tuple = UpayUtils.UmszjTradeQuery(merchant_id, terminal_id, signKey, gatewayUrl, umszjTradeQueryRequest);
                if (tuple.Item1)
                {
                    // A null response or any other status, including a failed trade, shows the
                    // same "still paying" message.
                    if (tuple.Item3 != null && "TRADE_SUCCESS".Equals(tuple.Item3.Trade_status))
                    {
                        base.ShowToastNotify(this, "银联商务付款成功");
                        if (DoQuery(orderNo))
                        {
                            this.AddUPAYPayType(tuple.Item3, orderNo);
                            MsgEvent.Send("pay:auto", "银联商务付款成功");
                            base.Close();
                        }
                    }
                    else
                    {
                        base.ShowToastNotify(this, "查询结果:支付中...");
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "银联商务结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the UPAY PayItem; Total_amount is parsed with no division and Trade_no becomes
        /// the voucher number.
        /// </summary>
        private void AddUPAYPayType(UmszjTradeQueryResponse queryParam, string orderNo)
        {
            if (queryParam != null && "TRADE_SUCCESS".Equals(queryParam.Trade_status))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo.Replace("_", "");
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Total_amount));
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trade_status);
                this._orderObject.Pays.Add(payItem);
            }
        }

        /// <summary>
        /// Queries SaobeiUtils with merchant number, terminal id, sign key and gateway from Body.
        /// The ticket number without underscores goes in as Terminal_trace and the hidden serial
        /// number as Out_trade_no; only Trade_state SUCCESS records the payment.
        /// </summary>
        private void QuerySAOBEIPayResult(string orderNo, string serialNo)
        {
            try
            {
                Dictionary<string, object> body = this.CurrentPayMode.Body;
                string merchant_no = body.ContainsKey("merchant_no") ? body["merchant_no"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                SaobeiQueryParam saobeiQueryParam = new SaobeiQueryParam();
                // Pay_type defaults to "020" and is "010" only for mode No "05".
                saobeiQueryParam.Pay_type = "020";
                if (this.CurrentPayMode.No == "05")
                {
                    saobeiQueryParam.Pay_type = "010";
                }
                saobeiQueryParam.Terminal_trace = orderNo.Replace("_", "");
                saobeiQueryParam.Out_trade_no = serialNo;
                Tuple<bool, string, SaobeiQueryResult> tuple = SaobeiUtils.SaobeiQuery(merchant_no, terminal_id, signKey, gatewayUrl, saobeiQueryParam);
                if (tuple.Item1)
                {
                    if (tuple.Item3 != null && "SUCCESS".Equals(tuple.Item3.Trade_state))
                    {
                        base.ShowToastNotify(this, "扫呗支付付款成功");
                        if (DoQuery(orderNo))
                        {
                            this.AddSAOBEIPayType(tuple.Item3, orderNo);
                            MsgEvent.Send("pay:auto", "扫呗支付付款成功");
                            base.Close();
                        }
                    }
                    else
                    {
                        // Anything other than a non-null SUCCESS result, including a failed trade,
                        // shows the "still paying" message.
                        base.ShowToastNotify(this, "查询结果:支付中...");
                    }
                }
                else
                {
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "扫呗支付结果查询发生异常");
            }
        }

        /// <summary>
        /// Builds the Saobei PayItem; Total_fee is divided by 100 ("1250" gives 12.50) and the
        /// response's Out_trade_no becomes the voucher number.
        /// </summary>
        private void AddSAOBEIPayType(SaobeiQueryResult queryParam, string orderNo)
        {
            if (queryParam != null && "SUCCESS".Equals(queryParam.Trade_state))
            {
                string[] array = orderNo.Split(new char[]
                {
                    '_'
                });
                this._orderObject.TradeNo = array[1];
                this.RefOrderNo();
                PayItem payItem = OrderUtils.ToPayItem(this.CurrentPayMode);
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.OrderId = this._orderObject.Id;
                payItem.TradeNo = this._orderObject.TradeNo;
                string outTradeNo = string.Format("{0}_{1}", this._orderObject.StoreNo, this._orderObject.TradeNo);
                payItem.OutTradeNo = outTradeNo.Replace("_", "");
                payItem.PaidAmount = Convert.ToDecimal(StringUtils.GetDecimal(queryParam.Total_fee) / 100m);
                payItem.ChangeAmount = Convert.ToDecimal(0.0);
                payItem.Amount = payItem.PaidAmount;
                payItem.CardNo = "";
                payItem.TradeVoucherNo = queryParam.Out_trade_no;
                payItem.Memo = this._payChannel.ToString();
                payItem.Subscribe = string.Empty;
                payItem.PayChannel = this._payChannel;
                payItem.Status = 1;
                payItem.StatusDesc = string.Format("{0}", queryParam.Trade_state);
                this._orderObject.Pays.Add(payItem);
            }
        }

        //支付核销
        public bool DoQuery(string orderNo)
        {
            // Marks the scanned ticket as settled. It looks up pos_order by the part after the
            // first '_' of the ticket number and, when an order exists, sets payStatus to 1 on
            // every ticket row with that exact orderNo and shows a message. Exceptions are logged
            // and not rethrown.
            try
            {
                // The global SyncLock makes this lookup and update wait for other code holding the
                // same lock, so two write paths do not interleave.
                lock (Global.Instance.SyncLock)
                {
                    using (NPoco.Database database = Global.Instance.OpenDataBase)
                    {
                        using (NPoco.ITransaction transaction = database.GetTransaction())
                        {
                            // For "S001_T123" the lookup uses "T123"; a number without '_' throws
                            // here and ends in the catch block.
                            string[] temp_orderNo = orderNo.Split('_');  //获取点单号                             
                            string select_sql = "select * from pos_order where tradeNo = @0";
                            if (database.FirstOrDefault<OrderObject>(select_sql, temp_orderNo[1]) != null)  //如果找到点单
                            {
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", orderNo);
                                // The update matches the full ticket number, underscore included,
                                // so it changes the same rows that getSaomaPayTicket lists.
                                string sql = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                                database.Execute(sql, orderNo);
                                // Complete commits the transaction; an NPoco transaction disposed
                                // without Complete is rolled back, so the update would be lost.
                                transaction.Complete();
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......更新成功", orderNo);
                                base.ShowToastNotify(this, string.Format("支付核销成功,本地订单号[{0}]已结算成功", orderNo));
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error<Exception>(ex);
            }
            return true;
        }

        /// <summary>
        /// Copies the order's current TradeNo to every item, to each item's promotions and flavors,
        /// and to the order-level promotions. It must run after TradeNo is set so no child keeps
        /// the old number.
        /// </summary>
        public void RefOrderNo()
        {
            foreach (OrderItem current in _orderObject.Items)
            {
                current.TradeNo = this._orderObject.TradeNo;
                foreach (PromotionItem current2 in current.Promotions)
                {
                    current2.TradeNo = this._orderObject.TradeNo;
                }
                foreach (FlavorItem current3 in current.Flavors)
                {
                    current3.TradeNo = this._orderObject.TradeNo;
                }
            }
            foreach (PromotionOrder current4 in this._orderObject.Promotions)
            {
                current4.TradeNo = this._orderObject.TradeNo;
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the query button.
        /// </summary>
        private void OnEnterClick(object sender, EnterEventArg e)
        {
            this.QueryTicket();
        }

        /// <summary>
        /// Frees the designer component container, if one was created, before the base form
        /// disposes its controls.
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
        /// Builds the title bar, the search panel with its buttons, and the ticket grid. The grid
        /// column Names "orderNo", "money", "serialNo" and "authCode" are the keys BtnCheck reads,
        /// and each DataPropertyName binds to a SaomaPayTicket property. The serial number and auth
        /// code columns are hidden but still bound. AutoGenerateColumns is off and only single-row
        /// selection is allowed, so ActiveRow is one ticket.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new ControlBox();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.txtReChargeNo = new NormalTextBox();
            this.lblInfo = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX10 = new ButtonX();
            this.ButtonOk = new ButtonX();
            this.payListTable = new SuperGridControl();
            this.gridColumn43 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.BackColor = Color.FromArgb(187, 175, 167);
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.ForeColor = Color.White;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Margin = new Padding(0);
            this.controlBox.MessageCenterStatus = false;
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = false;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new Size(699, 36);
            this.controlBox.TabIndex = 14;
            this.controlBox.CloseClick += new ControlBox.EventHandler(this.OnCloseTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.txtReChargeNo);
            this.doubleBufferPanelX1.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Top;
            this.doubleBufferPanelX1.Location = new Point(0, 36);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(699, 97);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 249;
            // 
            // txtReChargeNo
            // 
            this.txtReChargeNo.BackColor = Color.White;
            this.txtReChargeNo.Border.Class = "TextBoxBorder";
            this.txtReChargeNo.Border.CornerType = eCornerType.Square;
            this.txtReChargeNo.DisabledBackColor = Color.White;
            this.txtReChargeNo.Font = new Font("宋体", 18F);
            this.txtReChargeNo.ForeColor = Color.Black;
            this.txtReChargeNo.ImeMode = ImeMode.NoControl;
            this.txtReChargeNo.Keyboard = KeyboardType.英文;
            this.txtReChargeNo.Location = new Point(12, 7);
            this.txtReChargeNo.MaxLength = 128;
            this.txtReChargeNo.Name = "txtReChargeNo";
            this.txtReChargeNo.PreventEnterBeep = true;
            this.txtReChargeNo.Size = new Size(360, 35);
            this.txtReChargeNo.TabIndex = 333;
            this.txtReChargeNo.WatermarkText = "商户单号";
            this.txtReChargeNo.OnEnterClick += new NormalTextBox.EventHandler(this.OnEnterClick);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblInfo.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = Color.Red;
            this.lblInfo.Location = new Point(12, 50);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(684, 47);
            this.lblInfo.TabIndex = 330;
            this.lblInfo.Text = "核销说明:正常发起支付,但是没有查询到扫码支付成功状态,可以使用此功能进行支付核销！";
            this.lblInfo.WordWrap = true;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX1.BackColor = Color.Maroon;
            this.buttonX1.ColorTable = eButtonColor.Flat;
            this.buttonX1.Cursor = Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX1.Location = new Point(524, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(85, 45);
            this.buttonX1.TabIndex = 239;
            this.buttonX1.Text = "核销";
            this.buttonX1.TextColor = Color.White;
            this.buttonX1.Click += new EventHandler(this.BtnCheck);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX10.BackColor = Color.Red;
            this.buttonX10.ColorTable = eButtonColor.Flat;
            this.buttonX10.Cursor = Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX10.Location = new Point(611, 0);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new Size(85, 45);
            this.buttonX10.TabIndex = 238;
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = Color.White;
            this.buttonX10.Click += new EventHandler(this.BtnClose);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = Color.DodgerBlue;
            this.ButtonOk.ColorTable = eButtonColor.Flat;
            this.ButtonOk.Cursor = Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Image;
            this.ButtonOk.Location = new Point(374, 0);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = Color.White;
            this.ButtonOk.Click += new EventHandler(this.BtnQuery);
            // 
            // payListTable
            // 
            this.payListTable.BackColor = Color.White;
            this.payListTable.Dock = DockStyle.Fill;
            this.payListTable.FilterExprColors.SysFunction = Color.DarkRed;
            this.payListTable.ForeColor = Color.Black;
            this.payListTable.LicenseKey = "YOUR-LICENSE-KEY";
            this.payListTable.Location = new Point(0, 133);
            this.payListTable.Name = "payListTable";
            this.payListTable.PrimaryGrid.AllowEdit = false;
            this.payListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn43);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.payListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.payListTable.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            this.payListTable.PrimaryGrid.MultiSelect = false;
            this.payListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.payListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.payListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.payListTable.Size = new Size(699, 461);
            this.payListTable.TabIndex = 253;
            this.payListTable.Text = "superGridControl1";
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "OrderNo";
            this.gridColumn43.HeaderText = "销售订单号";
            this.gridColumn43.Name = "orderNo";
            this.gridColumn43.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "Money";
            this.gridColumn2.HeaderText = "金额";
            this.gridColumn2.Name = "money";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "CreateDate";
            this.gridColumn3.HeaderText = "时间";
            this.gridColumn3.Name = "createDate";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "SerialNo";
            this.gridColumn1.HeaderText = "交易单号";
            this.gridColumn1.Name = "serialNo";
            this.gridColumn1.Visible = false;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "AuthCode";
            this.gridColumn4.Name = "authCode";
            this.gridColumn4.Visible = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "OrderStatus";
            this.gridColumn5.HeaderText = "核销状态";
            this.gridColumn5.Name = "orderStatus";
            // 
            // MPayCheckForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(699, 594);
            this.Controls.Add(this.payListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox);
            this.Name = "MPayCheckForm";
            this.Text = "MPayCheckForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
