/*
 * Looks up a member from a typed or card-read number and shows that member's point-change records
 * for a date range in a paged grid. DoQuery is the shared entry point: the Enter key, the query
 * button and every date-range button lead to it. It classifies the input with
 * CardUtils.JudgeCardWay, CardInfoMessage resolves the member and stores its id in memberId, and
 * CardPointChange then loads page 1. The pager's page-change event calls CardPointChange with the
 * stored memberId, so lookup and paging share that field. Each successful result sets the pager
 * counts and the grid's data source.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NLog;
using POSV.Bean;
using POSV.Utils;
using POSV.Card;

namespace POSV.Member
{
    /// <summary>
    /// 会员积分变动查询界面
    /// </summary>
    public class CardPointChangeForm : BusinessForm
    {
        #region 变量与初始化

        /// <summary>
        /// 当前会员ID
        /// </summary>
        public string memberId;

        private IContainer components = null;
        private ControlBox controlBox;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private SuperGridControl historyListTable;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private PagerControl pagerControl1;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DatePicker endPicker;
        private DatePicker startPicker;
        private ButtonX ButtonOk;
        private ButtonX buttonX2;
        private ButtonX buttonX9;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private ButtonX buttonX11;
        private NumericTextBox txtInput;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private ButtonX ButtonCancel;

        /// <summary>
        /// Sets the default range to today, from midnight to 23:59:59, and puts focus in the input
        /// box. Setting ActiveControl to txtInput also means the keyboard button reads txtInput's
        /// Keyboard property.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returns early in the designer so no runtime setup runs there.
            if (this.DesignMode)
            {
                return;
            }

          

            this.Focus();
            this.txtInput.Focus();
            this.txtInput.SelectAll();

            this.ActiveControl = this.txtInput;

            this.startPicker.Value = DateTime.Now.Date;
            // Formats today with a fixed 23:59:59 time and parses it back, giving the last second
            // of the day; at 14:05 the end becomes the same day at 23:59:59.
            this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            this.controlBox.Text = "积分变动查询";
            this.controlBox.ShowApplicationVersion = false;
            
        }

        public CardPointChangeForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 分页查询

        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="obj"></param>
        void OnQueryPageChangeWithObject(Object obj)
        {
            // Reads the page the pager has moved to and its page size. The reload uses the current
            // memberId and whatever the pickers hold now, not the values from the first query.
            int pageIndex = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            if (obj is PagerControl)
            {
                CardPointChange(pageIndex, pageSize);
            }

        }

        #endregion

        #region 关闭窗口

        void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closes the owning form before closing this one.
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }

        #endregion

        #region 弹出触摸键盘

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.数字;
                // Reads an optional Keyboard property from the focused control by reflection; if
                // the control has none, the numeric keyboard is used. A null ActiveControl throws,
                // and the catch below logs it.
                PropertyInfo info = this.ActiveControl.GetType().GetProperty("Keyboard");

                if (info != null)
                    keyboardType = (KeyboardType)info.GetValue(this.ActiveControl, null);

                // Reuses an open VirtualKeyboard form found by name rather than creating a second
                // one.
                var vkeyboard = Application.OpenForms["VirtualKeyboard"];
                if (vkeyboard == null)
                    vkeyboard = new VirtualKeyboard(keyboardType);

                (vkeyboard as VirtualKeyboard).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        #endregion

        #region 输入框验证

        bool InputVerify()
        {
            // Whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 加载会员卡信息
        /// </summary>
        /// <param name="property">手机号or卡号</param>
        bool CardInfoMessage(string property)
        {
            bool result = false;
            try
            {
                // Property tells the lookup how to read the keyword. The tuple holds success in
                // Item1, a message in Item2 and the member in Item3.
                var queryResponse = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest()
                {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });

                if (queryResponse.Item1)
                {
                    result = true;

                    this.ShowToastNotify(this, queryResponse.Item2);
                    var response = queryResponse.Item3;
                    // memberId must be set before CardPointChange, because that request reads the
                    // field.
                    memberId = response.Id;
                    // Uses the pager's current page size; a new query always starts at page 1.
                    int pageIndex = 1;
                    int pageSize = this.pagerControl1.RowsPerPage;
                    CardPointChange(pageIndex,pageSize);
                }
                else
                {
                    // A failed lookup leaves memberId as it was, so later paging still uses the
                    // previous member.
                    result = false;
                    this.ShowToastNotify(this, queryResponse.Item2);
                }

            }
            catch (Exception ex)
            {
                result = false;
                this.ShowToastNotify(this, "会员卡信息查询异常");
                base.LOGGER.Error(ex, "会员卡信息查询异常");
            }

            return result;
        }
        #endregion

        #region 事件

        #region 退出查询

        /// <summary>
        /// 退出查询
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
                this.Owner.Close();

            this.Close();
        }

        #endregion

        #region 时间段选择

        /// <summary>
        /// 时间段选择
        /// </summary>
        private void btn_time_Click(object sender, EventArgs e)
        {
            // Picks the range from the button's Tag string. An unknown tag leaves the pickers
            // unchanged, but the query still runs.
            switch ((sender as ButtonX).Tag as string)
            {
                //今天
                case "today":
                    this.startPicker.Value = DateTime.Now.Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;

                //昨天
                case "yesterday":
                    this.startPicker.Value = DateTime.Now.AddDays(-1).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;

                //本周 
                case "curWeek":
                    {
                        // Weeks start on Monday. DayOfWeek counts Sunday as 0, so subtracting 1
                        // gives -1 for Sunday, which is mapped to 6. On a Wednesday (3) the value
                        // is 2, and the start falls two days back on Monday.
                        var dayofweek = (int)DateTime.Now.DayOfWeek;
                        dayofweek -= 1;
                        if (dayofweek == -1)
                        {
                            dayofweek = 6;
                        }
                        this.startPicker.Value = DateTime.Now.AddDays(-dayofweek).Date;
                        this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    }
                    break;

                //上周
                case "lastWeek":
                    {
                        var dayofweek = (int)DateTime.Now.DayOfWeek;
                        dayofweek -= 1;
                        if (dayofweek == -1)
                        {
                            dayofweek = 6;
                        }
                        // Goes back to this week's Monday, then 7 more days, for the start; the
                        // end is the Sunday before this Monday. On a Wednesday the start is today
                        // minus 9 days and the end is today minus 3 days at 23:59:59.
                        this.startPicker.Value = DateTime.Now.AddDays(-dayofweek - 7).Date;
                        this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-dayofweek - 1).ToString("yyyy-MM-dd 23:59:59"));
                        break;
                    }

                //本月
                case "curMonth":
                    {
                        // Subtracts Day-1 days to reach the first of the month; on the 15th it
                        // goes back 14 days.
                        var dayofmonth = DateTime.Now.Day;
                        dayofmonth -= 1;
                        this.startPicker.Value = DateTime.Now.AddDays(-dayofmonth).Date;
                        this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    }
                    break;

                //上月
                case "lastMonth":
                    {
                        var dayofmonth = DateTime.Now.Day;
                        dayofmonth -= 1;
                        // Moves to the first of this month, then back one month, to get the first
                        // of last month. The end subtracts Day days, which lands on the last day
                        // of last month; on the 15th that is today minus 15.
                        this.startPicker.Value = DateTime.Now.AddDays(-dayofmonth).AddMonths(-1).Date;
                        this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-dayofmonth - 1).ToString("yyyy-MM-dd 23:59:59"));
                    }
                    break;

                case "lastDay":
                    {
                        // Steps back from the current start picker, not from today, so each click
                        // moves the range one more day back.
                        var lastDay = Convert.ToDateTime(this.startPicker.Value);
                        this.startPicker.Value = lastDay.AddDays(-1).Date;
                        this.endPicker.Value = DateTime.Parse(lastDay.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    }
                    break;
            }

            // Every range button runs a full DoQuery, which looks the member up again when the
            // input box is filled.
            this.DoQuery();
        }

        #endregion

        #region 查询按钮事件

        private void btn_query_Click(object sender, EventArgs e)
        {
            this.DoQuery();
        }

        #endregion
        #endregion

        #region 核心执行方法
        /// <summary>
        /// 会员积分变动查询
        /// </summary>
        /// <param name="PageNum">页码</param>
        /// <param name="pageSize">一页大小(条数)</param>
        public void CardPointChange(int PageNum,int pageSize)
        {
            try
            {

                // Both times are sent with seconds. MemberId may be null, which happens when the
                // input box is empty. PosNo and WorkerNo are sent as empty strings.
                var queryResponse = CardUtils.CardPointChange(new CardPointChangeRequest()
                {
                    StartTime=this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime=this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageNum=PageNum,
                              pageSize =pageSize,
                              MemberId=memberId,
                    ShopNo=Global.Instance.Authc.StoreNo,
                    PosNo="",
                    WorkerNo="" 
                });

                // Tuple fields: Item1 success, Item2 message, Item3 record count, Item4 total
                // pages, Item5 current page, Item6 rows per page, Item7 rows.
                if (queryResponse.Item1)
                {
                    this.ShowToastNotify(this,  queryResponse.Item2);
                    var response = queryResponse.Item7;
                    // The pager takes its page values from the response, not from the request
                    // arguments.
                    pagerControl1.TotalPage = queryResponse.Item4;
                    pagerControl1.CurrentPage = queryResponse.Item5;
                    pagerControl1.RecordCount = queryResponse.Item3;
                    pagerControl1.RowsPerPage = queryResponse.Item6;
                    historyListTable.PrimaryGrid.DataSource = response;
                }
                else
                {
                    // On failure the grid gets an empty list so old rows do not stay visible; the
                    // pager counts are left unchanged.
                    var response = new List<CardPointChangeResponse>();
                    
                    historyListTable.PrimaryGrid.DataSource = response;
                    this.ShowToastNotify(this, queryResponse.Item2);
                }

            }
            catch (Exception ex)
            {
                // On an exception the grid and pager keep their previous contents.
                this.ShowToastNotify(this, "消费历史查询异常");
                base.LOGGER.Error(ex, "消费历史查询异常");
            }
        }


        #region 读卡

        /// <summary>
        /// 读卡
        /// </summary>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            // Item1 is success; Item2 holds either the card number or the error message.
            var requestTuple = CardOperateUtils.Instance.ReadCardNo();

            if (requestTuple.Item1)
            {
                this.txtInput.Text = requestTuple.Item2;
                // Sends Return after filling the box. OnFinishedClick is bound to txtInput's Enter
                // event and runs DoQuery.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                this.ShowToastNotify(this, requestTuple.Item2);
            }
        }

        #endregion
        #endregion
        private void OnFinishedClick(object sender, EnterEventArg e)
        {
            this.DoQuery();
        }

        public void DoQuery()
        {
            if (InputVerify())
            {
               
                    var code = this.txtInput.Text;

                    //判断输入框类型
                    var memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, code);
                    // Unrecognised input stops here without querying, leaving memberId and the
                    // grid as they were.
                    if (memberCardNoType == MemberCardNoType.未知)
                    {
                        base.ShowToastNotify(this, "无法识别的卡号,请确认");
                        return;
                    }

                    // Maps each recognised input type to the property name the member lookup
                    // expects. The lookup's result is not used here.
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
            else
            {
                 // With no input, memberId is cleared and page 1 is fetched for the date range
                 // with no member filter.
                 memberId = null;
                 int pageIndex = 1;
                 int pageSize = this.pagerControl1.RowsPerPage;
                 CardPointChange(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// Disposes designer components before the base form cleans up.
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
        /// Builds the layout and wires the events. The Tag strings on the range buttons must match
        /// the cases in btn_time_Click. AutoGenerateColumns is off, so each column's
        /// DataPropertyName must match a property on the response rows, or that column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new ControlBox();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.historyListTable = new SuperGridControl();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.pagerControl1 = new PagerControl();
            this.doubleBufferPanelX4 = new DoubleBufferPanelX();
            this.txtInput = new NumericTextBox();
            this.endPicker = new DatePicker();
            this.startPicker = new DatePicker();
            this.ButtonOk = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX9 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.buttonX11 = new ButtonX();
            this.ButtonCancel = new ButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.BackColor = Color.FromArgb(187, 175, 167);
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.ForeColor = Color.White;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Margin = new Padding(0);
            this.controlBox.MessageCenterStatus = false;
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = true;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new Size(1024, 36);
            this.controlBox.TabIndex = 14;
            this.controlBox.CloseClick += new ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox.KeyboardClick += new ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.historyListTable);
            this.doubleBufferPanelX1.Controls.Add(this.pagerControl1);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX4);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new Point(0, 36);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new Padding(1);
            this.doubleBufferPanelX1.Size = new Size(1024, 732);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 298;
            // 
            // historyListTable
            // 
            this.historyListTable.BackColor = Color.White;
            this.historyListTable.Dock = DockStyle.Fill;
            this.historyListTable.FilterExprColors.SysFunction = Color.DarkRed;
            this.historyListTable.ForeColor = Color.Black;
            this.historyListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.historyListTable.Location = new Point(1, 116);
            this.historyListTable.Name = "historyListTable";
            this.historyListTable.PrimaryGrid.AllowEdit = false;
            this.historyListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.historyListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.historyListTable.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            this.historyListTable.PrimaryGrid.MultiSelect = false;
            this.historyListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.historyListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.historyListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.historyListTable.Size = new Size(1022, 615);
            this.historyListTable.TabIndex = 293;
            this.historyListTable.Text = "superGridControl2";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "MemberName";
            this.gridColumn8.HeaderText = "会员名称";
            this.gridColumn8.Name = "memberName";
            this.gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Mobile";
            this.gridColumn9.HeaderText = "手机号码";
            this.gridColumn9.Name = "mobile";
            this.gridColumn9.Width = 140;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "TypeCn";
            this.gridColumn2.HeaderText = "业务类型";
            this.gridColumn2.Name = "typeCn";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "PreTotalPoint";
            this.gridColumn3.HeaderText = "变动前积分";
            this.gridColumn3.Name = "preTotalPoint";
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "Point";
            this.gridColumn4.HeaderText = "发生积分";
            this.gridColumn4.Name = "point";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "AftTotalPoint";
            this.gridColumn5.HeaderText = "变动后积分";
            this.gridColumn5.Name = "aftTotalPoint";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "OperateTime";
            this.gridColumn6.HeaderText = "变动时间";
            this.gridColumn6.Name = "operateTime";
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "Description";
            this.gridColumn7.HeaderText = "备注";
            this.gridColumn7.Name = "description";
            this.gridColumn7.Width = 200;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = DockStyle.Top;
            this.pagerControl1.ForeColor = Color.Black;
            this.pagerControl1.ForeFont = new Font("宋体", 14.5F);
            this.pagerControl1.Location = new Point(1, 82);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 30;
            this.pagerControl1.Size = new Size(1022, 34);
            this.pagerControl1.TabIndex = 297;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.ButtonCancel);
            this.doubleBufferPanelX4.Controls.Add(this.txtInput);
            this.doubleBufferPanelX4.Controls.Add(this.endPicker);
            this.doubleBufferPanelX4.Controls.Add(this.startPicker);
            this.doubleBufferPanelX4.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX5);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX6);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX11);
            this.doubleBufferPanelX4.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX4.Dock = DockStyle.Top;
            this.doubleBufferPanelX4.Location = new Point(1, 1);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new Size(1022, 81);
            this.doubleBufferPanelX4.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 241;
            // 
            // txtInput
            // 
            this.txtInput.AllowDecimalSeparator = true;
            this.txtInput.AllowNegativeSign = false;
            this.txtInput.AllowSpace = false;
            this.txtInput.BackColor = Color.White;
            this.txtInput.Border.Class = "TextBoxBorder";
            this.txtInput.Border.CornerType = eCornerType.Square;
            this.txtInput.ButtonCustom.Text = "读卡";
            this.txtInput.ButtonCustom.Visible = true;
            this.txtInput.DisabledBackColor = Color.White;
            this.txtInput.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.ForeColor = Color.Black;
            this.txtInput.Location = new Point(6, 3);
            this.txtInput.MaxDecimalDigit = 1;
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.PreventEnterBeep = true;
            this.txtInput.Size = new Size(245, 35);
            this.txtInput.TabIndex = 38;
            this.txtInput.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtInput.WatermarkFont = new Font("宋体", 14.5F);
            this.txtInput.WatermarkText = "手机号\\扫码\\卡号";
            this.txtInput.OnEnterClick += new NumericTextBox.EventHandler(this.OnFinishedClick);
            this.txtInput.ButtonCustomClick += new EventHandler(this.OnReadCardClick);
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new Font("宋体", 12F);
            this.endPicker.Format = DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = Color.Empty;
            this.endPicker.Location = new Point(466, 5);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new Size(197, 26);
            this.endPicker.TabIndex = 0;
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new Font("宋体", 12F);
            this.startPicker.Format = DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = Color.Empty;
            this.startPicker.Location = new Point(259, 5);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new Size(201, 26);
            this.startPicker.TabIndex = 237;
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = Color.DodgerBlue;
            this.ButtonOk.ColorTable = eButtonColor.Flat;
            this.ButtonOk.Cursor = Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Color;
            this.ButtonOk.Location = new Point(669, 0);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new Size(85, 38);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = Color.White;
            this.ButtonOk.Click += new EventHandler(this.btn_query_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX2.BackColor = Color.SkyBlue;
            this.buttonX2.ColorTable = eButtonColor.Flat;
            this.buttonX2.Cursor = Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX2.Location = new Point(1, 43);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(85, 37);
            this.buttonX2.TabIndex = 227;
            this.buttonX2.Tag = "today";
            this.buttonX2.Text = "今天";
            this.buttonX2.TextColor = Color.White;
            this.buttonX2.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX9.BackColor = Color.Maroon;
            this.buttonX9.ColorTable = eButtonColor.Flat;
            this.buttonX9.Cursor = Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX9.Location = new Point(173, 43);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new Size(85, 37);
            this.buttonX9.TabIndex = 235;
            this.buttonX9.Tag = "lastDay";
            this.buttonX9.Text = "前一天";
            this.buttonX9.TextColor = Color.White;
            this.buttonX9.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX3.BackColor = Color.Gray;
            this.buttonX3.ColorTable = eButtonColor.Flat;
            this.buttonX3.Cursor = Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX3.Location = new Point(87, 43);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(85, 37);
            this.buttonX3.TabIndex = 228;
            this.buttonX3.Tag = "yesterday";
            this.buttonX3.Text = "昨天";
            this.buttonX3.TextColor = Color.White;
            this.buttonX3.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX4.BackColor = Color.DodgerBlue;
            this.buttonX4.ColorTable = eButtonColor.Flat;
            this.buttonX4.Cursor = Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX4.Location = new Point(259, 43);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(85, 37);
            this.buttonX4.TabIndex = 229;
            this.buttonX4.Tag = "curWeek";
            this.buttonX4.Text = "本周";
            this.buttonX4.TextColor = Color.White;
            this.buttonX4.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX5.BackColor = Color.SkyBlue;
            this.buttonX5.ColorTable = eButtonColor.Flat;
            this.buttonX5.Cursor = Cursors.Hand;
            this.buttonX5.FadeEffect = false;
            this.buttonX5.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX5.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX5.Location = new Point(345, 43);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(85, 37);
            this.buttonX5.TabIndex = 230;
            this.buttonX5.Tag = "lastWeek";
            this.buttonX5.Text = "上周";
            this.buttonX5.TextColor = Color.White;
            this.buttonX5.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX6.BackColor = Color.SkyBlue;
            this.buttonX6.ColorTable = eButtonColor.Flat;
            this.buttonX6.Cursor = Cursors.Hand;
            this.buttonX6.FadeEffect = false;
            this.buttonX6.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX6.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX6.Location = new Point(517, 43);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(85, 37);
            this.buttonX6.TabIndex = 232;
            this.buttonX6.Tag = "lastMonth";
            this.buttonX6.Text = "上月";
            this.buttonX6.TextColor = Color.White;
            this.buttonX6.Click += new EventHandler(this.btn_time_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX11.BackColor = Color.DodgerBlue;
            this.buttonX11.ColorTable = eButtonColor.Flat;
            this.buttonX11.Cursor = Cursors.Hand;
            this.buttonX11.FadeEffect = false;
            this.buttonX11.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonX11.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX11.Location = new Point(431, 43);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new Size(85, 37);
            this.buttonX11.TabIndex = 231;
            this.buttonX11.Tag = "curMonth";
            this.buttonX11.Text = "本月";
            this.buttonX11.TextColor = Color.White;
            this.buttonX11.Click += new EventHandler(this.btn_time_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = Color.Maroon;
            this.ButtonCancel.ColorTable = eButtonColor.Flat;
            this.ButtonCancel.Cursor = Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new Point(922, 43);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(97, 38);
            this.ButtonCancel.TabIndex = 238;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = Color.White;
            this.ButtonCancel.Click += new EventHandler(this.btn_exit_Click);
            // 
            // CardPointChangeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox);
            this.Name = "CardPointChangeForm";
            this.Text = "CardPointChangeForm";
            this.WindowState = FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
