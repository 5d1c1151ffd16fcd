/*
 * Sells a gift card at the till: the operator reads or types a card number, the form asks the card
 * service whether the card may be sold, shows its scheme, face value and retail price, and
 * prefills the payment amount. Confirming either runs the sale at once or, for the merged
 * scan-code entry, opens a scan form whose success callback marks the scan ticket paid and then
 * runs the sale. An accepted sale is saved locally as a card sale with one payment line, a receipt
 * is printed, a result dialog is shown and the form closes together with its owner. The fields
 * queryGiftCardDetailResponse, payTypeNo, payTypeName and outTradeNo carry state between these
 * steps, so a card must be looked up before confirming.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NPoco;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace POSV.Member
{
    public partial class GiftCardForm : BusinessForm
    {
        /// <summary>
        /// 外部订单号（18位）：从左至右为门店号+pos机号+日期+自增数（流水号），流水号根据季度清零，
        /// 前16位不足根据实际长度补0，防止重复并提高查询效率；
        /// </summary>
        private string outTradeNo;

        /// <summary>
        /// 礼品卡详情
        /// </summary>
        private QueryGiftCardDetailResponse queryGiftCardDetailResponse;

        /// <summary>
        /// Backs the payment combo box: entry 0 is a placeholder whose No is left unset, then at
        /// most one merged scan-code entry, then the other recharge-capable modes.
        /// </summary>
        private List<PayMode> payTypeList = new List<PayMode>();
        /// <summary>
        /// Stays empty until the user changes the combo selection; BtnClickOk refuses to sell while
        /// it is empty, and "04" or "05" routes the sale through the scan form.
        /// </summary>
        private string payTypeNo = "";
        /// <summary>
        /// Display name sent with the sale request and saved on the pay line; replaced on each
        /// selection change, or by the scan result.
        /// </summary>
        private string payTypeName = "请选择支付方式";

        public GiftCardForm()
        {
            InitializeComponent();
            controlBox.Text = "礼品卡销售";
            controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips focus handling and database access when the form is hosted in the designer.
            if (DesignMode)
                return;
            Focus();
            // Focusing the card number box lets a card reader or keyboard type straight into it
            // when the form opens.
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
            // A database failure here is logged and the combo is still bound, possibly to an empty
            // list.
            InitPayType();
        }

        private void InitPayType()
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sbSql = new System.Text.StringBuilder();
                    // Only modes flagged for recharge are offered, ordered by their number.
                    sbSql.Append(" select no,name from pos_paymode where rechargeFlag = 1 ");
                    sbSql.Append(" order by no;");
                    var dataList = db.Fetch<PayMode>(sbSql.ToString());
                    var otherPayList = new List<PayMode>();
                    var alipayAndWechatpayList = new List<PayMode>();
                    foreach (var tmp in dataList)
                    {
                        // Numbers "04" and "05" are set apart so they can be shown as a single
                        // scan-code choice instead of two entries.
                        if (tmp.No.Equals("04") || tmp.No.Equals("05"))
                        {
                            alipayAndWechatpayList.Add(tmp);
                        }
                        else
                        {
                            otherPayList.Add(tmp);
                        }
                    }

                    //初始化下拉框
                    PayMode selectPayMode = new PayMode();
                    selectPayMode.Name = "请选择支付方式";
                    payTypeList.Add(selectPayMode);

                    //添加一个聚合的扫码支付
                    if (alipayAndWechatpayList != null && alipayAndWechatpayList.Count > 0)
                    {
                        // One merged entry with No "04" stands for both scan modes; the mode
                        // actually used comes back later in the scan result. Rows 01, 04, 05, 07
                        // give the list placeholder, scan-code (04), 01, 07.
                        PayMode saoMaPayMode = new PayMode();
                        saoMaPayMode.No = "04";
                        saoMaPayMode.Name = "扫码支付";
                        payTypeList.Add(saoMaPayMode);
                    }

                    //添加其它支付方式
                    if (otherPayList != null && otherPayList.Count > 0)
                    {
                        payTypeList.AddRange(otherPayList);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            payTypeCheckBox.DisplayMember = "name";
            payTypeCheckBox.ValueMember = "no";
            payTypeCheckBox.DataSource = payTypeList;
            // The handler is attached after DataSource is set, so any selection change raised
            // while binding does not reach it and payTypeNo stays empty until the user picks a
            // mode.
            payTypeCheckBox.SelectedIndexChanged += OnPayTypeSelectedIndexChanged;
        }

        private void OnPayTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBox = sender as ComboBoxEx;
            // Reads the selected item's value, then looks the mode up by number to get its display
            // name; a number with no match in the list clears the name.
            payTypeNo = StringUtils.GetString(comboBox.SelectedValue);

            PayMode payMode = payTypeList.Find(x => payTypeNo.Equals(x.No));
            if (payMode != null)
            {
                this.payTypeName = payMode.Name;
            }
            else
            {
                this.payTypeName = "";
            }
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing the owner as well as this form ends the whole sale flow, not just this
            // dialog.
            if (Owner != null)
                Owner.Close();
            Close();
        }

        /// <summary>
        /// 点击软键盘按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the English layout when the focused control has no Keyboard
                // property; otherwise that property's value selects the layout.
                var type = KeyboardType.英文;
                var propertyInfo = ActiveControl.GetType().GetProperty("Keyboard");
                if (propertyInfo != null)
                {
                    type = (KeyboardType)propertyInfo.GetValue(ActiveControl, null);
                }
                // Reuses a VirtualKeyboard form that is already open, found by name, instead of
                // creating a second one.
                var form = Application.OpenForms["VirtualKeyboard"] ?? new VirtualKeyboard(type);
                ((VirtualKeyboard)form).ShowVirtualKeyboard(this, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// 读卡器读卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            // Item1 is success; Item2 is either the card number or the error text shown in the
            // status label.
            Tuple<bool, string> readCardMsg = CardOperateUtils.Instance.ReadCardNo();
            if (readCardMsg.Item1)
            {
                txtInput.Text = readCardMsg.Item2;
                // The simulated Return key goes to the focused control; when that is the card box,
                // its OnEnterClick event is wired to OnFinishedClick, so a read can start the
                // lookup without pressing the query button.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]); //返回键
            }
            else
            {
                ShowMessage(lblInfo, readCardMsg.Item2);
            }
        }

        private void OnFinishedClick(object sender, EnterEventArg e)
        {
            // Enter in the card box and the query button share this path: reject blank input, then
            // query the card.
            if (InputVerify())
            {
                string cardNo = txtInput.Text;
                CardGiftMessage(cardNo);
            }
        }

        /// <summary>
        /// 查询礼品卡信息
        /// </summary>
        private void CardGiftMessage(string cardNo)
        {
            // Clearing the stored detail and the display fields first means a failed lookup keeps
            // nothing from an earlier card, and BtnClickOk then asks for a card to be read first.
            queryGiftCardDetailResponse = null;
            //清除无关的表单信息
            labelX7.Text = "";
            labelX5.Text = "";
            labelX6.Text = "";
            numericTextBox1.Text = "";
            try
            {
                //1.调用接口查询礼品卡是否能销售
                var response = CardUtils.CheckSaleGiftCard(new CheckSaleGiftCardRequest
                {
                    CardNo = cardNo,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                // The detail query runs only when the card service says the card can be sold;
                // otherwise its message is shown and the fields stay empty.
                if (response.Item1)
                {
                    //2.查询礼品卡详情
                    var queryGiftCardDetailResult = CardUtils.QueryGiftCardDetail(new QueryGiftCardDetailRequest
                    {
                        CardNo = cardNo,
                        ShopNo = Global.Instance.Authc.StoreNo,
                        PosNo = Global.Instance.Authc.PosNo,
                        WorkerNo = Global.Instance.Worker.No
                    });
                    if (queryGiftCardDetailResult.Item1)
                    {
                        // Kept for BtnClickOk and DoSale, which take the card number from it
                        // rather than from the text box.
                        queryGiftCardDetailResponse = queryGiftCardDetailResult.Item3.Data;
                        //方案名称
                        labelX7.Text = queryGiftCardDetailResponse.SchemeName;
                        //卡面额
                        labelX5.Text = string.Format("{0}", queryGiftCardDetailResponse.RealAmount);
                        //建议零售价
                        labelX6.Text = string.Format("{0}", queryGiftCardDetailResponse.RetailPrice);
                        //付款金额
                        numericTextBox1.Text = string.Format("{0}", queryGiftCardDetailResponse.RetailPrice);

                        // The payment amount is prefilled with the retail price but stays
                        // editable: a retail price of 100 prefills 100, and BtnClickOk sells for
                        // whatever the box holds when pressed.
                        ShowMessage(lblInfo, queryGiftCardDetailResult.Item2, false);
                    }
                    else
                    {
                        ShowMessage(lblInfo, queryGiftCardDetailResult.Item2, true);
                    }
                }
                else
                {
                    ShowMessage(lblInfo, response.Item2, true);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(lblInfo, "礼品卡信息查询异常", true);
                // Any exception from either service call ends in the same status message and a log
                // entry.
                LOGGER.Error(ex, "礼品卡信息查询异常");
            }
        }

        private bool InputVerify()
        {
            // Only blank or whitespace input is rejected; the card number format is left to the
            // card service.
            if (string.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            // Cancel behaves exactly like the close box, so it also closes the owner form.
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 切换自定义软键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnCustomClick(object sender, EventArgs e)
        {
            NumericTextBox sendControl = sender as NumericTextBox;
            // Opens the numeric keypad bound to the box whose custom button was clicked, the
            // payment amount box in this form.
            NumericKeyboard.ShowKeyboard(this, sendControl);
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQueryClick(object sender, EventArgs e)
        {
            if (InputVerify())
            {
                string cardNo = txtInput.Text;
                CardGiftMessage(cardNo);
            }
        }

        /// <summary>
        /// 确认销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClickOk(object sender, EventArgs e)
        {
            // Confirming needs a successful lookup first; the checks then run in order card
            // number, amount above zero, chosen payment mode, and the first failure stops the
            // sale.
            if (queryGiftCardDetailResponse != null)
            {
                decimal payMoney = StringUtils.GetDecimal(numericTextBox1.Text);

                var cardNo = queryGiftCardDetailResponse.CardNo;
                if (cardNo == null || "".Equals(cardNo))
                {
                    ShowMessage(lblInfo, "请输入先获取卡号", true);
                    return;
                }
                if (payMoney <= 0)
                {
                    ShowMessage(lblInfo, "请输入充值金额", true);
                    return;
                }
                if ("".Equals(payTypeNo))
                {
                    ShowMessage(lblInfo, "请选择支付方式", true);
                    return;
                }
                // After the in-progress message, the voucher number is built as store number,
                // underscore, POS number and a 14-digit local timestamp; store 101 and POS 02 give
                // 101_02 followed by the timestamp, which SaveSaleTickt later splits on the
                // underscore.
                ShowMessage(lblInfo, "正在销售", true);
                //业务外部单号
                outTradeNo = string.Format("{0}_{1}{2}", Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo,
                DateTime.Now.ToString("yyyyMMddHHmmss"));

                //是否扫码支付
                if ("04".Equals(payTypeNo) || "05".Equals(payTypeNo))
                {
                    //弹出扫码窗口
                    GiftCardSaomaForm form = new GiftCardSaomaForm(queryGiftCardDetailResponse.CardNo, payMoney, outTradeNo);
                    // Only a callback whose result reports success goes on to the sale.
                    form.OnSaomaResultClick += Form_OnSaomaResultClick;
                    // The scan form is shown inside a TransparentForm owned by this form without
                    // waiting, so BtnClickOk returns right away and the sale happens in the
                    // callback.
                    TransparentForm transparentForm = new TransparentForm(this, form);
                    transparentForm.Show(this);
                }
                else
                {
                    // Other modes sell straight away with the prefilled or edited amount, using
                    // the voucher number as payment voucher.
                    DoSale(outTradeNo, payMoney);
                }
            }
            else
            {
                ShowMessage(lblInfo, "请先刷卡", true);
            }
        }

        /// <summary>
        /// 扫码支付确认回调
        /// </summary>
        /// <param name="e"></param>
        private void Form_OnSaomaResultClick(GiftCardSaomaEventArgs e)
        {
            // Item1 is the payment outcome; a failed result is ignored here.
            Tuple<bool, CardSaomaResult> tuple = e.SaomaResult;
            if (tuple.Item1)
            {
                // The merged "04" choice is replaced by the mode, name and channel the scan
                // actually used, so the sale request and the saved pay line record the real
                // method.
                payTypeNo = tuple.Item2.PayModeNo;
                payTypeName = tuple.Item2.PayModeName;
                _payChannel = tuple.Item2.PayChannel;

                //扫码支付成功后，数据落地入分布式数据库
                try
                {
                    // The paid flag is written in a transaction while holding the shared SyncLock,
                    // so it does not overlap other code that takes the same lock.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())//Begin a transaction
                            {
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", tuple.Item2.OutTradeNo);
                                //修改支付状态
                                string sql = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                                db.Execute(sql, tuple.Item2.OutTradeNo);
                                tran.Complete();
                                logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......更新成功", tuple.Item2.OutTradeNo);
                            }

                        }
                    }
                }
                catch (Exception er)
                {
                    // A failure to mark the scan ticket is only logged; the card sale below still
                    // runs.
                    LOGGER.Error(er);
                }
                // Uses the scan result's order number and amount, not the form's fields, as
                // voucher and sale amount.
                DoSale(tuple.Item2.OutTradeNo, tuple.Item2.PayMoney);
            }
        }

        /// <summary>
        /// 处理礼品卡销售
        /// </summary>
        public void DoSale(string payVoucherNo, decimal SaleAmount)
        {
            try
            {
                //调用接口充值礼品卡余额
                var request = new SaleGiftCardRecordRequest();
                // The card number comes from the stored detail; if that is null, the exception
                // lands in the catch below.
                request.CardNo = queryGiftCardDetailResponse.CardNo;
                request.SaleAmount = SaleAmount;
                request.PayTypeNo = payTypeNo;
                request.PayType = payTypeName;
                request.PayVoucherNo = payVoucherNo;
                request.ShopNo = Global.Instance.Authc.StoreNo;
                request.PosNo = Global.Instance.Authc.PosNo;
                request.WorkerNo = Global.Instance.Worker.No;

                // Item1 is success, Item2 the message shown either way, Item3.Data the sale record
                // passed on for saving and printing.
                var response = CardUtils.SaleGiftCardRecord(request);
                if (response.Item1)
                {
                    // The local record, receipt and result dialog are produced only after the
                    // service accepts the sale.
                    var data = response.Item3.Data;

                    //提示销售信息
                    ShowMessage(lblInfo, response.Item2, true);
                    //保存记录
                    SaveSaleTickt(request, data);
                }
                else
                {
                    ShowMessage(lblInfo, response.Item2, true);
                }
            }
            catch (Exception ex)
            {
                // This catch also covers exceptions thrown by SaveSaleTickt outside its own
                // database try, such as from printing or the result dialog.
                ShowMessage(lblInfo, "礼品卡销售异常", true);
                LOGGER.Error(ex, "礼品卡销售异常");
            }
        }

        public void SaveSaleTickt(SaleGiftCardRecordRequest request, SaleGiftCardRecordResponse response)
        {
            // Split keeps the part after the first underscore, so 101_02 plus timestamp gives 02
            // plus timestamp as BusNo; this holds only when the store number contains no
            // underscore.
            var busNo = outTradeNo.Split('_')[1];
            var entity = new CardSale();
            // The sale id is reused below as TicketId on the pay line, which links the two rows.
            entity.Id = IdWorkerUtils.Instance.NextId();
            entity.TenantId = Global.Instance.BusinessPlanLog.TenantId;
            entity.StoreId = Global.Instance.BusinessPlanLog.StoreId;
            entity.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
            entity.StoreName = Global.Instance.Authc.StoreName;
            entity.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
            entity.WorkerName = Global.Instance.BusinessPlanLog.WorkerName;
            entity.WorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
            entity.PosNo = Global.Instance.Authc.PosNo;
            entity.ShiftName = Global.Instance.BusinessPlanLog.Name;
            entity.ShiftNo = Global.Instance.BusinessPlanLog.No;
            //计划方案编号
            entity.PlanNo = response.SchemeNo;
            entity.PlanName = response.SchemeName;
            entity.CardNo = response.CardNo;
            entity.BusNo = busNo;
            entity.TicketNo = response.TicketNo;
            // Set to paid without a check because this method runs only after the card service
            // accepted the sale.
            entity.PayStatus = 1;//支付成功的状态
            entity.AuthCode = "";
            entity.RetailPrice = response.RetailPrice; //建议零售价
            entity.RealAmount = response.RealAmount;//卡的实际金额
            // Money is the amount actually charged, which differs from RetailPrice when the
            // operator edited the amount.
            entity.Money = request.SaleAmount;//销售金额

            // The full request is kept as JSON on the sale record.
            var sRequest = JsonUtils.Serialize(request); //序列化REQUEST 
            entity.RequestMessage = sRequest;

            // The single pay line carries the mode and name in effect at sale time, which after a
            // scan payment are the scan result's, the form-built outTradeNo as voucher, and the
            // channel, which stays 无 for non-scan sales.
            var payList = new List<CardSalePay>();
            var pay = new CardSalePay()
            {
                Amount = request.SaleAmount,
                TicketId = entity.Id,
                PayName = this.payTypeName,
                PayNo = payTypeNo,
                TenantId = Global.Instance.BusinessPlanLog.TenantId,
                VoucherNo = this.outTradeNo,
                Id = IdWorkerUtils.Instance.NextId(),
                PayChannel = _payChannel
            };
            payList.Add(pay);
            entity.Pay = payList;

            try
            {
                // Sale and pay rows are saved in one transaction under the shared SyncLock;
                // without Complete the transaction is rolled back when disposed, so both rows are
                // written or neither.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())//Begin a transaction
                        {
                            logger.Info("单号:[{0}]保存礼品卡销售订单......开始", entity.BusNo);
                            //保存销售订单
                            db.Save(entity);
                            //保存订单支付方式明细
                            var cardSalePays = entity.Pay;
                            if (cardSalePays != null && cardSalePays.Count > 0)
                            {
                                foreach (var tmp in cardSalePays)
                                {
                                    db.Save(tmp);
                                }
                            }
                            tran.Complete();
                            logger.Info("单号:[{0}]保存礼品卡销售订单......成功", entity.BusNo);
                        }

                    }
                }
            }
            catch (Exception er)
            {
                // A save failure is only logged; printing, the result dialog and closing still
                // follow.
                LOGGER.Error(er);
            }
            ShowToastNotify(this, "开始打印");
            //打印
            var variableValues = CardHelper.BuilderGiftCardVariable(request, response, false, false);
            bool isCashPay = false;
            // Pay mode "01" marks the receipt as a cash payment for PrinterTicket.
            if ("01".Equals(request.PayTypeNo)) //现金支付
            {
                isCashPay = true;
            }

            //小票机出纸张数
            int printTimes = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
            //小票机延迟出单时间，单位是妙
            int printDelaySecond = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
            var printData = CardHelper.PrinterTicket("礼品卡销售_通用模版", variableValues, true, isCashPay, printTimes, printDelaySecond);
            // Item2 of the print result is shown as a toast whatever the print outcome.
            ShowToastNotify(this, string.Format("{0}", printData.Item2));

            GiftCardResultForm form = new GiftCardResultForm(request, response);
            // Shown modally, so the form closes only after the operator dismisses the result.
            form.ShowDialog();
            
            // As with the close box, the owner form is closed too.
            if (Owner != null)
                Owner.Close();
            Close();
        }
    }
}
