/*
 * Lists the scan-pay tickets of business type 2 for the current store and shift, lets the cashier
 * pick one whose amount matches the gift-card sale amount, and asks that ticket's payment provider
 * whether the payment went through. The payment code stored on the ticket picks the pay mode and
 * channel through RechargeSaomaUtils, and BtnCheck routes to a query method for that channel. Each
 * query method calls DoQuery only when it sees a confirmed payment. DoQuery checks the local
 * pos_card_sale table: if a sale is already stored it only marks the ticket paid, otherwise it
 * calls DoSale, which records the sale with the card server, and SaveSaleTickt, which stores it
 * locally, prints and closes the form. The fields CurrentPayMode, _payChannel and outTradeNo carry
 * state between these steps, so BtnCheck must set them before any query method or DoSale runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Entity;
using NLog;
using POSV.ShoppingCart;
using POSV.Payment;
using POSV.Printer;
using POSV.Utils;
using WxPayAPI;

namespace POSV.Member
{
    /// <summary>
    /// 扫码支付核销
    /// </summary>
    public class GiftSaomaCheckoutForm : BusinessForm
    {
        /// <summary>
        /// 记录
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// 统一支付渠道枚举
        /// </summary>
        private PayChannelEnum _payChannel;

        /// <summary>
        /// 须查询的订单号
        /// </summary>
        private string outTradeNo;

        /// <summary>
        /// 卡号
        /// </summary>
        private String CardNo;


        /// <summary>
        /// 当前支付方式
        /// </summary>
        PayMode CurrentPayMode;

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayMoney = 0.00M;

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Order-number filter typed or scanned by the cashier. QueryTicket reads its text as a
        /// substring match, and empty text lists every type-2 ticket of the shift.
        /// </summary>
        private POSV.Component.NormalTextBox txtReChargeNo;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        /// <summary>
        /// Grid bound to the ticket list. BtnCheck reads the active row's cells by the column names
        /// money, orderNo and authCode set in InitializeComponent, so renaming one of those columns
        /// breaks the check.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl payListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn43;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="amount"></param>
        public GiftSaomaCheckoutForm(String cardNo, decimal amount)
        {
            InitializeComponent();
            this.controlBox.Text = "扫码支付核销";
            this.controlBox.ShowApplicationVersion = false;
            // The chosen ticket must equal this amount in BtnCheck, and DoSale sends it as the
            // sale amount.
            this.PayMoney = amount;
            // Card number that goes into the gift-card sale request built in DoSale.
            this.CardNo = cardNo;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
                return;
            // Focus moves to the order-number box so scanner or keyboard input lands there at
            // once.
            this.Focus();//自己获取焦点
            txtReChargeNo.Focus();
            txtReChargeNo.SelectAll();
            this.ActiveControl = txtReChargeNo;
            // The list loads once on open while the box is still empty, so it first shows all
            // matching tickets of the current shift.
            QueryTicket();
        }

        /// <summary>
        /// 关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owning form is closed as well, so both windows go away together. SaveSaleTickt
            // ends the same way after a sale.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQuery(object sender, EventArgs e)
        {
            // Re-runs the list query with whatever the order-number box holds now.
            QueryTicket();
        }


        /// <summary>
        /// 查询扫码支付记录
        /// </summary>
        private void QueryTicket()
        {
            String orderNo = txtReChargeNo.Text;
            List<POSV.Entity.SaomaPayTicket> tickets = getSaomaPayTicket(orderNo);
            // PayStatus 0 and 1 are mapped to display text for the status column. Any other value
            // leaves OrderStatus as it was loaded.
            foreach (POSV.Entity.SaomaPayTicket ticket in tickets)
            {
                if (ticket.PayStatus == 0)
                {
                    ticket.OrderStatus = "未核销";
                }
                else if (ticket.PayStatus == 1)
                {
                    ticket.OrderStatus = "核销成功";
                }

            }
            // Rebinding replaces all grid rows, and an empty list clears the grid.
            this.payListTable.PrimaryGrid.DataSource = tickets;
        }

        /// <summary>
        /// 获取扫码支付核销订单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public List<POSV.Entity.SaomaPayTicket> getSaomaPayTicket(String orderNo)
        {
            List<POSV.Entity.SaomaPayTicket> ret = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // busType 2 limits the rows to one kind of ticket. Store id and shift number
                    // come from the current business plan log, so only this shift's tickets
                    // appear.
                    StringBuilder sbPay = new StringBuilder();
                    sbPay.Append(" select * ");
                    sbPay.Append(" from pos_saoma_pay_ticket ");
                    sbPay.Append(" where busType =2 ");
                    // The LIKE clause is added only for a non-empty filter. The third argument is
                    // passed either way but is referenced only when the clause is present.
                    // Example: filter A1 becomes the pattern %A1%.
                    if (orderNo != null && !"".Equals(orderNo))
                    {
                        sbPay.Append(" and orderNo like @2 ");
                    }
                    sbPay.Append(" and storeId = @0 and shiftNo = @1 ");
                    // Newest tickets come first, so the latest attempt sits at the top of the
                    // grid.
                    sbPay.Append(" order by createDate desc ");
                    string sqlPaySelect = sbPay.ToString();
                    // Parameters are positional: @0 is the store id, @1 the shift number and @2
                    // the wrapped order number.
                    ret = db.Query<POSV.Entity.SaomaPayTicket>(sqlPaySelect, Global.Instance.BusinessPlanLog.StoreId,
                        Global.Instance.BusinessPlanLog.No, "%" + orderNo + "%").ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            // A failed query is logged and yields an empty list, so callers never receive null.
            if (ret == null)
            {
                ret = new List<POSV.Entity.SaomaPayTicket>();
            }
            return ret;
        }


        /// <summary>
        /// 核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCheck(object sender, EventArgs e)
        {
            // Only the grid's active row counts. With no row selected, the cashier is told to pick
            // one and nothing else happens.
            DevComponents.DotNetBar.SuperGrid.GridRow pRow = this.payListTable.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (pRow == null)
            {
                ShowToastNotify(this, "请选择要核销的数据");
                return;
            }
            // The ticket amount is parsed from the cell text and compared as a decimal. A ticket
            // of 99.99 against a PayMoney of 100 is refused, so one ticket cannot settle a sale of
            // a different amount.
            decimal money = StringUtils.GetDecimal(pRow.Cells["money"].Value.ToString());
            if (PayMoney != money)
            {
                ShowToastNotify(this, "要核销的金额和充值金额不一致");
                return;
            }
            String orderNo = pRow.Cells["orderNo"].Value.ToString();
            // The provider is chosen from the payment code stored on the ticket, not from anything
            // the cashier types.
            String authCode = pRow.Cells["authCode"].Value.ToString();
            //[1.b].加载当前支付方式CurrentPayMode
            CurrentPayMode = RechargeSaomaUtils.GetPayMode(authCode).Item3;
            if (CurrentPayMode == null)
            {
                //提示信息
                ShowToastNotify(this, "支付码不合法或尚未适配...");
                return;
            }
            // If Item1 is false, the check stops before any provider is called.
            if (!RechargeSaomaUtils.VerifyInputValue(authCode, CurrentPayMode).Item1)
            {
                //提示信息
                ShowToastNotify(this, "支付渠道获取失败,请检查后台配置");
                return;
            }
            // The same verification runs a second time to take its Item3, the channel. The channel
            // is kept in _payChannel because SaveSaleTickt stores it on the pay row.
            _payChannel = RechargeSaomaUtils.VerifyInputValue(authCode, CurrentPayMode).Item3;
            //[3].业务逻辑：判断使用哪个银联支付参数进行支付
            switch (_payChannel)
            {
                // For native payment, the pay mode number picks the provider: 04 queries Alipay
                // and 05 queries WeChat. Any other number falls through with no message.
                case PayChannelEnum.原生支付:
                    switch (CurrentPayMode.No)
                    {
                        case "04"://异步支付查询并界面提醒
                            QueryAliPayResult(orderNo);
                            break;
                        case "05":
                            QueryWxPayResult(orderNo);
                            break;
                    }
                    break;
                // Every other channel has its own query method. A channel without a case here also
                // ends silently.
                case PayChannelEnum.POS通交易://同步支付处理 
                    QueryChinaUmsPayResult(orderNo);
                    break;
                case PayChannelEnum.付呗支付://同步支付处理 
                    QueryFubeiPayResult(orderNo);
                    break;
                case PayChannelEnum.嗖嗖支付://同步支付处理 
                    QuerySSPayResult(orderNo);
                    break;
                case PayChannelEnum.建行支付://同步支付处理 
                    QueryCCBPayResult(orderNo);
                    break;
                case PayChannelEnum.富有支付://同步支付处理 
                    QueryFUYOUPayResult(orderNo);
                    break;
                case PayChannelEnum.哆啦宝://同步支付处理 
                    QueryDLBPayResult(orderNo);
                    break;
                case PayChannelEnum.银联商务://同步支付处理 
                    QueryUPAYPayResult(orderNo);
                    break;
            }
        }


        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose(object sender, EventArgs e)
        {
            // The exit button shares the close-button path, so it also closes the owning form.
            OnCloseTouchClick(sender, e);
        }




        /// <summary>
        /// 微信付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryWxPayResult(string orderNo)
        {
            try
            {
                // Body holds the pay mode's merchant settings. Each missing key becomes an empty
                // string instead of throwing here, so incomplete settings only surface as a
                // provider error.
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appid = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string mch_id = body.ContainsKey("mchid") ? body["mchid"].ToString() : "";
                string sub_mch_id = body.ContainsKey("submchid") ? body["submchid"].ToString() : "";
                string appsecret = body.ContainsKey("appsecret") ? body["appsecret"].ToString() : "";
                // A fresh nonce string is built for each query from a new object id.
                string noncestr = "x86" + ObjectId.GenerateNewStringId();
                // The ticket's local order number is passed as the merchant order number to look
                // up.
                OrderQueryResult result = WxPayV3.OrderQuery(new WxPayV3OrderQueryRequestData(appid, "", mch_id, sub_mch_id, "", noncestr, orderNo, appsecret, null));
                // return_code reports whether the call itself succeeded and result_code the
                // business result. trade_state is read only when both are SUCCESS.
                if ("SUCCESS".Equals(result.return_code))
                {
                    if ("SUCCESS".Equals(result.result_code))
                    {
                        WxPayTradeState state = WxPayTradeState.NONE;
                        // Only the SUCCESS state goes on to DoQuery. USERPAYING, PAYERROR and
                        // NOTPAY get messages, and states not listed here show nothing.
                        Enum.TryParse(result.trade_state, out state);
                        switch (state)
                        {
                            case WxPayTradeState.SUCCESS:
                                ShowToastNotify(this, "微信支付成功,正在进行销售处理");
                                DoQuery(orderNo);
                                break;
                            case WxPayTradeState.USERPAYING:
                                ShowToastNotify(this, "未查询到订单是否支付成功,请再次确认");
                                break;
                            case WxPayTradeState.PAYERROR:
                            case WxPayTradeState.NOTPAY:
                                ShowToastNotify(this, "密码错误或未输入,微信支付失败");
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
                    // A failed call is logged with the provider's message, and the same message is
                    // shown to the cashier.
                    LOGGER.Warn("查询支付结果网络通信错误:{0}", result.return_msg);
                    ShowToastNotify(this, result.return_msg);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null result, ends here with a toast. Nothing
                // is written locally.
                ShowToastNotify(this, "微信支付结果查询发生异常,请再次确认");
                LOGGER.Error(ex, "微信支付结果查询发生异常");
            }
        }

        /// <summary>
        /// 支付宝付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryAliPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                //补充商家的基本配置
                string app_id = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string private_key = body.ContainsKey("privatekey") ? body["privatekey"].ToString() : "";
                string appAuthToken = body.ContainsKey("appAuthToken") ? body["appAuthToken"].ToString() : "";
                string storeNo = body.ContainsKey("storeNo") ? body["storeNo"].ToString() : "";
                // Signing defaults to RSA when the setting is missing.
                string signType = body.ContainsKey("signType") ? body["signType"].ToString() : "RSA";

                // 支付宝请求客户端
                Aop.Api.DefaultAopClient client = null;
                // RSA2 needs the longer constructor that names format, charset and sign type. Any
                // other value uses the shorter constructor.
                if ("RSA2".Equals(signType))
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, app_id, private_key, "json", "utf-8", "RSA2");
                }
                else
                {
                    client = new Aop.Api.DefaultAopClient(Global.Instance.AliPayServerUrl, app_id, private_key, false);
                }
                Aop.Api.Request.AlipayTradeQueryRequest request = new Aop.Api.Request.AlipayTradeQueryRequest();
                Dictionary<string, object> bizContent = new Dictionary<string, object>();
                // The query is keyed by out_trade_no, the local order number, and serialized as
                // the JSON biz content.
                bizContent.Add("out_trade_no", orderNo);
                request.BizContent = JsonUtils.Serialize(bizContent);
                // appAuthToken is sent with the call. An empty token from a missing key is passed
                // as is.
                Aop.Api.Response.AlipayTradeQueryResponse response = client.Execute<Aop.Api.Response.AlipayTradeQueryResponse>(request, string.Empty, appAuthToken);
                // Only TRADE_SUCCESS goes on to DoQuery. WAIT_BUYER_PAY and every other status,
                // including a null one, show the same waiting message.
                switch (response.TradeStatus)
                {
                    case "TRADE_SUCCESS":
                        ShowToastNotify(this, "支付宝付款成功,正在进行销售处理");
                        DoQuery(orderNo);
                        break;
                    case "WAIT_BUYER_PAY":
                        ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                    default:
                        ShowToastNotify(this, "等待买家付款,未查询到支付成功过状态");
                        break;
                }
            }
            catch (Exception e)
            {
                ShowToastNotify(this, "支付宝结果查询发生异常");
                LOGGER.Error(e, "支付宝结果查询发生异常");
            }
        }


        /// <summary>
        /// 银商POS通付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryChinaUmsPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("appKey") ? body["appKey"].ToString() : "";
                string merchantCode = body.ContainsKey("merchantCode") ? body["merchantCode"].ToString() : "";
                string terminalCode = body.ContainsKey("terminalCode") ? body["terminalCode"].ToString() : "";
                string postUrl = body.ContainsKey("url") ? body["url"].ToString() : "";
                // 商户订单号，与POS通付款时一致
                string merchantOrderId = orderNo;
                // Step3. 调用支付查询接口
                Chinaums.QueryRequest queryReq = new Chinaums.QueryRequest{};
                queryReq.MerchantCode = merchantCode;
                queryReq.TerminalCode = terminalCode;
                queryReq.MerchantOrderId = merchantOrderId;
                // The returned tuple is read the same way as in the other query methods: Item1 is
                // call success, Item2 the error text shown on failure, and Item3 the parsed reply.
                var queryResp = Chinaums.ChinaUmsUtils.Instance.PostQuery(postUrl, appId, appKey, queryReq);
                // The whole reply is logged as JSON before any checks, so the raw provider answer
                // is kept even when the cashier only sees a short message.
                LOGGER.Info("订单[{0}]银联商务POS通付款查询结果<{1}>", merchantOrderId, POSV.Utils.JsonUtils.Serialize(queryResp));
                if (queryResp.Item1)
                {
                    // Both codes must report success: QueryResCode 0 and then ErrCode 00. Any
                    // other ErrCode shows ErrInfo followed by the code in angle brackets, for
                    // example an ErrCode of 01 shows its text and then <01>.
                    switch (queryResp.Item3.QueryResCode)
                    {
                        case "0": //查询应答码 SUCCESS	
                            switch (queryResp.Item3.ErrCode)
                            {
                                case "00":  //请求成功
                                    ShowToastNotify(this, "银联商务POS通付款成功,正在进行销售处理");
                                    DoQuery(orderNo);
                                    break;
                                default:
                                    ShowToastNotify(this, queryResp.Item3.ErrInfo + "<" + queryResp.Item3.ErrCode + ">");
                                    break;
                            }
                            break;
                        default:
                            ShowToastNotify(this, "查询结果:" + queryResp.Item3.QueryResDesc);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, queryResp.Item2);
                }
            }
            catch (Exception ex)
            {
                // Exceptions in this method are only logged, so the cashier sees no message. The
                // same holds for the query methods below.
                LOGGER.Error(ex, "POS通付款结果查询发生异常");
            }
        }


        /// <summary>
        /// 建行付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryCCBPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string url = body.ContainsKey("gateway") ? body["gateway"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string merchantId = body.ContainsKey("merchantId") ? body["merchantId"].ToString() : "";
                string posId = body.ContainsKey("posId") ? body["posId"].ToString() : "";
                string branchId = body.ContainsKey("branchId") ? body["branchId"].ToString() : "";
                Payment.CCB.PAY101Request request = new Payment.CCB.PAY101Request();
                request.MerchantId = merchantId;
                request.PosId = posId;
                request.BranchId = branchId;
                request.OrderId = orderNo;
                // QueryTime is always sent as 1 and OrderId as the full local order number.
                request.QueryTime = "1";
                //扫码交易
                if ("05".Equals(CurrentPayMode.No))
                {
                    request.QRCodeType = "2";
                }
                else
                {
                    request.QRCodeType = "3";
                }
                var response = Payment.CCB.CCBUtils.Instance.PostQuery(url, secretKey, request);
                if (response.Item1)
                {
                    // Y goes on to DoQuery. U and Q are both reported as still paying, and any
                    // other result shows the provider's ErrMsg.
                    switch (response.Item3.Result)
                    {
                        case "Y"://支付成功
                            ShowToastNotify(this, "银联商务POS通付款成功,正在进行销售处理");
                            DoQuery(orderNo);
                            break;
                        case "U"://支付中
                        case "Q"://排队状态
                            ShowToastNotify(this, "查询结果:支付中...");
                            break;
                        default:
                            ShowToastNotify(this, "查询结果:" + response.Item3.ErrMsg);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "建行付款结果查询发生异常");
            }
        }



        /// <summary>
        /// 付呗付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryFubeiPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                // The key is read from the secretkey setting, not from appKey as in the
                // POS-integration query.
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string storeId = body.ContainsKey("storeId") ? body["storeId"].ToString() : "";
                string gateway_url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";
                string out_trade_no = orderNo;
                var response = PayApi.FubeiApi.OrderQuery(gateway_url, appId, appKey, out_trade_no);
                // Data is read only when the call succeeded and ResultCode is 200. Otherwise the
                // tuple's Item2 message is shown.
                if (response.Item1 && response.Item3.ResultCode == "200")
                {
                    // Only SUCCESS goes on to DoQuery. Revoked and in-progress states get their
                    // own messages, and any other state is shown by its raw name.
                    switch (response.Item3.Data.Trade_state)
                    {
                        case "SUCCESS":
                            ShowToastNotify(this, "付呗支付付款成功,正在进行销售处理");
                            DoQuery(orderNo);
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
                            ShowToastNotify(this, "查询结果:" + response.Item3.Data.Trade_state);
                            break;
                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "付呗付款结果查询发生异常");
            }
        }



        /// <summary>
        /// 嗖嗖付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QuerySSPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string appId = body.ContainsKey("appid") ? body["appid"].ToString() : "";
                string appKey = body.ContainsKey("secretkey") ? body["secretkey"].ToString() : "";
                string gateway_url = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                string out_trade_no = orderNo;
                var response = PayApi.SSPayApi.QueryPayResult(gateway_url, appId, appKey, out_trade_no);
                // The reply must carry Result.Code SUCCESS before its numeric State is read.
                if (response.Item1 && response.Item3.ResponseObject.Result.Code == "SUCCESS")
                {
                    // State 1 is paid and goes on to DoQuery, and 0 is still waiting. States 3 and
                    // 4 share one message, and values outside 0 to 9 show Result.Info.
                    switch (response.Item3.ResponseObject.State)
                    {
                        case 1:
                            ShowToastNotify(this, "快收支付付款成功,正在进行销售处理");
                            DoQuery(orderNo);
                            break;
                        case 0:
                            ShowToastNotify(this, "查询结果:待付款...");
                            break;
                        case 2:
                            ShowToastNotify(this, "查询结果:已撤单");
                            break;
                        case 3:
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
                            ShowToastNotify(this, "查询结果:" + response.Item3.ResponseObject.Result.Info);
                            break;


                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "嗖嗖付款结果查询发生异常");
            }
        }



        /// <summary>
        /// 哆啦宝付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryDLBPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string accessKey = body.ContainsKey("accessKey") ? body["accessKey"].ToString() : "";
                string secretKey = body.ContainsKey("secretKey") ? body["secretKey"].ToString() : "";
                string agentNum = body.ContainsKey("agentNum") ? body["agentNum"].ToString() : "";
                string customerNum = body.ContainsKey("customerNum") ? body["customerNum"].ToString() : "";
                string machineNum = body.ContainsKey("machineNum") ? body["machineNum"].ToString() : "";
                string shopNum = body.ContainsKey("shopNum") ? body["shopNum"].ToString() : "";
                // Underscores are stripped before the query, so A_123 is sent as A123. DoQuery
                // still receives the original order number.
                var response = PayApi.DuoLaBaoApi.PayResult(accessKey, secretKey, agentNum,
                    customerNum, shopNum, orderNo.Replace("_", ""));
                if (response.Item1)
                {
                    // A result of success with Status SUCCESS means paid. A result of success with
                    // any other status is shown as still paying, and anything else shows the error
                    // message.
                    if ("success".Equals(response.Item3.Result) && "SUCCESS".Equals(response.Item3.Data.Status))
                    {
                        ShowToastNotify(this, "哆啦宝支付付款成功,正在进行销售处理");
                        DoQuery(orderNo);
                    }
                    else if ("success".Equals(response.Item3.Result) &&
                             !"SUCCESS".Equals(response.Item3.Data.Status))
                    {
                        ShowToastNotify(this, "查询结果:支付中...");
                    }
                    else
                    {
                        ShowToastNotify(this, "查询结果:" + response.Item3.Error.ErrorMsg);
                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "哆啦宝付款结果查询发生异常");
            }
        }


        /// <summary>
        /// 富友付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryFUYOUPayResult(string orderNo)
        {
            try
            {
                // The trade type defaults to WECHAT and becomes ALIPAY only for pay mode 04.
                string trace_type = "WECHAT";
                if (CurrentPayMode.No == "04")
                {
                    trace_type = "ALIPAY";
                }
                Dictionary<string, object> body = CurrentPayMode.Body;
                string public_key = body.ContainsKey("publicKey") ? body["publicKey"].ToString() : "";
                string private_key = body.ContainsKey("privateKey") ? body["privateKey"].ToString() : "";
                string ins_cd = body.ContainsKey("ins_cd") ? body["ins_cd"].ToString() : "";
                string mchnt_cd = body.ContainsKey("mchnt_cd") ? body["mchnt_cd"].ToString() : "";
                string goods_id = orderNo;
                // Store and POS numbers come from the global authentication rather than the pay
                // mode body, and underscores are stripped from the order number as in the other
                // gateway queries.
                var response = PayApi.FuYouApi.Query(public_key, private_key, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, goods_id.Replace("_", ""), trace_type);
                if (response.Item1)
                {
                    // Result code 000000 with status SUCCESS is paid. 000000 with any other status
                    // is reported as still paying, and any other code shows Result_msg.
                    if ("000000".Equals(response.Item3.Result_code) && "SUCCESS".Equals(response.Item3.Trans_stat))
                    {
                        ShowToastNotify(this, "富有支付付款成功,正在进行销售处理");
                        DoQuery(orderNo);
                    }
                    else if ("000000".Equals(response.Item3.Result_code) && !"SUCCESS".Equals(response.Item3.Trans_stat))
                    {
                        ShowToastNotify(this, "查询结果:支付中...");
                    }
                    else
                    {
                        ShowToastNotify(this, "查询结果:" + response.Item3.Result_msg);
                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "富有支付付款结果查询发生异常");
            }
        }


        /// <summary>
        /// 银联商务付款结果查询
        /// </summary>
        /// <param name="orderNo"></param>
        private void QueryUPAYPayResult(string orderNo)
        {
            try
            {
                Dictionary<string, object> body = CurrentPayMode.Body;
                string merchant_id = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
                string terminal_id = body.ContainsKey("terminal_id") ? body["terminal_id"].ToString() : "";
                string signKey = body.ContainsKey("signKey") ? body["signKey"].ToString() : "";
                string gatewayUrl = body.ContainsKey("gatewayUrl") ? body["gatewayUrl"].ToString() : "";

                string outTradeNo = orderNo;
                var request = new Payment.UPay.UmszjTradeQueryRequest();
                request.Type = "common";
                // The external number is the order number without underscores, and type common is
                // sent with it.
                request.Ext_no = outTradeNo.Replace("_", "");
                var response = Payment.UPay.UpayUtils.UmszjTradeQuery(merchant_id, terminal_id, signKey, gatewayUrl, request);
                if (response.Item1)
                {
                    // A null Item3 is handled like an unpaid trade, and Item2 is shown with the
                    // result prefix.
                    if (response.Item3 != null && "TRADE_SUCCESS".Equals(response.Item3.Trade_status))
                    {
                        ShowToastNotify(this, "银联商务付款成功,正在进行销售处理");
                        DoQuery(orderNo);
                    }
                    else
                    {
                        ShowToastNotify(this, "查询结果:" + response.Item2);
                    }
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "银联商务付款结果查询发生异常");
            }
        }



        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="orderNo"></param>
        public void DoQuery(String orderNo)
        {
            try
            {
                // SyncLock serializes this database work with other code that takes the same lock.
                // The transaction covers both the sale lookup and the ticket status update.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            string sql = "select * from pos_card_sale where busNo = @0";
                            // Only the part after the first '_' is matched against busNo, as
                            // SaveSaleTickt stores it that way: "A_123" looks up busNo "123". An
                            // order number without '_' throws here; the catch below logs it, and
                            // no sale is made.
                            POSV.Entity.CardSale sale = db.FirstOrDefault<POSV.Entity.CardSale>(sql, orderNo.Split(new char[] { '_' })[1]);
                            // A stored sale means the card was already sold for this order. Only
                            // the ticket is marked paid, and no second sale goes to the card
                            // server.
                            if (sale != null)
                            {
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", orderNo);
                                string sqlUpdate = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                                db.Execute(sqlUpdate, orderNo);
                                tran.Complete();
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......更新成功", orderNo);
                                ShowToastNotify(this, string.Format("支付核销成功,本地订单号[{0}]已结算成功", orderNo));
                                return;
                            }
                            // The transaction is completed even when nothing was written. The lock
                            // and connection are released before the method continues, so DoSale
                            // and SaveSaleTickt run outside them.
                            tran.Complete();
                            logger.Info("单号:[{0}]不存在,进行核销业务", orderNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A lookup failure stops here, so no sale is sent while the local state is
                // unknown.
                LOGGER.Error(ex);
                ShowToastNotify(this, "本地销售记录查询异常,请稍后重试");
                return;
            }
            // This line is reached only when no local sale exists. Every provider query reaches
            // it only on a confirmed successful payment.
            this.DoSale(orderNo, PayMoney);

        }



        /// <summary>
        /// 礼品卡销售
        /// </summary>
        /// <param name="payVoucherNo"></param>
        /// <param name="SaleAmount"></param>
        public void DoSale(String payVoucherNo, decimal SaleAmount)
        {
            try
            {
                // outTradeNo is set first because SaveSaleTickt reads it for the business number,
                // the ticket status update and the voucher number.
                this.outTradeNo = payVoucherNo;
                POSV.Card.SaleGiftCardRecordRequest request = new POSV.Card.SaleGiftCardRecordRequest();
                request.CardNo = this.CardNo;
                request.SaleAmount = SaleAmount;
                // The pay type number and name come from the pay mode chosen in BtnCheck, so they
                // match the channel that confirmed the payment.
                request.PayTypeNo = CurrentPayMode.No;
                request.PayType = CurrentPayMode.Name;
                request.PayVoucherNo = payVoucherNo;
                // Shop, POS and worker numbers come from the global session, tying the sale to
                // this terminal and cashier.
                request.ShopNo = Global.Instance.Authc.StoreNo;
                request.PosNo = Global.Instance.Authc.PosNo;
                request.WorkerNo = Global.Instance.Worker.No;
                //发送请求
                var resultMsg = POSV.Card.CardUtils.SaleGiftCardRecord(request);
                if (resultMsg.Item1)
                {
                    POSV.Card.SaleGiftCardRecordResponse response = resultMsg.Item3.Data;
                    ShowToastNotify(this, resultMsg.Item2);

                    // Only an accepted sale is saved, printed and closes the form. A refused sale
                    // leaves the form open so the cashier can try again.
                    SaveSaleTickt(request, response);
                }
                else
                {
                    ShowToastNotify(this, resultMsg.Item2);
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged and shown. Nothing is saved locally, and the form
                // stays open.
                ShowToastNotify(this, "礼品卡销售异常");
                LOGGER.Error(ex, "礼品卡销售异常");
            }
        }


        /// <summary>
        /// 销售完成
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void SaveSaleTickt(POSV.Card.SaleGiftCardRecordRequest request, POSV.Card.SaleGiftCardRecordResponse response)
        {
            // The business number is the piece after the first underscore, the same value DoQuery
            // looks up. For A_123 it is 123, so a later check of this ticket finds the stored sale
            // and does not sell again.
            String busNo = this.outTradeNo.Split(new char[] { '_' })[1];
            POSV.Entity.CardSale pojo = new POSV.Entity.CardSale();
            // Ids come from IdWorkerUtils. The single pay row's TicketId points back to this
            // sale's Id.
            pojo.Id = IdWorkerUtils.Instance.NextId();
            pojo.TenantId = POSV.Global.Instance.BusinessPlanLog.TenantId;
            pojo.StoreId = POSV.Global.Instance.BusinessPlanLog.StoreId;
            pojo.StoreNo = POSV.Global.Instance.BusinessPlanLog.StoreNo;
            pojo.StoreName = POSV.Global.Instance.Authc.StoreName;
            pojo.WorkerId = POSV.Global.Instance.BusinessPlanLog.WorkerId;
            pojo.WorkerName = POSV.Global.Instance.BusinessPlanLog.WorkerName;
            pojo.WorkerNo = POSV.Global.Instance.BusinessPlanLog.WorkerNo;
            pojo.PosNo = POSV.Global.Instance.Authc.PosNo;
            pojo.ShiftName = POSV.Global.Instance.BusinessPlanLog.Name;
            pojo.ShiftNo = POSV.Global.Instance.BusinessPlanLog.No;
            // Plan, card, ticket number and prices come from the card server's response, while
            // store, shift and worker come from the current business plan log.
            pojo.PlanNo = response.SchemeNo;
            pojo.PlanName = response.SchemeName;
            pojo.CardNo = response.CardNo;
            pojo.BusNo = busNo;
            pojo.TicketNo = response.TicketNo;
            // The sale is stored as paid with an empty auth code.
            pojo.PayStatus = 1;
            pojo.AuthCode = "";
            pojo.RetailPrice = response.RetailPrice;
            pojo.RealAmount = response.RealAmount;
            // Money is the amount this form asked to sell. RetailPrice and RealAmount are the
            // figures the server returned.
            pojo.Money = request.SaleAmount;
            // The exact request sent to the card server is kept as JSON on the sale row.
            string requestMessage = POSV.Utils.JsonUtils.Serialize(request);
            pojo.RequestMessage = requestMessage;
            List<POSV.Entity.CardSalePay> paylist = new List<POSV.Entity.CardSalePay>();
            POSV.Entity.CardSalePay pay = new POSV.Entity.CardSalePay();
            pay.Amount = request.SaleAmount;
            pay.TicketId = pojo.Id;
            pay.PayName = CurrentPayMode.Name;
            pay.PayNo = CurrentPayMode.No;
            pay.TenantId = Global.Instance.BusinessPlanLog.TenantId;
            // VoucherNo keeps the full order number with its underscore, unlike BusNo.
            pay.VoucherNo = this.outTradeNo;
            pay.Id = IdWorkerUtils.Instance.NextId();
            pay.PayChannel = this._payChannel;
            paylist.Add(pay);
            pojo.Pay = paylist;
            try
            {
                // The ticket status update and the sale and pay rows are written in one
                // transaction, so a failure leaves the ticket unpaid and no sale row behind. A
                // failure is logged and shown to the cashier; printing and the result dialog below
                // still run, because the card server has already accepted the sale.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", this.outTradeNo);
                            string sqlUpdate = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                            db.Execute(sqlUpdate, this.outTradeNo);
                            logger.Info("单号:[{0}]保存礼品卡销售订单......开始", pojo.BusNo);
                            db.Save(pojo);

                            // One pay row is built above, so this loop saves exactly that row. The
                            // null and count check keeps the save safe if the list is built
                            // differently.
                            if (pojo.Pay != null && pojo.Pay.Count > 0)
                            {
                                foreach (var item in pojo.Pay)
                                {
                                    db.Save(item);
                                }
                            }
                            tran.Complete();
                            logger.Info("单号:[{0}]保存礼品卡销售订单......成功", pojo.BusNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                ShowToastNotify(this, string.Format("礼品卡已销售成功,但本地订单[{0}]保存失败,请勿重复核销", this.outTradeNo));
            }
            // Printing runs whether or not the local save succeeded.
            ShowToastNotify(this, "开始打印");
            //打印票据
            List<VariableValue> variables = POSV.Helper.CardHelper.BuilderGiftCardVariable(request, response, false, false);
            //是否开钱箱
            bool openBox = false;
            // Only pay type 01 opens the cash drawer.
            if ("01".Equals(request.PayTypeNo))
            {
                openBox = true;
            }
            // Copy count and delay between copies come from global configuration, with 1 as the
            // fallback for each.
            int printCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
            int printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
            // The ticket is printed from the template with this name, filled with the variables
            // built from the request and response. The result message is shown to the cashier.
            var printResult = POSV.Helper.CardHelper.PrinterTicket("礼品卡销售_通用模版", variables, true, openBox, printCount, printDelay);
            ShowToastNotify(this, string.Format("{0}", printResult.Item2));
            // 成功后跳转页面
            GiftCardResultForm dialog = new GiftCardResultForm(request, response);
            // ShowDialog blocks until the cashier closes the result form. Only then are the owner
            // and this form closed.
            dialog.ShowDialog();
            //关闭父窗体
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base form then releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面布局
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.txtReChargeNo = new POSV.Component.NormalTextBox();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.payListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn43 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1.SuspendLayout();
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
            this.controlBox.Size = new System.Drawing.Size(699, 36);
            this.controlBox.TabIndex = 14;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.txtReChargeNo);
            this.doubleBufferPanelX1.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 36);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(699, 97);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 249;
            // 
            // txtReChargeNo
            // 
            this.txtReChargeNo.BackColor = System.Drawing.Color.White;
            this.txtReChargeNo.Border.Class = "TextBoxBorder";
            this.txtReChargeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReChargeNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtReChargeNo.Font = new System.Drawing.Font("宋体", 18F);
            this.txtReChargeNo.ForeColor = System.Drawing.Color.Black;
            this.txtReChargeNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtReChargeNo.Keyboard = KeyboardType.中文;
            this.txtReChargeNo.Location = new System.Drawing.Point(12, 4);
            this.txtReChargeNo.MaxLength = 128;
            this.txtReChargeNo.Name = "txtReChargeNo";
            this.txtReChargeNo.PreventEnterBeep = true;
            this.txtReChargeNo.Size = new System.Drawing.Size(360, 35);
            this.txtReChargeNo.TabIndex = 334;
            this.txtReChargeNo.WatermarkText = "商户单号";
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(12, 50);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(684, 47);
            this.lblInfo.TabIndex = 330;
            this.lblInfo.Text = "核销说明:正常发起支付,但是没有查询到扫码支付成功状态,可以使用此功能进行支付核销！";
            this.lblInfo.WordWrap = true;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.Maroon;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX1.Location = new System.Drawing.Point(524, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 45);
            this.buttonX1.TabIndex = 239;
            this.buttonX1.Text = "核销";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.BtnCheck);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX10.Location = new System.Drawing.Point(611, 0);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 238;
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.BtnClose);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonOk.Location = new System.Drawing.Point(381, 0);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.BtnQuery);
            // 
            // payListTable
            // 
            this.payListTable.BackColor = System.Drawing.Color.White;
            this.payListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.payListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.payListTable.ForeColor = System.Drawing.Color.Black;
            this.payListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.payListTable.Location = new System.Drawing.Point(0, 133);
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
            this.payListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.payListTable.PrimaryGrid.MultiSelect = false;
            this.payListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.payListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.payListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.payListTable.Size = new System.Drawing.Size(699, 461);
            this.payListTable.TabIndex = 253;
            this.payListTable.Text = "superGridControl1";
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "OrderNo";
            this.gridColumn43.HeaderText = "礼品卡销售订单号";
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
            // GiftSaomaCheckoutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 594);
            this.Controls.Add(this.payListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox);
            this.Name = "GiftSaomaCheckoutForm";
            this.Text = "GiftSaomaCheckoutForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


    }
}
