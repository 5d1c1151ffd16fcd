/*
 * Looks up a member from typed or card-read input, lists the member's cards, and then redeems
 * points on one chosen card against an exchange scheme. A successful lookup binds the cards to the
 * grid. Activating a card row records cardNo and loads the exchange schemes, and it preselects the
 * first scheme allowed by the type filter, whose detail fills the after-exchange amount, points,
 * description and gift list. The checkboxes re-filter the cached scheme list and the scheme combo
 * reloads the detail, with schemeId, cardNo, memberId, type and typeName shared as form state.
 * BtnExchange needs a card, a scheme, a password and non-negative remaining points, then submits,
 * prints a ticket and repeats the member lookup.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NLog;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Common;
using POSV.Helper;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POSV.Member
{
    public partial class PointExchangeForm : BusinessForm
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Id of the scheme in use. It is set from the first filtered scheme on row activation or
        /// type change, or from the combo's SelectedValue, and it is null when no scheme matches,
        /// which makes BtnExchange refuse to submit.
        /// </summary>
        public string schemeId;

        /// <summary>
        /// Set only by a successful member lookup and cleared by a failed one. It is sent as
        /// MemberId in the exchange request.
        /// </summary>
        public string memberId;

        /// <summary>
        /// Card number from the activated grid row. It is cleared at the start of each row
        /// activation and on a failed lookup, and while it is empty cb_change_click stops after
        /// updating the type, without touching the scheme list.
        /// </summary>
        public string cardNo;

        /// <summary>
        /// Id of the gift selected in the gift combo, updated on every selection change.
        /// </summary>
        public string giftDetailId;

        /// <summary>
        /// Label for the current scheme's type, set by resetPlanDetail for types 1 to 3 only. Any
        /// other type keeps the previous label, and the label is copied into the printed ticket
        /// data.
        /// </summary>
        public string typeName;
        /// <summary>
        /// Scheme type filter set by the checkboxes: -1 means all, and 1, 2 or 3 keeps only schemes
        /// whose Type is equal. Every value at or below zero shows the full list.
        /// </summary>
        public int type = -1;

        /// <summary>
        /// Full scheme list from the last PointExchangeSchemes call, kept so that a checkbox change
        /// can re-filter it without a new request.
        /// </summary>
        public List<PointExchangeSchemesResponse> schemeList;
        /// <summary>
        /// Gifts of the currently loaded scheme detail, bound to the gift combo.
        /// </summary>
        private List<PointExchangeSchemeDetailGift> listGift;

        public PointExchangeForm()
        {
            InitializeComponent();
            controlBox.Text = "会员积分兑换";
            this.controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips focus and handler setup when the form is hosted in the designer.
            if (DesignMode)
                return;

            // Puts focus and a full selection on the input box, so a scan or typed card number
            // replaces the old text directly.
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            this.ActiveControl = this.txtInput;

            // The combo handlers are attached only at runtime. From then on they reload the scheme
            // detail and record the gift id whenever the selections change.
            this.cmbCreType.SelectedIndexChanged += OnPalnSelectedIndexChanged;
            this.comboBoxGif.SelectedIndexChanged += OnGiftSelectedIndexChanged;
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closes the owning form as well before closing this one.
            if (Owner != null)
                Owner.Close();

            Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // The default is the English layout. It is replaced by the active control's own
                // Keyboard property value, read by reflection, when that control has one.
                var keyboardType = KeyboardType.英文;
                var property = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null)
                    keyboardType = (KeyboardType)property.GetValue(this.ActiveControl, null);

                // Reuses an already open form named "VirtualKeyboard" rather than creating a
                // second one.
                var keyboard = (VirtualKeyboard)Application.OpenForms["VirtualKeyboard"];
                if (keyboard == null)
                    keyboard = new VirtualKeyboard(keyboardType);

                keyboard.ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            // ReadCardNo returns a success flag and either the card number or an error text.
            var result = CardOperateUtils.Instance.ReadCardNo();
            if (result.Item1)
            {
                this.txtInput.Text = result.Item2;
                // After filling the input, a Return key press is sent to the focused control.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                ShowMessage(lblInfo, result.Item2);
            }
        }

        /// <summary>
        /// Classifies the input by comparing it with the worker's tenant id, then runs the member
        /// query with the matching property name. For example, an input recognised as a mobile
        /// number is queried with "mobile". Unrecognised input stops with a warning, and empty
        /// input is caught by InputVerify.
        /// </summary>
        private void SearchMessage()
        {
            if(InputVerify())
            {
                // Despite its name, this variable holds the typed card or phone text that is
                // passed to JudgeCardWay.
                string tenantId = txtInput.Text;
                var way = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, tenantId);
                if(way == MemberCardNoType.未知)
                {
                    ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }
                switch (way)
                {
                    case MemberCardNoType.手机号:
                        CardInfoMessage("mobile");
                        break;
                    case MemberCardNoType.电子卡号:
                        CardInfoMessage("scanCode");
                        break;
                    case MemberCardNoType.真实卡号:
                        CardInfoMessage("cardNo");
                        break;
                    case MemberCardNoType.卡面号:
                        CardInfoMessage("surfaceNo");
                        break;
                }
            }
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        private bool CardInfoMessage(String property)
        {
            // Reports whether the member query succeeded. On success it fills the member labels
            // and binds the card list to the grid. On failure it clears the labels, memberId and
            // cardNo and binds an empty list, so no card from an earlier member stays selectable.
            bool bol = false;
            try
            {
                var tempResult = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest()
                {
                    Property = property,
                    Keyword = txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                if (tempResult.Item1)
                {
                    bol = true;
                    ShowMessage(lblInfo, tempResult.Item2, false);
                    MemberInfoQueryResponse queryResponse = tempResult.Item3;
                    lblMemerName.Text = queryResponse.Name;
                    lblMemeberMobile.Text = queryResponse.Mobile;
                    lblLinkPhone.Text = queryResponse.LinkPhone;
                    // Sex code 0 shows as 女 and 1 shows as 男. Any other value, such as 2, shows as
                    // 保密.
                    switch (queryResponse.Sex)
                    {
                        case 0:
                            lblSex.Text = "女";
                            break;
                        case 1:
                            lblSex.Text = "男";
                            break;
                        default:
                            lblSex.Text = "保密";
                            break;
                    }
                    lblBirthday.Text = queryResponse.Birthday;
                    lblDescription.Text = queryResponse.Description;
                    List<POSV.Card.MemberCard> list = queryResponse.CardList;
                    // Converts each card's numeric Status into the text shown in the grid. For
                    // example, 3 becomes 挂失, and codes outside 1 to 5 become 未知.
                    foreach (var item in list)
                    {
                        switch (item.Status)
                        {
                            case 1:
                                item.CardStatus = "正常";
                                break;
                            case 2:
                                item.CardStatus = "预售";
                                break;
                            case 3:
                                item.CardStatus = "挂失";
                                break;
                            case 4:
                                item.CardStatus = "冻结";
                                break;
                            case 5:
                                item.CardStatus = "销户";
                                break;
                            default:
                                item.CardStatus = "未知";
                                break;
                        }
                    }
                    this.memberId = queryResponse.Id;
                    this.cardListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    bol = false;
                    lblMemerName.Text = "";
                    lblMemeberMobile.Text = "";
                    lblLinkPhone.Text = "";
                    lblSex.Text = "";
                    lblBirthday.Text = "";
                    lblDescription.Text = "";
                    this.memberId = null;
                    this.cardNo = null;
                    List<POSV.Card.MemberCard> list = new List<POSV.Card.MemberCard>();
                    this.cardListTable.PrimaryGrid.DataSource = list;
                    ShowMessage(lblInfo, tempResult.Item2, true);
                }
            }
            catch (Exception ex)
            {
                bol = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return bol;
        }
        /// <summary>
        /// 输入效验
        /// </summary>
        private bool InputVerify()
        {

            // Input made only of whitespace counts as empty.
            if (String.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Both values are cleared first. If no row becomes active, neither a card nor a scheme
            // remains chosen, and BtnExchange then rejects the request.
            this.schemeId = null;
            this.cardNo = null;
            var gridPanel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                var row = e.NewActiveRow as GridRow;
                gridPanel.SetSelected(e.NewActiveRow, false);
                gridPanel.SetActiveRow(e.NewActiveRow);
                // Reads the grid cells named cardNo, totalAmount and totalPoint. The amount and
                // points become the "before exchange" values that resetPlanDetail calculates from.
                cardNo = row.Cells["cardNo"].Value.ToString();
                string totalAmount = row.Cells["totalAmount"].Value.ToString();
                string totalPoint = row.Cells["totalPoint"].Value.ToString();
                preAmountTextBox.Text = totalAmount;
                perJifenTextBox.Text = totalPoint;

                try
                {
                    // The scheme list is requested again on every row activation and is stored in
                    // schemeList for later filtering.
                    var tempResult = CardUtils.PointExchangeSchemes(new PointExchangeSchemesRequest()
                    {
                        ShopNo = Global.Instance.Authc.StoreNo,
                        PosNo = Global.Instance.Authc.PosNo
                    });
                    if (tempResult.Item1)
                    {
                        schemeList = tempResult.Item3.List;
                        List<PointExchangeSchemesResponse> list = new List<PointExchangeSchemesResponse>();
                        // Applies the checkbox filter. For example, type 2 keeps only schemes
                        // whose Type is 2, while -1 keeps all of them.
                        if (this.type > 0)
                        {
                            list = schemeList.FindAll(x => x.Type.Equals(this.type));
                        }
                        else
                        {
                            list = schemeList;
                        }
                        cmbCreType.DisplayMember = "Name";
                        cmbCreType.ValueMember = "Id";
                        cmbCreType.DataSource = list;
                        if (list != null && list.Count > 0)
                        {
                            // The first scheme is preselected and its detail loaded, so the
                            // after-exchange values appear without the user touching the combo.
                            schemeId = list[0].Id;
                            var tempResultDetail = CardUtils.PointExchangeSchemeDetail(new PointExchangeSchemeDetailRequest()
                            {
                                SchemeId = schemeId,
                                ShopNo = Global.Instance.Authc.StoreNo,
                                PosNo = Global.Instance.Authc.PosNo
                            });
                            if (tempResultDetail.Item1)
                            {
                                PointExchangeSchemeDetailResponse response = tempResultDetail.Item3.Data;
                                resetPlanDetail(response);
                            }
                        }
                        else
                        {
                            // With no matching scheme, the after values equal the before values,
                            // the description is blanked and the gift combo is emptied.
                            schemeId = null;
                            afterAmountTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(preAmountTextBox.Text));
                            afterJifenTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(perJifenTextBox.Text));
                            descriptionTextBox.Text = "";
                            List< PointExchangeSchemeDetailGift> listGif = new List<PointExchangeSchemeDetailGift>();
                            comboBoxGif.DataSource = listGif;
                        }

                    }
                    else
                    {
                        // Shown when the scheme request reports failure, as opposed to throwing.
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
        /// 查询兑换方案明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPalnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the new schemeId from the combo's value and reloads that scheme's detail. If
            // the detail request fails, the fields keep the previous scheme's values.
            ComboBoxEx comboBoxEx = sender as ComboBoxEx;
            schemeId = StringUtils.GetString(comboBoxEx.SelectedValue);

            var tempResultDetail = CardUtils.PointExchangeSchemeDetail(new PointExchangeSchemeDetailRequest()
            {
                SchemeId = schemeId,
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo
            });
            if (tempResultDetail.Item1)
            {
                PointExchangeSchemeDetailResponse response = tempResultDetail.Item3.Data;
                resetPlanDetail(response);
            }

        }

        /// <summary>
        /// Computes the preview from the before values and the scheme detail. Type 1 adds Worth to
        /// the amount, other types keep the amount, and every type subtracts PointValue from the
        /// points. For example, with a before amount of 100 and points of 1200, a scheme with Worth
        /// 20 and PointValue 500 gives 120 and 700 for type 1, or 100 and 700 for types 2 and 3.
        /// </summary>
        public void resetPlanDetail(PointExchangeSchemeDetailResponse response)
        {
            var type = response.Type;
            //兑换现金
            if (type == 1)
            {
                this.afterAmountTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(this.preAmountTextBox.Text) + StringUtils.GetDecimal(response.Worth));

            }
            else
            { //兑换礼品或代金券
                this.afterAmountTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(this.preAmountTextBox.Text));
            }
            this.afterJifenTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(this.perJifenTextBox.Text) - StringUtils.GetDecimal(response.PointValue));
            this.descriptionTextBox.Text = response.Description;
            if (response.Type == 1)
            {
                var name = "兑换现金";
                this.typeName = name;
            }
            if (response.Type == 2)
            {
                var name = "兑换礼品";
                this.typeName = name;
            }
            if (response.Type == 3)
            {
                var name = "兑换代金券";
                this.typeName = name;
            }

            // A null gift list is bound as an empty list, so the combo clears instead of showing
            // the gifts of the previous scheme.
            this.listGift = response.Gifts;
            if (this.listGift != null)
            {
                this.comboBoxGif.DisplayMember = "DisPlayName";
                this.comboBoxGif.ValueMember = "Id";
                this.comboBoxGif.DataSource = listGift;
            }
            else
            {
                this.comboBoxGif.DisplayMember = "DisPlayName";
                this.comboBoxGif.ValueMember = "Id";
                this.comboBoxGif.DataSource = new List<PointExchangeSchemeDetailGift>();
            }

            // At this point a negative balance only shows a warning; BtnExchange is where such an
            // exchange is blocked.
            if (StringUtils.GetDecimal(this.afterJifenTextBox.Text) < 0)
            {
                ShowMessage(lblInfo, "积分值不足", false);
            }
        }
        /// <summary>
        /// 选择礼品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGiftSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBoxEx = sender as ComboBoxEx;
            giftDetailId = StringUtils.GetString(comboBoxEx.SelectedValue);
        }

        private void BtnExchange(object sender, EventArgs e)
        {
            // A non-empty password is encrypted with DesUtils before sending. An empty one stays
            // "", so the password check below rejects it.
            string password = string.IsNullOrEmpty(numericTextBox1.Text) ? "" : DesUtils.Encrypt(numericTextBox1.Text);
            #region 数据检测

            // The checks run in this order: card, scheme, password, then remaining points. Only
            // the first failure is shown before returning.
            if (this.cardNo == null || "".Equals(this.cardNo))
            {
                ShowMessage(lblInfo, "请选择要兑换的卡", true);
                return;
            }
            if (this.schemeId == null || "".Equals(this.schemeId))
            {
                ShowMessage(lblInfo, "请选择积分兑换方案", true);
                return;
            }
            if (password == null || "".Equals(password))
            {
                ShowMessage(lblInfo, "请输入卡密码", true);
                return;
            }
            if (StringUtils.GetDecimal(this.afterJifenTextBox.Text) < 0)
            {
                ShowMessage(lblInfo, "积分值不足", true);
                return;
            }
            #endregion
            // Submits the exchange for the selected card and scheme, with SourceSign set to "pos".
            var tempResult = CardUtils.PointExchangeDo(new PointExchangeDoRequest()
            {
                SchemeId = schemeId, 
                MemberId = this.memberId,
                Password = password, 
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                CardNo = this.cardNo,
                WorkerNo = Global.Instance.Worker.No,
                SourceSign = "pos"
            });
            if (tempResult.Item1)
            {
                ShowMessage(lblInfo, "积分兑换成功", true);
                PointExchangeDoResponse result = tempResult.Item3.Data;
                ShowToastNotify(this, "开始打印");
                // The type label and description come from the form, not from the server response,
                // and they are put into the result before the print variables are built.
                result.Type = this.typeName;
                result.Description = this.descriptionTextBox.Text;
                var listVars = CardHelper.BuilderPointExchangeVariable(result);
                // The number of copies and the print delay come from global config, and each
                // defaults to 1 when not set.
                int count = Global.Instance.GlobalConfigIntValue("CashierExRechargeCount", 1);
                int printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                // Prints with the "积分兑换_通用模版" template, and the toast below shows the text
                // returned by the printer call.
                var tempResul = CardHelper.PrinterTicket("积分兑换_通用模版", listVars, true, false, count, printDelay);
                ShowToastNotify(this, string.Format("{0}", tempResul.Item2));
                // Clears the password and repeats the member lookup, so the grid shows the card's
                // updated points and balance.
                numericTextBox1.Text = "";
                SearchMessage();

            }
            else
            {
                ShowMessage(lblInfo, tempResult.Item2, false);
            }
        }

        /// <summary>
        /// The exit button behaves exactly like the close button, closing the owner too.
        /// </summary>
        void BtnExitClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender,e);
        }

        /// <summary>
        /// Maps the checkbox Tag to a type filter: 全部 gives -1, 兑换卡余额 gives 1, 兑换礼品 gives 2 and
        /// 兑换卡券 gives 3. Any other tag keeps the current type. When a card is chosen, the cached
        /// schemeList is re-filtered without requesting it again, and the first match's detail is
        /// loaded as on row activation.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            string tag = (sender as CheckBoxX).Tag as string;
            if ("全部".Equals(tag))
            {
                this.type = -1;
            }
            if ("兑换礼品".Equals(tag))
            {
                this.type = 2;
            }
            if ("兑换卡余额".Equals(tag))
            {
                this.type = 1;
            }
            if ("兑换卡券".Equals(tag))
            {
                this.type = 3;
            }
            // Before any card is chosen, only the filter is stored. It takes effect on the next
            // row activation.
            if (cardNo == null || "".Equals(cardNo)) {
                return;
            }
            // A null list is replaced with an empty one, so FindAll does not throw and the
            // no-scheme branch below runs instead.
            if (schemeList == null)
            {
                schemeList = new List<PointExchangeSchemesResponse>();
            }
            List<PointExchangeSchemesResponse> list = new List<PointExchangeSchemesResponse>();
            if (this.type > 0)
            {
                list = schemeList.FindAll(x => x.Type.Equals(this.type));
            }else
            {
                list = schemeList;
            }
            cmbCreType.DisplayMember = "Name";
            cmbCreType.ValueMember = "Id";
            cmbCreType.DataSource = list;
            
            if (list != null && list.Count > 0)
            {
                schemeId = list[0].Id;
                var tempResultDetail = CardUtils.PointExchangeSchemeDetail(new PointExchangeSchemeDetailRequest()
                {
                    SchemeId = schemeId,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo
                });
                if (tempResultDetail.Item1)
                {
                    PointExchangeSchemeDetailResponse response = tempResultDetail.Item3.Data;
                    resetPlanDetail(response);
                }else
                {
                    ShowMessage(lblInfo, "获取兑换方案明细失败", true);
                }
            }
            else
            {
                // No scheme matches the filter, so the preview is reset to the before values, just
                // as on row activation.
                schemeId = null;
                afterAmountTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(preAmountTextBox.Text));
                afterJifenTextBox.Text = StringUtils.GetString(StringUtils.GetDecimal(perJifenTextBox.Text));
                descriptionTextBox.Text = "";
                List<PointExchangeSchemeDetailGift> listGif = new List<PointExchangeSchemeDetailGift>();
                comboBoxGif.DataSource = listGif;
            }
        }

        /// <summary>
        /// Runs the member lookup for the current input.
        /// </summary>
        private void OnFinishedClick(object sender, EventArgs e)
        {
            SearchMessage();
        }

        private void OnBtnCustomClick(object sender, EventArgs e)
        {
            // Opens the numeric keyboard for the text box that raised the click.
            var keyboard = sender as POSV.Component.NumericTextBox;
            NumericKeyboard.ShowKeyboard(this, keyboard);
        }
    }
}
