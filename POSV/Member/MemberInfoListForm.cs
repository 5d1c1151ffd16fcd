/*
 * Looks up store members by phone or card number and shows one page of results in a grid, with
 * balance and point totals below it. DoQuery classifies the typed text, stores a property name and
 * keyword in two fields, and always asks for page 1. Pager events go through MemberInfoList with
 * those stored fields, so later pages keep the last search even if the text box has since changed.
 * MemberInfoList calls CardUtils.MemberInfoList, totals the returned rows, trims birthdays to a
 * date and copies the reply's paging numbers into the pager.
 */
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Card;
using POSV.Common;
using POSV.Component;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace POSV.Member
{
    public class MemberInfoListForm : BusinessForm
    {
        public MemberInfoListForm()
        {
            InitializeComponent();
            controlBox.Text = "门店会员查询";
            controlBox.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Outside design mode, focus moves to the input box with its text selected, so new typing
        /// replaces the previous number.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
        }

        /// <summary>
        /// Reloads only when the event comes from a PagerControl; any other sender is ignored.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var currentPage = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            if (obj is PagerControl)
            {
                MemberInfoList(currentPage, pageSize);
            }
        }

        /// <summary>
        /// 关闭触控按钮,同时关闭上级窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closes the owning form first, when one is set, so leaving this screen also leaves
            // the screen that opened it; BtnExitClick does the same.
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }
        /// <summary>
        /// 打开屏幕键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType type = KeyboardType.数字;
                // The keyboard type is read by reflection from a "Keyboard" property on the
                // focused control; a control without that property gets 数字.
                PropertyInfo pi = ActiveControl.GetType().GetProperty("Keyboard");
                if (pi != null)
                {
                    type = (KeyboardType)pi.GetValue(ActiveControl, null);
                }
                // An already open VirtualKeyboard form is found by name and reused rather than
                // opened a second time.
                var frm = Application.OpenForms["VirtualKeyboard"];
                if (frm == null)
                {
                    frm = new VirtualKeyboard(type);
                }
                (frm as VirtualKeyboard).ShowVirtualKeyboard(this, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }


        /// <summary>
        /// 输入值验证
        /// </summary>
        /// <returns></returns>
        private bool InputVerify()
        {
            // Text made only of spaces counts as empty.
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExitClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQueryClick(object sender, EventArgs e)
        {
            DoQuery();
        }

        /// <summary>
        /// Search criteria kept between calls: DoQuery writes them and MemberInfoList sends them,
        /// so paging repeats the last search; both start empty.
        /// </summary>
        string property = "";
        string keyword = "";
        public void DoQuery()
        {
            if (InputVerify())
            {
                string c = this.txtInput.Text;
                // Classification uses the text as typed, while the keyword sent below is trimmed.
                MemberCardNoType memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, c);
                if (memberCardNoType == MemberCardNoType.未知)
                {
                   // Returns before any request, so the grid and the earlier criteria stay as they
                   // were.
                   base.ShowToastNotify(this, "无法识别的卡号,请确认");
                    return;
                }
                // For example, text classified as 手机号 is sent with property "mobile"; a card type
                // not listed here leaves property at its previous value.
                switch (memberCardNoType)
                {
                    case MemberCardNoType.手机号:
                        property = "mobile";
                        break;
                    case MemberCardNoType.电子卡号:
                        property = "scanCode";
                        break;
                    case MemberCardNoType.真实卡号:
                        property = "cardNo";
                        break;
                    case MemberCardNoType.卡面号:
                        property = "surfaceNo";
                        break;
                }
                keyword = this.txtInput.Text.Trim();
            }
            else
            {
                // Empty input clears both criteria and still queries, sending an empty keyword and
                // property with the store number.
                property = string.Empty;
                keyword = string.Empty;
            }
            // A new search always asks for page 1; the reply's page number then replaces the
            // pager's.
            var currentPage = 1;
            var pageSize = pagerControl1.RowsPerPage;

            MemberInfoList(currentPage, pageSize);
        }

        public void MemberInfoList(int PageNum, int pageSize)
        {
            try
            {
                // Item1 is the success flag, Item2 the message shown to the user, and Item3 the
                // page of results with its paging numbers.
                Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>> tuple = CardUtils.
                    MemberInfoList(new MemberInfoListRequest
                    {
                        Keyword = keyword,
                        Property = property,
                        PageNum = PageNum,
                        PageSize =pageSize,
                        ShopNo = Global.Instance.Authc.StoreNo,
                    });
                if (tuple.Item1)
                {
                    base.ShowToastNotify(this, tuple.Item2);
                    List<MemberInfoListResponse> list = tuple.Item3.List;
                    // Totals cover only the rows of the returned page; two rows with TotalAmount
                    // 10.5 and 20 show 30.5.
                    decimal totalAmountSum = 0.00M;
                    decimal totalPointSum = 0.00M;
                    foreach (var item in list)
                    {
                        totalAmountSum += item.TotalAmount;
                        totalPointSum += item.TotalPoint;
                        // Keeps only the date part, so "1990-05-01 00:00:00" becomes "1990-05-01";
                        // text that DateTime.Parse cannot read throws and ends in the catch below.
                        item.Birthday = string.IsNullOrEmpty(item.Birthday) ? "" : DateTime.Parse(item.Birthday).ToString("yyyy-MM-dd");
                    }
                    labelX1.Text = string.Format("{0}", totalAmountSum);
                    labelX3.Text = string.Format("{0}", totalPointSum);

                    // The pager takes its page count, page number, record count and page size from
                    // the reply, not from the request.
                    pagerControl1.TotalPage = tuple.Item3.PageCount;
                    pagerControl1.CurrentPage = tuple.Item3.PageNum;
                    pagerControl1.RecordCount = tuple.Item3.TotalCount;
                    pagerControl1.RowsPerPage = tuple.Item3.PageSize;
                    historyListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    labelX1.Text = string.Format("{0}", 0.00m);
                    labelX3.Text = string.Format("{0}", 0.00m);
                    // On failure the totals reset to 0.00 and the grid is bound to an empty list,
                    // so no rows from an earlier search remain.
                    List<CardPointChangeResponse> list = new List<CardPointChangeResponse>();
                    historyListTable.PrimaryGrid.DataSource = list;
                    base.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed birthday parse, is shown as a toast and
                // logged; the grid keeps whatever it had.
                base.ShowToastNotify(this, "消费历史查询异常");
                LOGGER.Error(ex, "消费历史查询异常");
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are released only on an explicit dispose and only when any were
        /// created.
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
        /// The grid is added to Controls first, so WinForms docks it last and its Fill takes the
        /// space left between the three top-docked bars and the bottom totals panel.
        /// AutoGenerateColumns is off, so only the eight declared columns appear, each bound by
        /// DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.txtInput = new POSV.Component.NumericTextBox();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.historyListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX4.SuspendLayout();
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
            this.controlBox.ShowKeyboard = true;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new System.Drawing.Size(1024, 36);
            this.controlBox.TabIndex = 15;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.ButtonCancel);
            this.doubleBufferPanelX4.Controls.Add(this.txtInput);
            this.doubleBufferPanelX4.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 36);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(1024, 43);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 245;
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
            this.ButtonCancel.Location = new System.Drawing.Point(927, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(97, 38);
            this.ButtonCancel.TabIndex = 238;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.BtnExitClick);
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
            this.txtInput.Location = new System.Drawing.Point(6, 3);
            this.txtInput.MaxDecimalDigit = 1;
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.PreventEnterBeep = true;
            this.txtInput.Size = new System.Drawing.Size(245, 35);
            this.txtInput.TabIndex = 38;
            this.txtInput.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtInput.WatermarkFont = new System.Drawing.Font("宋体", 14.5F);
            this.txtInput.WatermarkText = "手机号\\卡号";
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
            this.ButtonOk.Location = new System.Drawing.Point(257, 3);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 38);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.BtnQueryClick);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 79);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 100;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 298;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // historyListTable
            // 
            this.historyListTable.BackColor = System.Drawing.Color.White;
            this.historyListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.historyListTable.ForeColor = System.Drawing.Color.Black;
            this.historyListTable.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.historyListTable.Location = new System.Drawing.Point(0, 113);
            this.historyListTable.Name = "historyListTable";
            this.historyListTable.PrimaryGrid.AllowEdit = false;
            this.historyListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.historyListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.historyListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.historyListTable.PrimaryGrid.MultiSelect = false;
            this.historyListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.historyListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.historyListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.historyListTable.Size = new System.Drawing.Size(1024, 612);
            this.historyListTable.TabIndex = 299;
            this.historyListTable.Text = "superGridControl2";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "Name";
            this.gridColumn8.HeaderText = "会员名称";
            this.gridColumn8.Name = "name";
            this.gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Mobile";
            this.gridColumn9.HeaderText = "手机号码";
            this.gridColumn9.Name = "mobile";
            this.gridColumn9.Width = 140;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "CardNo";
            this.gridColumn3.HeaderText = "卡号";
            this.gridColumn3.Name = "cardNo";
            this.gridColumn3.Width = 140;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "CardFaceNo";
            this.gridColumn2.HeaderText = "卡面号";
            this.gridColumn2.Name = "cardFaceNo";
            this.gridColumn2.Width = 140;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "TotalAmount";
            this.gridColumn4.HeaderText = "总余额";
            this.gridColumn4.Name = "totalAmount";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "TotalPoint";
            this.gridColumn5.HeaderText = "总积分";
            this.gridColumn5.Name = "totalPoint";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "Birthday";
            this.gridColumn6.HeaderText = "会员生日";
            this.gridColumn6.Name = "birthday";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "ShopName";
            this.gridColumn7.HeaderText = "开户门店";
            this.gridColumn7.Name = "shopName";
            this.gridColumn7.Width = 140;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.labelX6);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.labelX5);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 725);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 43);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 306;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(0, 8);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(52, 28);
            this.labelX6.TabIndex = 264;
            this.labelX6.Text = "合计:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(154, 8);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(109, 28);
            this.labelX1.TabIndex = 261;
            this.labelX1.Text = "0";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(70, 8);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(76, 28);
            this.labelX2.TabIndex = 260;
            this.labelX2.Text = "总余额:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(383, 8);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(109, 28);
            this.labelX3.TabIndex = 259;
            this.labelX3.Text = "0";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(299, 8);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(76, 28);
            this.labelX5.TabIndex = 258;
            this.labelX5.Text = "总积分:";
            // 
            // MemberInfoListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.historyListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.doubleBufferPanelX4);
            this.Controls.Add(this.controlBox);
            this.Name = "MemberInfoListForm";
            this.Text = "MemberInfoListForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private POSV.Component.NumericTextBox txtInput;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        /// <summary>
        /// Supplies RowsPerPage for each request and is overwritten with the reply's paging values
        /// after a successful query.
        /// </summary>
        private POSV.Component.PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl historyListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// labelX3 shows the point total and labelX1 the balance total, both set by MemberInfoList.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
