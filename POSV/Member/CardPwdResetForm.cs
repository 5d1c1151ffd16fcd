/*
 * A point-of-sale dialog that resets a member card's password in two steps. First the cashier
 * types a phone number, scan code or card number, or reads a card, and OnFinishedClick classifies
 * that keyword and calls CardInfoMessage, which queries the member's cards into the grid.
 * Activating a grid row stores its card number in cardNo. CardPwdReset then checks that cardNo is
 * set and that both new-password boxes match, and sends the encrypted password. Every step reports
 * its outcome through ShowMessage on lblInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Utils;
using POSV.Component;
using POSV.Card;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;

namespace POSV.Member
{
    /// <summary>
    /// 卡密码重置
    /// </summary>
    public class CardPwdResetForm : BusinessForm
    {

        #region 成员变量

        /// <summary>
        /// Shared state between the grid and the reset step. It is set only by row activation,
        /// cleared to null by each card query, and read by InputOkVerify and CardPwdReset.
        /// </summary>
        public string cardNo;    //当前选中的卡号

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.NumericTextBox txtInput;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl cardListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private POSV.Component.NumericTextBox numericTextBox2;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.NumericTextBox numericTextBox3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.LabelX lblInfo;

        #endregion
        #region 构造函数

        public CardPwdResetForm()
            : base()
        {
            InitializeComponent();

            this.controlBox.Text = "重置密码";
            this.controlBox.ShowApplicationVersion = false;
        }
        #endregion

        #region 重写方法

        /// <summary>
        /// Focus goes to txtInput once the form is loaded, so typed or scanned input lands there.
        /// In the designer this step is skipped.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;

            this.Focus();

            this.txtInput.Focus();
            this.txtInput.SelectAll();
            // ActiveControl is also set because OnControlBoxKeyboardClick reads the active control
            // to pick the on-screen keyboard type.
            this.ActiveControl = this.txtInput;

        }
        #endregion

        #region 控件消息
        /// <summary>  
        /// 读卡按钮
        /// </summary>  
        private void OnReadCardClick(object sender, EventArgs e)
        {
            // Item1 reports success. Item2 holds the card number on success and the error text to
            // display on failure.
            Tuple<bool, string> result = CardOperateUtils.Instance.ReadCardNo();

            bool readCardResult = result.Item1;
            if (readCardResult)
            {
                string cardNo = result.Item2;
                this.txtInput.Text = cardNo;
                // The card number is put in the box, then a Return key press is simulated, so the
                // same Enter handling used for typed input runs the lookup.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                ShowMessage(lblInfo, result.Item2);
            }

        }

        /// <summary>  
        /// 关闭窗口
        /// </summary>  
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owning form is closed before this one. BtnExitClick does the same, so the close
            // box and the cancel button behave identically.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>  
        /// 确定按钮
        /// </summary>  
        private void BtnOkClick(object sender, EventArgs e)
        {
            // The Enter key in the confirm box (InRNewPwdEnter) also ends up in CardPwdReset, so
            // both paths share one validation.
            CardPwdReset();
        }

        /// <summary>  
        /// 退出按钮
        /// </summary>  
        private void BtnExitClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>  
        /// 查询卡信息
        /// </summary>  
        private void OnFinishedClick(object sender, EventArgs e)
        {
            if (InputVerify())
            {

                string keyword = this.txtInput.Text;
                //卡号验证
                MemberCardNoType type = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, keyword);
                // The keyword's type decides which property the server searches by. An
                // unrecognised keyword stops here, and focus stays in the input box.
                if (type == MemberCardNoType.未知)
                {
                    this.ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }
                else if (type == MemberCardNoType.手机号)
                {
                    CardInfoMessage("mobile");
                }
                else if (type == MemberCardNoType.电子卡号)
                {
                    CardInfoMessage("scanCode");
                }
                else if (type == MemberCardNoType.真实卡号)
                {
                    CardInfoMessage("cardNo");
                }
                else if (type == MemberCardNoType.卡面号)
                {
                    CardInfoMessage("surfaceNo");
                }

                // Focus moves to the new-password box after any recognised keyword, even when the
                // query returned no cards.
                this.numericTextBox2.Focus();
                this.numericTextBox2.SelectAll();
            }
        }
        #endregion

        #region 自定义方法

        /// <summary>  
        /// 录入校验
        /// </summary>  
        private bool InputVerify()
        {
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a query from the given property name and the trimmed keyword. It returns true
        /// only when the service reports success. Every failure path, including an exception,
        /// leaves a message in lblInfo.
        /// </summary>
        private bool CardInfoMessage(string property)
        {
            bool result = false;
            try
            {
                MemberInfoQueryRequest request = new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                };

                Tuple<bool, string, MemberInfoQueryResponse> cardresult = POSV.Card.CardUtils.MemberInfoQuery(request);
                // The previous selection is dropped before results arrive. A card must be
                // activated again in the refreshed grid before a reset can pass InputOkVerify.
                cardNo = null;
                if (cardresult.Item1)
                {
                    result = true;
                    ShowMessage(lblInfo, cardresult.Item2, false);
                    List<MemberCard> cards = cardresult.Item3.CardList;

                    foreach (MemberCard card in cards)
                    {
                        // Turns the numeric status into the text shown in the status column. For
                        // example, Status 3 shows as 挂失, and any value outside 1–5, such as 0,
                        // shows as 未知.
                        switch (card.Status)
                        {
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

                    // The grid binds by DataPropertyName, so only the six configured MemberCard
                    // properties appear.
                    cardListTable.PrimaryGrid.DataSource = cards;

                }
                else
                {
                    result = false;
                    // Binding an empty list clears rows left over from an earlier search.
                    List<MemberCard> cards = new List<MemberCard>();
                    cardListTable.PrimaryGrid.DataSource = cards;
                    ShowMessage(lblInfo, cardresult.Item2, true);
                }

            }
            catch (Exception ex)
            {
                result = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return result;
        }

        /// <summary>  
        /// 光标移动事件
        /// </summary>  
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                // The cell is looked up by "cardNo", the Name given to the CardNo column in
                // InitializeComponent. Renaming that column breaks this lookup.
                GridRow row = e.NewActiveRow as GridRow;

                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                //根据行获取信息

                cardNo = row.Cells["cardNo"].Value.ToString();
            }
        }
        /// <summary>
        /// 键盘窗口  创造键盘窗口+弹出+定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.数字;

                // Controls that expose a Keyboard property choose their own keyboard type. For any
                // other control, the numeric default set above is kept.
                var property = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null)
                {
                    //获取控件的键盘类型
                    keyboardType = (KeyboardType)property.GetValue(this.ActiveControl, null);
                }

                // An already open keyboard window is found by name and reused, so repeated clicks
                // do not create more than one.
                var virtualKeyboard = Application.OpenForms["VirtualKeyboard"];

                if (virtualKeyboard == null)
                {
                    virtualKeyboard = new VirtualKeyboard(keyboardType);
                }

                // 显示窗口
                VirtualKeyboard keyBoard = (VirtualKeyboard)virtualKeyboard;

                keyBoard.ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }

        }

        /// <summary>
        /// Pressing Enter in the first password box only moves on to the confirm box.
        /// </summary>
        private void InNewPwdEnter(object sender, EnterEventArg e)
        {
            this.numericTextBox3.Focus();
            this.numericTextBox3.SelectAll();
        }

        private void InRNewPwdEnter(object sender, EnterEventArg e)
        {
            CardPwdReset();
        }

        /// <summary>
        /// The checks run in order, and the first failure shows its message and returns false. The
        /// card comes first, then each password box, then equality.
        /// </summary>
        private bool InputOkVerify()
        {
            if (cardNo == null || "".Equals(cardNo))
            {
                ShowMessage(lblInfo, "请选择要修改密码的卡", true);
                return false;
            }

            if (this.numericTextBox2.Text == null || "".Equals(this.numericTextBox2.Text))
            {
                ShowMessage(lblInfo, "请输入新密码", true);
                return false;
            }
            if (this.numericTextBox3.Text == null || "".Equals(this.numericTextBox3.Text))
            {
                ShowMessage(lblInfo, "请再次输入新密码", true);
                return false;
            }
            // The comparison is exact and ordinal. For example, "123456" and "12345" differ, so
            // the reset is refused.
            if (!this.numericTextBox3.Text.Equals(this.numericTextBox2.Text))
            {
                ShowMessage(lblInfo, "两次输入的密码不一致", true);
                return false;
            }
            return true;
        }

        public void CardPwdReset()
        {
            if (InputOkVerify())
            {
                try
                {
                    // CardNo is the number from the activated row, not the keyword the cashier
                    // typed. The password is DES-encrypted through DesUtils before it is sent.
                    CardPwdResetRequest request = new CardPwdResetRequest
                    {
                        CardNo = cardNo,
                        Passwd = string.IsNullOrEmpty(this.numericTextBox2.Text) ? "" : DesUtils.Encrypt(this.numericTextBox2.Text),
                        ShopNo = Global.Instance.Authc.StoreNo,
                        PosNo = Global.Instance.Authc.PosNo,
                        WorkerNo = Global.Instance.Worker.No
                    };

                    Tuple<bool, string, CardPwdResetResponse> cardresult = POSV.Card.CardUtils.CardPwdReset(request);
                    if (cardresult.Item1)
                    {
                        // On success only the password boxes are cleared. cardNo and the grid are
                        // kept, and focus returns to the keyword box for the next member.
                        this.numericTextBox2.Text = "";
                        this.numericTextBox3.Text = "";
                        this.txtInput.Focus();
                        this.txtInput.SelectAll();
                        ShowMessage(lblInfo, cardresult.Item2, false);
                    }
                    else
                    {
                        ShowMessage(lblInfo, cardresult.Item2, true);
                    }

                }
                catch (Exception ex)
                {
                    ShowMessage(lblInfo, "卡密码重置异常", true);
                    LOGGER.Error(ex, "卡密码重置异常");
                }
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposes designer-created components before the base form releases its own resources.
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
        /// Builds and wires the layout. Enter in txtInput and the query button both call
        /// OnFinishedClick. Enter in the two password boxes chains to the confirm box and then to
        /// CardPwdReset. AutoGenerateColumns is off, so only the six declared columns appear.
        /// Top-docked controls are laid out starting with the last one added. Adding them in
        /// reverse order therefore stacks controlBox, the input row, the grid, the two password
        /// rows and the reset button from top to bottom, with bottomPanel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.txtInput = new POSV.Component.NumericTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cardListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numericTextBox2 = new POSV.Component.NumericTextBox();
            this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.numericTextBox3 = new POSV.Component.NumericTextBox();
            this.doubleBufferPanelX5 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.bottomPanel.SuspendLayout();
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
            this.controlBox.ShowKeyboard = true;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new System.Drawing.Size(587, 36);
            this.controlBox.TabIndex = 13;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.txtInput);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 36);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(587, 45);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 291;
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
            this.txtInput.Location = new System.Drawing.Point(4, 6);
            this.txtInput.MaxDecimalDigit = 1;
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.PreventEnterBeep = true;
            this.txtInput.Size = new System.Drawing.Size(471, 35);
            this.txtInput.TabIndex = 38;
            this.txtInput.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtInput.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.txtInput.WatermarkText = "手机号\\扫码\\卡号";
            this.txtInput.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnFinishedClick);
            this.txtInput.ButtonCustomClick += new System.EventHandler(this.OnReadCardClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Chocolate;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX1.Location = new System.Drawing.Point(504, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(77, 35);
            this.buttonX1.TabIndex = 39;
            this.buttonX1.Text = "查询";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnFinishedClick);
            // 
            // cardListTable
            // 
            this.cardListTable.BackColor = System.Drawing.Color.White;
            this.cardListTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.cardListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.cardListTable.ForeColor = System.Drawing.Color.Black;
            this.cardListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.cardListTable.Location = new System.Drawing.Point(0, 81);
            this.cardListTable.Name = "cardListTable";
            this.cardListTable.PrimaryGrid.AllowEdit = false;
            this.cardListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.cardListTable.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.cardListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.cardListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.cardListTable.PrimaryGrid.MultiSelect = false;
            this.cardListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.cardListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.cardListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.cardListTable.Size = new System.Drawing.Size(587, 181);
            this.cardListTable.TabIndex = 295;
            this.cardListTable.Text = "superGridControl2";
            this.cardListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "CardNo";
            this.gridColumn18.HeaderText = "卡号";
            this.gridColumn18.Name = "cardNo";
            this.gridColumn18.Width = 130;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "CardStatus";
            this.gridColumn19.HeaderText = "状态";
            this.gridColumn19.Name = "cardStatus";
            this.gridColumn19.Width = 80;
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "CardTypeName";
            this.gridColumn20.HeaderText = "卡类型名称";
            this.gridColumn20.Name = "cardTypeName";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "FaceNo";
            this.gridColumn21.HeaderText = "卡面号";
            this.gridColumn21.Name = "faceNo";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "TotalAmount";
            this.gridColumn22.HeaderText = "总余额";
            this.gridColumn22.Name = "totalAmount";
            this.gridColumn22.Width = 70;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "TotalPoint";
            this.gridColumn23.HeaderText = "总积分";
            this.gridColumn23.Name = "totalPoint";
            this.gridColumn23.Width = 70;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.labelX2);
            this.doubleBufferPanelX3.Controls.Add(this.numericTextBox2);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 262);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(587, 45);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 316;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(101, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 35);
            this.labelX2.TabIndex = 294;
            this.labelX2.Text = "卡新密码:";
            this.labelX2.WordWrap = true;
            // 
            // numericTextBox2
            // 
            this.numericTextBox2.AllowDecimalSeparator = true;
            this.numericTextBox2.AllowNegativeSign = false;
            this.numericTextBox2.AllowSpace = false;
            this.numericTextBox2.BackColor = System.Drawing.Color.White;
            this.numericTextBox2.Border.Class = "TextBoxBorder";
            this.numericTextBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numericTextBox2.DisabledBackColor = System.Drawing.Color.White;
            this.numericTextBox2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericTextBox2.ForeColor = System.Drawing.Color.Black;
            this.numericTextBox2.Location = new System.Drawing.Point(203, 5);
            this.numericTextBox2.MaxDecimalDigit = 1;
            this.numericTextBox2.MaxLength = 20;
            this.numericTextBox2.Name = "numericTextBox2";
            this.numericTextBox2.PasswordChar = '*';
            this.numericTextBox2.PreventEnterBeep = true;
            this.numericTextBox2.Size = new System.Drawing.Size(237, 35);
            this.numericTextBox2.TabIndex = 303;
            this.numericTextBox2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numericTextBox2.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.numericTextBox2.WatermarkText = "输入新密码";
            this.numericTextBox2.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.InNewPwdEnter);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.labelX3);
            this.doubleBufferPanelX4.Controls.Add(this.numericTextBox3);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 307);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(587, 45);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 320;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(101, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 35);
            this.labelX3.TabIndex = 294;
            this.labelX3.Text = "确认密码:";
            this.labelX3.WordWrap = true;
            // 
            // numericTextBox3
            // 
            this.numericTextBox3.AllowDecimalSeparator = true;
            this.numericTextBox3.AllowNegativeSign = false;
            this.numericTextBox3.AllowSpace = false;
            this.numericTextBox3.BackColor = System.Drawing.Color.White;
            this.numericTextBox3.Border.Class = "TextBoxBorder";
            this.numericTextBox3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numericTextBox3.DisabledBackColor = System.Drawing.Color.White;
            this.numericTextBox3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericTextBox3.ForeColor = System.Drawing.Color.Black;
            this.numericTextBox3.Location = new System.Drawing.Point(203, 4);
            this.numericTextBox3.MaxDecimalDigit = 1;
            this.numericTextBox3.MaxLength = 20;
            this.numericTextBox3.Name = "numericTextBox3";
            this.numericTextBox3.PasswordChar = '*';
            this.numericTextBox3.PreventEnterBeep = true;
            this.numericTextBox3.Size = new System.Drawing.Size(237, 35);
            this.numericTextBox3.TabIndex = 304;
            this.numericTextBox3.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.numericTextBox3.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.numericTextBox3.WatermarkText = "确认新密码";
            this.numericTextBox3.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.InRNewPwdEnter);
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(0, 352);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(587, 45);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 343;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX2.Location = new System.Drawing.Point(101, 2);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(339, 41);
            this.buttonX2.TabIndex = 335;
            this.buttonX2.Text = "重置密码";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.ButtonCancel);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 490);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(587, 55);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 347;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new System.Drawing.Point(487, 2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(97, 57);
            this.ButtonCancel.TabIndex = 31;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.BtnExitClick);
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
            this.lblInfo.Text = "请选择要操作的卡";
            this.lblInfo.WordWrap = true;
            // 
            // CardPwdResetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(587, 545);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.doubleBufferPanelX5);
            this.Controls.Add(this.doubleBufferPanelX4);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.cardListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox);
            this.Name = "CardPwdResetForm";
            this.Text = "CardPwdResetForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
