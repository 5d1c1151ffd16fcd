/*
 * Lists the scan-code payment tickets of card recharges for the current store and shift, and
 * writes off one the operator picks: the payment channel is asked whether the money arrived and,
 * if it did, the card recharge is completed, printed and shown. OnLoad and the Query button fill
 * the grid through QueryTicket and getSaomaPayTicket. BtnCheck checks the selected row, resolves
 * CurrentPayMode and _payChannel from its auth code and calls one Query*Result method. Each of
 * those calls DoQuery only on a confirmed payment. DoQuery either just marks the ticket, reuses a
 * recharge the server already holds, or resends it through Recharge, and both success paths end in
 * CloseForm.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Entity;
using POSV.Helper;
using POSV.ShoppingCart;
using POSV.Utils;
using WxPayAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POSV.Component;
using POSV.Card;
using POSV.Chinaums;
using POSV.Payment.UPay;
using POSV.PayApi;
using NLog;
using POSV.Payment.FuYou.Result;
using POSV.Fubei.Models.Result;
using POSV.Payment.CCB;
using POSV.Entity.SSPay;
using POSV.Payment.DuoLaBao.Result;

namespace POSV.Member
{
    public partial class SaomaCheckoutForm : BusinessForm
    {
        /// <summary>
        /// Logger for the step-by-step info messages written while recharge and ticket statuses are
        /// updated.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Card number given by the caller; BtnCheck rejects any recharge record whose CardNo is
        /// not an exact string match for it.
        /// </summary>
        public string cardNo;
        /// <summary>
        /// Channel resolved from the auth code in BtnCheck; it picks which Query*Result method
        /// runs.
        /// </summary>
        PayChannelEnum _payChannel;
        /// <summary>
        /// Pay mode resolved in BtnCheck from the row's auth code. Every Query*Result method reads
        /// its Body for channel settings, and updateCardRechargePayType and Recharge read its No
        /// and Name, so none of them may run before BtnCheck has set it.
        /// </summary>
        PayMode CurrentPayMode;

        /// <summary>
        /// Amount the caller expects to recharge; a ticket row is accepted only when its Money
        /// equals this. Decimal equality ignores trailing zeros, so 100.00M matches a row holding
        /// 100.
        /// </summary>
        public decimal PayMoney = 0.00M;

        /// <summary>
        /// Keeps the card number and amount that BtnCheck compares against, and sets the title text
        /// once InitializeComponent has created controlBox.
        /// </summary>
        public SaomaCheckoutForm(string cardNo, decimal amount)
        {
            InitializeComponent();
            controlBox.Text = "扫码支付核销";
            controlBox.ShowApplicationVersion = false;
            PayMoney = amount;
            this.cardNo = cardNo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Stops here in the designer, so no focus handling or database query runs at design
            // time.
            if (DesignMode) return;
            Focus();
            txtReChargeNo.Focus();
            txtReChargeNo.SelectAll();
            ActiveControl = this.txtReChargeNo;
            // The box is still empty at this point, so the first load has no order-number filter,
            // only the store and shift limits.
            this.QueryTicket();
        }
        
        /// <summary>
        /// Shared by the title-bar close button and the Exit button: closes the owner form first,
        /// when there is one, and then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }

        private void BtnClose(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }
        /// <summary>
        /// 核销
        /// </summary>
        private void BtnCheck(object sender, EventArgs e)
        {
            // Each check below returns with a toast when it fails. Only when the amount, the local
            // recharge record, the card number, the pay mode and the channel all resolve does it
            // go on to a channel query.
            var row = this.payListTable.ActiveRow as GridRow;
            if (row == null)
            {
                ShowToastNotify(this, "请选择要核销的数据");
                return;
            }
            // The grid's money cell is converted through its string form, and it must equal
            // PayMoney before any database or network access happens.
            decimal money = StringUtils.GetDecimal(row.Cells["money"].Value.ToString());

            if (this.PayMoney != money)
            {
                ShowToastNotify(this, "要核销的金额和充值金额不一致");
                return;
            }

            // The ticket's orderNo is the rechargeNo key of the local recharge record, and the
            // same number goes to every channel as the merchant order number.
            string orderNo = row.Cells["orderNo"].Value.ToString();

            CardRecharge cardRecharge = null;

            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    string sql = "select * from pos_card_recharge where rechargeNo = @0";
                  // @0 is bound to orderNo; FirstOrDefault yields null when no recharge record has
                  // this number.
                  cardRecharge = db.FirstOrDefault<CardRecharge>(sql, orderNo);
                    if (cardRecharge == null)
                    {
                        // Returning here inside the using block still disposes the database
                        // connection.
                        ShowToastNotify(this, "获取充值单据数据失败!");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // A database failure is handled like a missing record: logged, a toast, and no
                // further steps.
                LOGGER.Error(ex);
                ShowToastNotify(this, "获取充值单据数据失败!");
                return;
            }

            // Refuses a record that belongs to a different card, so a payment found here is never
            // credited to another card.
            if (!cardNo.Equals(cardRecharge.CardNo))
            {
                ShowToastNotify(this, "要核销的充值卡号和当前卡号不一致!");
                return;
            }

            // The hidden authCode column holds the scanned payment code. It decides the pay mode,
            // which in turn decides the channel and its settings.
            string authCode = row.Cells["authCode"].Value.ToString();

            // GetPayMode returns a tuple whose third item is the pay mode; null means the code
            // matched no configured mode.
            CurrentPayMode = RechargeSaomaUtils.GetPayMode(authCode).Item3;

            if (CurrentPayMode == null)
            {
                ShowToastNotify(this, "支付码不合法或尚未适配...");
                return;
            }

            // The first item tells whether a channel was found and the third is that channel.
            var verify = RechargeSaomaUtils.VerifyInputValue(authCode, CurrentPayMode);
            if (!verify.Item1)
            {
                ShowToastNotify(this, "支付渠道获取失败,请检查后台配置");
                return;
            }
            _payChannel = verify.Item3;
            // Each case calls exactly one query method; channel values not listed here do nothing
            // and show no message.
            switch (_payChannel)
            {
                case PayChannelEnum.原生支付:

                    // For the native channel the pay mode number picks the API: "04" queries
                    // through the Aop Alipay client and "05" through WeChat Pay V3. Any other
                    // number does nothing.
                    switch (CurrentPayMode.No)

                    {
                        case "04":
                            QueryAliPayResult(cardRecharge);
                            break;
                        case "05":
                            QueryWxPayResult(cardRecharge);
                            break;

                    }
                  
                    break;
              
                case PayChannelEnum.POS通交易:
                    QueryChinaUmsPayResult(cardRecharge);
                    break;
                case PayChannelEnum.付呗支付:
                    QueryFubeiPayResult(cardRecharge);
                    break;
                case PayChannelEnum.嗖嗖支付:
                    QuerySSPayResult(cardRecharge);
                    break;
                case PayChannelEnum.建行支付:
                    QueryCCBPayResult(cardRecharge);
                    break;
                case PayChannelEnum.富有支付:
                    QueryFUYOUPayResult(cardRecharge);
                    break;
                case PayChannelEnum.哆啦宝:
                    QueryDLBPayResult(cardRecharge);
                    break;
                case PayChannelEnum.银联商务:
                    QueryUPAYPayResult(cardRecharge);
                    break;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BtnQuery(object sender, EventArgs e)
        {
            // Runs the same load as OnLoad, now filtered by whatever the box holds.
            this.QueryTicket();
        }

        /// <summary>
        /// Reloads the grid with the text box as an order-number filter and fills the display-only
        /// OrderStatus from PayStatus: 0 becomes 未核销 and 1 becomes 核销成功. Any other value keeps what
        /// the record loaded.
        /// </summary>
        private void QueryTicket()
        {
            string orderNo = this.txtReChargeNo.Text;
            List<SaomaPayTicket> list = this.getSaomaPayTicket(orderNo);
            foreach (var item in list)
            {
                if (item.PayStatus == 0)
                {
                    item.OrderStatus = "未核销";
                }else if (item.PayStatus == 1)
                {
                    item.OrderStatus = "核销成功";
                }
            }
            // Assigning a new list replaces all grid rows, so a failed read shows an empty grid
            // rather than stale rows.
            this.payListTable.PrimaryGrid.DataSource = list;
        }

        /// <summary>
        /// Reads tickets with busType 1 for the current store and shift, newest first. It never
        /// returns null: a failed query is logged and replaced by an empty list.
        /// </summary>
        public List<SaomaPayTicket> getSaomaPayTicket(string orderNo)
        {
            List<SaomaPayTicket> ret = null;

            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    List<object> args = new List<object>();
                    sql.Append(" select * ");
                    sql.Append(" from pos_saoma_pay_ticket ");
                    sql.Append(" where busType =1 ");
                    // A null or empty filter adds no condition. Otherwise LIKE with % on both
                    // sides matches the text anywhere, e.g. "123" finds "AB1234".
                    if (orderNo != null && !"".Equals(orderNo))
                    {
                        // Placeholder numbers come from args.Count before each Add, which keeps
                        // them in step with the argument positions.
                        sql.Append(" and orderNo like @" + args.Count + " ");
                        args.Add("%" + orderNo + "%");
                    }
                    
                    // With a filter, LIKE is @0 and store and shift are @1 and @2; without one
                    // they are @0 and @1. Both numbers are computed before the two Add calls
                    // below, which must stay in this order: store, then shift.
                    sql.Append(" and storeId =@" + args.Count + " and shiftNo = @" + (args.Count + 1) + " ");
                    sql.Append(" order by createDate desc ");
                    args.Add(Global.Instance.BusinessPlanLog.StoreId);
                    args.Add(Global.Instance.BusinessPlanLog.No);
                    ret = db.Query<SaomaPayTicket>(sql.ToString(), args.ToArray()).ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }

            if (ret == null)
            {
                ret = new List<SaomaPayTicket>();
            }
            return ret;
        }
        /// <summary>
        /// Overwrites payNo and payName on the pay rows whose voucherNo equals the recharge number,
        /// using CurrentPayMode's number and name, so the stored payment matches the mode the
        /// write-off confirmed. Errors are logged and swallowed, and the caller carries on either
        /// way.
        /// </summary>
        public void updateCardRechargePayType(CardRecharge cardRecharge)
        {
            try
            {
                // The shared Global.Instance.SyncLock serializes this write with any other code
                // that holds the same lock.
                lock (Global.Instance.SyncLock)
                {

                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            string sql = "update pos_card_recharge_pay set payNo =@0 ,payName =@1 where voucherNo = @2";
                            db.Execute(sql, CurrentPayMode.No, CurrentPayMode.Name, cardRecharge.RechargeNo);
                            // Complete is reached only when Execute did not throw; an exception
                            // skips it and lands in the catch below.
                            tran.Complete();
                            logger.Info("单号:[{2}]支付方式 payNo==>{0},payName==>{1}......成功", CurrentPayMode.No,CurrentPayMode.Name, cardRecharge.RechargeNo);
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
        /// Missing Body keys become empty strings. Only a trade state of SUCCESS continues to
        /// DoQuery; every other outcome just shows a toast.
        /// </summary>
        private void QueryWxPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;

                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string mchId = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
                string subMchId = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                string appSecret = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";
                // The nonce is new on every call: a fixed prefix plus a freshly generated ObjectId
                // string.
                string nonceStr = "x86" + ObjectId.GenerateNewStringId();

                var queryResult = WxPayV3.OrderQuery(new WxPayV3OrderQueryRequestData(appId, "", mchId, subMchId, "", nonceStr, cardRecharge.RechargeNo, appSecret, null));
                // return_code reports on the call itself and result_code on the business result;
                // trade_state is read only when both are SUCCESS.
                if ("SUCCESS".Equals(queryResult.return_code))
                {
                    if ("SUCCESS".Equals(queryResult.result_code))
                    {
                        WxPayTradeState tradeState = WxPayTradeState.NONE;
                        // If parsing fails, TryParse sets tradeState to the enum's zero value; any
                        // state not listed in the switch shows nothing.
                        Enum.TryParse<WxPayTradeState>(queryResult.trade_state, out tradeState);

                        switch (tradeState)
                        {
                            case WxPayTradeState.SUCCESS:
                                ShowToastNotify(this, "微信支付成功,正在进行充值");
                                DoQuery(cardRecharge);
                                break;
                            case WxPayTradeState.NOTPAY:
                            case WxPayTradeState.PAYERROR:
                                ShowToastNotify(this, "密码错误或未输入,微信支付失败");
                                break;
                            case WxPayTradeState.USERPAYING:
                                ShowToastNotify(this, "未查询到订单是否支付成功,请再次确认");
                                break;
                        }
                    }
                    else
                    {
                        ShowToastNotify(this, "未查询到订单是否支付成功,请再次确认");
                    }
                }
                else
                {
                    LOGGER.Warn("查询支付结果网络通信错误:{0}", queryResult.return_msg);
                    ShowToastNotify(this, queryResult.return_msg);
                }

            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "微信支付结果查询发生异常,请再次确认");
                LOGGER.Error(ex, "微信支付结果查询发生异常");
            }
        }


        /// <summary>
        /// signType falls back to RSA when the key is absent. Only the exact string RSA2 builds the
        /// client with explicit json, utf-8 and RSA2 arguments; anything else uses the shorter
        /// constructor.
        /// </summary>
        private void QueryAliPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;

                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string privateKey = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                string storeNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                string signType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";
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
                Dictionary<string, object> bizContent = new Dictionary<string, object>();
                // The recharge number is sent as out_trade_no, the merchant order key the trade is
                // looked up by.
                bizContent.Add("out_trade_no", cardRecharge.RechargeNo);
                request.BizContent = JsonUtils.Serialize(bizContent);

                // appAuthToken is passed as the third argument, and it is an empty string when the
                // Body lacks that key.
                var response = client.Execute(request, string.Empty, appAuthToken);

                // Only TRADE_SUCCESS leads on to the recharge. WAIT_BUYER_PAY and every other
                // status, a null one included, show the same waiting message.
                switch (response.TradeStatus)
                {
                    case "TRADE_SUCCESS":
                        ShowToastNotify(this, "支付宝付款成功,正在充值");
                        DoQuery(cardRecharge);
                        break;
                    case "WAIT_BUYER_PAY":
                        ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                    default:
                        ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "支付宝结果查询发生异常");
                LOGGER.Error(ex, "支付宝结果查询发生异常");
            }
        }

        private void QueryChinaUmsPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;

                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string url = body.ContainsKey("url") ? body["url"].ToString() : "";
                string merchantOrderId = cardRecharge.RechargeNo;

                QueryRequest request = new QueryRequest();
                request.MerchantCode = merchantCode;
                request.TerminalCode = terminalCode;
                request.MerchantOrderId = merchantOrderId;

                // Item1 tells whether the call succeeded, Item2 holds the message shown when it
                // did not, and Item3 is the parsed result.
                var tuple = ChinaUmsUtils.Instance.PostQuery(url, appId, appKey, request);

                // The whole tuple is serialized into the log before it is examined, so each lookup
                // can be traced by its order number.
                LOGGER.Info("订单[{0}]银联商务POS通付款查询结果<{1}>", merchantOrderId, JsonUtils.Serialize(tuple));

                if (tuple.Item1)
                {
                    // Success needs QueryResCode "0" and ErrCode "00". With "0" and any other
                    // ErrCode the toast shows ErrInfo followed by the code in angle brackets.
                    switch (tuple.Item3.QueryResCode)
                    {
                        case "0":
                            switch (tuple.Item3.ErrCode)
                            {
                                case "00":
                                    ShowToastNotify(this, "银联商务POS通付款成功,正在充值");
                                    DoQuery(cardRecharge);
                                    break;
                                default:
                                    ShowToastNotify(this, string.Format("{0}<{1}>", tuple.Item3.ErrInfo, tuple.Item3.ErrCode));
                                    break;
                            }
                            break;

                        default:
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.QueryResDesc);
                            break;
                    }

                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                // Exceptions here are only logged. No toast is shown, unlike the WeChat and Alipay
                // catch blocks.
                LOGGER.Error(ex, "POS通付款结果查询发生异常");
            }
        }


        private void QueryCCBPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;
                var gateway = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                var secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                var merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                var posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                var branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                var merchantOrderNo = cardRecharge.RechargeNo;

                PAY101Request request = new PAY101Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                request.OrderId = cardRecharge.RechargeNo;
                // QueryTime is fixed at "1". QRCodeType below is "2" when the pay mode number is
                // "05" and "3" for every other mode.
                request.QueryTime = "1";
                if ("05".Equals(CurrentPayMode.No))
                {
                    request.QRCodeType = "2";
                }
                else
                {
                    request.QRCodeType = "3";
                }

                var tuple = CCBUtils.Instance.PostQuery(gateway, secretKey, request);

                if (tuple.Item1)
                {
                    // Result Y completes the recharge, U and Q are reported as in progress, and
                    // anything else shows ErrMsg.
                    switch (tuple.Item3.Result)
                    {
                        case "Y":
                            ShowToastNotify(this, "银联商务POS通付款成功,正在充值");
                            DoQuery(cardRecharge);
                            break;
                        case "U":
                        case "Q":
                            ShowToastNotify(this, "查询结果:支付中...");
                            break;
                        default:
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.ErrMsg);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "建行付款结果查询发生异常");
            }
        }

        private void QueryFubeiPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string merchantOrderNo = cardRecharge.RechargeNo;

                var tuple = FubeiApi.OrderQuery(gatewayUrl, appId, secretKey, merchantOrderNo);

                // Goes on only when the call succeeds and ResultCode is "200"; otherwise Item2 is
                // shown. SUCCESS is the only state that reaches DoQuery, and unknown states are
                // shown raw.
                if (tuple.Item1 && tuple.Item3.ResultCode == "200")
                {
                    switch (tuple.Item3.Data.Trade_state)
                    {
                        case "SUCCESS":
                            ShowToastNotify(this, "付呗支付付款成功,正在充值");
                            DoQuery(cardRecharge);
                            break;
                        case "USERPAYING":
                            ShowToastNotify(this, "查询结果:支付中...");
                            break;
                        case "REVOKED":
                            ShowToastNotify(this, "查询结果:已撤销");
                            break;
                        case "REVOKED_ERROR":
                            ShowToastNotify(this, "查询结果:撤销失败");
                            break;
                        default:
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.Data.Trade_state);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "付呗付款结果查询发生异常");
            }
        }


        private void QuerySSPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string secretKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string merchantOrderNo = cardRecharge.RechargeNo;

                var tuple = SSPayApi.QueryPayResult(gatewayUrl, appId, secretKey, merchantOrderNo);

                // Needs a successful call and a Result.Code of SUCCESS. Then the numeric State
                // decides: 1 completes the recharge, 0 and 2 through 9 each show a fixed toast,
                // and other values show Result.Info.
                if (tuple.Item1 && tuple.Item3.ResponseObject.Result.Code ==
"SUCCESS")
                {
                    switch (tuple.Item3.ResponseObject.State)
                    {
                        case 1:
                            ShowToastNotify(this, "快收支付付款成功,正在充值");
                            DoQuery(cardRecharge);
                            break;
                        case 0:
                            ShowToastNotify(this, "查询结果:待付款...");
                            break;
                        case 2:
                            ShowToastNotify(this, "查询结果:已撤单");
                            break;
                        case 3:
                            ShowToastNotify(this, "查询结果:申请撤单");
                            break;
                        case 4:
                            ShowToastNotify(this, "查询结果:申请撤单");
                            break;
                        case 5:
                            ShowToastNotify(this, "查询结果:已退款");
                            break;
                        case 6:
                            ShowToastNotify(this, "查询结果:交易关闭");
                            break;
                        case 7:
                            ShowToastNotify(this, "查询结果:系统保留状态");
                            break;
                        case 8:
                            ShowToastNotify(this, "查询结果:退款中");
                            break;
                        case 9:
                            ShowToastNotify(this, "查询结果:退款失败");
                            break;
                        default:
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.ResponseObject.Result.Info);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }

        private void QueryDLBPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = CurrentPayMode.Body;
                string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                string machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                string merchantOrderNo = cardRecharge.RechargeNo;

                // Underscores are stripped from the order number before it is sent, e.g. "AB_12_3"
                // becomes "AB123". The local record and ticket stay keyed by the original number.
                var tuple = DuoLaBaoApi.PayResult(accessKey, secretKey, agentNum, customerNum, shopNum, merchantOrderNo.Replace("_", ""));
               
                if (tuple.Item1)
                {
                    // There are three outcomes. Result success with Data.Status SUCCESS completes
                    // the recharge, success with any other status counts as in progress, and any
                    // other Result shows Error.ErrorMsg.
                    if ("success".Equals(tuple.Item3.Result) &&
"SUCCESS".Equals(tuple.Item3.Data.Status))
                    {
                        ShowToastNotify(this, "哆啦宝支付付款成功,正在充值");
                        DoQuery(cardRecharge);
                    }
                    else
                    {
                        if ("success".Equals(tuple.Item3.Result) &&
!"SUCCESS".Equals(tuple.Item3.Data.Status))
                        {
                            ShowToastNotify(this, "查询结果:支付中...");
                        }
                        else
                        {
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.Error.ErrorMsg);
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }

        private void QueryFUYOUPayResult(CardRecharge cardRecharge)
        {
            try
            {
                // payType becomes ALIPAY only for pay mode "04"; every other mode, "05" included,
                // is queried as WECHAT.
                string payType = "WECHAT";
                if (this.CurrentPayMode.No == "04")
                {
                    payType = "ALIPAY";
                }
                var body = this.CurrentPayMode.Body;
                string publicKey = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                string privateKey = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                string merchantOrderNo = cardRecharge.RechargeNo;

                // Store and POS numbers come from the global Authc rather than the Body, and the
                // order number loses its underscores as in the query above.
                var tuple = FuYouApi.Query(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, merchantOrderNo.Replace("_", ""), payType);
               
                if (tuple.Item1)
                {
                    // Result_code "000000" with Trans_stat SUCCESS completes the recharge,
                    // "000000" with another state is in progress, and other codes show Result_msg.
                    if ("000000".Equals(tuple.Item3.Result_code) &&
"SUCCESS".Equals(tuple.Item3.Trans_stat))
                    {
                        ShowToastNotify(this, "富有支付付款成功,正在充值");
                        DoQuery(cardRecharge);
                    }
                    else
                    {
                        if ("000000".Equals(tuple.Item3.Result_code) &&
!"SUCCESS".Equals(tuple.Item3.Trans_stat))
                        {
                            ShowToastNotify(this, "查询结果:支付中...");
                        }
                        else
                        {
                            ShowToastNotify(this, "查询结果:" + tuple.Item3.Result_msg);
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "富有付款结果查询发生异常");
            }
        }

        private void QueryUPAYPayResult(CardRecharge cardRecharge)
        {
            try
            {
                var body = this.CurrentPayMode.Body;
                string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string merchantOrderNo = cardRecharge.RechargeNo;

                UmszjTradeQueryRequest param = new UmszjTradeQueryRequest();
                param.Type = "common";
                // The ext_no sent is the order number without underscores, and the query type is
                // fixed at common.
                param.Ext_no = merchantOrderNo.Replace("_", "");
               
                var tuple = UpayUtils.UmszjTradeQuery(merchant_id, terminal_id, signKey, gatewayUrl, param);

                if (tuple.Item1)
                {
                    // A null result counts as not paid. Only TRADE_SUCCESS reaches DoQuery, and
                    // everything else shows Item2 as the query result.
                    if (tuple.Item3 != null && "TRADE_SUCCESS".Equals(tuple.Item3.Trade_status))
                    {
                        ShowToastNotify(this, "银联商务付款成功,正在充值");
                        DoQuery(cardRecharge);
                    }
                    else
                    {
                        ShowToastNotify(this, "查询结果:"+tuple.Item2);
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联商务付款结果查询发生异常");
            }
        }

        /// <summary>
        /// Runs only after a channel has confirmed payment. RechargeStatus 2 is the value the
        /// success paths below write, so a record already at 2 just has its ticket marked as
        /// written off. Otherwise the pay type is corrected, the server is asked whether the
        /// recharge already exists, and only if it does not is it sent again through Recharge.
        /// </summary>
        public void DoQuery(CardRecharge cardRecharge)
        {

            if (cardRecharge.RechargeStatus == 2)
            {
                logger.Info("支付查询已成功,凭证号[{0}]......", cardRecharge.RechargeNo);

                try
                {
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", cardRecharge.RechargeNo);
                                // Every ticket row with this orderNo gets payStatus 1, which
                                // QueryTicket shows as 核销成功 on its next load.
                                string sql = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                                db.Execute(sql, cardRecharge.RechargeNo);
                                tran.Complete();
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......更新成功", cardRecharge.RechargeNo);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOGGER.Error(ex);
                }
            

                // This branch returns without CloseForm, so the form stays open and the grid is
                // not reloaded.
                ShowToastNotify(this, string.Format("支付核销成功,本地订单号[{0}]已充值成功", cardRecharge.RechargeNo));

                return;
            }
            // Runs before the server query so the pay rows carry the confirmed pay mode whichever
            // branch follows. It needs CurrentPayMode as set by BtnCheck.
            this.updateCardRechargePayType(cardRecharge);
            // RequestMessage holds the original recharge request as JSON. Here it feeds the
            // receipt variables, and Recharge deserializes it again for the resend.
            CardRechargeRequest request = JsonUtils.Deserialize<CardRechargeRequest>(cardRecharge.RequestMessage);
            logger.Info("发起充值查询 请求,凭证号[{0}]......", cardRecharge.RechargeNo);
            // The server lookup uses the payment voucher number, so a recharge the server already
            // holds is reused rather than sent again through Recharge.
            var tuple = CardUtils.CardRechargeQuery(new CardRechargeQueryRequest
            {
                PayVoucherNo = cardRecharge.RechargeNo
                    ,
                ShopNo = Global.Instance.Authc.StoreNo
                    ,
                PosNo = Global.Instance.Authc.PosNo
                    ,
                WorkerNo = Global.Instance.Worker.No
                    ,
                SourceSign = "pos"
            });

            // A hit needs a successful call, non-null Data and a non-null CardNo; anything less, a
            // failed call included, falls through to Recharge.
            if (tuple.Item1 && tuple.Item3.Data != null && tuple.Item3.Data.CardNo != null)
            {
                logger.Info("充值查询 已成功,凭证号[{0}]......", cardRecharge.RechargeNo);
                // Setting both statuses to 2 also sends any later write-off of this record down
                // the early branch at the top.
                updateCardRecharge(cardRecharge.RechargeNo, 2, 2);
                //提示充值成功
                ShowToastNotify(this, tuple.Item2);
                logger.Info("充值查询 成功打印,凭证号[{0}]......", cardRecharge.RechargeNo);
                ShowToastNotify(this, "开始打印");

                //打印会员卡充值_通用模版小票
                var variableValues = CardHelper.BuilderRechargeQueryVariable(request, tuple.Item3.Data);
                // Copy count and print delay come from global settings, with 1 as the default
                // argument for each.
                var printCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                var delay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                var print = CardHelper.PrinterTicket("会员卡充值_通用模版", variableValues, true, false, printCount, delay);

                ShowToastNotify(this, string.Format("{0}", print.Item2));

                // Server amounts are decimals turned into integers ×100 by truncating casts: 12.34
                // becomes 1234, and 12.345 also becomes 1234. Points are scaled the same way,
                // BatchNo is empty, and the gift and coupon details are null.
                CardRechargeResponse response = new CardRechargeResponse
                {
                    CardNo = tuple.Item3.Data.CardNo,
                    BatchNo = "",
                    SerialNo = tuple.Item3.Data.PayVoucherNo,
                    RechargeNo = tuple.Item3.Data.RechargeNo,
                    TradeTime = tuple.Item3.Data.OperateTime,
                    PreAmount = (int)(tuple.Item3.Data.PreAmount * 100),
                    Amount = (int)(tuple.Item3.Data.ChargeAmount * 100),
                    GiftAmount = (int)(tuple.Item3.Data.GiftAmount * 100),
                    AftAmount = (int)(tuple.Item3.Data.AftAmount * 100),
                    PrePoint = (int)(tuple.Item3.Data.PrePoint * 100),
                    GiftPoint = (int)(tuple.Item3.Data.GiftPoint * 100),
                    AftPoint = (int)(tuple.Item3.Data.AftPoint * 100),
                    GiftDetail = null,
                    CouponDetail = null
                };
                //关闭之前窗口

                CloseForm(cardRecharge.RechargeNo,request, response);
            }
            else
            {
                // Reached when the server holds no recharge for this voucher or the query itself
                // failed.
                Recharge(cardRecharge);
            }

        }

        /// <summary>
        /// Resends the stored recharge request with its pay type replaced by the confirmed pay
        /// mode. payStatus is written as 2 either way, since the channel already reported the money
        /// as paid. rechargeStatus is 2 on success and 3 on failure, and only success prints and
        /// closes.
        /// </summary>
        public void Recharge(CardRecharge cardRecharge)
        {
            logger.Info("发起充值重试请求,凭证号[{0}]......", cardRecharge.RechargeNo);
            CardRechargeRequest request = JsonUtils.Deserialize<CardRechargeRequest>(cardRecharge.RequestMessage);
            request.PayTypeNo = CurrentPayMode.No;
            request.PayType = CurrentPayMode.Name;
            var tuple = CardUtils.CardRecharge(request);
            //更改充值状态 交易状态
            int status= tuple.Item1 ? 2 : 3;
            this.updateCardRecharge(cardRecharge.RechargeNo,2,status);

            if (tuple.Item1)
            {
                logger.Info("充值成功,凭证号[{0}]......", cardRecharge.RechargeNo);

                ShowToastNotify(this, tuple.Item2);

                logger.Info("充值成功打印,凭证号[{0}]......", cardRecharge.RechargeNo);
                ShowToastNotify(this, "开始打印");

                //打印会员卡充值_通用模版小票
                var variableValues = CardHelper.BuilderRechargeVariable(request, tuple.Item3.Data);
                var printCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                var delay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                // Uses the same template, copy count and delay as DoQuery, but the variables are
                // built from the new recharge response instead of the server query data.
                var print = CardHelper.PrinterTicket("会员卡充值_通用模版", variableValues, true, false, printCount, delay);

                ShowToastNotify(this, string.Format("{0}", print.Item2));
                //关闭之前窗口


                CloseForm(cardRecharge.RechargeNo, request, tuple.Item3.Data);
            }
            else
            {
                // On failure the form stays open. The record now has rechargeStatus 3, so a later
                // write-off goes through the server query and retry again.
                ShowToastNotify(this, tuple.Item2);
            }
        }

        /// <summary>
        /// The shared end of both success paths. It marks the ticket as written off, shows the
        /// result dialog modally, and closes this form only once that dialog is dismissed.
        /// </summary>
        public void CloseForm(string orderNo,CardRechargeRequest request, CardRechargeResponse response)
        {

            this.UpDateSaoMaRecharge(orderNo);
            CardRechargeResultForm form = new CardRechargeResultForm(request, response);
            form.ShowDialog();
            Close();
        }

        /// <summary>
        /// Sets payStatus 1 on the ticket rows for this order number, the same change DoQuery makes
        /// for records that are already complete. Errors are logged, and the caller still goes on
        /// to the result dialog.
        /// </summary>
        public void UpDateSaoMaRecharge(string voucherNo)
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var tran = db.GetTransaction())
                    {
                        string sql = "update pos_saoma_pay_ticket set payStatus =@0 where orderNo = @1";
                        db.Execute(sql, 1, voucherNo);
                        tran.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        /// <summary>
        /// Writes both statuses, the current shift's number and name and a fresh createDate to the
        /// recharge record while holding the shared lock. For example, a failed resend in Recharge
        /// calls it with the recharge number, 2 and 3.
        /// </summary>
        public void updateCardRecharge(string rechargeNo,int payStatus,int rechargeStatus)
        {
            try
            {
                
                lock (Global.Instance.SyncLock)
                {

                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2}......开始", rechargeNo, payStatus,rechargeStatus);
                            string sql = "update pos_card_recharge set payStatus =@0 ,rechargeStatus =@1,planNo =@3,planName=@4,createDate =@5 where rechargeNo = @2";
                            // Placeholders are matched by number, not by position in the SQL, so
                            // @2 (rechargeNo) is the third argument. The time is passed to the
                            // second as "yyyy-MM-dd HH:mm:ss".
                            db.Execute(sql, payStatus, rechargeStatus,rechargeNo, Global.Instance.BusinessPlanLog.No,Global.Instance.BusinessPlanLog.Name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            tran.Complete();
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2}......成功", rechargeNo, payStatus, rechargeStatus);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }
    }
}
