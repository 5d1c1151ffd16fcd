/*
 * A WinForms screen for refunding a member card's balance. The cashier looks a member up by phone
 * number, scan code, card number or face number, and the member's details and cards are filled in.
 * Selecting a card row stores its number in cardNo and asks the server for the refund preview
 * amounts. The refund button sends that cardNo, with the password if one was typed, to the server.
 * On success it saves a local record, prints the receipt and runs the search again. The steps must
 * run in order: search, then select a row, then refund, since cardNo is only set by a row
 * selection.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using POSV.Printer;
using POSV.Entity;
using POSV.Helper;

namespace POSV.Member {
    /// <summary>
    /// Form holding the member lookup, the card grid and the refund action, with the designer-built
    /// layout at the end of the class.
    /// </summary>
    public class CardAccountDestroyForm : BusinessForm {
        /// <summary>
        /// Static NLog logger, used for the start and success log lines around the local save; the
        /// error paths log through LOGGER instead.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Card number of the grid row last activated; it is what BtnDestroy sends, and it is reset
        /// to null on every new member query and every row activation.
        /// </summary>
        public string cardNo;

        public CardAccountDestroyForm() {
            InitializeComponent();
            this.controlBox.Text = "会员退款余额";
            this.controlBox.ShowApplicationVersion = false;
        }

        /// <summary>
        /// In the designer nothing past the base call runs; at runtime focus and selection go to
        /// the input box so a scan or typed number lands there at once.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (this.DesignMode) return;
            this.Focus();
            this.txtInput.Focus();
            this.txtInput.SelectAll();
            this.ActiveControl = this.txtInput;
        }

        /// <summary>
        /// Closes the owning form as well as this one, so closing from the title bar also leaves
        /// the screen that opened it.
        /// </summary>
        private void OnCloseTouchClick(Object sender, EventArgs e) {
            if (this.Owner != null) {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// Picks the on-screen keyboard layout from the active control. By reflection it reads a
        /// property named "Keyboard" when the control has one, and falls back to the numeric
        /// layout. An already open form named "VirtualKeyboard" is reused rather than a second one
        /// being created.
        /// </summary>
        private void OnControlBoxKeyboardClick(Object sender, System.EventArgs e) {
            try {
                KeyboardType keyboardType = KeyboardType.数字;
                PropertyInfo property = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null) keyboardType = (KeyboardType)property.GetValue(this.ActiveControl, null);
                Form form = Application.OpenForms["VirtualKeyboard"];
                if (form == null) form = new VirtualKeyboard(keyboardType);
                ((VirtualKeyboard)form).ShowVirtualKeyboard(this, keyboardType);
            } catch (System.Exception ex) {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// On a successful card read the number is put in the input and a Return key press is
        /// simulated. That fires txtInput's OnEnterClick, which InitializeComponent wires to
        /// OnFinishedClick, so reading a card starts the search without another click.
        /// </summary>
        private void OnReadCardClick(Object sender, System.EventArgs e) {
            System.Tuple<bool, string> result = CardOperateUtils.Instance.ReadCardNo();
            if (result.Item1) {
                this.txtInput.Text = result.Item2;
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            } else {
                this.ShowMessage( this.lblInfo, result.Item2);
            }
        }

        private void OnFinishedClick(Object sender, System.EventArgs e) {
           SearchMessage();
        }

        /// <summary>
        /// Classifies the input with the tenant id and maps each recognised kind to the query
        /// property string. For example, input classified as a phone number queries with property
        /// "mobile" and the trimmed text as keyword. Unrecognised input stops with an error message
        /// before any query is made.
        /// </summary>
        public void SearchMessage() {
            if (!this.InputVerify()) return;
            var input = this.txtInput.Text;
            var way = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId,input);
            if (way == MemberCardNoType.未知) {
                this.ShowMessage(this.lblInfo, "无法识别的卡号,请确认", true);
                return;
            }
            //1.是否为手机号 2.非手机可能是扫码付也可能是会员卡
            switch (way) {
                case MemberCardNoType.手机号:
                    this.CardInfoMessage("mobile");
                    break;
                case MemberCardNoType.电子卡号:
                    this.CardInfoMessage("scanCode");
                    break;
                case MemberCardNoType.真实卡号:
                    this.CardInfoMessage("cardNo");
                    break;
                case MemberCardNoType.卡面号:
                    this.CardInfoMessage("surfaceNo");
                    break;
            }
        }
        /// <summary>
        /// 简单对输入内容进行合法性校验
        /// </summary>
        /// <returns></returns>
        private bool InputVerify() {
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim())) {
                this.ShowMessage( this.lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the member query and refreshes the member labels and the card grid from the result.
        /// It returns true only when the server reports success.
        /// </summary>
        private bool CardInfoMessage(string property) {
            bool queryFlag = false;
            try {
                var cardInfoResult = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest() {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No,
                });
                // Clears any earlier selection before the result is shown, so a card from a
                // previous member cannot be refunded after a new search.
                this.cardNo = null;
                if (cardInfoResult.Item1) {
                    queryFlag = true;
                    this.ShowMessage(this.lblInfo, cardInfoResult.Item2, false);
                    // 成功后结果处理
                    var info = cardInfoResult.Item3;
                    this.lblMemerName.Text = info.Name;
                    this.lblMemeberMobile.Text = info.Mobile;
                    this.lblLinkPhone.Text = info.LinkPhone;
                    // Sex code 0 shows female, 1 shows male, and any other value shows as
                    // undisclosed.
                    switch (info.Sex) {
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

                    var cardList = info.CardList;
                    // Sets each card's display status text from its numeric status: codes 1 to 5
                    // get their own text and any other code shows as unknown. The grid's status
                    // column is bound to CardStatus, which is why the text is set before binding.
                    foreach (var card in cardList) {
                        switch (card.Status) {
                            case 1:
                                card.CardStatus = "正常";
                                break;
                            case 2:
                                card.CardStatus = "预售";
                                break;
                            case 3:
                                card.CardStatus = "挂失";
                                break;
                            case 4:
                                card.CardStatus = "冻结";
                                break;
                            case 5:
                                card.CardStatus = "销户";
                                break;
                            default:
                                card.CardStatus = "未知";
                                break;
                        }
                    }
                    this.cardListTable.PrimaryGrid.DataSource = cardList;
                } else {
                    // On a failed query every member label is blanked and an empty list is bound,
                    // so nothing from the previous member stays on screen.
                    queryFlag = false;
                    this.lblMemerName.Text = "";
                    this.lblMemeberMobile.Text = "";
                    this.lblLinkPhone.Text = "";
                    this.lblSex.Text = "";
                    this.lblBirthday.Text = "";
                    this.lblDescription.Text = "";

                    var cardList = new List<MemberCard>();
                    this.cardListTable.PrimaryGrid.DataSource = cardList;
                    this.ShowMessage(this.lblInfo, cardInfoResult.Item2, true);
                }
            } catch (System.Exception ex) {
                queryFlag = false;
                this.ShowMessage(this.lblInfo, "会员卡信息查询异常", true);
                this.LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return queryFlag;
        }
      
   
        private void btn_exit_Click(object sender, EventArgs e) {
            if (this.Owner != null) {
                this.Owner.Close();
            }
            this.Close();
        }
       
        /// <summary>
        /// Sends the refund request for the selected card. A non-empty password is DES-encrypted
        /// first; an empty box is sent as an empty string.
        /// </summary>
        private void BtnDestroy(object sender, EventArgs e) {
            var passwod = string.IsNullOrEmpty(this.numericTextBox1.Text) ? "" : DesUtils.Encrypt(this.numericTextBox1.Text);
            
            try {
                var accountDestroyResult = CardUtils.CardAccountDestroy(new CardAccountDestroyRequest() {
                    CardNo = this.cardNo,
                    Passwd = passwod,
                    Type = 0,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No,
                    SourceSign = "pos",
                });
                // On success a local CardAccountDestroy record is built: store, plan and worker
                // fields come from the current business plan log, and the debit and refund amounts
                // come from the server response. The payment is recorded as 01 / RMB cash. The
                // record is then saved and the receipt printed.
                if (accountDestroyResult.Item1) {
                    this.ShowMessage(this.lblInfo,accountDestroyResult.Item2,false);

                    var entity = new CardAccountDestroy();
                    entity.Id = IdWorkerUtils.Instance.NextId();
                    entity.CardNo = this.cardNo;
                    entity.PlanName = Global.Instance.BusinessPlanLog.Name;
                    entity.PlanNo = Global.Instance.BusinessPlanLog.No;
                    entity.PosNo = Global.Instance.Authc.PosNo;
                    entity.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                    entity.StoreName = Global.Instance.Authc.StoreName;
                    entity.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
                    entity.DebitMoney = accountDestroyResult.Item3.Data.DebitMoney;
                    entity.RefundMoney = accountDestroyResult.Item3.Data.RefundMoney;
                    entity.PayNo = "01";
                    entity.PayName = "人民币";
                    entity.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                    entity.WorkerId = Global.Instance.BusinessPlanLog.WorkerId;
                    entity.WorkerName = Global.Instance.BusinessPlanLog.WorkerName;
                    entity.WorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    //本地志存储
                    this.saveCardRecharge(entity);
                    var response = accountDestroyResult.Item3.Data;

                    //小票打印
                    ShowToastNotify(this, "开始打印");
                    var printList = CardHelper.BuilderAccountDestroyVariable(response);
                    // Config keys give the number of receipt copies and the print delay, with 1
                    // passed alongside each key.
                    int count = Global.Instance.GlobalConfigIntValue("CashierBackCardCount", 1);
                    int delaySecond = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                    var result = CardHelper.PrinterTicket("会员退卡余额_通用模版", printList, true, false, count, delaySecond);
                    ShowToastNotify(this, string.Format("{0}", result.Item2));

                    // Clears the password and runs the search again, which reloads the card
                    // statuses and resets cardNo to null, so a further refund needs a fresh row
                    // selection.
                    this.numericTextBox1.Text = "";
                    this.SearchMessage();
                } else {
                    this.ShowMessage(this.lblInfo, accountDestroyResult.Item2, true);
                    return;
                }
            } catch (System.Exception ex) {
                this.ShowMessage(this.lblInfo, "退卡余额信息查询异常", true);
                this.LOGGER.Error(ex, "退卡余额信息查询异常");
            }
        }

        /// <summary>
        /// Reads the card number from the cell of the column named "cardNo", which is bound to
        /// CardNo. When no new row is active, cardNo stays null and the check below shows the
        /// select-a-card message.
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e) {
            cardNo = null;
            var panel = e.GridPanel;

            if (e.NewActiveRow != null) {
                var newRow = e.NewActiveRow as GridRow;

                // The row is made active without being selected.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                cardNo = newRow.Cells["cardNo"].Value.ToString();
            }
            CardCheckAccountDestroyMessage(cardNo);
        }

        /// <summary>
        /// Asks the server what a refund of this card would involve and shows the global, gift,
        /// debit and refund amounts in the read-only boxes. For example, a refund amount of 12.5M
        /// is shown as "12.5".
        /// </summary>
        private void CardCheckAccountDestroyMessage(string cardNo) {
            if (cardNo == null || "".Equals(cardNo)) {
                this.ShowMessage(this.lblInfo, "请选择要退的卡", true);
                return;
            }
            try {
                var cardCheckAccountResult = CardUtils.CardCheckAccountDestroy(new CardCheckAccountDestroyRequest() {
                    CardNo = cardNo,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No,
                    SourceSign = "pos",
                });
                if (cardCheckAccountResult.Item1) {
                    this.ShowMessage(this.lblInfo, cardCheckAccountResult.Item2, false);

                    var info = cardCheckAccountResult.Item3.Data;
                    this.globalAmountTextBox.Text = string.Format("{0}", info.GlobalAmount);
                    this.giftAmountTextBox.Text = string.Format("{0}", info.GiftAmount);
                    this.debitMoneyTextBox.Text = string.Format("{0}", info.DebitMoney);
                    this.refundMoneyTextBox.Text = string.Format("{0}", info.RefundMoney);

                } else {
                    // On a failed check all four boxes are reset to 0.00M, which prints as "0.00"
                    // because decimal keeps its two-digit scale.
                    this.ShowMessage(this.lblInfo, cardCheckAccountResult.Item2, true);
                    this.globalAmountTextBox.Text = string.Format("{0}", 0.00M);
                    this.giftAmountTextBox.Text = string.Format("{0}", 0.00M);
                    this.debitMoneyTextBox.Text = string.Format("{0}", 0.00M);
                    this.refundMoneyTextBox.Text = string.Format("{0}", 0.00M);
                    return;
                }
            } catch (System.Exception ex) {
                this.ShowMessage(this.lblInfo, "退卡余额信息查询异常", true);
                this.LOGGER.Error(ex, "退卡余额信息查询异常");
            }
        }

        /// <summary>
        /// Opens the numeric keyboard for the box whose custom button was pressed; here that is the
        /// password box.
        /// </summary>
        private void OnBtnCustomClick(object sender, EventArgs e) {
            NumericTextBox textbox = sender as NumericTextBox;
            NumericKeyboard.ShowKeyboard(this, textbox);
        }


        /// <summary>
        /// Saves the refund record under the global sync lock and inside a database transaction,
        /// which is committed by Complete. An exception is logged and swallowed, so a failed local
        /// save does not stop the printing that follows.
        /// </summary>
        public void saveCardRecharge(CardAccountDestroy entity) {
            try {
                lock (Global.Instance.SyncLock) {
                    using (var db = Global.Instance.OpenDataBase) {
                        using (var trans = db.GetTransaction()) {
                            logger.Info("保存退卡余额订单......开始");
                            db.Save(entity);
                            trans.Complete();
                            logger.Info("保存退卡余额订单......成功");
                        }
                    }
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
        }

        #region 代码自动生成器中生成的代码
        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl cardListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private POSV.Component.DoubleBufferTableLayoutPanel doubleBufferTableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lblMemerName;
        private DevComponents.DotNetBar.LabelX lblLinkPhone;
        private DevComponents.DotNetBar.LabelX lblMemeberMobile;
        private DevComponents.DotNetBar.LabelX lblSex;
        private DevComponents.DotNetBar.LabelX lblBirthday;
        private DevComponents.DotNetBar.LabelX lblDescription;
        private POSV.Component.NumericTextBox txtInput;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private POSV.Component.NumericTextBox refundMoneyTextBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private POSV.Component.NumericTextBox debitMoneyTextBox;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private POSV.Component.NumericTextBox numericTextBox1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.NumericTextBox giftAmountTextBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private POSV.Component.NumericTextBox globalAmountTextBox;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires the events. Both the Enter key in txtInput and the query
        /// button call OnFinishedClick. Row activation in the grid calls OnTicketRowActivated, the
        /// refund button calls BtnDestroy and the cancel button calls btn_exit_Click. The grid does
        /// not generate columns; each column binds by DataPropertyName, and the column named
        /// "cardNo" is the one row activation reads.
        /// </summary>
        private void InitializeComponent() {
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.giftAmountTextBox = new POSV.Component.NumericTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.globalAmountTextBox = new POSV.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numericTextBox1 = new POSV.Component.NumericTextBox();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.refundMoneyTextBox = new POSV.Component.NumericTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.debitMoneyTextBox = new POSV.Component.NumericTextBox();
            this.cardListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferTableLayoutPanel1 = new POSV.Component.DoubleBufferTableLayoutPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lblMemerName = new DevComponents.DotNetBar.LabelX();
            this.lblLinkPhone = new DevComponents.DotNetBar.LabelX();
            this.lblMemeberMobile = new DevComponents.DotNetBar.LabelX();
            this.lblSex = new DevComponents.DotNetBar.LabelX();
            this.lblBirthday = new DevComponents.DotNetBar.LabelX();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.txtInput = new POSV.Component.NumericTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.doubleBufferTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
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
            this.controlBox.ShowKeyboard = true;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new System.Drawing.Size(686, 36);
            this.controlBox.TabIndex = 12;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX2.Controls.Add(this.txtInput);
            this.doubleBufferPanelX2.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 36);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(686, 536);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 241;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.labelX3);
            this.doubleBufferPanelX3.Controls.Add(this.giftAmountTextBox);
            this.doubleBufferPanelX3.Controls.Add(this.labelX4);
            this.doubleBufferPanelX3.Controls.Add(this.globalAmountTextBox);
            this.doubleBufferPanelX3.Controls.Add(this.labelX2);
            this.doubleBufferPanelX3.Controls.Add(this.numericTextBox1);
            this.doubleBufferPanelX3.Controls.Add(this.bottomPanel);
            this.doubleBufferPanelX3.Controls.Add(this.labelX1);
            this.doubleBufferPanelX3.Controls.Add(this.labelX7);
            this.doubleBufferPanelX3.Controls.Add(this.refundMoneyTextBox);
            this.doubleBufferPanelX3.Controls.Add(this.labelX6);
            this.doubleBufferPanelX3.Controls.Add(this.debitMoneyTextBox);
            this.doubleBufferPanelX3.Controls.Add(this.cardListTable);
            this.doubleBufferPanelX3.Controls.Add(this.doubleBufferTableLayoutPanel1);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(4, 42);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(682, 491);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 233;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(374, 244);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(82, 28);
            this.labelX3.TabIndex = 302;
            this.labelX3.Text = "赠送金额:";
            // 
            // giftAmountTextBox
            // 
            this.giftAmountTextBox.AllowDecimalSeparator = true;
            this.giftAmountTextBox.AllowNegativeSign = false;
            this.giftAmountTextBox.AllowSpace = false;
            this.giftAmountTextBox.BackColor = System.Drawing.Color.White;
            this.giftAmountTextBox.Border.Class = "TextBoxBorder";
            this.giftAmountTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.giftAmountTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.giftAmountTextBox.Enabled = false;
            this.giftAmountTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.giftAmountTextBox.ForeColor = System.Drawing.Color.Black;
            this.giftAmountTextBox.Location = new System.Drawing.Point(464, 239);
            this.giftAmountTextBox.MaxDecimalDigit = 2;
            this.giftAmountTextBox.MaxLength = 11;
            this.giftAmountTextBox.Multiline = true;
            this.giftAmountTextBox.Name = "giftAmountTextBox";
            this.giftAmountTextBox.PreventEnterBeep = true;
            this.giftAmountTextBox.Size = new System.Drawing.Size(206, 35);
            this.giftAmountTextBox.TabIndex = 303;
            this.giftAmountTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(17, 244);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(87, 28);
            this.labelX4.TabIndex = 300;
            this.labelX4.Text = "全局金额:";
            // 
            // globalAmountTextBox
            // 
            this.globalAmountTextBox.AllowDecimalSeparator = true;
            this.globalAmountTextBox.AllowNegativeSign = false;
            this.globalAmountTextBox.AllowSpace = false;
            this.globalAmountTextBox.BackColor = System.Drawing.Color.White;
            this.globalAmountTextBox.Border.Class = "TextBoxBorder";
            this.globalAmountTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.globalAmountTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.globalAmountTextBox.Enabled = false;
            this.globalAmountTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.globalAmountTextBox.ForeColor = System.Drawing.Color.Black;
            this.globalAmountTextBox.Location = new System.Drawing.Point(109, 239);
            this.globalAmountTextBox.MaxDecimalDigit = 2;
            this.globalAmountTextBox.MaxLength = 11;
            this.globalAmountTextBox.Multiline = true;
            this.globalAmountTextBox.Name = "globalAmountTextBox";
            this.globalAmountTextBox.PreventEnterBeep = true;
            this.globalAmountTextBox.Size = new System.Drawing.Size(227, 35);
            this.globalAmountTextBox.TabIndex = 301;
            this.globalAmountTextBox.WatermarkFont = new System.Drawing.Font("宋体", 14.5F);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(22, 329);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(83, 35);
            this.labelX2.TabIndex = 296;
            this.labelX2.Text = "卡密码:";
            this.labelX2.WordWrap = true;
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.AllowDecimalSeparator = true;
            this.numericTextBox1.AllowNegativeSign = false;
            this.numericTextBox1.AllowSpace = false;
            this.numericTextBox1.BackColor = System.Drawing.Color.White;
            this.numericTextBox1.Border.Class = "TextBoxBorder";
            this.numericTextBox1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numericTextBox1.ButtonCustom.Symbol = "\uF11C";
            this.numericTextBox1.ButtonCustom.Visible = true;
            this.numericTextBox1.DisabledBackColor = System.Drawing.Color.White;
            this.numericTextBox1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericTextBox1.ForeColor = System.Drawing.Color.Black;
            this.numericTextBox1.Location = new System.Drawing.Point(108, 329);
            this.numericTextBox1.MaxDecimalDigit = 1;
            this.numericTextBox1.MaxLength = 20;
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.PasswordChar = '*';
            this.numericTextBox1.PreventEnterBeep = true;
            this.numericTextBox1.Size = new System.Drawing.Size(284, 35);
            this.numericTextBox1.TabIndex = 295;
            this.numericTextBox1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.numericTextBox1.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.numericTextBox1.WatermarkText = "输入密码";
            this.numericTextBox1.ButtonCustomClick += new System.EventHandler(this.OnBtnCustomClick);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.buttonX4);
            this.bottomPanel.Controls.Add(this.ButtonCancel);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 436);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bottomPanel.Size = new System.Drawing.Size(682, 55);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 275;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.buttonX4.Location = new System.Drawing.Point(469, 2);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(115, 53);
            this.buttonX4.TabIndex = 32;
            this.buttonX4.Text = "退卡余额";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.BtnDestroy);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.ButtonCancel.Location = new System.Drawing.Point(585, 2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(97, 57);
            this.ButtonCancel.TabIndex = 31;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(313, 51);
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Text = "请输入卡号或手机号";
            this.lblInfo.WordWrap = true;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(9, 368);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(660, 42);
            this.labelX1.TabIndex = 291;
            this.labelX1.Text = "温馨提示:退卡余额操作赠送余额不会退还客户,并有可能收取部分手续费,请告知客户!";
            this.labelX1.WordWrap = true;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(374, 289);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(82, 28);
            this.labelX7.TabIndex = 289;
            this.labelX7.Text = "退款金额:";
            // 
            // refundMoneyTextBox
            // 
            this.refundMoneyTextBox.AllowDecimalSeparator = true;
            this.refundMoneyTextBox.AllowNegativeSign = false;
            this.refundMoneyTextBox.AllowSpace = false;
            this.refundMoneyTextBox.BackColor = System.Drawing.Color.White;
            this.refundMoneyTextBox.Border.Class = "TextBoxBorder";
            this.refundMoneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.refundMoneyTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.refundMoneyTextBox.Enabled = false;
            this.refundMoneyTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.refundMoneyTextBox.ForeColor = System.Drawing.Color.Black;
            this.refundMoneyTextBox.Location = new System.Drawing.Point(464, 284);
            this.refundMoneyTextBox.MaxDecimalDigit = 2;
            this.refundMoneyTextBox.MaxLength = 11;
            this.refundMoneyTextBox.Multiline = true;
            this.refundMoneyTextBox.Name = "refundMoneyTextBox";
            this.refundMoneyTextBox.PreventEnterBeep = true;
            this.refundMoneyTextBox.Size = new System.Drawing.Size(205, 35);
            this.refundMoneyTextBox.TabIndex = 290;
            this.refundMoneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(16, 289);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(87, 28);
            this.labelX6.TabIndex = 287;
            this.labelX6.Text = "扣款金额:";
            // 
            // debitMoneyTextBox
            // 
            this.debitMoneyTextBox.AllowDecimalSeparator = true;
            this.debitMoneyTextBox.AllowNegativeSign = false;
            this.debitMoneyTextBox.AllowSpace = false;
            this.debitMoneyTextBox.BackColor = System.Drawing.Color.White;
            this.debitMoneyTextBox.Border.Class = "TextBoxBorder";
            this.debitMoneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.debitMoneyTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.debitMoneyTextBox.Enabled = false;
            this.debitMoneyTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.debitMoneyTextBox.ForeColor = System.Drawing.Color.Black;
            this.debitMoneyTextBox.Location = new System.Drawing.Point(108, 284);
            this.debitMoneyTextBox.MaxDecimalDigit = 2;
            this.debitMoneyTextBox.MaxLength = 11;
            this.debitMoneyTextBox.Multiline = true;
            this.debitMoneyTextBox.Name = "debitMoneyTextBox";
            this.debitMoneyTextBox.PreventEnterBeep = true;
            this.debitMoneyTextBox.Size = new System.Drawing.Size(228, 35);
            this.debitMoneyTextBox.TabIndex = 288;
            this.debitMoneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 14.5F);
            // 
            // cardListTable
            // 
            this.cardListTable.BackColor = System.Drawing.Color.White;
            this.cardListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.cardListTable.ForeColor = System.Drawing.Color.Black;
            this.cardListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.cardListTable.Location = new System.Drawing.Point(0, 100);
            this.cardListTable.Name = "cardListTable";
            this.cardListTable.PrimaryGrid.AllowEdit = false;
            this.cardListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.cardListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.cardListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.cardListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.cardListTable.Size = new System.Drawing.Size(679, 128);
            this.cardListTable.TabIndex = 279;
            this.cardListTable.Text = "superGridControl2";
            this.cardListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "CardNo";
            this.gridColumn18.HeaderText = "卡号";
            this.gridColumn18.Name = "cardNo";
            this.gridColumn18.Width = 140;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "CardStatus";
            this.gridColumn19.HeaderText = "状态";
            this.gridColumn19.Name = "cardStatus";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "CardTypeName";
            this.gridColumn20.HeaderText = "卡类型名称";
            this.gridColumn20.Name = "cardTypeName";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "TotalAmount";
            this.gridColumn22.HeaderText = "总余额";
            this.gridColumn22.Name = "totalAmount";
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "TotalPoint";
            this.gridColumn23.HeaderText = "总积分";
            this.gridColumn23.Name = "totalPoint";
            // 
            // doubleBufferTableLayoutPanel1
            // 
            this.doubleBufferTableLayoutPanel1.ColumnCount = 4;
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX9, 0, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX15, 0, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX8, 0, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX10, 2, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX11, 2, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.labelX13, 2, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblMemerName, 1, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblLinkPhone, 1, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblMemeberMobile, 3, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblSex, 3, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblBirthday, 1, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.lblDescription, 3, 2);
            this.doubleBufferTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferTableLayoutPanel1.Name = "doubleBufferTableLayoutPanel1";
            this.doubleBufferTableLayoutPanel1.RowCount = 3;
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.doubleBufferTableLayoutPanel1.Size = new System.Drawing.Size(682, 100);
            this.doubleBufferTableLayoutPanel1.TabIndex = 229;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(4, 38);
            this.labelX9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(94, 23);
            this.labelX9.TabIndex = 36;
            this.labelX9.Text = "联系电话:";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(4, 71);
            this.labelX15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(94, 24);
            this.labelX15.TabIndex = 37;
            this.labelX15.Text = "    生日:";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(4, 5);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 23);
            this.labelX8.TabIndex = 35;
            this.labelX8.Text = "    姓名:";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(344, 5);
            this.labelX10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(94, 23);
            this.labelX10.TabIndex = 38;
            this.labelX10.Text = "  手机号:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(344, 38);
            this.labelX11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(94, 23);
            this.labelX11.TabIndex = 39;
            this.labelX11.Text = "    性别:";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(344, 71);
            this.labelX13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(94, 24);
            this.labelX13.TabIndex = 40;
            this.labelX13.Text = "    备注:";
            // 
            // lblMemerName
            // 
            this.lblMemerName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMemerName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemerName.ForeColor = System.Drawing.Color.Black;
            this.lblMemerName.Location = new System.Drawing.Point(106, 5);
            this.lblMemerName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMemerName.Name = "lblMemerName";
            this.lblMemerName.Size = new System.Drawing.Size(230, 23);
            this.lblMemerName.TabIndex = 43;
            // 
            // lblLinkPhone
            // 
            this.lblLinkPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLinkPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLinkPhone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLinkPhone.ForeColor = System.Drawing.Color.Black;
            this.lblLinkPhone.Location = new System.Drawing.Point(106, 38);
            this.lblLinkPhone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblLinkPhone.Name = "lblLinkPhone";
            this.lblLinkPhone.Size = new System.Drawing.Size(230, 23);
            this.lblLinkPhone.TabIndex = 42;
            // 
            // lblMemeberMobile
            // 
            this.lblMemeberMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemeberMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMemeberMobile.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemeberMobile.ForeColor = System.Drawing.Color.Black;
            this.lblMemeberMobile.Location = new System.Drawing.Point(446, 5);
            this.lblMemeberMobile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMemeberMobile.Name = "lblMemeberMobile";
            this.lblMemeberMobile.Size = new System.Drawing.Size(232, 23);
            this.lblMemeberMobile.TabIndex = 44;
            // 
            // lblSex
            // 
            this.lblSex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSex.ForeColor = System.Drawing.Color.Black;
            this.lblSex.Location = new System.Drawing.Point(446, 38);
            this.lblSex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(232, 23);
            this.lblSex.TabIndex = 45;
            // 
            // lblBirthday
            // 
            this.lblBirthday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthday.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBirthday.ForeColor = System.Drawing.Color.Black;
            this.lblBirthday.Location = new System.Drawing.Point(106, 71);
            this.lblBirthday.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(230, 24);
            this.lblBirthday.TabIndex = 46;
            // 
            // lblDescription
            // 
            this.lblDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDescription.ForeColor = System.Drawing.Color.Black;
            this.lblDescription.Location = new System.Drawing.Point(446, 71);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(232, 24);
            this.lblDescription.TabIndex = 41;
            // 
            // txtInput
            // 
            this.txtInput.AllowDecimalSeparator = true;
            this.txtInput.AllowNegativeSign = false;
            this.txtInput.AllowSpace = false;
            this.txtInput.BackColor = System.Drawing.Color.White;
            this.txtInput.Border.Class = "TextBoxBorder";
            this.txtInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInput.ButtonCustom.Text = "读卡";
            this.txtInput.ButtonCustom.Visible = true;
            this.txtInput.DisabledBackColor = System.Drawing.Color.White;
            this.txtInput.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.ForeColor = System.Drawing.Color.Black;
            this.txtInput.Location = new System.Drawing.Point(3, 5);
            this.txtInput.MaxDecimalDigit = 1;
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.PreventEnterBeep = true;
            this.txtInput.Size = new System.Drawing.Size(596, 35);
            this.txtInput.TabIndex = 1;
            this.txtInput.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtInput.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.txtInput.WatermarkText = "手机号\\扫码\\卡号";
            this.txtInput.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnFinishedClick);
            this.txtInput.ButtonCustomClick += new System.EventHandler(this.OnReadCardClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Chocolate;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Glow;
            this.buttonX1.Location = new System.Drawing.Point(605, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(77, 35);
            this.buttonX1.TabIndex = 37;
            this.buttonX1.Text = "查询";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnFinishedClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "FaceNo";
            this.gridColumn1.HeaderText = "卡面号";
            this.gridColumn1.Name = "faceNo";
            // 
            // CardAccountDestroyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(686, 572);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.controlBox);
            this.Name = "CardAccountDestroyForm";
            this.Text = "CardAccountDestroyForm";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.doubleBufferTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
