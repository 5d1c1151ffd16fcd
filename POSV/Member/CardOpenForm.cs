/*
 * Opens a member account either by mobile number or by a card that is read or typed, then prints
 * an opening ticket and shows a result dialog. OnLoad reads the cashier card configuration to
 * choose which read-type radios are visible and which is checked. Checking a radio runs
 * OnSelectTypeCheckedChanged, which sets _currentReadCardType; InputVerify and OnFinishedClick
 * both branch on that field. OnFinishedClick validates the input and calls NewMemberElecCard or
 * NewMemberCard, which store the new card number in cardOpenNo. It then queries the member back,
 * prints, and closes this form and its Owner.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using NLog;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Helper;
using POSV.Language;
using POSV.Printer;
using QRCoder;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Member
{
    /// <summary>
    /// Holds the read mode, the configured card settings and the number of the card just opened,
    /// all shared by the handlers below.
    /// </summary>
    public class CardOpenForm : BusinessForm
    {
        /// <summary>
        /// Raised only by Form_OnRechargeClick, so callers receive the recharge request from the
        /// result dialog under the "memberRecharge" key.
        /// </summary>
        public event NofityEventHandler OnRechargeClick;

        /// <summary>
        /// Written only when an open call succeeds. OnFinishedClick reads it only after that
        /// success, to pick the matching card and to fill the result dialog.
        /// </summary>
        private string cardOpenNo;
        /// <summary>
        /// Starts as 手机号码 until a radio's CheckedChanged parses its Tag. It then drives validation
        /// messages, which open call is made and the limits on txtCardNo.
        /// </summary>
        private MemberCardReadType _currentReadCardType = MemberCardReadType.手机号码;
        /// <summary>
        /// Deserialized from the "CashierMemberCard" config string on every load; ListReader and
        /// DefaultType decide the radio layout.
        /// </summary>
        private MemberCardItem _currentCardItem;

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX ButtonAccept;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private POSV.Component.NumericTextBox txtCardNo;
        private POSV.Component.NumericTextBox txtCardPasswd;
        private POSV.Component.TouchButtonX ButtonReadCard;
        private POSV.Component.DoubleBufferPanelX panelReadCardType;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButtonMobile;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButtonCardNo;
        private POSV.Component.TouchButtonX ButtonWeixinOpen;
        private POSV.Component.NormalTextBox txtMemberName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCreType;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtDescription;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private POSV.Component.NumericTextBox txtMobile;
        private POSV.Component.NormalTextBox txtCreNo;
        private POSV.Component.DoubleBufferPanelX mainContainer;
        private DevComponents.DotNetBar.Controls.Line line7;
        private POSV.Component.DatePicker txtBirthday;

        public CardOpenForm()
        {
            // Must run first, because the next line subscribes to controlBox, which is created
            // here.
            InitializeComponent();
            this.controlBox.WindowMoveClick += new POSV.Component.ControlBox.WindowMoveEventHandler(this.OnWindowMoveClick);
            this.Text = "会员卡开户";
            controlBox.Text = "会员卡开户";
            controlBox.ShowApplicationVersion = false;
            this.ImeMode = ImeMode.OnHalf;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetStyle(ControlStyles.Selectable, true);
            // The designer sets txtCardNo to multiline, so single-line is restored before it takes
            // focus for card or phone entry.
            this.txtCardNo.Multiline = false;
            this.txtCardNo.Focus();
            this.txtCardNo.Select();
            _currentCardItem = JsonUtils.Deserialize<MemberCardItem>(Global.Instance.GlobalConfigStringValue("CashierMemberCard"));
            // The selector panel shows only with more than two configured reader types. With two
            // or fewer, the switch below still checks the default radio while the panel stays
            // hidden.
            panelReadCardType.Visible = _currentCardItem.ListReader.Count > 2;
            // One radio stands for both 手机号码 and 电子卡, because the rest of the form treats them
            // identically.
            radioButtonMobile.Visible = _currentCardItem.ListReader.Contains(MemberCardReadType.手机号码) || _currentCardItem.ListReader.Contains(MemberCardReadType.电子卡);
            radioButtonCardNo.Visible = _currentCardItem.ListReader.Contains(MemberCardReadType.磁条卡或IC卡);
            // Setting Checked raises CheckedChanged, which is wired to OnSelectTypeCheckedChanged,
            // so this applies the default mode's labels and limits. A DefaultType matching neither
            // case checks nothing and leaves the field at 手机号码.
            switch (_currentCardItem.DefaultType)
            {
                case MemberCardReadType.磁条卡或IC卡:
                    radioButtonCardNo.Checked = true;
                    break;
                case MemberCardReadType.手机号码:
                case MemberCardReadType.电子卡:
                    radioButtonMobile.Checked = true;
                    break;
            }
            // Fills the certificate-type combo in the background, so the form can show before the
            // list arrives.
            LoadCreTypeList();
        }

        private void LoadCreTypeList()
        {
            // The fetch runs on a pool thread and the continuation also runs off the UI thread,
            // which is why the combo is filled inside Invoke.
            Task.Factory.StartNew(() =>
            {
                return CardUtils.CreTypeList();
            }).ContinueWith(task =>
            {
                // A failure is only logged. The combo stays empty, so the open requests send an
                // empty CreTypeNo.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception?.GetBaseException(), "加载证件类型异常");
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        var result = task.Result;
                        // Item1 is the success flag and Item3 the list. On success the first entry
                        // becomes the default selection; otherwise the combo is left as it was.
                        if (result.Item1)
                        {
                            cmbCreType.Items.Clear();
                            cmbCreType.Items.AddRange(result.Item3.ToArray());
                            cmbCreType.SelectedIndex = 0;
                        }
                    }));
                }
            });
        }

        private bool InputVerify()
        {
            // Both branches only require txtCardNo to be non-empty; the mode only chooses which
            // prompt is shown.
            switch (_currentReadCardType)
            {
                case MemberCardReadType.磁条卡或IC卡:
                    if (String.IsNullOrEmpty(txtCardNo.Text.Trim()))
                    {
                        ShowMessage(lblInfo, "请刷卡或挥卡", false);
                        return false;
                    }
                    break;
                case MemberCardReadType.手机号码:
                case MemberCardReadType.电子卡:
                    if (String.IsNullOrEmpty(txtCardNo.Text.Trim()))
                    {
                        ShowMessage(lblInfo, "请输入手机号码", false);
                        return false;
                    }
                    break;
            }
            // The password must be exactly six characters after trimming. For example, "12345" and
            // "1234567" fail and "123456" passes. The field's MaxLength of 20 does not enforce
            // this.
            if (String.IsNullOrEmpty(txtCardPasswd.Text.Trim()) || txtCardPasswd.Text.Trim().Length != 6)
            {
                ShowMessage(lblInfo, "请设置六位会员密码", true);
                return false;
            }
            if (String.IsNullOrEmpty(txtMemberName.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入会员姓名", false);
                return false;
            }
            // The mobile number is required in card mode too. In phone mode txtMobile is disabled
            // and copied from txtCardNo, so this checks what was typed there.
            if (String.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入手机号码", false);
                return false;
            }
            if (!StringUtils.IsMobilePhone(txtMobile.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入合法的手机号", false);
                return false;
            }
            return true;
        }

        protected void OnFinishedClick(Object sender, EventArgs e)
        {
            if (InputVerify())
            {
                // Stays false unless an open call succeeds, so the member query and printing only
                // follow a new account.
                bool _openCardPermission = false;
                string _queryProperty = "mobile";
                string _queryKeyword = txtCardNo.Text.Trim();
                // Each branch fixes both the query property used afterwards and which open request
                // is sent.
                switch (_currentReadCardType)
                {
                    case MemberCardReadType.手机号码:
                    case MemberCardReadType.电子卡:
                        _queryProperty = "mobile";
                        _openCardPermission = NewMemberElecCard();
                        break;
                    case MemberCardReadType.磁条卡或IC卡:
                        _queryProperty = "cardNo";
                        // JudgeCardWay classifies the entered number. When it is a 卡面号, the real
                        // card number is looked up and replaces the keyword before opening and
                        // querying.
                        MemberCardNoType cardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, _queryKeyword);
                        if (cardNoType == MemberCardNoType.卡面号)
                        {
                            var cardNoRealQueryResult = CardUtils.QueryRealCardNo(_queryKeyword);
                            if (cardNoRealQueryResult.Item1)
                            {
                                _queryKeyword = cardNoRealQueryResult.Item3.CardNo;
                            }
                            else
                            {
                                // Item2 carries the lookup message; the flow stops before any
                                // account is opened.
                                ShowMessage(lblInfo, cardNoRealQueryResult.Item2, false);
                                return;
                            }
                        }
                        _openCardPermission = NewMemberCard(_queryKeyword);
                        break;
                }
                // No else branch is needed, because the open methods already put their own message
                // on lblInfo.
                if (_openCardPermission)
                {
                    // Finds the new member by "mobile" plus the typed number, or by "cardNo" plus
                    // the resolved card number.
                    MemberInfoQueryRequest request = new MemberInfoQueryRequest
                    {
                        Property = _queryProperty,
                        Keyword = _queryKeyword,
                        ShopNo = Global.Instance.Authc.StoreNo,
                        WorkerNo = Global.Instance.Worker.No,
                        PosNo = Global.Instance.Authc.PosNo
                    };
                    var queryResult = CardUtils.MemberInfoQuery(request);
                    if (queryResult.Item1)
                    {
                        ShowToastNotify(this, "开始打印");
                        // Defaults to the new card number, and is replaced by the FaceNo of the
                        // matching card when the query returns one.
                        string faceNo = cardOpenNo;
                        if (queryResult.Item3.CardList != null && queryResult.Item3.CardList.Count > 0)
                        {
                            // Matches on CardNo equal to cardOpenNo; only the first match is used.
                            var selectCards = queryResult.Item3.CardList.FindAll(x => cardOpenNo.Equals(x.CardNo));
                            if (selectCards != null && selectCards.Count > 0)
                            {
                                MemberCard card = selectCards[0];
                                if (!String.IsNullOrEmpty(card.FaceNo))
                                {
                                    faceNo = card.FaceNo;
                                }
                            }
                        }
                        List<VariableValue> variables = CardHelper.BuilderCardOpenCardVariable(queryResult.Item3, faceNo);
                        // Copy count and print delay come from config, each defaulting to 1 when
                        // unset.
                        var quantity = Global.Instance.GlobalConfigIntValue("CashierOpenCardCount", 1);
                        var delay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                        CardHelper.PrinterTicket("会员卡开户_通用模版", variables, true, false, quantity, delay);
                        // The timestamp is taken on this machine at display time, not from the
                        // query response.
                        CardOpenResultForm resultForm = new CardOpenResultForm(queryResult.Item3.Name, cardOpenNo, queryResult.Item3.Mobile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        resultForm.OnRechargeClick += Form_OnRechargeClick;
                        // Modal, so this form closes only after the result dialog returns. A
                        // recharge chosen there is relayed first through Form_OnRechargeClick.
                        resultForm.ShowDialog();
                        if (this.Owner != null)
                        {
                            this.Owner.Close();
                        }
                        this.Close();
                    }
                    else
                    {
                        ShowMessage(lblInfo, queryResult.Item2, false);
                    }
                }
            }
        }

        private void Form_OnRechargeClick(Object sender, POSV.NotifyEventArgs e)
        {
            // Wraps the result dialog's data in a new Notify event so subscribers of this form do
            // not depend on the result dialog.
            OnRechargeClick?.Invoke(sender, new NotifyEventArgs(NotifyAction.Notify, "memberRecharge", e.Data));
        }

        private bool NewMemberElecCard()
        {
            // Becomes false on a failed response or an exception.
            bool result = true;
            try
            {
                // Sends no card number; the response supplies the new card's number.
                CardElecOpenRequest request = new CardElecOpenRequest
                {
                    ShopNo = Global.Instance.Authc.StoreNo,
                    WorkerNo = Global.Instance.Worker.No,
                    PosNo = Global.Instance.Authc.PosNo,
                    Name = txtMemberName.Text.Trim(),
                    Passwd = txtCardPasswd.Text.Trim(),
                    Mobile = txtMobile.Text.Trim(),
                    Birthday = txtBirthday.Value.ToString("yyyy-MM-dd"),
                    Description = txtDescription.Text
                };
                // "1" when checkBoxX1 is checked, otherwise "0". checkBoxX1 starts checked in the
                // designer.
                request.Sex = checkBoxX1.Checked ? "1" : "0";
                // Source and member type are sent as the fixed code "01" in both open paths.
                request.SourceNo = "01";
                request.MemberTypeNo = "01";
                CreTypeListResponse creObj = cmbCreType.SelectedItem as CreTypeListResponse;
                // SelectedItem is null while the background list has not loaded or failed, giving
                // an empty code.
                request.CreTypeNo = creObj == null ? "" : creObj.No;
                request.CreNo = txtCreNo.Text.Trim();
                var _cardElecOpenTuple = CardUtils.CardElecOpen(request);
                if (_cardElecOpenTuple.Item1)
                {
                    result = true;
                    var _cardElecOpenResponse = _cardElecOpenTuple.Item3;
                    // Kept for OnFinishedClick, which matches the queried card list against it.
                    cardOpenNo = _cardElecOpenResponse.CardNo;
                    // The server's message is shown on success as well as on failure. The last
                    // argument differs between the two cases.
                    ShowMessage(lblInfo, _cardElecOpenTuple.Item2, false);
                }
                else
                {
                    result = false;
                    ShowMessage(lblInfo, _cardElecOpenTuple.Item2, true);
                }
            }
            catch (Exception ex)
            {
                result = false;
                LOGGER.Error(ex, "电子会员卡开户异常");
            }
            return result;
        }

        /// <summary>
        /// Mirrors NewMemberElecCard but sends the card number and calls CardUtils.CardOpen. On an
        /// exception it also writes a message to lblInfo.
        /// </summary>
        private bool NewMemberCard(String cardNo)
        {
            bool result = true;
            try
            {
                POSV.Card.CardOpenRequest request = new POSV.Card.CardOpenRequest
                {
                    ShopNo = Global.Instance.Authc.StoreNo,
                    WorkerNo = Global.Instance.Worker.No,
                    PosNo = Global.Instance.Authc.PosNo,
                    CardNo = cardNo,
                    Name = txtMemberName.Text.Trim(),
                    Passwd = txtCardPasswd.Text.Trim(),
                    Mobile = txtMobile.Text.Trim(),
                    Birthday = txtBirthday.Text.Trim(),
                    Description = txtDescription.Text
                };
                request.Sex = checkBoxX1.Checked ? "1" : "0";
                request.SourceNo = "01";
                request.MemberTypeNo = "01";
                CreTypeListResponse creObj = cmbCreType.SelectedItem as CreTypeListResponse;
                request.CreTypeNo = creObj == null ? "" : creObj.No;
                request.CreNo = txtCreNo.Text.Trim();
                var _cardOpenTuple = CardUtils.CardOpen(request);
                if (_cardOpenTuple.Item1)
                {
                    result = true;
                    var _cardOpenResponse = _cardOpenTuple.Item3;
                    // The response's CardNo, not the submitted one, becomes cardOpenNo.
                    cardOpenNo = _cardOpenResponse.CardNo;
                    ShowMessage(lblInfo, _cardOpenTuple.Item2, false);
                }
                else
                {
                    result = false;
                    ShowMessage(lblInfo, _cardOpenTuple.Item2, true);
                }
            }
            catch (Exception ex)
            {
                result = false;
                ShowMessage(lblInfo, "会员卡开户异常", true);
                LOGGER.Error(ex, "会员卡开户异常");
            }
            return result;
        }

        private void OnCloseTouchClick(Object sender, EventArgs e)
        {
            // Closing the Owner as well dismisses the form that opened this one; cancel, escape
            // and the title-bar close all come through here.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        protected void OnEscapeClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnSelectTypeCheckedChanged(Object sender, EventArgs e)
        {
            // Runs on every CheckedChanged, including the radio being unchecked, and parses the
            // sender's Tag whatever its state. The Tags match enum names. A failed parse sets the
            // field to the enum's zero value.
            Enum.TryParse((sender as CheckBoxX).Tag.ToString(), out _currentReadCardType);
            Global.Instance.GlobalConfigBoolValue("CashierAllowInputCardNo", true);
            switch (_currentReadCardType)
            {
                case MemberCardReadType.磁条卡或IC卡:
                    this.ShowMessage(lblInfo, "请刷卡或挥卡");
                    this.txtCardNo.ReadOnly = false;
                    this.lblCardNo.Text = "会员卡号:";
                    // Card mode allows 20 characters and keeps txtMobile editable, because the
                    // phone number is entered separately.
                    this.txtCardNo.MaxLength = 20;
                    this.txtCardNo.Multiline = false;
                    this.txtCardNo.WatermarkText = "请刷卡或者输入卡号";
                    this.txtMobile.Enabled = true;
                    this.ButtonReadCard.Enabled = true;
                    this.ButtonWeixinOpen.Enabled = false;
                    break;
                case MemberCardReadType.手机号码:
                case MemberCardReadType.电子卡:
                    this.ShowMessage(lblInfo, "请输入11位手机号码");
                    this.txtCardNo.ReadOnly = false;
                    this.lblCardNo.Text = "手机号码:";
                    // Phone mode limits entry to 11 digits and disables txtMobile, which
                    // OnCardNoValueChanged fills from txtCardNo.
                    this.txtCardNo.MaxLength = 11;
                    this.txtCardNo.Multiline = false;
                    this.txtCardNo.WatermarkText = "请输入手机号码";
                    this.txtMobile.Enabled = false;
                    this.ButtonReadCard.Enabled = false;
                    this.ButtonWeixinOpen.Enabled = false;
                    break;
            }
            // Set again after the switch so the field stays single-line whatever mode was chosen.
            this.txtCardNo.Multiline = false;
            this.txtCardNo.Focus();
            this.txtCardNo.SelectAll();
        }

        private void OnWindowMoveClick(Object sender, MouseEventArgs e)
        {
            // Focus is restored after the drag, so scanner or keypad input keeps going to
            // txtCardNo.
            WindowsAPI.MoveWindows(this.Handle);
            this.txtCardNo.Multiline = false;
            this.txtCardNo.Focus();
            this.txtCardNo.SelectAll();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Falls back to 中文 when the active control has no Keyboard property.
                KeyboardType _keyboardType = KeyboardType.中文;
                //获取当前控件的键盘类型
                PropertyInfo _propertyInfo = ActiveControl.GetType().GetProperty("Keyboard");
                if (_propertyInfo != null)
                {       //文本框是否支持输入类型
                    _keyboardType = (KeyboardType)_propertyInfo.GetValue(ActiveControl, null);
                }
                // Reuses a virtual keyboard that is already open, found by form name, instead of
                // creating a second one.
                Form form = Application.OpenForms["VirtualKeyboard"];
                if (form == null)
                {
                    form = new VirtualKeyboard(_keyboardType);
                }
                (form as VirtualKeyboard).ShowVirtualKeyboard(this, _keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        private void OnCardNoValueChanged(object sender, EnterEventArg e)
        {
            // Only the phone modes mirror the value; in card mode the two fields are independent.
            switch (_currentReadCardType)
            {
                case MemberCardReadType.手机号码:
                case MemberCardReadType.电子卡:
                    this.txtMobile.Text = txtCardNo.Text;
                    break;
            }
        }

        private void OnReadCardTouchClick(object sender, TouchEventArgs e)
        {
            try
            {
                // Item1 is success. Item2 holds either the card number or the error text to show.
                var _tuple = CardOperateUtils.Instance.ReadCardNo();
                if (_tuple.Item1)
                {
                    this.txtCardNo.Text = _tuple.Item2;
                }
                else
                {
                    ShowMessage(lblInfo, _tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "读卡异常");
            }
        }

        private void OnCardNoEnterClick(object sender, EnterEventArg e)
        {
            // Enter moves the cursor from card number to password only when something was entered.
            if (String.IsNullOrEmpty(this.txtCardNo.Text.Trim()))
            {
                this.ShowMessage(this.lblInfo, "请输入卡号或手机号", true);
                this.txtCardNo.SelectAll();
                this.txtCardNo.Focus();
            }
            else
            {
                this.txtCardPasswd.SelectAll();
                this.txtCardPasswd.Focus();
            }
        }

        private void OnOrgPayPwdEnterClick(object sender, EnterEventArg e)
        {
            // Enter on the password moves to the member name; its six-character rule is checked
            // later by InputVerify.
            if (String.IsNullOrEmpty(this.txtCardPasswd.Text.Trim()))
            {
                this.ShowMessage(this.lblInfo, "请设置密码", true);
                this.txtCardPasswd.SelectAll();
                this.txtCardPasswd.Focus();
            }
            else
            {
                this.txtMemberName.SelectAll();
                this.txtMemberName.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events that drive the form: the radios to
        /// OnSelectTypeCheckedChanged, the accept button to OnFinishedClick, and the Enter and
        /// value events of txtCardNo.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainContainer = new POSV.Component.DoubleBufferPanelX();
            this.txtBirthday = new POSV.Component.DatePicker();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCardNo = new POSV.Component.NumericTextBox();
            this.txtCardPasswd = new POSV.Component.NumericTextBox();
            this.ButtonReadCard = new POSV.Component.TouchButtonX();
            this.ButtonWeixinOpen = new POSV.Component.TouchButtonX();
            this.line7 = new DevComponents.DotNetBar.Controls.Line();
            this.txtCreNo = new POSV.Component.NormalTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtMobile = new POSV.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtMemberName = new POSV.Component.NormalTextBox();
            this.cmbCreType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelReadCardType = new POSV.Component.DoubleBufferPanelX();
            this.radioButtonMobile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButtonCardNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonAccept = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.controlBox = new POSV.Component.ControlBox();
            this.mainContainer.SuspendLayout();
            this.panelReadCardType.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.Controls.Add(this.txtBirthday);
            this.mainContainer.Controls.Add(this.lblCardNo);
            this.mainContainer.Controls.Add(this.labelX3);
            this.mainContainer.Controls.Add(this.txtCardNo);
            this.mainContainer.Controls.Add(this.txtCardPasswd);
            this.mainContainer.Controls.Add(this.ButtonReadCard);
            this.mainContainer.Controls.Add(this.ButtonWeixinOpen);
            this.mainContainer.Controls.Add(this.line7);
            this.mainContainer.Controls.Add(this.txtCreNo);
            this.mainContainer.Controls.Add(this.labelX4);
            this.mainContainer.Controls.Add(this.txtMobile);
            this.mainContainer.Controls.Add(this.labelX2);
            this.mainContainer.Controls.Add(this.labelX8);
            this.mainContainer.Controls.Add(this.txtMemberName);
            this.mainContainer.Controls.Add(this.cmbCreType);
            this.mainContainer.Controls.Add(this.labelX6);
            this.mainContainer.Controls.Add(this.txtDescription);
            this.mainContainer.Controls.Add(this.labelX5);
            this.mainContainer.Controls.Add(this.labelX9);
            this.mainContainer.Controls.Add(this.labelX7);
            this.mainContainer.Controls.Add(this.checkBoxX2);
            this.mainContainer.Controls.Add(this.checkBoxX1);
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.Location = new System.Drawing.Point(0, 82);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Padding = new System.Windows.Forms.Padding(10, 10, 10, 2);
            this.mainContainer.Size = new System.Drawing.Size(601, 327);
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.TabIndex = 245;
            // 
            // txtBirthday
            // 
            this.txtBirthday.CustomFormat = "yyyy-MM-dd";
            this.txtBirthday.Font = new System.Drawing.Font("宋体", 18F);
            this.txtBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtBirthday.HeaderColor = System.Drawing.Color.Empty;
            this.txtBirthday.Location = new System.Drawing.Point(369, 160);
            this.txtBirthday.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.txtBirthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Size = new System.Drawing.Size(209, 35);
            this.txtBirthday.TabIndex = 237;
            this.txtBirthday.Value = new System.DateTime(1990, 3, 1, 0, 0, 0, 0);
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardNo.Location = new System.Drawing.Point(18, 15);
            this.lblCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(80, 28);
            this.lblCardNo.TabIndex = 170;
            this.lblCardNo.Text = "会员卡号:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(18, 67);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 28);
            this.labelX3.TabIndex = 172;
            this.labelX3.Text = "支付密码:";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowDecimalSeparator = true;
            this.txtCardNo.AllowNegativeSign = false;
            this.txtCardNo.AllowSpace = false;
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtCardNo.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtCardNo.Location = new System.Drawing.Point(105, 12);
            this.txtCardNo.MaxDecimalDigit = 2;
            this.txtCardNo.MaxLength = 20;
            this.txtCardNo.Multiline = true;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.PreventEnterBeep = true;
            this.txtCardNo.Size = new System.Drawing.Size(272, 35);
            this.txtCardNo.TabIndex = 175;
            this.txtCardNo.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.txtCardNo.WatermarkText = "请刷卡或者输入卡号";
            this.txtCardNo.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnCardNoEnterClick);
            this.txtCardNo.OnValueChanged += new POSV.Component.NumericTextBox.EventHandler(this.OnCardNoValueChanged);
            // 
            // txtCardPasswd
            // 
            this.txtCardPasswd.AllowDecimalSeparator = true;
            this.txtCardPasswd.AllowNegativeSign = false;
            this.txtCardPasswd.AllowSpace = false;
            this.txtCardPasswd.BackColor = System.Drawing.Color.White;
            this.txtCardPasswd.Border.Class = "TextBoxBorder";
            this.txtCardPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtCardPasswd.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardPasswd.ForeColor = System.Drawing.Color.Black;
            this.txtCardPasswd.Location = new System.Drawing.Point(105, 64);
            this.txtCardPasswd.MaxDecimalDigit = 2;
            this.txtCardPasswd.MaxLength = 20;
            this.txtCardPasswd.Name = "txtCardPasswd";
            this.txtCardPasswd.PasswordChar = '*';
            this.txtCardPasswd.PreventEnterBeep = true;
            this.txtCardPasswd.Size = new System.Drawing.Size(272, 35);
            this.txtCardPasswd.TabIndex = 176;
            this.txtCardPasswd.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.txtCardPasswd.WatermarkText = "请输入6位支付密码";
            this.txtCardPasswd.WordWrap = false;
            this.txtCardPasswd.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnOrgPayPwdEnterClick);
            // 
            // ButtonReadCard
            // 
            this.ButtonReadCard.BackColor1 = System.Drawing.Color.Chocolate;
            this.ButtonReadCard.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonReadCard.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonReadCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonReadCard.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonReadCard.EnableFlyout = false;
            this.ButtonReadCard.FlyoutContent = null;
            this.ButtonReadCard.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.ButtonReadCard.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonReadCard.KeyCode = "";
            this.ButtonReadCard.Location = new System.Drawing.Point(383, 12);
            this.ButtonReadCard.Lock = false;
            this.ButtonReadCard.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonReadCard.Name = "ButtonReadCard";
            this.ButtonReadCard.Notify = false;
            this.ButtonReadCard.NotifyColor = System.Drawing.Color.Red;
            this.ButtonReadCard.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonReadCard.NotifyText = "99+";
            this.ButtonReadCard.PermissionCode = "";
            this.ButtonReadCard.Size = new System.Drawing.Size(87, 87);
            this.ButtonReadCard.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonReadCard.Style.BackColor1.Color = System.Drawing.Color.Chocolate;
            this.ButtonReadCard.Style.BackColor2.Color = System.Drawing.Color.Chocolate;
            this.ButtonReadCard.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonReadCard.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonReadCard.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonReadCard.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            this.ButtonReadCard.Style.GradientAngle = 90;
            this.ButtonReadCard.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonReadCard.SymbolSize = 0F;
            this.ButtonReadCard.TabIndex = 181;
            this.ButtonReadCard.Text = "读卡";
            this.ButtonReadCard.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnReadCardTouchClick);
            // 
            // ButtonWeixinOpen
            // 
            this.ButtonWeixinOpen.BackColor1 = System.Drawing.Color.Chocolate;
            this.ButtonWeixinOpen.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonWeixinOpen.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonWeixinOpen.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonWeixinOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonWeixinOpen.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonWeixinOpen.Enabled = false;
            this.ButtonWeixinOpen.EnableFlyout = false;
            this.ButtonWeixinOpen.FlyoutContent = null;
            this.ButtonWeixinOpen.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Left;
            this.ButtonWeixinOpen.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonWeixinOpen.KeyCode = "";
            this.ButtonWeixinOpen.Location = new System.Drawing.Point(476, 12);
            this.ButtonWeixinOpen.Lock = false;
            this.ButtonWeixinOpen.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonWeixinOpen.Name = "ButtonWeixinOpen";
            this.ButtonWeixinOpen.Notify = false;
            this.ButtonWeixinOpen.NotifyColor = System.Drawing.Color.Red;
            this.ButtonWeixinOpen.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonWeixinOpen.NotifyText = "99+";
            this.ButtonWeixinOpen.PermissionCode = "";
            this.ButtonWeixinOpen.Size = new System.Drawing.Size(102, 87);
            this.ButtonWeixinOpen.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonWeixinOpen.Style.BackColor1.Color = System.Drawing.Color.Chocolate;
            this.ButtonWeixinOpen.Style.BackColor2.Color = System.Drawing.Color.Chocolate;
            this.ButtonWeixinOpen.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonWeixinOpen.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ButtonWeixinOpen.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonWeixinOpen.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            this.ButtonWeixinOpen.Style.GradientAngle = 90;
            this.ButtonWeixinOpen.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonWeixinOpen.SymbolSize = 0F;
            this.ButtonWeixinOpen.TabIndex = 204;
            this.ButtonWeixinOpen.Text = "微信\r\n开户";
            // 
            // line7
            // 
            this.line7.BackColor = System.Drawing.Color.Transparent;
            this.line7.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line7.Location = new System.Drawing.Point(0, 103);
            this.line7.Name = "line7";
            this.line7.Size = new System.Drawing.Size(601, 12);
            this.line7.TabIndex = 174;
            this.line7.Text = "line7";
            // 
            // txtCreNo
            // 
            this.txtCreNo.BackColor = System.Drawing.Color.White;
            this.txtCreNo.Border.Class = "TextBoxBorder";
            this.txtCreNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtCreNo.Font = new System.Drawing.Font("宋体", 18F);
            this.txtCreNo.ForeColor = System.Drawing.Color.Black;
            this.txtCreNo.Keyboard = KeyboardType.中文;
            this.txtCreNo.Location = new System.Drawing.Point(369, 205);
            this.txtCreNo.Name = "txtCreNo";
            this.txtCreNo.PreventEnterBeep = true;
            this.txtCreNo.Size = new System.Drawing.Size(209, 35);
            this.txtCreNo.TabIndex = 229;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(18, 119);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 28);
            this.labelX4.TabIndex = 173;
            this.labelX4.Text = "会员姓名:";
            // 
            // txtMobile
            // 
            this.txtMobile.AllowDecimalSeparator = true;
            this.txtMobile.AllowNegativeSign = false;
            this.txtMobile.AllowSpace = false;
            this.txtMobile.BackColor = System.Drawing.Color.White;
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.DisabledBackColor = System.Drawing.Color.White;
            this.txtMobile.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMobile.ForeColor = System.Drawing.Color.Black;
            this.txtMobile.Location = new System.Drawing.Point(369, 116);
            this.txtMobile.MaxDecimalDigit = 2;
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Multiline = true;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.PreventEnterBeep = true;
            this.txtMobile.Size = new System.Drawing.Size(209, 35);
            this.txtMobile.TabIndex = 228;
            this.txtMobile.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(283, 119);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 28);
            this.labelX2.TabIndex = 171;
            this.labelX2.Text = "手机号码:";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX8.Location = new System.Drawing.Point(283, 162);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 28);
            this.labelX8.TabIndex = 227;
            this.labelX8.Text = "会员生日:";
            // 
            // txtMemberName
            // 
            this.txtMemberName.BackColor = System.Drawing.Color.White;
            this.txtMemberName.Border.Class = "TextBoxBorder";
            this.txtMemberName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberName.DisabledBackColor = System.Drawing.Color.White;
            this.txtMemberName.Font = new System.Drawing.Font("宋体", 18F);
            this.txtMemberName.ForeColor = System.Drawing.Color.Black;
            this.txtMemberName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtMemberName.Keyboard = KeyboardType.中文;
            this.txtMemberName.Location = new System.Drawing.Point(105, 116);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.PreventEnterBeep = true;
            this.txtMemberName.Size = new System.Drawing.Size(161, 35);
            this.txtMemberName.TabIndex = 218;
            this.txtMemberName.Text = "默认开户人";
            // 
            // cmbCreType
            // 
            this.cmbCreType.DisplayMember = "Text";
            this.cmbCreType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCreType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreType.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCreType.ForeColor = System.Drawing.Color.Black;
            this.cmbCreType.FormattingEnabled = true;
            this.cmbCreType.ItemHeight = 25;
            this.cmbCreType.Location = new System.Drawing.Point(105, 207);
            this.cmbCreType.Name = "cmbCreType";
            this.cmbCreType.Size = new System.Drawing.Size(161, 31);
            this.cmbCreType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCreType.TabIndex = 226;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX6.Location = new System.Drawing.Point(283, 208);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 28);
            this.labelX6.TabIndex = 219;
            this.labelX6.Text = "证件号码:";
            // 
            // txtDescription
            // 
            this.txtDescription.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.Font = new System.Drawing.Font("宋体", 18F);
            this.txtDescription.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDescription.Location = new System.Drawing.Point(105, 254);
            this.txtDescription.MaxLength = 32;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs36\\par\r\n}\r\n";
            this.txtDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtDescription.Size = new System.Drawing.Size(473, 67);
            this.txtDescription.TabIndex = 225;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX5.Location = new System.Drawing.Point(17, 208);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 28);
            this.labelX5.TabIndex = 220;
            this.labelX5.Text = "证件类型:";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX9.Location = new System.Drawing.Point(17, 254);
            this.labelX9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 28);
            this.labelX9.TabIndex = 224;
            this.labelX9.Text = "备注说明:";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX7.Location = new System.Drawing.Point(17, 162);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 28);
            this.labelX7.TabIndex = 221;
            this.labelX7.Text = "会员性别:";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX2.Location = new System.Drawing.Point(112, 165);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(67, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 223;
            this.checkBoxX2.Text = "女士";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX1.Location = new System.Drawing.Point(199, 165);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(67, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 222;
            this.checkBoxX1.Text = "先生";
            // 
            // panelReadCardType
            // 
            this.panelReadCardType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelReadCardType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelReadCardType.Controls.Add(this.radioButtonMobile);
            this.panelReadCardType.Controls.Add(this.radioButtonCardNo);
            this.panelReadCardType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelReadCardType.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReadCardType.Location = new System.Drawing.Point(0, 36);
            this.panelReadCardType.Name = "panelReadCardType";
            this.panelReadCardType.Padding = new System.Windows.Forms.Padding(20, 10, 10, 2);
            this.panelReadCardType.Size = new System.Drawing.Size(601, 46);
            this.panelReadCardType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelReadCardType.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelReadCardType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelReadCardType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelReadCardType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelReadCardType.Style.GradientAngle = 90;
            this.panelReadCardType.TabIndex = 191;
            // 
            // radioButtonMobile
            // 
            this.radioButtonMobile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButtonMobile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButtonMobile.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonMobile.Location = new System.Drawing.Point(332, 10);
            this.radioButtonMobile.Name = "radioButtonMobile";
            this.radioButtonMobile.Size = new System.Drawing.Size(200, 31);
            this.radioButtonMobile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButtonMobile.TabIndex = 22;
            this.radioButtonMobile.Tag = "手机号码";
            this.radioButtonMobile.Text = "手机号码开户";
            this.radioButtonMobile.CheckedChanged += new System.EventHandler(this.OnSelectTypeCheckedChanged);
            // 
            // radioButtonCardNo
            // 
            this.radioButtonCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButtonCardNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButtonCardNo.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonCardNo.Location = new System.Drawing.Point(100, 10);
            this.radioButtonCardNo.Name = "radioButtonCardNo";
            this.radioButtonCardNo.Size = new System.Drawing.Size(206, 31);
            this.radioButtonCardNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButtonCardNo.TabIndex = 21;
            this.radioButtonCardNo.Tag = "磁条卡或IC卡";
            this.radioButtonCardNo.Text = "读卡方式开户";
            this.radioButtonCardNo.CheckedChanged += new System.EventHandler(this.OnSelectTypeCheckedChanged);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.ButtonAccept);
            this.bottomPanel.Controls.Add(this.ButtonCancel);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 409);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(601, 43);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 5;
            // 
            // ButtonAccept
            // 
            this.ButtonAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonAccept.BackColor = System.Drawing.Color.Chocolate;
            this.ButtonAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAccept.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonAccept.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonAccept.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonAccept.Location = new System.Drawing.Point(456, 2);
            this.ButtonAccept.Name = "ButtonAccept";
            this.ButtonAccept.Size = new System.Drawing.Size(143, 39);
            this.ButtonAccept.TabIndex = 32;
            this.ButtonAccept.Text = "立即开户";
            this.ButtonAccept.TextColor = System.Drawing.Color.White;
            this.ButtonAccept.Click += new System.EventHandler(this.OnFinishedClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new System.Drawing.Point(356, 2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(97, 39);
            this.ButtonCancel.TabIndex = 31;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.OnEscapeClick);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(354, 39);
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Text = "请选择支付方式";
            this.lblInfo.WordWrap = true;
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
            this.controlBox.Size = new System.Drawing.Size(601, 36);
            this.controlBox.TabIndex = 1;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // CardOpenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(601, 452);
            this.Controls.Add(this.mainContainer);
            this.Controls.Add(this.panelReadCardType);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.controlBox);
            this.Name = "CardOpenForm";
            this.Text = "CardOpenForm";
            this.mainContainer.ResumeLayout(false);
            this.panelReadCardType.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
