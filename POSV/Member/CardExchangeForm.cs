/*
 * Runs the member card replacement screen. An operator types, scans or reads a phone number or
 * card number into txtInput; SearchMessage classifies it and CardInfoMessage queries the member,
 * fills the detail labels and lists the member's cards in the grid. Activating a grid row stores
 * that card's number in oldcardNo. BtnExchange then checks the new card number and opens a
 * confirmation dialog, and that dialog's OK handler sends the exchange request, prints a receipt
 * and clears the screen. The call order matters: the exchange needs a prior query and a row
 * activation, because oldcardNo is cleared by each new query and after each successful exchange.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Card;
using POSV.Utils;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Printer;
using POSV.Bean;
using POSV.Helper;

namespace POSV.Member
{
    public partial class CardExchangeForm : BusinessForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Card number of the grid row last activated, or null. It is the old card in the exchange
        /// request, and BtnExchange refuses to continue while it is null or empty.
        /// </summary>
        public string oldcardNo;
        public CardExchangeForm()
        {
            InitializeComponent();

            this.controlBox.Text = "会员卡补换";
            
            // Set again after InitializeComponent, which has already applied the same value.
            this.controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time there is no running POS session, so the focus setup is skipped.
            if (this.DesignMode)
            {
                return;
            }
            base.Focus();
            this.txtInput.Focus();
            
            this.txtInput.SelectAll();
            // Making txtInput the ActiveControl sends typed or scanned input straight to the
            // lookup box when the form opens.
            this.ActiveControl = this.txtInput;
        }
        
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing also closes the owner form, so the screen that opened this form goes away
            // with it.
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                var di = KeyboardType.英文;
                // Reads the active control's Keyboard property through reflection, so any control
                // that exposes one picks the keyboard layout; without it the English layout stays.
                // If ActiveControl is null this throws, and the catch below logs it.
                var pi = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (pi != null)
                {
                    di = (KeyboardType)pi.GetValue(this.ActiveControl, null);
                }
                // An already open VirtualKeyboard form is found by name and reused, so a second
                // copy is not created.
                var keyboard = Application.OpenForms["VirtualKeyboard"];

                if (keyboard == null)
                {
                    keyboard = new VirtualKeyboard(di);
                }
                ((VirtualKeyboard)keyboard).ShowVirtualKeyboard(this, di);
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
            // Item1 reports whether the reader returned a card number, and Item2 holds either the
            // number or the error text shown in lblInfo.
            var readTuple = CardOperateUtils.Instance.ReadCardNo();
            if (readTuple.Item1)
            {
                this.txtInput.Text = readTuple.Item2;

                // Simulates a Return key press after the number is filled in; when txtInput has
                // focus this reaches its OnEnterClick handler, which runs the same search as the
                // query button.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                this.ShowMessage(lblInfo, readTuple.Item2);
            }
        }

        /// <summary>
        /// 完成输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinishedClick(object sender, EventArgs e)
        {
            SearchMessage();
        }

        /// <summary>
        /// 检查
        /// </summary>
        public void SearchMessage()
        {
            // Whitespace-only input stops here with a prompt and no server call.
            if (InputVerify())
            {
                var curText = this.txtInput.Text;
                // Classification depends on the tenant, so the same digits can be read differently
                // for different tenants.
                var memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, curText);
                if (memberCardNoType == MemberCardNoType.未知) 
                {
                    this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }
                // Maps the detected type to the query property name, e.g. a value recognised as a
                // card face number is sent with Property "surfaceNo".
                switch (memberCardNoType)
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

        private bool InputVerify()
        {
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                this.ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the server found the member. On failure, or when an exception is
        /// caught, every detail label and the grid are emptied, so nothing from an earlier member
        /// is left on screen.
        /// </summary>
        private bool CardInfoMessage(string property)
        {
            bool b = false;
            try
            {
                var responseTuple = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                // Cleared before the result is used, so a card picked for an earlier member can
                // never be exchanged once a new search has run.
                this.oldcardNo = null;

                if (responseTuple.Item1)
                {
                    b = true;
                    this.ShowMessage(lblInfo, responseTuple.Item2, false);
                    var info = responseTuple.Item3;
                    this.lblMemerName.Text = info.Name;
                    this.lblMemeberMobile.Text = info.Mobile;
                    this.lblLinkPhone.Text = info.LinkPhone;
                    // Sex code 0 shows 女, 1 shows 男, and any other value, including codes not
                    // defined here, shows 保密.
                    switch (info.Sex)
                    {
                        case 0:
                            this.lblSex.Text = "女";
                            break;
                        case 1:
                            this.lblSex.Text = "男";
                            break;
                        default:
                            this.lblSex.Text = "保密";
                            break;
                    }
                    this.lblBirthday.Text = info.Birthday;
                    this.lblDescription.Text = info.Description;

                    var list = info.CardList;
                    // Fills the display-only CardStatus text from the numeric Status before
                    // binding; e.g. Status 3 shows 挂失, and anything outside 1–5 shows 未知.
                    foreach (var it in list)
                    {
                        switch (it.Status)
                        {
                            case 1:
                                it.CardStatus = "正常";
                                break;
                            case 2:
                                it.CardStatus = "预售";
                                break;
                            case 3:
                                it.CardStatus = "挂失";
                                break;
                            case 4:
                                it.CardStatus = "冻结";
                                break;
                            case 5:
                                it.CardStatus = "销户";
                                break;
                            default:
                                it.CardStatus = "未知";
                                break;
                        }
                    }
                    // The grid reads CardNo, FaceNo, CardStatus, CardTypeName, TotalAmount and
                    // TotalPoint from these items through the columns' DataPropertyName settings.
                    cardListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    b = false;
                    this.lblMemerName.Text = "";
                    this.lblMemeberMobile.Text = "";
                    this.lblLinkPhone.Text = "";
                    this.lblSex.Text = "";
                    this.lblBirthday.Text = "";
                    this.lblDescription.Text = "";
                    var newCardlist = new List<MemberCard>();
                    cardListTable.PrimaryGrid.DataSource = newCardlist;
                    this.ShowMessage(lblInfo, responseTuple.Item2, true);
                }
            }
            catch (Exception ex)
            {
                b = false;
                this.ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }

            return b;
        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            // Same behaviour as the title bar close button: the owner form is closed as well.
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Cleared first, so activating no row leaves no old card selected.
            this.oldcardNo = null;
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                GridRow row = e.NewActiveRow as GridRow;
                // Removes the selection highlight and keeps the row active; the old card number is
                // read from the column named "cardNo", which is bound to CardNo.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                this.oldcardNo = row.Cells["cardNo"].Value.ToString();
            }
        }

        private void OnBtnCustomClick(object sender, EventArgs e)
        {
            POSV.Component.NumericTextBox tb = sender as POSV.Component.NumericTextBox;
            // Opens the on-screen numeric keyboard for whichever text box raised the click, here
            // the password box.
            NumericKeyboard.ShowKeyboard(this, tb);
        }

        private void BtnExchange(object sender, EventArgs e)
        {
            // Both an old card from the grid and a non-empty new card number are required before
            // any classification.
            if (this.oldcardNo == null || "".Equals(this.oldcardNo))
            {
                this.ShowMessage(lblInfo, "请选择要换的卡", true);
                return;
            }
            if (this.numericTextBox2.Text == null || "".Equals(this.numericTextBox2.Text))
            {
                this.ShowMessage(lblInfo, "新卡号不能为空", true);
                return;
            }
            var newCardNo = this.numericTextBox2.Text;
            var memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, newCardNo);
            if (memberCardNoType == MemberCardNoType.未知)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            // A phone number or an electronic code is rejected as a new card; only a real card
            // number or a card face number can continue.
            if (memberCardNoType == MemberCardNoType.手机号)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            if (memberCardNoType == MemberCardNoType.电子卡号)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            if (CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, newCardNo) == MemberCardNoType.卡面号)
            {
                // A card face number is turned into the real card number through a server lookup;
                // a failed lookup shows the server message and stops before the dialog opens.
                var cardNoQueryResponse = CardUtils.QueryRealCardNo(newCardNo);
                if (cardNoQueryResponse.Item1)
                {
                    newCardNo = cardNoQueryResponse.Item3.CardNo;
                }
                else
                {
                    this.ShowMessage(lblInfo, cardNoQueryResponse.Item2, false);
                    return;
                }
            }
            // The value resolved above stays local to this method. Form_OnOkClick reads
            // numericTextBox2 again and repeats the checks when the operator confirms.
            var form = new CardExchangeDialogForm();
            form.OnOkClick += new NofityEventHandler(Form_OnOkClick);
            form.ShowDialog(this);
        }

        /// <summary>
        /// Runs when the confirmation dialog reports OK. It classifies and resolves the new card
        /// number the same way as BtnExchange, because the text box may have changed while the
        /// dialog was open.
        /// </summary>
        private void Form_OnOkClick(object sender, NotifyEventArgs e)
        {
            var newCardNo = this.numericTextBox2.Text;
            var memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, newCardNo);
            if (memberCardNoType == MemberCardNoType.未知)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            if (memberCardNoType == MemberCardNoType.手机号)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            if (memberCardNoType == MemberCardNoType.电子卡号)
            {
                this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            if (CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, newCardNo) == MemberCardNoType.卡面号)
            {
                var cardNoQueryResponse = CardUtils.QueryRealCardNo(newCardNo);
                if (cardNoQueryResponse.Item1)
                {
                    newCardNo = cardNoQueryResponse.Item3.CardNo;
                }
                else
                {
                    this.ShowMessage(lblInfo, cardNoQueryResponse.Item2, false);
                    return;
                }
            }
            // An empty password is sent as an empty string; any other password is encrypted with
            // DesUtils before it goes into the request.
            var newPwd = string.IsNullOrEmpty(this.numericTextBox1.Text)? "" : DesUtils.Encrypt(this.numericTextBox1.Text);
            try
            {
                var responseTuple = CardUtils.CardExchange(new CardExchangeRequest
                {
                    OldCardNo = this.oldcardNo,
                    NewCardNo = newCardNo,
                    Password = newPwd,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No,
                    SourceSign = "pos"
                });

                if (responseTuple.Item1)
                {
                    this.ShowMessage(lblInfo, responseTuple.Item2, false);
                    var result = responseTuple.Item3.Data;
                    this.ShowToastNotify(this, "开始打印");
                    var variableValues = CardHelper.BuilderCardExchangeVariable(result);
                    // Copy count and delay between copies come from global configuration, each
                    // with a default of 1.
                    var printerNum = Global.Instance.GlobalConfigIntValue("CashierChangeCardCount", 1);
                    var printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                    // The receipt is built from the exchange result data with the named card
                    // exchange template, and the print outcome text is shown as a toast.
                    var printerTuple = CardHelper.PrinterTicket("会员卡补换_通用模版", variableValues, true, false, printerNum, printDelay);
                    this.ShowToastNotify(this, string.Format("{0}", printerTuple.Item2));

                    //处理界面
                    this.oldcardNo = null;
                    this.numericTextBox2.Text = "";
                    this.numericTextBox1.Text = "";
                    this.txtInput.Text = "";
                    this.lblMemerName.Text = "";
                    this.lblMemeberMobile.Text = "";
                    this.lblLinkPhone.Text = "";
                    this.lblSex.Text = "";
                    this.lblBirthday.Text = "";
                    this.lblDescription.Text = "";
                    var newCardList = new List<MemberCard>();
                    cardListTable.PrimaryGrid.DataSource = newCardList;
                }
                else
                {
                    this.ShowMessage(lblInfo, responseTuple.Item2, true);
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(lblInfo, "退卡余额信息查询异常", true);
                LOGGER.Error(ex, "退卡余额信息查询异常");
            }
        }

        private void OnReadNewCardClick(object sender, EventArgs e)
        {
            // Same reader call as OnReadCardClick, but the number fills the new card box.
            var readTuple = CardOperateUtils.Instance.ReadCardNo();
            if (readTuple.Item1)
            {
                this.numericTextBox2.Text = readTuple.Item2;
                // Simulates a Return key press after the number is written into the box.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                this.ShowMessage(lblInfo, readTuple.Item2);
            }
        }

        private void in_oldPwd_Enter(object sender, POSV.Component.EnterEventArg e)
        {
            // Pressing Enter in the password box moves focus to the new card number box and
            // selects its text, so the next typed or scanned value replaces it.
            this.numericTextBox2.Focus();
            this.numericTextBox2.SelectAll();
        }
    }
}
