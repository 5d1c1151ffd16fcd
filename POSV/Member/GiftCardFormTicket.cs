/*
 * Lists gift-card sale records from the local database for a date range, optionally narrowed by
 * sale-number and card-number substrings, and shows the payment rows of whichever record is active
 * in the upper grid. Refunding runs on a background task: DoRefund first asks the card service to
 * refund the card, then reverses each payment through its channel, and only then writes a negated
 * copy of the sale and its payments in one transaction while stamping the original row's orgBusNo.
 * Afterwards the continuation shows the result, reloads the list on the UI thread and prints a
 * receipt for the new refund record. The date pickers, the two text boxes and the grid's active
 * row are the shared state that querying, refunding and reprinting all read. A record counts as
 * refunded when PayStatus is 2 or OrgBusNo is set, and that same test drives the status text, the
 * red row colour and the guard against refunding twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using POSV.Printer;
using POSV.Utils;
using POSV.Entity;
using POSV.Component;
using POSV.ShoppingCart;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Member
{
    public partial class GiftCardFormTicket : BusinessForm
    {
        /// <summary>
        /// Builds the controls, then sets the title bar caption and hides the version text that the
        /// designer turned on.
        /// </summary>
        public GiftCardFormTicket()
        {
            InitializeComponent();
            this.controlBox1.Text = "礼品卡销售记录";
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Fills the pickers from the current business plan, puts the cursor in the sale-number box
        /// and loads the first list, so the form opens already showing the plan's records.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer host runs OnLoad too, and Global's plan data is not usable there, so
            // the rest is skipped.
            if (this.DesignMode)
            {
                return;
            }
            // DateTime.Parse throws when the plan's simple start or end time text cannot be
            // parsed, which stops the form from loading.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
            // The form is focused before the box so the focus request on txtTradeNo takes effect;
            // ActiveControl is also set because Focus alone may not hold before the form is shown.
            this.Focus();
            this.txtTradeNo.Focus();
            this.txtTradeNo.SelectAll();
            this.ActiveControl = this.txtTradeNo;
            // The pickers are formatted the same way as the stored createDate text, so the query's
            // string comparison matches the picked range.
            var list = this.getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.CardSaleTable.PrimaryGrid.DataSource = list;
        }

        /// <summary>
        /// The title-bar close and the Exit button both go through OnCloseTouchClick so they behave
        /// the same way.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Closes the owning form as well as this one, so leaving the sale list also leaves the
        /// screen that opened it.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #region ClickEvent
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExitClick(object sender, EventArgs e)
        {
            // Same path as the title-bar close, owner included.
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 按时间查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTimeClick(object sender, EventArgs e)
        {
            // The button's Tag must hold the exact name of a ReportQuickDate member; Enum.Parse
            // throws ArgumentException for any other text, and a null Tag fails too.
            var tag = (sender as ButtonX).Tag as string;
            // The helper gets the chosen quick range plus the current picker values and returns
            // the new start and end as Item1 and Item2.
            var tuple = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), tag), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = tuple.Item1;
            this.endPicker.Value = tuple.Item2;
            // Querying right away means a quick-range click both moves the pickers and refreshes
            // the grid, with the text-box filters still applied.
            var list = getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.CardSaleTable.PrimaryGrid.DataSource = list;
        }

        /// <summary>
        /// 小票选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // The panel that raised the event is used for selection, not CardSaleTable by name, so
            // the calls act on the grid that was clicked.
            var grid = e.GridPanel;
            // A null new row means the active row was cleared, and then the payment grid is
            // emptied so it never shows payments of a record that is no longer active.
            if (e.NewActiveRow != null)
            {
                // The old payment rows are removed before the new data source is set, so nothing
                // from the previous record is left behind.
                this.payListTable.PrimaryGrid.Rows.Clear();
                GridRow active = e.NewActiveRow as GridRow;
                // Selection is dropped while the row stays active; refund and reprint both read
                // ActiveRow, not the selection.
                grid.SetSelected(e.NewActiveRow, false);
                grid.SetActiveRow(e.NewActiveRow);
                // The hidden "id" column holds the record's Id, which is the ticketId key of the
                // payment table; the sale number is not used here.
                String tradeNo = active.Cells["id"].Value.ToString();
                List<CardSalePay> list = this.getOrderPayListByTradeNo(tradeNo);
                this.payListTable.PrimaryGrid.DataSource = list;
            }
            else
            {
                this.payListTable.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// 退单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBackTicketClick(object sender, EventArgs e)
        {
            // All the work is in RefundOrderCheck; the click only starts it.
            RefundOrderCheck();
        }

        /// <summary>
        /// 退单那一块
        /// </summary>
        private void RefundOrderCheck()
        {
            // Checks the choice on the UI thread, asks for confirmation, then hands the refund to
            // a background task whose continuation reports, refreshes and prints.
            var grid = this.CardSaleTable.PrimaryGrid;
            // With no active row there is nothing to refund, so the user is told and nothing else
            // runs.
            if (grid.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请选择要操作的单据");
                return;
            }
            GridRow saleMst = grid.ActiveRow as GridRow;
            // Both values are read from the grid row now, on the UI thread, so the background task
            // never touches the grid.
            string ticketId = saleMst.Cells["id"].Value.ToString();
            string busNo = saleMst.Cells["busNo"].Value.ToString();
            // When the CashierAllowBackPayHistory setting is false, only sales created today may
            // be refunded; the setting defaults to true, which allows any date.
            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowBackPayHistory", true))
            {
                // Only the yyyy-MM-dd parts of the row's createDate and the local clock are
                // compared, so a sale from late yesterday is refused even a few minutes past
                // midnight.
                if (!DateTime.Parse(saleMst.Cells["createDate"].Value.ToString()).ToString("yyyy-MM-dd").Equals(DateTime.Now.ToString("yyyy-MM-dd")))
                {
                    this.ShowToastNotify(this, "只能退款当日单据！");
                    return;
                }
            }
            var dialog = new DialogForm("礼品卡退单确认提醒", String.Format("确定退<{0}>单？", busNo), MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
            // Only an OK answer starts the refund; Cancel or closing the dialog leaves everything
            // unchanged.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.LOGGER.Info("礼品卡销售记录<{0}>确定退单", busNo);
                // DoRefund makes blocking network and database calls, so it runs on a pool thread;
                // ContinueWith is given no scheduler, so the continuation runs off the UI thread
                // as well, which is why the dialogs go through Invoke.
                Task.Factory.StartNew(() => DoRefund(busNo, ticketId))
                    .ContinueWith(task =>
                    {
                        // A thrown exception, for example when the ticket lookup returns null,
                        // only gets logged; the user sees no message in this case.
                        if (task.IsFaulted)
                        {
                            this.LOGGER.Error(task.Exception.GetBaseException());
                        }
                        else
                        {
                            // Item1 is success, Item2 is the message and Item3 is the Id of the
                            // new refund record, which is null on failure.
                            Tuple<bool, string, string> result = task.Result;
                            if (!result.Item1)
                            {
                                this.ShowToastNotify(this, "退款失败!");
                                this.LOGGER.Info("退单失败！[{0}]", result.Item2);
                                // Invoke throws once the form is disposed or has no handle, so the
                                // failure dialog is skipped if the user has already closed the
                                // form.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                this.Invoke(new Action(() =>
                                {
                                    // The failure text from DoRefund, such as a channel's error
                                    // message, is appended so the cashier can see which step
                                    // failed.
                                    dialog = new DialogForm("退款提醒", "退款失败!" + result.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                    dialog.TopLevel = true;
                                    dialog.ShowDialog(this);
                                }));
                                return;
                            }
                            this.ShowToastNotify(this, "退单成功！");
                            this.LOGGER.Info("退单交易完成");
                            // Same check as on the failure path, because the form may have closed
                            // during the long refund.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            // The success dialog and QueryTicket run on the UI thread, and the
                            // reload then shows both the original and the new refund row in red.
                            this.Invoke(new Action(() =>
                            {
                                dialog = new DialogForm("退款提醒", "退款成功（金额原路退回）!", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                dialog.TopLevel = true;
                                dialog.ShowDialog(this);
                                // This runs only after the dialog is dismissed, since ShowDialog
                                // blocks until then, and the continuation waits for it because
                                // Invoke is synchronous.
                                this.QueryTicket();
                            }));
                            // The receipt is built from the new refund record, so its payments are
                            // the negated rows, and SaleAmount comes out negative: a 30 payment
                            // prints as -30.
                            List<CardSalePay> backlist = this.getOrderPayListByTradeNo(result.Item3);
                            var card = GetOrderById(result.Item3);
                            var requst = new Card.SaleGiftCardRecordRequest();
                            // Only the first payment goes onto the receipt; with no payments,
                            // SaleAmount and PayType stay at the request's defaults.
                            if (backlist != null && backlist.Count > 0)
                            {
                                var pay = backlist[0];
                                requst.SaleAmount = pay.Amount;
                                requst.PayType = pay.PayName;
                            }
                            Card.SaleGiftCardRecordResponse data = new Card.SaleGiftCardRecordResponse();
                            // If the refund record cannot be read back, the receipt is printed
                            // with an empty response object instead of stopping.
                            if (card != null)
                            {
                                data.TicketNo = card.TicketNo;
                                data.CardNo = card.CardNo;
                                data.SchemeName = card.PlanName;
                                data.RetailPrice = card.RetailPrice;
                                data.RealAmount = card.RealAmount;
                            }
                            this.ShowToastNotify(this, "开始打印");
                            // Unlike the reprint button, the third argument here is false and the
                            // fourth is fixed at true.
                            var mains = Helper.CardHelper.BuilderGiftCardVariable(requst, data, false , true);
                            bool isPreview = false;
                            int printCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                            int printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                            // The printer's result text is shown as a toast, so a print failure is
                            // reported without undoing the refund that has already been saved.
                            Tuple<bool, string> printTuple = Helper.CardHelper.PrinterTicket("礼品卡销售_通用模版",
                                mains, true, isPreview, 1, 0);
                            this.ShowToastNotify(this, string.Format("{0}", printTuple.Item2));
                        }
                    });
            }
        }

        /// <summary>
        /// Returns (success, message, new refund record Id); any failure before the database step
        /// returns early with Item3 null and writes nothing locally.
        /// </summary>
        private Tuple<bool, string, string> DoRefund(string busNo, string ticketId)
        {
            /* 退款流程：
            * 1.礼品卡本身退款
            * 2.调整渠道退款
            * 
            * 退单操作：
            * 1.更新订单状态（非完全退款）
            * 2.保存主单记录（金额负数）
            * 3.保存支付记录（金额负数）
            */
            var ticket = GetOrderById(ticketId);
            // The ticket Id is the payment table's key, so this loads exactly the payments of the
            // sale being refunded.
            List<CardSalePay> payList = this.getOrderPayListByTradeNo(ticketId);
            // Refusing when PayStatus is 2 or OrgBusNo is set blocks both a refund record and an
            // original that has already been refunded, since the save below stamps OrgBusNo on the
            // original.
            if (ticket.PayStatus == 2 || !string.IsNullOrEmpty(ticket.OrgBusNo))
            {
                return new Tuple<bool, string, string>(false, "订单已完全退单", null);
            }
            // With store "100", pos "7" and a 14-digit timestamp, the result is "100_7" followed
            // by those digits, and the refund's channel calls use it as their refund number.
            string backTicketTemplate = "{0}_{1}{2}";
            string storeNo = Global.Instance.Authc.StoreNo;
            string posNo = Global.Instance.Authc.PosNo;
            string backTradeNo = string.Format(backTicketTemplate, storeNo, posNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The refund record starts as a copy of the sale, so card number, plan and prices
            // carry over, and then only the fields that must differ are overridden.
            CardSale tmpTicket = ObjectUtils.Copy<CardSale>(ticket);
            // A new Id is needed because db.Save below must insert a new row rather than overwrite
            // the original sale.
            tmpTicket.Id = IdWorkerUtils.Instance.NextId();
            tmpTicket.PayStatus = 2;/* 已退单 */
            // Everything after the first underscore is kept, so the example "100_7" plus digits
            // gives the BusNo "7" plus those digits, with no store prefix.
            tmpTicket.BusNo = backTradeNo.Split('_')[1];
            tmpTicket.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The sale amount is negated, so 50 becomes -50, and adding a sale to its refund nets
            // to zero.
            tmpTicket.Money = decimal.Zero - ticket.Money;
            // Pointing back to the original sale's number marks this row as a refund and lets the
            // status check treat it as refunded.
            tmpTicket.OrgBusNo = ticket.BusNo;
            try
            {
                // The card itself is refunded first; the payment channels are reversed only if
                // this call reports success.
                var resultTuple = Card.CardUtils.RefundGiftCardRecord(new Card.RefundGiftCardRecordRequest
                        {
                            CardNo = ticket.CardNo,
                            PayVoucherNo = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, ticket.BusNo),
                            ShopNo = Global.Instance.Authc.StoreNo,
                            PosNo = Global.Instance.Authc.PosNo,
                            WorkerNo = Global.Instance.Worker.No
                        });
                // On success the card service's ticket number and the current shift and cashier
                // from BusinessPlanLog are stamped on the refund, so it is booked to whoever
                // refunds it, not to whoever sold it.
                if (resultTuple.Item1)
                {
                    Card.RefundGiftCardRecordResponse response = resultTuple.Item3.Data;
                    tmpTicket.TicketNo = response.TicketNo;
                    tmpTicket.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    tmpTicket.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    tmpTicket.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
                    tmpTicket.WorkerName = Global.Instance.BusinessPlanLog.WorkerName;
                    tmpTicket.WorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                }
                else
                {
                    // The service's message is passed up unchanged for the failure dialog.
                    return new Tuple<bool, string, string>(false, resultTuple.Item2, null);
                }
            }
            catch (Exception ex)
            {
                // A thrown call is logged with its details and turned into a fixed message, so the
                // continuation still gets a normal failure tuple.
                this.LOGGER.Error(ex, "礼品卡退单异常");
                return new Tuple<bool, string, string>(false, "礼品卡退单异常", null);
            }
            /* 退款*/
            List<CardSalePay> tmpPayList = new List<CardSalePay>();
            // The payments are reversed one at a time in stored order; the first failure returns
            // at once, so the payments after it are not attempted and nothing is saved.
            foreach (var model in payList)
            {
                var payNo = model.PayNo;
                // Only pay numbers "04" and "05" are sent to an outside channel; any other pay
                // number drops to the outer default and is just negated and saved.
                switch (payNo)
                {
                    /**************************调整支付渠道开始****************************/
                    /*支付宝退款(已完成)*/
                    case "04":
                        // The third argument keeps the notice up during the slow call; the "05"
                        // branch passes a larger value because its calls can take longer.
                        this.ShowToastNotify(this, "正在进行支付宝退款...请勿关闭！", 30000);
                        // PayChannel picks the channel API; a channel with no case here fails the
                        // whole refund through the inner default.
                        switch (model.PayChannel)
                        {
                            //直连
                            case PayChannelEnum.原生支付:
                                {
                                    // The refund runs against the original voucher number for the
                                    // original amount; the last argument is passed as 60, while
                                    // the "05" branch passes 100.
                                    var ret = PayApi.AlipayApi.RefundAndQuery(AccountTypeEnum.SELF, model.VoucherNo, model.Amount, backTradeNo, "正常退款", 60);
                                    if (!ret.Item1)
                                    {
                                        return new Tuple<bool, string, string>(false, ret.Item2, null);
                                    }
                                    break;
                                }
                            //付呗
                            case PayChannelEnum.付呗支付:
                                {
                                    // Connection settings come from the store-level configuration;
                                    // a missing key becomes an empty string instead of throwing.
                                    var fubei = PayApi.FubeiApi.GetFubeiParameter(AccountTypeEnum.STORE);
                                    if (fubei.Item1)
                                    {
                                        var dic = fubei.Item3;
                                        var appId = dic.ContainsKey("appId") ? dic["appId"].ToString() : "";
                                        var appSecret = dic.ContainsKey("appSecret") ? dic["appSecret"].ToString() : "";
                                        var storeId = dic.ContainsKey("storeId") ? dic["storeId"].ToString() : "";
                                        var fubeiUrl = dic.ContainsKey("url") ? dic["url"].ToString() : "";
                                        var ret = PayApi.FubeiApi.RefundAndQuery(fubeiUrl, appId, appSecret, model.VoucherNo, backTradeNo);
                                        if (!ret.Item1)
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                        // A reply saying the order was already fully refunded is
                                        // treated as success, with the reply noted in the
                                        // payment's Memo.
                                        if (ret.Item2 == "该订单已全额退款, 请调用查询接口")
                                        {
                                            model.Memo = "付呗返回:该订单已全额退款, 请调用查询接口";
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, fubei.Item2, null);
                                    }
                                    break;
                                }
                            //嗖嗖
                            case PayChannelEnum.嗖嗖支付:
                                {
                                    // This channel reads self-account settings, while most other
                                    // channels here read store-level ones.
                                    var ss = PayApi.SSPayApi.GetSSPayParameter(AccountTypeEnum.SELF);
                                    if (ss.Item1)
                                    {
                                        var dic = ss.Item3;
                                        var appId = dic.ContainsKey("appId") ? dic["appId"].ToString() : "";
                                        var appKey = dic.ContainsKey("appKey") ? dic["appKey"].ToString() : "";
                                        var ssUrl = dic.ContainsKey("url") ? dic["url"].ToString() : "";
                                        var ret = PayApi.SSPayApi.Refund(ssUrl, appId, appKey, model.VoucherNo, null, model.Amount);
                                        // A transport success alone is not enough: the response's
                                        // Result.Code must be "SUCCESS", and an "already fully
                                        // refunded" reply also counts as success, with a Memo
                                        // recorded.
                                        if (ret.Item1)
                                        {
                                            if (ret.Item3.ResponseObject.Result.Code != "SUCCESS")
                                            {
                                                if (ret.Item3.ResponseObject.Result.Info == "订单已全额退款")
                                                {
                                                    model.Memo = "嗖嗖:订单已全额退款";
                                                }
                                                else
                                                {
                                                    return new Tuple<bool, string, string>(false, ret.Item3.ResponseObject.Result.Info, null);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, ss.Item2, null);
                                    }
                                    break;
                                }
                            //建行
                            case PayChannelEnum.建行支付:
                                {
                                    // The settings are loaded with no pay-number argument; the
                                    // "05" branch passes "05" for the same call.
                                    var ccb = PayApi.CCBApi.GetCCBParameter(AccountTypeEnum.STORE);
                                    if (ccb.Item1)
                                    {
                                        var dicCCB = ccb.Item3;
                                        var ccbgateway = dicCCB.ContainsKey("gateway") ? dicCCB["gateway"].ToString() : "";
                                        var ccbsecretKey = dicCCB.ContainsKey("secretKey") ? dicCCB["secretKey"].ToString() : "";
                                        var ccbmerchantId = dicCCB.ContainsKey("merchantId") ? dicCCB["merchantId"].ToString() : "";
                                        var ccbposId = dicCCB.ContainsKey("posId") ? dicCCB["posId"].ToString() : "";
                                        var ccbbranchId = dicCCB.ContainsKey("branchId") ? dicCCB["branchId"].ToString() : "";
                                        Payment.CCB.PAY103Request vreq = new Payment.CCB.PAY103Request();
                                        vreq.MerchantId = ccbmerchantId;
                                        vreq.PosId = ccbposId;
                                        vreq.BranchId = ccbbranchId;
                                        // The void request names the original voucher as its order
                                        // id; the branch for pay number 04 sets QRCodeType to "3"
                                        // and the one for 05 sets it to "2".
                                        vreq.OrderId = model.VoucherNo;
                                        vreq.QRCodeType = "3";
                                        var ret = Payment.CCB.CCBUtils.Instance.PostVoid(ccbgateway, ccbsecretKey, vreq);
                                        Console.WriteLine(ret);
                                        if (ret.Item1)
                                        {
                                            // Only a Result of "Y" counts as success; any other
                                            // value returns the response's ErrMsg.
                                            if (ret.Item3.Result.Equals("Y"))
                                            {
                                                if (ret.Item2 == "该订单已全额退款, 请调用查询接口")
                                                {
                                                    model.Memo = "建行返回:该订单已全额退款, 请调用查询接口";
                                                }
                                            }
                                            else
                                            {
                                                return new Tuple<bool, string, string>(false, ret.Item3.ErrMsg, null);
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, ccb.Item2, null);
                                    }
                                    break;
                                }
                            //富友
                            case PayChannelEnum.富有支付:
                                {
                                    var dlb = PayApi.FuYouApi.GetDLBParameter(AccountTypeEnum.STORE);
                                    if (dlb.Item1)
                                    {
                                        var dic = dlb.Item3;
                                        var publicKey = dic.ContainsKey("publicKey") ? dic["publicKey"].ToString() : "";
                                        var privateKey = dic.ContainsKey("privateKey") ? dic["privateKey"].ToString() : "";
                                        var ins_cd = dic.ContainsKey("ins_cd") ? dic["ins_cd"].ToString() : "";
                                        var mchnt_cd = dic.ContainsKey("mchnt_cd") ? dic["mchnt_cd"].ToString() : "";
                                        // The literal "ALIPAY" is passed here and "WECHAT" in the
                                        // "05" branch, together with the store and pos numbers,
                                        // the original voucher, the new refund number and the
                                        // amount.
                                        var ret = PayApi.FuYouApi.Refund(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, model.VoucherNo, "ALIPAY", backTradeNo, model.Amount);
                                        // Success is only a result code of "000000"; a null Item3
                                        // throws, and the outer background task then faults.
                                        if (!"000000".Equals(ret.Item3.Result_code))
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item3.Result_msg, null);
                                        }
                                        // The Memo is set on every successful reply from this
                                        // channel, not just on already-refunded replies.
                                        model.Memo = "富有支付:该订单已全额退款,";
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, dlb.Item2, null);
                                    }
                                    break;
                                }
                            //哆啦宝
                            case PayChannelEnum.哆啦宝:
                                {
                                    var dlb = PayApi.DuoLaBaoApi.GetDLBParameter(AccountTypeEnum.STORE);
                                    if (dlb.Item1)
                                    {
                                        var dic = dlb.Item3;
                                        var accessKey = dic.ContainsKey("accessKey") ? dic["accessKey"].ToString() : "";
                                        var secretKey = dic.ContainsKey("secretKey") ? dic["secretKey"].ToString() : "";
                                        var agentNum = dic.ContainsKey("agentNum") ? dic["agentNum"].ToString() : "";
                                        var customerNum = dic.ContainsKey("customerNum") ? dic["customerNum"].ToString() : "";
                                        var machineNum = dic.ContainsKey("machineNum") ? dic["machineNum"].ToString() : "";
                                        var shopNum = dic.ContainsKey("shopNum") ? dic["shopNum"].ToString() : "";
                                        // This call receives only the credentials and the original
                                        // voucher, with no amount or refund number, so it is left
                                        // to the channel to refund the whole order.
                                        var ret = PayApi.DuoLaBaoApi.Refund(accessKey, secretKey, agentNum, customerNum, shopNum, model.VoucherNo);
                                        // The reply's Result must equal "success" exactly, case
                                        // included; otherwise its error message is returned.
                                        if (!"success".Equals(ret.Item3.Result))
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item3.Error.ErrorMsg, null);
                                        }
                                        model.Memo = "哆啦宝:该订单已全额退款,";
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, dlb.Item2, null);
                                    }
                                    break;
                                }
                            //银联商务
                            case PayChannelEnum.银联商务:
                                {
                                    var fuyou = PayApi.UpayApi.GetUPAYParameter(AccountTypeEnum.SELF);
                                    if (fuyou.Item1)
                                    {
                                        var dic = fuyou.Item3;
                                        var merchant_id = dic.ContainsKey("merchant_id") ? dic["merchant_id"].ToString() : "";
                                        var terminal_id = dic.ContainsKey("terminal_id") ? dic["terminal_id"].ToString() : "";
                                        var signKey = dic.ContainsKey("signKey") ? dic["signKey"].ToString() : "";
                                        var gatewayUrl = dic.ContainsKey("gatewayUrl") ? dic["gatewayUrl"].ToString() : "";
                                        //商业数据
                                        var biz_data = new Payment.UPay.UmszjTradeRefundRequest();
                                        // Underscores are stripped from both numbers before
                                        // sending: the voucher "100_7123" goes out as "1007123",
                                        // and the refund number "100_7" plus digits as "1007" plus
                                        // digits.
                                        biz_data.Ext_no = model.VoucherNo.Replace("_", "");
                                        biz_data.Refund_trade_no = backTradeNo.Replace("_", "");
                                        // The amount is formatted with the current culture's
                                        // decimal format, so 30.00 goes out as "30.00".
                                        biz_data.Refund_amount = string.Format("{0}", model.Amount);
                                        biz_data.Currency = "CNY";
                                        // The channel literal passed here is fixed, and this
                                        // channel appears only in the branch for pay number 04.
                                        var ret = Payment.UPay.UpayUtils.UmszjTradeRefund(merchant_id, terminal_id, signKey, gatewayUrl, "umszj.channel.alipay", biz_data);
                                        if (!ret.Item1)
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                        model.Memo = "银联商务:该订单已全额退款,";
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, fuyou.Item2, null);
                                    }
                                    break;
                                }
                            // An unlisted channel stops the refund even though the card refund
                            // above has already succeeded.
                            default:
                                return new Tuple<bool, string, string>(false, "暂未开放该渠道退款", null);
                        }
                        break;
                    /*微信退款(已完成)*/
                    case "05":
                        // This channel's refunds can take minutes, so the notice is kept up longer
                        // than in the "04" branch.
                        this.ShowToastNotify(this, "正在进行微信退款...时间很长，预计1-2分钟，请勿关闭！", 100000);
                        switch (model.PayChannel)
                        {
                            //直连
                            case PayChannelEnum.原生支付:
                                {
                                    // The amount is passed twice, once as the refund amount and
                                    // once as the original total, so a full refund is always
                                    // requested.
                                    var ret = PayApi.WeixinApi.RefundAndQuery(AccountTypeEnum.SELF, model.VoucherNo, model.Amount, model.Amount, backTradeNo, "正常退款", 100);
                                    if (!ret.Item1)
                                    {
                                        return new Tuple<bool, string, string>(false, ret.Item2, null);
                                    }
                                    break;
                                }
                            //付呗
                            case PayChannelEnum.付呗支付:
                                {
                                    var fubei = PayApi.FubeiApi.GetFubeiParameter(AccountTypeEnum.STORE);
                                    if (fubei.Item1)
                                    {
                                        var dic = fubei.Item3;
                                        var appId = dic.ContainsKey("appId") ? dic["appId"].ToString() : "";
                                        var appSecret = dic.ContainsKey("appSecret") ? dic["appSecret"].ToString() : "";
                                        var storeId = dic.ContainsKey("storeId") ? dic["storeId"].ToString() : "";
                                        var fubeiUrl = dic.ContainsKey("url") ? dic["url"].ToString() : "";
                                        var ret = PayApi.FubeiApi.RefundAndQuery(fubeiUrl, appId, appSecret, model.VoucherNo, backTradeNo);
                                        if (!ret.Item1)
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                        if (ret.Item2 == "该订单已全额退款, 请调用查询接口")
                                        {
                                            model.Memo = "付呗返回:该订单已全额退款, 请调用查询接口";
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, fubei.Item2, null);
                                    }
                                    break;
                                }
                            //嗖嗖
                            case PayChannelEnum.嗖嗖支付:
                                {
                                    var ss = PayApi.SSPayApi.GetSSPayParameter(AccountTypeEnum.SELF);
                                    if (ss.Item1)
                                    {
                                        var dic = ss.Item3;
                                        var appId = dic.ContainsKey("appId") ? dic["appId"].ToString() : "";
                                        var appKey = dic.ContainsKey("appKey") ? dic["appKey"].ToString() : "";
                                        var ssUrl = dic.ContainsKey("url") ? dic["url"].ToString() : "";
                                        var ret = PayApi.SSPayApi.Refund(ssUrl, appId, appKey, model.VoucherNo, null, model.Amount);
                                        if (ret.Item1)
                                        {
                                            if (ret.Item3.ResponseObject.Result.Code != "SUCCESS")
                                            {
                                                if (ret.Item3.ResponseObject.Result.Info == "订单已全额退款")
                                                {
                                                    model.Memo = "嗖嗖:订单已全额退款";
                                                }
                                                else
                                                {
                                                    return new Tuple<bool, string, string>(false, ret.Item3.ResponseObject.Result.Info, null);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, ss.Item2, null);
                                    }
                                    break;
                                }
                            //建行
                            case PayChannelEnum.建行支付:
                                {
                                    // The "05" argument picks this pay number's settings when
                                    // loading the configuration.
                                    var ccb = PayApi.CCBApi.GetCCBParameter(AccountTypeEnum.STORE, "05");
                                    if (ccb.Item1)
                                    {
                                        var dicCCB = ccb.Item3;
                                        var ccbgateway = dicCCB.ContainsKey("gateway") ? dicCCB["gateway"].ToString() : "";
                                        var ccbsecretKey = dicCCB.ContainsKey("secretKey") ? dicCCB["secretKey"].ToString() : "";
                                        var ccbmerchantId = dicCCB.ContainsKey("merchantId") ? dicCCB["merchantId"].ToString() : "";
                                        var ccbposId = dicCCB.ContainsKey("posId") ? dicCCB["posId"].ToString() : "";
                                        var ccbbranchId = dicCCB.ContainsKey("branchId") ? dicCCB["branchId"].ToString() : "";
                                        Payment.CCB.PAY103Request vreq = new Payment.CCB.PAY103Request();
                                        vreq.MerchantId = ccbmerchantId;
                                        vreq.PosId = ccbposId;
                                        vreq.BranchId = ccbbranchId;
                                        vreq.OrderId = model.VoucherNo;
                                        vreq.QRCodeType = "2";
                                        var ret = Payment.CCB.CCBUtils.Instance.PostVoid(ccbgateway, ccbsecretKey, vreq);
                                        Console.WriteLine(ret);
                                        if (ret.Item1)
                                        {
                                            if (ret.Item3.Result.Equals("Y"))
                                            {
                                                if (ret.Item2 == "该订单已全额退款, 请调用查询接口")
                                                {
                                                    model.Memo = "建行返回:该订单已全额退款, 请调用查询接口";
                                                }
                                            }
                                            else
                                            {
                                                return new Tuple<bool, string, string>(false, ret.Item3.ErrMsg, null);
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item2, null);
                                        }
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, ccb.Item2, null);
                                    }
                                    break;
                                }
                            //富友
                            case PayChannelEnum.富有支付:
                                {
                                    var dlb = PayApi.FuYouApi.GetDLBParameter(AccountTypeEnum.STORE);
                                    if (dlb.Item1)
                                    {
                                        var dic = dlb.Item3;
                                        var publicKey = dic.ContainsKey("publicKey") ? dic["publicKey"].ToString() : "";
                                        var privateKey = dic.ContainsKey("privateKey") ? dic["privateKey"].ToString() : "";
                                        var ins_cd = dic.ContainsKey("ins_cd") ? dic["ins_cd"].ToString() : "";
                                        var mchnt_cd = dic.ContainsKey("mchnt_cd") ? dic["mchnt_cd"].ToString() : "";
                                        var ret = PayApi.FuYouApi.Refund(publicKey, privateKey, ins_cd, mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, model.VoucherNo, "WECHAT", backTradeNo, model.Amount);
                                        if (!"000000".Equals(ret.Item3.Result_code))
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item3.Result_msg, null);
                                        }
                                        model.Memo = "富有支付:该订单已全额退款,";
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, dlb.Item2, null);
                                    }
                                    break;
                                }
                            //哆啦宝
                            case PayChannelEnum.哆啦宝:
                                {
                                    var dlb = PayApi.DuoLaBaoApi.GetDLBParameter(AccountTypeEnum.STORE);
                                    if (dlb.Item1)
                                    {
                                        var dic = dlb.Item3;
                                        var accessKey = dic.ContainsKey("accessKey") ? dic["accessKey"].ToString() : "";
                                        var secretKey = dic.ContainsKey("secretKey") ? dic["secretKey"].ToString() : "";
                                        var agentNum = dic.ContainsKey("agentNum") ? dic["agentNum"].ToString() : "";
                                        var customerNum = dic.ContainsKey("customerNum") ? dic["customerNum"].ToString() : "";
                                        var machineNum = dic.ContainsKey("machineNum") ? dic["machineNum"].ToString() : "";
                                        var shopNum = dic.ContainsKey("shopNum") ? dic["shopNum"].ToString() : "";
                                        var ret = PayApi.DuoLaBaoApi.Refund(accessKey, secretKey, agentNum, customerNum, shopNum, model.VoucherNo);
                                        if (!"success".Equals(ret.Item3.Result))
                                        {
                                            return new Tuple<bool, string, string>(false, ret.Item3.Error.ErrorMsg, null);
                                        }
                                        model.Memo = "哆啦宝:该订单已全额退款,";
                                    }
                                    else
                                    {
                                        return new Tuple<bool, string, string>(false, dlb.Item2, null);
                                    }
                                    break;
                                }
                            // Same rule as in the "04" branch: an unlisted channel fails the whole
                            // refund.
                            default:
                                return new Tuple<bool, string, string>(false, "暂未开放该渠道退款", null);
                        }
                        break;
                    // Pay numbers other than "04" and "05" need no outside call; they are reversed
                    // only in the local records.
                    default:
                        break;
                    /**************************调整支付渠道结束****************************/
                }
                // The payment object is reused for the refund: a new Id makes db.Save insert a new
                // row, and TicketId links it to the refund record instead of the original.
                model.Id = IdWorkerUtils.Instance.NextId();
                model.TicketId = tmpTicket.Id;
                // The amount is negated so that a 30 payment gets a -30 refund row, and the
                // refund's payment rows total minus the original payments.
                model.Amount = decimal.Zero - model.Amount;
                // The payment gets the refund record's timestamp, so the two stay matched when
                // listed by date.
                model.CreateDate = tmpTicket.CreateDate;
                tmpPayList.Add(model);
            }
            // The negated payments are attached so the save step below and the receipt can read
            // them from one object.
            tmpTicket.Pay = tmpPayList;
            /* 保存单子 */
            try
            {
                // SyncLock serializes these writes with any other code that locks the same object
                // before touching the database.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // The update, the refund record and its payments go in one transaction, so
                        // the list never shows a refund without its payments or an original left
                        // unmarked.
                        using (var trans = db.GetTransaction())
                        {
                            // Setting the original's orgBusNo to the refund's number is what makes
                            // the list and the guard in DoRefund treat the original as refunded;
                            // PayStatus on the original is left as it was.
                            var updateSql = "update pos_card_sale set orgBusNo=@0 " +
                                " where id = @1;";
                            this.LOGGER.Info("单号:[{0}]更新主单状态......开始", ticket.BusNo);
                            db.Execute(updateSql, tmpTicket.BusNo, ticket.Id);
                            /* 保存主单 */
                            this.LOGGER.Info("单号:[{0}]保存礼品卡销售退单......开始", tmpTicket.BusNo);
                            // The refund record is inserted as a new row because its Id was
                            // replaced earlier.
                            db.Save(tmpTicket);
                            /* 保存支付记录 */
                            List<CardSalePay> pay = tmpTicket.Pay;
                            if (pay != null && pay.Count > 0)
                            {
                                foreach (var cardSalePay in pay)
                                {
                                    db.Save(cardSalePay);
                                }
                            }
                            // Commit is reached only after every write succeeds; an exception
                            // before it skips Complete and goes to the catch, which reports the
                            // save as failed.
                            trans.Complete();
                            this.LOGGER.Info("单号:[{0}]保存礼品卡销售退单......成功", tmpTicket.BusNo);
                        }
                    }
                }
                // Item3 carries the refund record's Id so the continuation can load its payments
                // and print the refund receipt.
                return new Tuple<bool, string, string>(true, "礼品卡退单成功", tmpTicket.Id);
            }
            catch (Exception ex)
            {
                // By now the card and the channels have already been refunded, so this failure
                // only means the local records were not written.
                this.LOGGER.Error(ex);
                return new Tuple<bool, string, string>(false, "礼品卡销售退单保存失败", null);
            }
        }

        private void BtnQueryClick(object sender, EventArgs e)
        {
            // The same query that runs after a successful refund.
            this.QueryTicket();
        }
        #endregion

        /// <summary>
        /// 查询的方法
        /// </summary>
        public void QueryTicket()
        {
            // Reads the pickers and both text boxes at call time, so any change to the filters
            // takes effect on the next query.
            var list = getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.CardSaleTable.PrimaryGrid.DataSource = list;
        }

        /// <summary>
        /// 获取时间内订单小票列表
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<CardSale> getBusTicketList(string startTime, string endTime)
        {
            // Starts as null so that a failed query can be told apart and replaced with an empty
            // list at the end.
            List<CardSale> list = null;
            string backTradeNo = Utils.StringUtils.GetString(this.txtTradeNo.Text);
            string cardNo = Utils.StringUtils.GetString(this.txtInput.Text);
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder orderSql = new StringBuilder();
                    List<object> args = new List<object>();
                    orderSql.Append(" select * ");
                    orderSql.Append(" from pos_card_sale ");
                    // createDate is compared as text, so the range works only while stored dates
                    // keep the zero-padded "yyyy-MM-dd HH:mm:ss" form that sorts in time order,
                    // which is the form the refund record uses.
                    orderSql.Append(" where createDate >= @0 and createDate <= @1"); /* 2019-01-18 00:00:00,2019-01-18 23:59:59 */
                    args.Add(startTime);
                    args.Add(endTime);
                    if (backTradeNo != null && !"".Equals(backTradeNo))
                    {
                        // The placeholder number is the next argument index: with only the two
                        // dates it is @2, and when both filters are set the sale number gets @2
                        // and the card number @3.
                        orderSql.Append(" and busNo like @" + args.Count + " ");
                        // The filter is wrapped in % so any sale number containing the text
                        // matches; "71" finds both "7123" and "1710".
                        args.Add("%" + backTradeNo + "%");
                    }
                    if (cardNo != null && !"".Equals(cardNo))
                    {
                        orderSql.Append(" and cardNo like @" + args.Count + " ");
                        args.Add("%" + cardNo + "%");
                    }
                    // Newest first, so a refund record sits above the sale it reverses.
                    orderSql.Append(" order by createDate desc");
                    string selectSql = orderSql.ToString();
                    list = db.Query<CardSale>(selectSql, args.ToArray()).ToList();
                    foreach (var model in list)
                    {
                        // Both kinds of refunded row get the refunded label: refund records, which
                        // have PayStatus 2, and originals, which the refund update stamped with
                        // orgBusNo.
                        if (model.PayStatus == 2 || !string.IsNullOrEmpty(model.OrgBusNo))
                        {
                            model.StatusDesc = "已退单";
                        }
                        else
                        {
                            model.StatusDesc = "已支付";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A database error is logged and the caller gets an empty list, so the grid is
                // cleared instead of the form crashing.
                this.LOGGER.Error(ex);
            }
            if (list == null)
            {
                list = new List<CardSale>();
            }
            return list;
        }

        /// <summary>
        /// 根据交易号获取支付记录
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public List<CardSalePay> getOrderPayListByTradeNo(string ticketId)
        {
            // Despite the method name, the argument is matched against ticketId, the Id of a sale
            // record, and not against its sale number.
            List<CardSalePay> list = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder orderSql = new StringBuilder();
                    orderSql.Append(" select * ");
                    orderSql.Append(" from pos_card_sale_pay ");
                    orderSql.Append(" where ticketId = @0 ");
                    string selectSql = orderSql.ToString();
                    list = db.Query<CardSalePay>(selectSql, ticketId).ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            // No match and a failed query both give an empty list, so callers can read Count
            // without a null check.
            if (list == null)
            {
                list = new List<CardSalePay>();
            }
            return list;
        }

        /// <summary>
        /// Gets a pos order by its ID.
        /// </summary>
        /// <param name="ticketId">The order ID.</param>
        /// <returns>The order.</returns>
        public CardSale GetOrderById(string ticketId)
        {
            // Stays null when no row has that Id or when the query throws, and callers must handle
            // the null.
            CardSale model = null;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder orderSql = new StringBuilder();
                    orderSql.Append(" select * ");
                    orderSql.Append(" from pos_card_sale ");
                    orderSql.Append(" where id = @0 ");
                    string selectSql = orderSql.ToString();
                    // FirstOrDefault returns the first matching row or null; Id is expected to be
                    // unique.
                    model = db.FirstOrDefault<CardSale>(selectSql, ticketId);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            return model;
        }

        /// <summary>
        /// After each rebind, refunded rows are coloured red and all other rows black; the black is
        /// set explicitly so a row's colour never carries over from earlier data.
        /// </summary>
        private void OnBind(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (var item in e.GridPanel.Rows)
            {
                var row = item as GridRow;
                // Reads the StatusDesc text that getBusTicketList filled in; a row with a null
                // status would throw on ToString here.
                string status = row.Cells["statusDesc"].Value.ToString();
                if ("已退单".Equals(status))
                {
                    row.CellStyles.Default.TextColor = Color.Red;
                }
                else
                {
                    row.CellStyles.Default.TextColor = Color.Black;
                }
            }
        }

        #region Custom Event
        /// <summary>
        /// The card-read button beside the card box fills in the card number from the reader.
        /// </summary>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            var tuple = Utils.CardOperateUtils.Instance.ReadCardNo();
            if (tuple.Item1)
            {
                // The number read from the card replaces whatever was typed in the box.
                this.txtInput.Text = tuple.Item2;
                /* 模拟回车 */
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                // The reader's message is shown as a toast and the box is left as it was.
                this.ShowToastNotify(this, tuple.Item2);
            }
        }

        /// <summary>
        /// Enter in the card box queries only when the box is not blank; a blank box gives a prompt
        /// and leaves the grid as it is.
        /// </summary>
        private void OnFinishedClick(object sender, EnterEventArg e)
        {
            if (this.InputVerify())
            {
                this.QueryTicket();
                return;
            }
        }

        /// <summary>
        /// Blank or whitespace-only input fails; the query's like filter is not checked for
        /// anything else here.
        /// </summary>
        private bool InputVerify()
        {
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                this.ShowToastNotify(this, "请输入卡号信息");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reprints the receipt of the active record from the database, using its first payment for
        /// amount and pay type.
        /// </summary>
        private void BtnPrintClick(object sender, EventArgs e)
        {
            var grid = this.CardSaleTable.PrimaryGrid;
            // With no active row there is nothing to print, so the user is told and nothing else
            // runs.
            if (grid.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请选择要操作的单据");
                return;
            }
            GridRow saleMst = grid.ActiveRow as GridRow;
            string ticketId = saleMst.Cells["id"].Value.ToString();
            string busNo = saleMst.Cells["busNo"].Value.ToString();
            // The payments are loaded by the record's Id, so reprinting a refund record shows its
            // negative amounts.
            List<CardSalePay> payList = this.getOrderPayListByTradeNo(ticketId);
            var card = GetOrderById(ticketId);
            var requst = new Card.SaleGiftCardRecordRequest();
            // Only the first payment goes onto the receipt; with none, the amount and pay type
            // stay at their defaults.
            if (payList != null && payList.Count > 0)
            {
                var pay = payList[0];
                requst.SaleAmount = pay.Amount;
                requst.PayType = pay.PayName;
            }
            Card.SaleGiftCardRecordResponse data = new Card.SaleGiftCardRecordResponse();
            if (card != null)
            {
                data.TicketNo = card.TicketNo;
                data.CardNo = card.CardNo;
                data.SchemeName = card.PlanName;
                data.RetailPrice = card.RetailPrice;
                data.RealAmount = card.RealAmount;
            }
            // Only refund records carry PayStatus 2, so an original that was later refunded still
            // reprints as a normal sale; a null card throws here.
            bool isBack = false;
            if (card.PayStatus == 2) {
                isBack = true;
            }
            this.ShowToastNotify(this, "开始打印");
            // The third argument is true on this reprint path, where the refund continuation
            // passes false, and the fourth follows the record's status.
            var mains = Helper.CardHelper.BuilderGiftCardVariable(requst, data, true, isBack);
            bool isPreview = false;
            int printCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
            int printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
            Tuple<bool, string> printTuple = Helper.CardHelper.PrinterTicket("礼品卡销售_通用模版",
                mains, true, isPreview, 1, 0);
            // The printer's result text is shown, so a failed print is reported without any retry.
            this.ShowToastNotify(this, string.Format("{0}", printTuple.Item2));
        }
        #endregion
    }
}
