/*
 * Runs the member card top-up screen. The cashier looks up a member by mobile, scanned code, card
 * number or face number, picks one of the member's cards in the grid, then chooses a recharge
 * scheme, an amount and a pay mode. Activating a card row loads that card type's schemes, and
 * resetPlanDetail turns the chosen scheme into bonus money, points, gift choices and coupon
 * choices. Submitting first saves a local pos_card_recharge order with pay and recharge status 1
 * and the serialized request, then either opens the scan payment form or calls Recharge directly.
 * Recharge reloads that stored request, sends it to the card service and records status 2 or 3; on
 * failure it keeps the voucher number and amount so the next press of the recharge button retries
 * the same order. Fields such as cardNo, schemeNo, payTypeNo and the gift and coupon ids are
 * shared state, set by the event handlers and read at submission.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Bean;
using POSV.Card;
using POSV.Entity;
using POSV.Helper;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using POSV.Component;
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar.Keyboard;

namespace POSV.Member
{
    public partial class CardRechargeForm : BusinessForm
    {
        /// <summary>
        /// Class logger for the trace lines around saving orders and changing their status; errors
        /// are passed to LOGGER instead.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 充值卡号
        /// </summary>
        public string cardNo;
        /// <summary>
        /// 卡面号
        /// </summary>
        public string faceNo;
        /// <summary>
        /// 卡类型ID
        /// </summary>
        public string cardTypeId;
        /// <summary>
        /// 卡充值方案编号
        /// </summary>
        public string schemeNo;
        /// <summary>
        /// 礼品明细Id
        /// </summary>
        public string giftDetailId;
        /// <summary>
        /// 优惠券明细Id
        /// </summary>
        public string couponDetailId;
        /// <summary>
        /// 充值方案列表
        /// </summary>
        public List<CardRechargeSchemeListResponse> schemeList;
        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string cardTypeName;
        /// <summary>
        /// 充值支付方式
        /// </summary>
        private string payTypeNo = "";
        /// <summary>
        /// Kept in step with payTypeNo by OnPayTypeSelectedIndexChanged. It is written into the
        /// request and, through updateCardRecharge, into the pos_card_recharge_pay rows.
        /// </summary>
        private string payTypeName = "请选择支付方式";
        /// <summary>
        /// Items bound to payTypeCheckBox. InitPayType puts a placeholder with a name and no number
        /// first.
        /// </summary>
        private List<PayMode> payTypeList = new List<PayMode>();
        /// <summary>
        /// 充值方案明细
        /// </summary>
        private List<CardRechargeSchemeDetail> listDetail;
        /// <summary>
        /// 赠送礼品明细
        /// </summary>
        private List<CardRechargeSchemeGift> listGift;
        /// <summary>
        /// 赠送优惠券明细
        /// </summary>
        private List<CardRechargeSchemeCoupon> listCoupon;
        /// <summary>
        /// 是否正在充值
        /// </summary>
        public bool isRecharge=false;
        /// <summary>
        /// 是否正在支付未充值
        /// </summary>
        public bool isPayUnRecharge = false;
        /// <summary>
        /// Lower bound of the selected scheme; btn_ReCharge rejects amounts below it.
        /// </summary>
        private decimal minMoney = new decimal(0.00);
        /// <summary>
        /// Upper bound of the selected scheme. Zero means no upper limit, both in the range label
        /// and in btn_ReCharge.
        /// </summary>
        private decimal maxMoney = new decimal(0.00);
        /// <summary>
        /// 订单号
        /// </summary>
        private string outTradeNo;
        /// <summary>
        /// 临时订单编号
        /// </summary>
        public string routTradeNo = "";
        /// <summary>
        /// Amount of the order waiting for a retry. Recharge sets it together with routTradeNo and
        /// isPayUnRecharge when it fails, and clears it to zero on success.
        /// </summary>
        public decimal rmoney = new decimal(0.00);
        /// <summary>
        /// Opens with an empty search box, so the cashier must look up a member first.
        /// </summary>
        public CardRechargeForm()
        {
            InitializeComponent();

            controlBox.Text = "会员卡充值";
            controlBox.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Preloads a card number. OnLoad copies it into txtInput and queries it as a real card
        /// number.
        /// </summary>
        public CardRechargeForm(string CardNo)
        {
            InitializeComponent();

            controlBox.Text = "会员卡充值";
            controlBox.ShowApplicationVersion = false;
            this.cardNo = CardNo;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Stops here in the designer so no database or service calls run there.
            if (DesignMode)
            {
                return;
            }
            // Focus goes to the search box so a scanner or keyboard types straight into it.
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            this.ActiveControl = txtInput;
            InitPayType();
            // With empty tags, InitlizeOtherPayItem shows its default amount tiles until a scheme
            // supplies its own.
            InitlizeOtherPayItem("");

            // When the constructor received a card number, the lookup runs at once with property
            // cardNo. CardInfoMessage then sets cardNo back to null, so a grid row must still be
            // activated before recharging.
            if (cardNo != null)
            {
                txtInput.Text= cardNo;
                CardInfoMessage("cardNo");
            }

            // The order number is built once per form instance as store number, an underscore, POS
            // number and a yyyyMMddHHmmss timestamp. Every submit in this form reuses it, which is
            // why saveCardRecharge first deletes rows with the same number.
            outTradeNo = string.Format("{0}_{1}{2}", Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// 初始化支付方式
        /// </summary>
        private void InitPayType()
        {
            try
            {
                using (Database database = Global.Instance.OpenDataBase)
                {
                    StringBuilder strSql = new StringBuilder();
                    // Only pay modes flagged for recharge are offered, ordered by their number.
                    strSql.Append(" select no,name from pos_paymode where rechargeFlag = 1 ");
                    strSql.Append(" order by no;");
                    List<PayMode> list = database.Fetch<PayMode>(strSql.ToString());
                    List<PayMode> listPayMode = new List<PayMode>();
                    List<PayMode> listPayMode2 = new List<PayMode>();
                    foreach (PayMode payMode in list)
                    {
                        // Modes 04 and 05 are held apart so they can appear as one entry instead
                        // of two.
                        if(payMode.No.Equals("04")|| payMode.No.Equals("05"))
                        {
                            listPayMode2.Add(payMode);
                        }else
                        {
                            listPayMode.Add(payMode);
                        }
                    }
                    // Placeholder at index 0 with a name and no number.
                    PayMode firstPayMode = new PayMode();
                    firstPayMode.Name = "请选择支付方式";
                    payTypeList.Add(firstPayMode);
                    // When 04 or 05 exists, one combined entry with No 04 and the name 扫码支付 is
                    // added. btn_ReCharge treats 04 and 05 alike and opens the scan payment form
                    // for either.
                    if (listPayMode2!=null&&listPayMode2.Count>0){
                        PayMode payMode2 = new PayMode();
                        payMode2.No = "04";
                        payMode2.Name = "扫码支付";
                        payTypeList.Add(payMode2);
                    }
                    if(listPayMode!=null && listPayMode.Count > 0)
                    {
                        // The remaining modes follow the combined entry in database order.
                        payTypeList.AddRange(listPayMode);
                    }
                }
            }
            catch (Exception ex)
            {
                // A database error is logged, and the combo box is still bound to whatever entries
                // were added before the failure.
                LOGGER.Error(ex);
            }
            //设置数据
            payTypeCheckBox.DisplayMember = "name";
            payTypeCheckBox.ValueMember = "no";
            payTypeCheckBox.DataSource = payTypeList;
            // 下拉框选择值变更后触发事件
            payTypeCheckBox.SelectedIndexChanged += OnPayTypeSelectedIndexChanged;
        }
        /// <summary>
        /// 切换支付方式事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPayTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cmb1 = sender as ComboBoxEx;
            // SelectedValue is the bound item's number. The matching PayMode supplies the display
            // name; with no match the name becomes empty while payTypeNo keeps the value read.
            payTypeNo = StringUtils.GetString(cmb1.SelectedValue);
            PayMode payMode =  payTypeList.Find(delegate (PayMode x) {
                return payTypeNo.Equals(x.No);
            });
            if(payMode != null)
            {
                payTypeName = payMode.Name;
            }else
            {
                payTypeName = "";
            }  
        }
        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owning form is closed first, then this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// Forwards to OnCloseTouchClick so both close paths behave the same.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }
        /// <summary>
        /// 调起软键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Defaults to the numeric keyboard. A control that exposes a Keyboard property
                // chooses its own, for example descriptionTextBox, which is set to 中文 in the
                // designer.
                KeyboardType keyboardType = KeyboardType.数字;
                PropertyInfo pi = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (pi != null)
                {
                    keyboardType = (KeyboardType)pi.GetValue(this.ActiveControl, null);
                }
                // Reuses an open form named VirtualKeyboard rather than creating a second one.
                Form virtualKeyboardForm = Application.OpenForms["VirtualKeyboard"];
                if (virtualKeyboardForm == null)
                {
                    virtualKeyboardForm = new VirtualKeyboard(keyboardType);
                }
                (virtualKeyboardForm as VirtualKeyboard).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // The 取消 button shares the close behaviour of the title bar's close box.
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Handles both Enter in txtInput and the 查询 button. The input is classified for the
        /// current tenant, and the matching property name is passed to CardInfoMessage;
        /// unrecognised input only shows a message.
        /// </summary>
        private void OnFinishedClick(object sender, EventArgs e)
        {
            if (InputVerify())
            {
                string input = txtInput.Text;
                MemberCardNoType memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, input);
                switch (memberCardNoType)
                {
                    case MemberCardNoType.未知:
                        ShowMessage(lblInfo, "无法识别的卡号,请确认", true); break;
                    case MemberCardNoType.手机号: CardInfoMessage("mobile"); break;
                    case MemberCardNoType.电子卡号: CardInfoMessage("scanCode"); break;
                    case MemberCardNoType.真实卡号: CardInfoMessage("cardNo"); break;
                    case MemberCardNoType.卡面号: CardInfoMessage("surfaceNo"); break;
                }
            }
        }
        /// <summary>
        /// 是否可以查询
        /// </summary>
        /// <returns></returns>
        private bool InputVerify()
        {
            // Input made only of whitespace counts as empty.
            if (string.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 查询卡号信息
        /// </summary>
        /// <returns></returns>
        private bool CardInfoMessage(string property)
        {
            // Returns true only when the member query succeeds. A failure or an exception leaves
            // false and an error text in lblInfo.
            bool flag = false;
            try
            {
                // Keyword is the trimmed search text, and property tells the service which field
                // to match.
                Tuple<bool, string, MemberInfoQueryResponse> result = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                // Any card chosen earlier is forgotten on every query, successful or not.
                // btn_ReCharge therefore refuses until a row in the new grid is activated.
                cardNo = null;
                if (result.Item1)
                {
                    flag = true;
                    ShowMessage(lblInfo, result.Item2, false);
                    MemberInfoQueryResponse data = result.Item3;
                    lblMemerName.Text = data.Name;
                    lblMemeberMobile.Text = data.Mobile;
                    lblLinkPhone.Text = data.LinkPhone;
                    // Sex 0 shows 女, 1 shows 男, and any other value shows 保密.
                    switch (data.Sex)
                    {
                        case 0:
                            lblSex.Text = "女"; break;
                        case 1:
                            lblSex.Text = "男"; break;
                        default:
                            lblSex.Text = "保密"; break;
                    }
                    lblBirthday.Text = data.Birthday;
                    lblDescription.Text = data.Description;

                    List<MemberCard> datalist = data.CardList;
                    // Fills each card's CardStatus text for the grid's 状态 column from its numeric
                    // Status. Codes outside 1 to 5 show 未知.
                    foreach (var memberCard in datalist)
                    {
                        switch (memberCard.Status)
                        {
                            case 1:
                                memberCard.CardStatus = "正常"; break;
                            case 2:
                                memberCard.CardStatus = "预售"; break;
                            case 3:
                                memberCard.CardStatus = "挂失"; break;
                            case 4:
                                memberCard.CardStatus = "冻结"; break;
                            case 5:
                                memberCard.CardStatus = "销户"; break;
                            default:
                                memberCard.CardStatus = "未知"; break;
                        }
                    }
                    // Binding replaces the grid rows, and the DataPropertyName values set in the
                    // designer pick the fields for each column.
                    cardListTable.PrimaryGrid.DataSource = datalist;
                }
                else
                {
                    // On a failed query every member label is blanked and the grid is bound to an
                    // empty list, so no earlier member stays on screen.
                    flag = false;
                    lblMemerName.Text = "";
                    lblMemeberMobile.Text = "";
                    lblLinkPhone.Text = "";
                    lblSex.Text = "";
                    lblBirthday.Text = "";
                    lblDescription.Text = "";
                    List<MemberCard> datalist = new List<MemberCard>();
                    cardListTable.PrimaryGrid.DataSource = datalist;
                    ShowMessage(lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                flag = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return flag;
        }
        /// <summary>
        /// 卡点击列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Clears all card and scheme state first. A missing new row or a failed scheme fetch
            // then leaves nothing from the previous card.
            schemeNo = null;
            giftDetailId = null;
            couponDetailId = null;
            schemeList = null;
            listDetail = null;
            listGift = null;
            listCoupon = null;
            cardNo = null;
            faceNo = null;
            cardTypeId = null;
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                GridRow gridRow = e.NewActiveRow as GridRow;
                // Makes the row active without keeping it selected.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // Cells are read by the column Name set in the designer. faceNo goes through
                // Convert.ToString, so an empty cell gives an empty string; the other cells call
                // ToString directly.
                cardNo = gridRow.Cells["cardNo"].Value.ToString();
                faceNo = Convert.ToString(gridRow.Cells["faceNo"].Value);
                cardTypeId = gridRow.Cells["cardTypeId"].Value.ToString();
                cardTypeName = gridRow.Cells["cardTypeName"].Value.ToString();
                string totalAmount = gridRow.Cells["totalAmount"].Value.ToString();
                string totalPoint = gridRow.Cells["totalPoint"].Value.ToString();
                // Balances before the recharge; resetPlanDetail adds to these to get the after
                // values.
                preAmountTextBox.Text = totalAmount;
                perJifenTextBox.Text = totalPoint;
                try
                {
                    // Schemes are fetched for the card type, together with this store and POS.
                    Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>> result = CardUtils.CardRechargeSchemeList(new CardRechargeSchemeListRequest
                    {
                        CardTypeId = cardTypeId,
                        ShopNo = Global.Instance.Authc.StoreNo,
                        PosNo = Global.Instance.Authc.PosNo
                    });
                    if (result.Item1)
                    {
                        // Binds the combo box to the scheme list, showing SchemeName and returning
                        // SchemeNo.
                        schemeList = result.Item3.List;
                        cmbCreType.DisplayMember = "SchemeName";
                        cmbCreType.ValueMember = "SchemeNo";
                        cmbCreType.DataSource = schemeList;
                        if(schemeList !=null && schemeList.Count > 0)
                        {
                            // The first scheme becomes the default. Its bounds, details, gifts,
                            // coupons and quick-amount tags are loaded the same way
                            // OnPalnSelectedIndexChanged loads a later choice.
                            schemeNo = schemeList[0].SchemeNo;
                            minMoney = schemeList[0].MinAmount;
                            maxMoney = schemeList[0].MaxAmount;
                            // Range text example: MinAmount 50 with MaxAmount 0 gives 充值范围50-不限制,
                            // and with MaxAmount 1000 gives 充值范围50-1000.
                            monyRlabelX.Text = string.Format("充值范围{0}-{1}", schemeList[0].MinAmount, schemeList[0].MaxAmount== new decimal(0.00)?"不限制": schemeList[0].MaxAmount + "");
                            CardRechargeSchemeListResponse schemeListResponse = schemeList.Find(delegate (CardRechargeSchemeListResponse x) {
                                return x.SchemeNo.Equals(schemeNo);
                            });
                            listDetail = schemeListResponse.Detail;
                            listGift = schemeListResponse.Gift;
                            listCoupon = schemeListResponse.Coupon;
                            this.resetPlanDetail();
                            InitlizeOtherPayItem(schemeListResponse.Tgs);
                        }
                        // The handler is attached after the default is applied, so any change
                        // event raised by the binding above does not reach it.
                        cmbCreType.SelectedIndexChanged += OnPalnSelectedIndexChanged;
                    }else
                    {
                        // An unsuccessful response leaves schemeNo null, so btn_ReCharge asks the
                        // cashier to pick a scheme.
                        ShowMessage(lblInfo, "获取充值方案异常", true);
                    }
                }
                catch (Exception ex)
                {
                    ShowMessage(lblInfo, "获取充值方案异常", true);
                    LOGGER.Error(ex, "获取充值方案异常");
                }

            }
        }
        /// <summary>
        /// 充值方案选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPalnSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cmb1 = sender as ComboBoxEx;
            // Reloads bounds, details, gifts, coupons and quick-amount tiles for the chosen
            // scheme. It then recomputes the bonus figures for the amount already typed.
            schemeNo = StringUtils.GetString(cmb1.SelectedValue);
            CardRechargeSchemeListResponse schemeListResponse = schemeList.Find(delegate (CardRechargeSchemeListResponse x) {
                return x.SchemeNo.Equals(schemeNo);
            });
            minMoney = schemeListResponse.MinAmount;
            maxMoney = schemeListResponse.MaxAmount;
            monyRlabelX.Text = string.Format("充值范围{0}-{1}", schemeListResponse.MinAmount, schemeListResponse.MaxAmount == new decimal(0.00) ? "不限制" : schemeListResponse.MaxAmount + "");
            listDetail = schemeListResponse.Detail;
            listGift = schemeListResponse.Gift;
            listCoupon = schemeListResponse.Coupon;
            this.resetPlanDetail();
            InitlizeOtherPayItem(schemeListResponse.Tgs);
        }
        /// <summary>
        /// 赠送礼品下拉选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGiftSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cmb1 = sender as ComboBoxEx;
            // After resetPlanDetail clears giftDetailId, only this handler sets it again. While it
            // stays null the request carries GiftSign 0.
            giftDetailId = StringUtils.GetString(cmb1.SelectedValue);
        }
        /// <summary>
        /// 赠送优惠券选择下拉选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCouponSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cmb1 = sender as ComboBoxEx;
            // After resetPlanDetail clears couponDetailId, only this handler sets it again. While
            // it stays null the request carries CouponSign 0.
            couponDetailId = StringUtils.GetString(cmb1.SelectedValue);
        }
        /// <summary>
        /// 输入框改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onNumTextChange(object sender, EnterEventArg e)
        {
            // The designer wires this to both OnEnterClick and OnValueChanged of txtMoney.
            this.resetPlanDetail();
        }
        /// <summary>
        /// 计算赠送礼品,优惠券,
        /// </summary>
        public void resetPlanDetail()
        {
            // Recomputes the bonus figures and the gift and coupon choices from the amount in
            // txtMoney and the loaded scheme lists.
            decimal money = StringUtils.GetDecimal(txtMoney.Text);
            decimal giveAmout = new decimal(0.00);
            decimal giePoint = new decimal(0.00);
            // Earlier gift and coupon picks are dropped because the eligible lists depend on the
            // amount.
            giftDetailId = null;
            couponDetailId = null;
            if (listDetail != null)
            {
                // Chooses the detail tier with the highest StartAmount not above the amount. With
                // tiers at 100 and 500 and an amount of 300, the 100 tier applies; below 100 no
                // tier matches and both bonuses stay 0.
                CardRechargeSchemeDetail schemeDetail = listDetail.OrderByDescending(i => i.StartAmount).ToList().Find(delegate (CardRechargeSchemeDetail x) {
                    return x.StartAmount <= money;
                });
                if (schemeDetail != null)
                {
                    // Type 0 treats GiftAmountValue as a percentage of the amount, so 300 with a
                    // value of 10 gives 30. Any other type adds the value itself.
                    if (schemeDetail.GiftAmountType == 0)
                    {

                        giveAmout = money * (schemeDetail.GiftAmountValue / 100);
                    }else
                    {
                        giveAmout = schemeDetail.GiftAmountValue;
                    }
                    // Points follow the same rule using GiftPointType and GiftPointValue.
                    if (schemeDetail.GiftPointType == 0)
                    {

                        giePoint = money * (schemeDetail.GiftPointValue / 100);
                    }else
                    {
                        giePoint = schemeDetail.GiftPointValue;
                    }
                }
            }
            giveAmoutTextBox.Text = StringUtils.GetString(giveAmout);
            giveJifenTextBox.Text = StringUtils.GetString(giePoint);
            // The after balance is amount plus bonus plus previous balance, for example 300 + 30 +
            // 20 = 350. The after points add only the bonus points to the previous points; the
            // amount itself earns none here.
            afterAmountTextBox.Text = StringUtils.GetString(money + giveAmout+ StringUtils.GetDecimal(preAmountTextBox.Text));
            afterJifenTextBox.Text = StringUtils.GetString(giePoint + StringUtils.GetDecimal(perJifenTextBox.Text));
            if (listGift != null)
            {
                // Every gift tier reachable at this amount is offered, highest StartAmount first.
                List<CardRechargeSchemeGift> ListData = listGift.OrderByDescending(i => i.StartAmount).ToList().FindAll(delegate (CardRechargeSchemeGift x) {
                    return x.StartAmount <= money;
                });
                comboBoxGif.DisplayMember = string.Format("DisPlayName");
                comboBoxGif.ValueMember = "Id";
                comboBoxGif.DataSource = ListData;
                comboBoxGif.SelectedIndexChanged += OnGiftSelectedIndexChanged;
            }
            if (listCoupon != null)
            {
                // Every coupon tier reachable at this amount is offered, highest StartAmount
                // first.
                List<CardRechargeSchemeCoupon> ListData = listCoupon.OrderByDescending(i => i.StartAmount).ToList().FindAll(delegate (CardRechargeSchemeCoupon x) {
                    return x.StartAmount <= money;
                });
                comboBoxCoupon.DisplayMember = string.Format("DisPlayName");
                comboBoxCoupon.ValueMember = "Id";
                comboBoxCoupon.DataSource = ListData;
                comboBoxCoupon.SelectedIndexChanged += OnCouponSelectedIndexChanged;
            }
        }
        /// <summary>
        /// 获取便捷充值项
        /// </summary>
        /// <param name="tags"></param>
        private void InitlizeOtherPayItem(string tags)
        {
            // Rebuilds the quick-amount tiles from a comma-separated tag string.
            this.itemPanelTag.Items.Clear();
            if(tags == null || "".Equals(tags))
            {
                // Null or empty tags fall back to five default amounts.
                tags = "20,50,100,200,500";
            }
            // Each piece, untrimmed, becomes one tile whose text is both its label and its Tag.
            string[] da = tags.Split(',');
            ItemContainer itemContainer = new ItemContainer();
            itemContainer.MultiLine = true;
            foreach (string i in da)
            {
                MetroTileItem item = new MetroTileItem();

                item.Checked = false;
                // Tiles in the same option group act like radio buttons, so checking one unchecks
                // the others.
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.OptionGroup = "otherPayGroup";
                item.TileSize = new Size(90, 62);
                item.TileColor = eMetroTileColor.Default;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;//水平 
                item.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;//垂直 
                item.TitleTextAlignment = ContentAlignment.TopCenter;
                item.EnableMarkup = true;//是否启用格式标签  

                if (item.Checked)
                {
                    item.TileColor = eMetroTileColor.Default;
                }
                item.DisabledBackColor = SystemColors.ControlDarkDark;
                item.Tag = i;
                item.Text = i;
                item.Symbol = "￥";
                item.CheckedChanged += delegate (object o, EventArgs args)
                {
                    MetroTileItem ite = (MetroTileItem)o;
                    ite.TileColor = ite.Checked ? eMetroTileColor.Default : eMetroTileColor.Default;
                };
                // The amount is filled on MouseDown rather than on Click.
                item.MouseDown += OnNumItemClick;
                itemContainer.SubItems.Add(item);
            }
            // All tiles sit in one multi-line container so they wrap inside the panel.
            itemPanelTag.Items.Add(itemContainer);
            itemPanelTag.Invalidate();
        }
        /// <summary>
        /// 快捷金额点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNumItemClick(object sender, EventArgs e)
        {
            if (sender is MetroTileItem)
            {
                // Copies the tile's Tag string into txtMoney as the recharge amount.
                string num = (sender as MetroTileItem).Tag as string;
                txtMoney.Text = num;
            }
        }
        /// <summary>
        /// 保存充值订单
        /// </summary>
        /// <param name="entity">充值订单</param>
        public void saveCardRecharge(CardRecharge entity)
        {
            // Writes the order header and its pay rows. Unlike updateCardRecharge, it rethrows
            // failures, so btn_ReCharge can stop before any payment starts.
            try
            {
                // Global.Instance.SyncLock serialises this write with the other writers to these
                // tables in this form.
                lock (Global.Instance.SyncLock)
                {
                    using (Database database = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = database.GetTransaction())
                        {
                            // Existing rows with the same order number are removed first. Because
                            // outTradeNo is fixed per form, a second submit replaces the first
                            // attempt's rows instead of adding duplicates.
                            string sql = "delete from pos_card_recharge where rechargeNo = @0";
                            string sql2 = "delete from pos_card_recharge_pay where voucherNo = @0";
                            database.Execute(sql, entity.RechargeNo);
                            database.Execute(sql2, entity.RechargeNo);
                            logger.Info("单号:[{0}]保存充值订单......开始", entity.RechargeNo);
                            database.Save(entity);
                            List<CardRechargeDetail> list = entity.Detail;
                            if (list != null && list.Count > 0)
                            {
                                foreach (CardRechargeDetail detail in list)
                                {
                                    database.Save(detail);
                                }
                            }
                            // Without Complete the transaction rolls back on dispose, so the
                            // deletes and inserts land together or not at all. Exceptions are
                            // logged and passed to the caller.
                            transaction.Complete();
                            logger.Info("单号:[{0}]保存充值订单......成功", entity.RechargeNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// 更改充值状态
        /// </summary>
        /// <param name="rechargeNo">订单编号</param>
        /// <param name="payStatus">支付状态0 未支付 1支付中 2支付完成 </param>
        /// <param name="rechargeStatus">充值状态 0 未充值 1充值中 2充值完成 3充值失败</param>
        public void updateCardRecharge(string rechargeNo, int payStatus, int rechargeStatus)
        {
            // Errors are logged and swallowed, so callers carry on whether or not the status
            // change was stored.
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database database = Global.Instance.OpenDataBase)
                    {
                        // An order already at pay status 2 and recharge status 2 is left
                        // untouched, and the call returns early.
                        string updateChaseOrderSql = "select * from pos_card_recharge  where rechargeNo = @0";
                        List<CardRechargeEntity> listData = database.Query<CardRechargeEntity>(updateChaseOrderSql, rechargeNo).ToList();
                        if (listData!=null && listData.Count > 0)
                        {
                            CardRechargeEntity cardRechargeEntity = listData[0];
                            if(cardRechargeEntity.PayStatus == 2 && cardRechargeEntity.RechargeStatus ==2)
                            {
                                logger.Info("单号:[{0}]充值发生异常,发起了重复充值", rechargeNo);
                                return;
                            } 
                        }
                        using (var transaction = database.GetTransaction())
                        {
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2}......开始", rechargeNo, payStatus, rechargeStatus);
                            // Both status columns are set in the same transaction as the pay row
                            // update.
                            string updateChaseOrderSql2 = "update pos_card_recharge set payStatus = @0 ,rechargeStatus = @1 where rechargeNo = @2";
                            database.Execute(updateChaseOrderSql2, payStatus, rechargeStatus, rechargeNo);
                            // Pay rows take the form's current payTypeNo and payTypeName. For scan
                            // payments these were replaced by the mode the scan form reported.
                            string updateChaseOrderSql3 = "update pos_card_recharge_pay set payNo = @0 ,payName = @1 where voucherNo = @2";
                            database.Execute(updateChaseOrderSql3, payTypeNo, payTypeName, rechargeNo);
                            transaction.Complete();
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
        /// <summary>
        /// 删除支付中且充值中的临时数据
        /// </summary>
        public void deleteCardRechargeTemp()
        {
            // Clears every order still at pay status 1 and recharge status 1, not only this form's
            // order.
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database database = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = database.GetTransaction())
                        {
                            // Pay rows are deleted first because they are found through header
                            // ids, which the second statement removes.
                            string clearTempSql = @"delete from  pos_card_recharge_pay where  rechargeId in(select id  from pos_card_recharge where  payStatus =1  and rechargeStatus =1)";
                            database.Execute(clearTempSql);
                            clearTempSql = @"delete from  pos_card_recharge where  payStatus =1  and rechargeStatus =1";
                            database.Execute(clearTempSql);
                            transaction.Complete();
                            logger.Info("删除支付取消的临时数据");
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
        /// 充值
        /// </summary>
        private void btn_ReCharge(object sender, EventArgs e)
        {
            // After a failed recharge, the button retries the stored order with the same voucher
            // number and amount. The retry skips validation and does not save the order again.
            if (isPayUnRecharge)
            {
                Recharge(this.routTradeNo, this.rmoney);
                return;
            }
            // Guards against a second submit while one is in progress. Every validation failure
            // below resets the flag.
            if (isRecharge)
            {
                ShowMessage(lblInfo, "正在为你进行充值操作", true);
                return;
            }
            isRecharge = true;
            decimal txtMon = StringUtils.GetDecimal(txtMoney.Text);
            // Checks run in this order: card chosen, scheme chosen, positive amount, pay type,
            // then the scheme range.
            if (cardNo == null || "".Equals(cardNo))
            {
                ShowMessage(lblInfo, "请输入先获取卡号", true);
                isRecharge = false;
                return;
            }
            if (schemeNo == null || "".Equals(schemeNo))
            {
                ShowMessage(lblInfo, "请选择充值方案", true);
                isRecharge = false;
                return;
            }
            if (txtMon <= new decimal(0.00))
            {
                ShowMessage(lblInfo, "请输入充值金额", true);
                isRecharge = false;
                return;
            }
            if ("".Equals(payTypeNo))
            {
                ShowMessage(lblInfo, "请选择支付方式", true);
                isRecharge = false;
                return;
            }
            if (txtMon < minMoney)
            {
                ShowMessage(lblInfo, "充值金额不合法", true);
                isRecharge = false;
                return;
            }
            // Max 0 means no upper limit. With min 50 and max 0, 30 fails and 5000 passes; with
            // max 1000, 1200 fails.
            if (maxMoney > new decimal(0.00) && txtMon > maxMoney)
            {
                ShowMessage(lblInfo, "充值金额不合法", true);
                isRecharge = false;
                return;
            }
            ShowMessage(lblInfo, "正在充值", true);
            // Leftover in-progress orders are removed before the new one is written.
            deleteCardRechargeTemp();
            //充值单据保存
            CardRecharge cardRecharge = new CardRecharge();
            // Amount holds the paid money plus the bonus money, while Money holds only what is
            // paid.
            cardRecharge.Amount = txtMon + StringUtils.GetDecimal(giveAmoutTextBox.Text);
            cardRecharge.CardNo = cardNo;
            cardRecharge.CouponId = couponDetailId;
            cardRecharge.CouponNum = new decimal(0.00);
            cardRecharge.GiftId = giftDetailId;
            cardRecharge.GiftNum = new decimal(0.00);
            cardRecharge.GiveMoney = StringUtils.GetDecimal(giveAmoutTextBox.Text);
            cardRecharge.GivePoint = StringUtils.GetDecimal(giveJifenTextBox.Text);
            cardRecharge.Id = IdWorkerUtils.Instance.NextId();
            cardRecharge.Money = txtMon;
            cardRecharge.PlanName = Global.Instance.BusinessPlanLog.Name;
            cardRecharge.PlanNo = Global.Instance.BusinessPlanLog.No;
            cardRecharge.PosNo = Global.Instance.Authc.PosNo;
            cardRecharge.RechargeNo = outTradeNo;
            cardRecharge.StoreId = Global.Instance.BusinessPlanLog.StoreId;
            cardRecharge.StoreName = Global.Instance.Authc.StoreName;
            cardRecharge.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
            cardRecharge.TenantId = Global.Instance.BusinessPlanLog.TenantId;
            cardRecharge.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
            cardRecharge.WorkerName = Global.Instance.BusinessPlanLog.WorkerName;
            cardRecharge.WorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
            // Status 1 and 1 marks the order as in progress. deleteCardRechargeTemp removes such
            // rows on the next submit unless a status update has moved them on.
            cardRecharge.PayStatus = 1;
            cardRecharge.RechargeStatus = 1;
            // One pay row covers the full paid amount. It links to the header by RechargeId and to
            // the order by VoucherNo.
            List<CardRechargeDetail> cardRechargeDetailList = new List<CardRechargeDetail>();
            CardRechargeDetail cardRechargeDetail = new CardRechargeDetail();
            cardRechargeDetail.Amount = txtMon;
            cardRechargeDetail.PayName = payTypeName;
            cardRechargeDetail.PayNo = payTypeNo;
            cardRechargeDetail.RechargeId = cardRecharge.Id;
            cardRechargeDetail.TenantId = Global.Instance.BusinessPlanLog.TenantId;
            cardRechargeDetail.VoucherNo = outTradeNo;
            cardRechargeDetail.Id = IdWorkerUtils.Instance.NextId();
            cardRechargeDetailList.Add(cardRechargeDetail);
            cardRecharge.Detail = cardRechargeDetailList;
            cardRecharge.RequestMessage = null;
            //充值请求
            CardRechargeRequest cardRechargeRequest = new CardRechargeRequest();
            cardRechargeRequest.CardNo = cardNo;
            // The service takes the amount in whole cents: 50.5 becomes 5050, and the cast drops
            // any fraction below a cent.
            cardRechargeRequest.Amount = (int)(txtMon * 100);
            cardRechargeRequest.SchemeNo = schemeNo;
            // Each sign flag is 1 when a gift or coupon id was picked and 0 otherwise.
            if (giftDetailId != null)
            {
                cardRechargeRequest.GiftSign = "1";
            }
            else
            {
                cardRechargeRequest.GiftSign = "0";
            }
            cardRechargeRequest.GiftDetailId = giftDetailId;
            if (couponDetailId != null)
            {
                cardRechargeRequest.CouponSign = "1";
            }
            else
            {
                cardRechargeRequest.CouponSign = "0";
            }
            cardRechargeRequest.CouponDetailId = couponDetailId;
            cardRechargeRequest.PayType = payTypeName;
            cardRechargeRequest.PayTypeNo = payTypeNo;
            cardRechargeRequest.PayVoucherNo = outTradeNo;
            cardRechargeRequest.ShopNo = Global.Instance.Authc.StoreNo;
            cardRechargeRequest.PosNo = Global.Instance.Authc.PosNo;
            cardRechargeRequest.WorkerNo = Global.Instance.Worker.No;
            cardRechargeRequest.SourceSign = "pos";
            cardRechargeRequest.MemberName = lblMemerName.Text;
            cardRechargeRequest.MemberPhone = lblMemeberMobile.Text;
            cardRechargeRequest.MemberType = "";
            cardRechargeRequest.CardType = cardTypeName;
            cardRechargeRequest.Memo = descriptionTextBox.Text;
            // The serialized request is stored on the order so Recharge can rebuild it from the
            // database, including on a retry.
            string reqJsonStr = JsonUtils.Serialize(cardRechargeRequest);
            cardRecharge.RequestMessage = reqJsonStr;
            //保存充值单
            try
            {
                // A save failure ends the attempt before any payment or service call is made.
                saveCardRecharge(cardRecharge);
            }
            catch (Exception)
            {
                ShowMessage(lblInfo, "保存充值单据异常", true);
                isRecharge = false;
                return;
            }
            //充值支付
            if ("04".Equals(payTypeNo)|| "05".Equals(payTypeNo))
            {
                //调用扫码支付
                CardRechargeSaomaForm cardRechargeSaoma = new CardRechargeSaomaForm(cardNo, txtMon, outTradeNo);
                // The scan form reports back through Form_OnSaomaResultClick. isRecharge stays
                // true until that handler runs.
                cardRechargeSaoma.OnSaomaResultClick += Form_OnSaomaResultClick;
                // The scan form is shown over a transparent mask owned by this form.
                TransparentForm mask = new TransparentForm(this, cardRechargeSaoma);
                mask.Show(this);
            }
            else
            {
                // Other pay modes go straight to the card service.
                Recharge(outTradeNo, txtMon);
            }

        }
        /// <summary>
        /// Sends the stored recharge request for voucherNo to the card service and records the
        /// outcome.
        /// </summary>
        public void Recharge(string voucherNo, decimal money)
        {
            if (this.isPayUnRecharge)
            {
                logger.Info("支付成功,重新发起充值请求,凭证号[{0}]......", voucherNo);
            }
            else
            {
                logger.Info("发起充值请求,凭证号[{0}]......", voucherNo);
            }
            bool recharged = false;
            try
            {
                using (Database database = Global.Instance.OpenDataBase)
                {
                    string sql = "select * from pos_card_recharge where rechargeNo = @0";
                    // Reads the order saved by saveCardRecharge; without it there is no request to
                    // send.
                    CardRecharge cardRecharge = database.FirstOrDefault<CardRecharge>(sql, voucherNo);
                    if (cardRecharge == null)
                    {
                        ShowToastNotify(this, "获取充值单据数据失败!");
                        return;
                    }
                    CardRechargeRequest cardRechargeRequest = JsonUtils.Deserialize<CardRechargeRequest>(cardRecharge.RequestMessage);
                    // The pay type comes from the form's current fields, not the stored JSON, so a
                    // scan payment's reported mode is what the service receives.
                    cardRechargeRequest.PayTypeNo = payTypeNo;
                    cardRechargeRequest.PayType = payTypeName;
                    Tuple<bool, string, CardEntityResponse<CardRechargeResponse>> resule = CardUtils.CardRecharge(cardRechargeRequest);
                    recharged = resule.Item1;
                    // Recharge status is 2 on success and 3 on failure; pay status is 2 either
                    // way.
                    int reStatus = resule.Item1 ? 2 : 3;
                    this.updateCardRecharge(voucherNo, 2, reStatus);
                    if (resule.Item1)
                    {
                        // Success clears the retry state.
                        this.isPayUnRecharge = false;
                        this.routTradeNo = null;
                        this.rmoney = new decimal(0.00);
                        logger.Info("充值成功,凭证号[{0}]......", voucherNo);
                        ShowMessage(lblInfo, resule.Item2, false);
                        txtMoney.Text = "0";
                        //开始打印
                        logger.Info("充值成功打印,凭证号[{0}]......", voucherNo);
                        ShowToastNotify(this, "开始打印");
                        //替换卡面号
                        if (faceNo != null && !"".Equals(faceNo))
                        {
                            // When the card has a face number, it replaces the card number in the
                            // printed and displayed data.
                            resule.Item3.Data.CardNo = faceNo;
                        }
                        //构造打印变量
                        List<VariableValue> cvs = CardHelper.BuilderRechargeVariable(cardRechargeRequest, resule.Item3.Data);
                        //如果是现金支付要打开钱箱
                        bool isOpenBox = false;
                        if ("01".Equals(cardRechargeRequest.PayTypeNo))
                        {
                            isOpenBox = true;
                        }
                        //现金充值打印张数系统参数化
                        int cardRechargePrintNum = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                        //会员卡打印延迟时间系统参数化
                        int cardPrintDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);

                        // Prints with the 会员卡充值_通用模版 template using the configured copy count and
                        // delay, and opens the drawer only for pay mode 01.
                        Tuple<bool, string> ticketResult = CardHelper.PrinterTicket("会员卡充值_通用模版", cvs, true, isOpenBox, cardRechargePrintNum, cardPrintDelay);
                        ShowToastNotify(this, string.Format("{0}", ticketResult.Item2));
                        CardRechargeResultForm form = new CardRechargeResultForm(cardRechargeRequest, resule.Item3.Data);
                        // The result dialog is modal; the owner and this form close only after it
                        // is dismissed.
                        form.ShowDialog();
                        if (Owner != null)
                        {
                            Owner.Close();
                        }
                        Close();
                    }
                    else
                    {
                        // Failure keeps the voucher and amount, so the next press of the recharge
                        // button calls Recharge again for the same order.
                        this.isPayUnRecharge = true;
                        this.routTradeNo = voucherNo;
                        this.rmoney = money;
                        ShowMessage(lblInfo, resule.Item2, true);
                    }
                    isRecharge = false;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                // An exception after a successful service call does not set up the retry, so an
                // order already recharged is not sent again. An exception before that call does
                // set it up.
                if (!recharged)
                {
                    this.isPayUnRecharge = true;
                    this.routTradeNo = voucherNo;
                    this.rmoney = money;
                    ShowMessage(lblInfo, "充值请求异常,请重新充值", true);
                    isRecharge = false;
                }
            }
        }
      
        private void Form_OnSaomaResultClick(CardRechargeSaomaEventArgs e)
        {
            // Item1 tells whether the payment succeeded. Item2 carries the order number, pay mode,
            // amount and a Type.
            Tuple<bool, CardSaomaResult> resule = e.SaomaResult;
            // Used as the pay status: 2 on success and 3 otherwise, with recharge status kept at
            // 1.
            int reStatus = resule.Item1 ? 2 : 3;
            //保存扫码支付订单状态
            if (resule.Item2.Type == 0)
            {
                // Only Type 0 results update the order here.
                updateCardRecharge(resule.Item2.OutTradeNo, reStatus, 1);
            }
            if (resule.Item1)
            {
                isRecharge = false;
                if (resule.Item2.Type == 0)
                {
                    // The mode reported by the scan form replaces the selected one, and Recharge
                    // and updateCardRecharge then use it.
                    payTypeNo = resule.Item2.PayModeNo;
                    payTypeName = resule.Item2.PayModeName;
                    try
                    {
                        lock (Global.Instance.SyncLock)
                        {
                            using (Database database = Global.Instance.OpenDataBase)
                            {
                                using (var transaction = database.GetTransaction())
                                {
                                    logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......开始", resule.Item2.OutTradeNo);
                                    // The matching pos_saoma_pay_ticket row is marked with
                                    // payStatus 1. An error here is only logged, and the recharge
                                    // still proceeds.
                                    string updateChaseOrderSql2 = "update pos_saoma_pay_ticket set payStatus =1  where orderNo = @0";
                                    database.Execute(updateChaseOrderSql2, resule.Item2.OutTradeNo);
                                    transaction.Complete();
                                    logger.Info("单号:[{0}]更改扫码支付状态 payStatus==>1......更新成功", resule.Item2.OutTradeNo);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex);
                    }
                    // Recharges with the order number and amount reported by the scan form.
                    Recharge(resule.Item2.OutTradeNo, resule.Item2.PayMoney);
                }
                else
                {
                    // A successful result of any other Type closes the owner and this form without
                    // calling Recharge.
                    if (Owner != null)
                    {
                        Owner.Close();
                    }
                    Close();
                }
            }else
            {
                // A failed payment only frees the button for another attempt.
                isRecharge = false;
            }
        }
        /// <summary>
        /// 简易模式 读卡 输入框显示 输入效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            //读卡获取
            Tuple<bool, string> r = CardOperateUtils.Instance.ReadCardNo();
            // On a successful read the card number goes into txtInput, followed by a simulated
            // Enter. When txtInput has focus, its OnEnterClick runs OnFinishedClick to look the
            // card up.
            if (r.Item1)
            {
                //卡号
                this.txtInput.Text = r.Item2;
                //发送回车键
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                // The reader's error text is shown in lblInfo.
                ShowMessage(this.lblInfo, r.Item2);
            }
        }
        /// <summary>
        /// 显示充值日志窗口
        /// </summary>
        private void Btn_RechargeLog(object sender, EventArgs e)
        {
            // Opens the recharge log as a modal dialog from the 充值遇到问题 link.
            CardRechargeLogForm form = new CardRechargeLogForm();
            form.ShowDialog();
        }
    }
}
