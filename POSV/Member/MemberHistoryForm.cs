/*
 * Shows a screen for looking up member card operation history, where the operator picks a date
 * range, an operation type and optionally a phone or card number, and the matching records appear
 * in a paged grid. The query button, Enter in the input box, the type radio buttons, the quick
 * date buttons and page changes all end in MemberHistoryRecord, which sends one request through
 * CardUtils and binds the page it returns. The fields queryType, property and keyword hold the
 * current filter between calls, so changing the type or the dates reuses the last recognised
 * keyword. Only DoQuery and OnFinishedClick set property and keyword, and every call except a
 * pager change restarts at page 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;
using System.Reflection;

namespace POSV.Member
{
    /// <summary>
    /// 会员历史记录查看
    /// </summary>
    public class MemberHistoryForm : BusinessForm
    {
        
        /// <summary>
        /// 日志
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        
        #region 属性

        /// <summary>
        /// 检索类型, -1全部，0开户，1充值，2消费，3退卡，4修改密码，5挂失*解挂，15资料变更
        /// </summary>
        public int queryType= -1;

        /// <summary>
        /// 按照卡面号，手机号，卡号，扫码查询
        /// </summary>
        private string property = "";

        /// <summary>
        /// 查询关键字
        /// </summary>
        private string keyword = "";
        
        #endregion
        
        #region 构造函数

        /// <summary>
        /// Only builds the controls; the date defaults and input focus are set in OnLoad, once the
        /// form is shown.
        /// </summary>
        public MemberHistoryForm()
        {
            //初始化控件
            InitializeComponent();
            
        }
        
        #endregion
        
        #region 重载
        /// <summary>
        /// Sets the default filter to all of today with the "全部" type selected, matching
        /// queryType's initial -1, then focuses the input box; no query is issued here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

             base.OnLoad(e);
            // In the designer the pickers and focus calls are skipped, so the designer does not
            // run runtime logic.
            if (DesignMode)
            {
                return;
            }
            this.startPicker.Value = System.DateTime.Now.Date;
            // Formatting today as a string with a fixed 23:59:59 time and parsing it back gives
            // the last second of the day; opened at 14:05, the range becomes 00:00:00 to 23:59:59
            // of that same day.
            this.endPicker.Value =DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));  
            checkBoxX1.Checked = true;
            // 输入框获取焦点
            Focus();
            // Focus plus SelectAll lets a scanner or card reader overwrite any text at once.
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnExitClick(object sender, EventArgs e)
        {
            // Closes the owning form as well, so leaving this screen also leaves the screen that
            // opened it.
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }
        void BtnTimeClick(object sender, EventArgs e)
        {
            ButtonX button = sender as ButtonX;
            // Clicks whose sender is not a ButtonX, such as the header panel, return here without
            // changing dates or querying.
            if (button == null)
            {
                return;
            }
             string tab = button.Tag as string;
            // The button's Tag must be the exact name of a ReportQuickDate member (for example
            // "今天" or "上月"), or Enum.Parse throws; the current picker values are passed in and
            // replaced by the returned start and end.
            Tuple<DateTime, DateTime> date = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), tab), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = date.Item1;
            this.endPicker.Value = date.Item2;
            // The query starts again from the first page when the date range changes.
            int pageIndex = 1;
            int rowsPerpage = pagerControl1.RowsPerPage;
            MemberHistoryRecord(pageIndex, rowsPerpage);
        }
        /// <summary>
        /// 选择操作类型时查询数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void CbChangeClick(object sender, EventArgs e)
        {
             // Each radio button's Tag is compared in turn against the type names; a Tag matching
             // none leaves queryType at its previous value, and the numbers match the codes listed
             // on the field.
             string tab = (sender as DevComponents.DotNetBar.Controls.CheckBoxX).Tag as string;
             if ("全部".Equals(tab))
             {
                 queryType = -1;
             }
             if ("开户".Equals(tab))
             {
                 queryType = 0;
             }
             if ("充值".Equals(tab))
             {
                 queryType = 1;
             }
             if ("消费".Equals(tab))
             {
                 queryType = 2;
             }
             if ("退卡".Equals(tab))
             {
                 queryType = 3;
             }
             if ("修改密码".Equals(tab))
             {
                 queryType = 4;
             }
             if ("挂失*解挂".Equals(tab))
             {
                 queryType = 5;
             }
             if ("资料变更".Equals(tab))
             {
                 queryType = 15;
             }
             // Focus returns to the input box so the next scan or read lands there instead of on
             // the radio button.
             txtInput.Focus();
            txtInput.SelectAll();
            int pageIndex = 1;
            int rowsPerpage = pagerControl1.RowsPerPage;
             MemberHistoryRecord(pageIndex, rowsPerpage);
         
        }

        #endregion

        #region 头部经过控件返回，控制盒子的指令commands

        /// <summary>
        /// 触屏版退出按钮的点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            
            Close();
        }

        /// <summary>
        /// 打开Touch屏幕键盘
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.数字;
                // The focused control's Keyboard property, read by reflection, picks the keyboard
                // layout; controls without it get the numeric layout, and a null ActiveControl
                // throws into the catch below.
                PropertyInfo propertyInfo = ActiveControl.GetType().GetProperty("Keyboard");
                if (propertyInfo != null)
                {
                    keyboardType = (KeyboardType)propertyInfo.GetValue(ActiveControl, null);
                }
                
                // An already open form named "VirtualKeyboard" is reused, so repeated clicks do
                // not stack keyboards.
                Form keyboardForm = Application.OpenForms["VirtualKeyboard"];
                if (keyboardForm == null)
                {
                    keyboardForm = new VirtualKeyboard(keyboardType);
                }

                ((VirtualKeyboard) keyboardForm).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        #endregion

        #region 界面绑定事件
        
        /// <summary>
        /// 查询按钮的点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BtnQueryClick(object sender, EventArgs e)
        {
           
            DoQuery();
        }
        #endregion

        /// <summary>
        /// 校验输入
        /// </summary>
        private bool InputVerify()
        {
            // Trimming makes whitespace-only input count as empty, which the callers treat as "no
            // member filter".
            if (string.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 处理查询
        /// </summary>
        public  void DoQuery() 
        {
           
            // With text present, the raw text is classified per tenant and mapped to the request's
            // property name; with no text, property and keyword are cleared so the query covers
            // all members for the chosen dates and type.
            if (InputVerify())
            {
                string inputCardNo = txtInput.Text;
                
                // 识别输入的卡号属于哪种方式
                MemberCardNoType cardWay = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, inputCardNo );
                // An unrecognised number stops here with a toast and no query, leaving the
                // previous property and keyword in place.
                if (cardWay == MemberCardNoType.未知)
                {
                    ShowToastNotify(this, "无法识别的卡号,请确认");
                    return;
                }
                switch (cardWay)
                {
                    case MemberCardNoType.手机号:
                        property = "mobile"; //根据手机号查询
                        break;
                    case MemberCardNoType.电子卡号:
                        property = "scanCode"; //根据扫码查询
                        break;
                    case MemberCardNoType.真实卡号:
                        property = "cardNo"; //根据卡号查询
                        break;
                    case MemberCardNoType.卡面号:
                        property = "surfaceNo"; //根据卡面号查询
                        break;
                }

                // The keyword is the trimmed text, while the classification above received the
                // untrimmed text.
                keyword = txtInput.Text.Trim();
            }
            else
            {
                property = string.Empty;
                keyword = string.Empty;
            }
            int pageIndex = 1;
            int rowsPerpage = pagerControl1.RowsPerPage;
            MemberHistoryRecord(pageIndex, rowsPerpage);

        }

        #region 查询会员历史信息
        /// <summary>
        /// 查询会员历史记录
        /// </summary>
        public void MemberHistoryRecord(int PageNum, int pageSize)
        {
            try
            {
                // The request takes its times from the pickers at second precision, its filter
                // from the shared fields and its store, POS and worker numbers from the global
                // login state; the result is read as success flag, message and page data.
                var data = CardUtils.MemberHistoryRecord(
                        new MemberHistoryRecordRequest()
                        {
                            StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                            EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                            PageNum = PageNum,
                            PageSize = pageSize,
                            Keyword = keyword,
                            Property = property,
                            Type = queryType,
                            ShopNo = Global.Instance.Authc.StoreNo,
                            PosNo = Global.Instance.Authc.PosNo,
                            WorkerNo = Global.Instance.Worker.No,
                            SourceSign = "pos"

                        });
                // On success the message is still shown, and the pager is set from the server's
                // page count, number, total and size, so these override what was requested.
                if (data.Item1)
                {

                    ShowToastNotify(this, data.Item2);
                    List<MemberHistoryRecordResponse> pointChangeList = data.Item3.List;
                    pagerControl1.TotalPage = data.Item3.PageCount;
                    pagerControl1.CurrentPage = data.Item3.PageNum;
                    pagerControl1.RecordCount = data.Item3.TotalCount;
                    pagerControl1.RowsPerPage = data.Item3.PageSize;
                    this.historyListTable.PrimaryGrid.DataSource = pointChangeList;
                }
                else
                {
                    //清空列表
                    List<CardPointChangeResponse> list = new List<CardPointChangeResponse>();
                    // On failure the grid is bound to an empty list so stale rows from the
                    // previous query do not stay visible.
                    this.historyListTable.PrimaryGrid.DataSource = list;
                    ShowToastNotify(this, data.Item2);
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves the grid and pager as they were and only shows a toast and
                // logs the error.
                ShowToastNotify(this, "会员操作记录获取异常");
                LOGGER.Error(ex, "会员操作记录获取异常");
            }
 
        }  
       #endregion

        /// <summary>
        /// 读卡操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            // ReadCardNo returns a success flag and either the card number or an error message.
            Tuple<bool, string> readInfo = CardOperateUtils.Instance.ReadCardNo();
            if (readInfo.Item1)
            {
                txtInput.Text = readInfo.Item2;
                // A simulated Return key goes to the focused control; when that is txtInput, its
                // OnEnterClick handler, OnFinishedClick, runs the lookup on the number just read.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                ShowToastNotify(this, readInfo.Item2);
            }
        }

        /// <summary>
        /// 扫码或读取机读取输入框完成时触发事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        void OnFinishedClick(object sender, EnterEventArg e)
        {

            // Same classification and query steps as DoQuery, triggered by Enter in the input box
            // instead of the query button.
            if (InputVerify())
            {
                string inputCardNo = txtInput.Text;

                // 识别输入的卡号属于哪种方式
                MemberCardNoType cardWay = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, inputCardNo);
                if (cardWay == MemberCardNoType.未知)
                {
                    ShowToastNotify(this, "无法识别的卡号,请确认");
                    return;
                }
                switch (cardWay)
                {
                    case MemberCardNoType.手机号:
                        property = "mobile"; //根据手机号查询
                        break;
                    case MemberCardNoType.电子卡号:
                        property = "scanCode"; //根据扫码查询
                        break;
                    case MemberCardNoType.真实卡号:
                        property = "cardNo"; //根据卡号查询
                        break;
                    case MemberCardNoType.卡面号:
                        property = "surfaceNo"; //根据卡面号查询
                        break;
                }

                keyword = txtInput.Text.Trim();
            }
            else
            {
                property = string.Empty;
                keyword = string.Empty;
            }
            int pageIndex = 1;
            int rowsPerpage = pagerControl1.RowsPerPage;
            MemberHistoryRecord(pageIndex, rowsPerpage);
        }
        #region  通过输入框右侧扫码按钮，进行会员查询

       /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Unlike the other triggers this keeps the pager's current page, so moving to page 3
            // requests page 3 with the same filter.
            int pageIndex = pagerControl1.CurrentPage;
            int rowsPerpage = pagerControl1.RowsPerPage;
            if (obj is PagerControl)
            {
                MemberHistoryRecord(pageIndex, rowsPerpage);
                
            }
        }
        #endregion
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        #region 窗体设计器代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.historyListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.StoreNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.endPicker = new POSV.Component.DatePicker();
            this.startPicker = new POSV.Component.DatePicker();
            this.txtInput = new POSV.Component.NumericTextBox();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX4.SuspendLayout();
            this.SuspendLayout();
            // 
            // historyListTable
            // 
            this.historyListTable.BackColor = System.Drawing.Color.White;
            this.historyListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.historyListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.historyListTable.ForeColor = System.Drawing.Color.Black;
            // 
            // 
            // 
            this.historyListTable.Location = new System.Drawing.Point(0, 190);
            this.historyListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.historyListTable.Name = "historyListTable";
            // 
            // 
            // 
            this.historyListTable.PrimaryGrid.AllowEdit = false;
            this.historyListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.historyListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.historyListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.historyListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.PreviousCell;
            this.historyListTable.PrimaryGrid.MultiSelect = false;
            this.historyListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.historyListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.CellOrRow;
            this.historyListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.historyListTable.Size = new System.Drawing.Size(1024, 578);
            this.historyListTable.TabIndex = 300;
            this.historyListTable.Text = "superGridControl2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "CardNo";
            this.gridColumn3.HeaderText = "卡号";
            this.gridColumn3.Name = "cardNo";
            this.gridColumn3.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Mobile";
            this.gridColumn9.HeaderText = "手机号码";
            this.gridColumn9.Name = "mobile";
            this.gridColumn9.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "CardFaceNo";
            this.gridColumn1.HeaderText = "卡面号";
            this.gridColumn1.Name = "cardFaceNo";
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "TicketNo";
            this.gridColumn4.HeaderText = "业务单号";
            this.gridColumn4.Name = "ticketNo";
            this.gridColumn4.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "TypeCn";
            this.gridColumn5.HeaderText = "业务类型";
            this.gridColumn5.Name = "typeCn";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn6.DataPropertyName = "Description";
            this.gridColumn6.HeaderText = "说明";
            this.gridColumn6.Name = "description";
            this.gridColumn6.Width = 200;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "OperateTime";
            this.gridColumn7.HeaderText = "操作时间";
            this.gridColumn7.Name = "operateTime";
            this.gridColumn7.Width = 140;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "WorkerNo";
            this.gridColumn2.HeaderText = "操作员";
            this.gridColumn2.Name = "workerNo";
            this.gridColumn2.Width = 140;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 156);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 100;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 299;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX8);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX4.Controls.Add(this.StoreNameLabelX);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX7);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX6);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX5);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX4);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX3);
            this.doubleBufferPanelX4.Controls.Add(this.checkBoxX2);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX6);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX5);
            this.doubleBufferPanelX4.Controls.Add(this.endPicker);
            this.doubleBufferPanelX4.Controls.Add(this.startPicker);
            this.doubleBufferPanelX4.Controls.Add(this.txtInput);
            this.doubleBufferPanelX4.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 36);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(1024, 120);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Bar;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBarText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 249;
            this.doubleBufferPanelX4.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX8.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX8.Location = new System.Drawing.Point(697, 43);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(123, 30);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX8.TabIndex = 329;
            this.checkBoxX8.Tag = "资料变更";
            this.checkBoxX8.Text = "资料变更";
            this.checkBoxX8.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX10.Location = new System.Drawing.Point(936, 75);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 328;
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.BtnExitClick);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(106, 43);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(64, 30);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX1.TabIndex = 327;
            this.checkBoxX1.Tag = "全部";
            this.checkBoxX1.Text = "全部";
            this.checkBoxX1.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // StoreNameLabelX
            // 
            // 
            // 
            // 
            this.StoreNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StoreNameLabelX.Font = new System.Drawing.Font("宋体", 14.5F);
            this.StoreNameLabelX.Location = new System.Drawing.Point(1, 43);
            this.StoreNameLabelX.Name = "StoreNameLabelX";
            this.StoreNameLabelX.Size = new System.Drawing.Size(102, 30);
            this.StoreNameLabelX.TabIndex = 326;
            this.StoreNameLabelX.Text = "操作类型:";
            this.StoreNameLabelX.WordWrap = true;
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX7.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX7.Location = new System.Drawing.Point(568, 43);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(123, 30);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX7.TabIndex = 324;
            this.checkBoxX7.Tag = "挂失*解挂";
            this.checkBoxX7.Text = "挂失*解挂";
            this.checkBoxX7.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX6.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX6.Location = new System.Drawing.Point(458, 43);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(104, 30);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX6.TabIndex = 323;
            this.checkBoxX6.Tag = "修改密码";
            this.checkBoxX6.Text = "修改密码";
            this.checkBoxX6.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX5.Location = new System.Drawing.Point(384, 43);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(68, 30);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX5.TabIndex = 322;
            this.checkBoxX5.Tag = "退卡";
            this.checkBoxX5.Text = "退卡";
            this.checkBoxX5.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX4.Location = new System.Drawing.Point(315, 43);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(63, 30);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX4.TabIndex = 321;
            this.checkBoxX4.Tag = "消费";
            this.checkBoxX4.Text = "消费";
            this.checkBoxX4.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX3.Location = new System.Drawing.Point(246, 43);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(63, 30);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX3.TabIndex = 320;
            this.checkBoxX3.Tag = "充值";
            this.checkBoxX3.Text = "充值";
            this.checkBoxX3.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX2.Location = new System.Drawing.Point(181, 43);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(64, 30);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX2.TabIndex = 319;
            this.checkBoxX2.Tag = "开户";
            this.checkBoxX2.Text = "开户";
            this.checkBoxX2.Click += new System.EventHandler(this.CbChangeClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(3, 77);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 45);
            this.buttonX1.TabIndex = 312;
            this.buttonX1.Tag = "今天";
            this.buttonX1.Text = "今天";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.Maroon;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX9.Location = new System.Drawing.Point(175, 77);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(85, 45);
            this.buttonX9.TabIndex = 318;
            this.buttonX9.Tag = "前一天";
            this.buttonX9.Text = "前一天";
            this.buttonX9.TextColor = System.Drawing.Color.White;
            this.buttonX9.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Gray;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(89, 77);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(85, 45);
            this.buttonX2.TabIndex = 313;
            this.buttonX2.Tag = "昨天";
            this.buttonX2.Text = "昨天";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX3.Location = new System.Drawing.Point(261, 77);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(85, 45);
            this.buttonX3.TabIndex = 314;
            this.buttonX3.Tag = "本周";
            this.buttonX3.Text = "本周";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX4.Location = new System.Drawing.Point(347, 77);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(85, 45);
            this.buttonX4.TabIndex = 315;
            this.buttonX4.Tag = "上周";
            this.buttonX4.Text = "上周";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX6.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX6.FadeEffect = false;
            this.buttonX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX6.Location = new System.Drawing.Point(519, 77);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(85, 45);
            this.buttonX6.TabIndex = 317;
            this.buttonX6.Tag = "上月";
            this.buttonX6.Text = "上月";
            this.buttonX6.TextColor = System.Drawing.Color.White;
            this.buttonX6.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX5.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX5.FadeEffect = false;
            this.buttonX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX5.Location = new System.Drawing.Point(433, 77);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(85, 45);
            this.buttonX5.TabIndex = 316;
            this.buttonX5.Tag = "本月";
            this.buttonX5.Text = "本月";
            this.buttonX5.TextColor = System.Drawing.Color.White;
            this.buttonX5.Click += new System.EventHandler(this.BtnTimeClick);
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = System.Drawing.Color.Empty;
            this.endPicker.Location = new System.Drawing.Point(201, 3);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new System.Drawing.Size(190, 26);
            this.endPicker.TabIndex = 306;
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = System.Drawing.Color.Empty;
            this.startPicker.Location = new System.Drawing.Point(3, 3);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new System.Drawing.Size(190, 26);
            this.startPicker.TabIndex = 307;
            // 
            // txtInput
            // 
            this.txtInput.AllowDecimalSeparator = true;
            this.txtInput.AllowNegativeSign = false;
            this.txtInput.AllowSpace = false;
            this.txtInput.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtInput.Border.Class = "TextBoxBorder";
            this.txtInput.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInput.ButtonCustom.Text = "读卡";
            this.txtInput.ButtonCustom.Visible = true;
            this.txtInput.DisabledBackColor = System.Drawing.Color.White;
            this.txtInput.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.ForeColor = System.Drawing.Color.Black;
            this.txtInput.Location = new System.Drawing.Point(397, 2);
            this.txtInput.MaxDecimalDigit = 1;
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.PreventEnterBeep = true;
            this.txtInput.Size = new System.Drawing.Size(245, 35);
            this.txtInput.TabIndex = 38;
            this.txtInput.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtInput.WatermarkFont = new System.Drawing.Font("宋体", 14.5F);
            this.txtInput.WatermarkText = "手机号\\卡号";
            this.txtInput.OnEnterClick += new POSV.Component.NumericTextBox.EventHandler(this.OnFinishedClick);
            this.txtInput.ButtonCustomClick += new System.EventHandler(this.OnReadCardClick);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonOk.Location = new System.Drawing.Point(648, 1);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 38);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.BtnQueryClick);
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
            this.controlBox.Size = new System.Drawing.Size(1024, 36);
            this.controlBox.TabIndex = 16;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // MemberHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.historyListTable);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.doubleBufferPanelX4);
            this.Controls.Add(this.controlBox);
            this.Name = "MemberHistoryForm";
            this.Text = "MemberHistoryForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Not assigned in InitializeComponent; Dispose disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its CloseClick goes to OnCloseTouchClick and its KeyboardClick to
        /// OnControlBoxKeyboardClick.
        /// </summary>
        private ControlBox controlBox;
        private DoubleBufferPanelX doubleBufferPanelX4;
        /// <summary>
        /// Takes at most 20 characters; Enter goes to OnFinishedClick and its "读卡" side button to
        /// OnReadCardClick.
        /// </summary>
        private NumericTextBox txtInput;
        private ButtonX ButtonOk;
        /// <summary>
        /// Starts at 100 rows per page, and each page change goes to OnQueryPageChangeWithObject.
        /// </summary>
        private PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl historyListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        /// <summary>
        /// Both pickers use a format with seconds, matching the string sent in the request.
        /// </summary>
        private DatePicker endPicker;
        private DatePicker startPicker;
        private DevComponents.DotNetBar.LabelX StoreNameLabelX;
        /// <summary>
        /// The type check boxes are drawn as radio buttons, and each sends its Tag to
        /// CbChangeClick.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        /// <summary>
        /// Each quick date button carries a ReportQuickDate name in its Tag for BtnTimeClick.
        /// </summary>
        private ButtonX buttonX1;
        private ButtonX buttonX9;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        /// <summary>
        /// The "退出" button, wired to BtnExitClick.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
    }
}
