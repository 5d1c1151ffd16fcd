/*
 * Shows a paged list of loss tickets and, below it, a paged list of the selected ticket's detail
 * lines, and lets the user add, edit, approve or void a ticket. The filter bar supplies a date
 * range, a ticket number and a status, where the status comes from the Tag of whichever status
 * option is checked. QueryOrder reloads the ticket grid, and activating a ticket row stores its id
 * in _ticketId and loads page 1 of its details through QueryDetail. Both pagers call back into
 * these query methods. Every action that changes data ends by calling OnQueryClick, which reloads
 * the ticket grid at page 1.
 */
namespace POSV.Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using POSV;
    using POSV.Card;
    using POSV.Component;
    using POSV.Entity.Report;
    using POSV.HttpResponse;
    using POSV.Report;
    using POSV.Template;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class StoreStorageLossListForm : BusinessForm
    {
        /// <summary>
        /// Status filter sent to the server, set from the checked option's Tag: "-1" all, "0"
        /// pending, "2" approved, "3" voided. It starts at 0, which matches the option that is
        /// checked at design time.
        /// </summary>
        private int _orderStatus;
        /// <summary>
        /// Id of the last activated ticket row. The detail pager needs it to fetch further pages,
        /// and it stays empty until a row is activated.
        /// </summary>
        private string _ticketId;
        private ButtonX ButtonOk;
        private ButtonX buttonX1;
        private ButtonX buttonX10;
        private ButtonX buttonX2;
        private ButtonX buttonX4;
        private ButtonX buttonX8;
        private ButtonX buttonX9;
        private CheckBoxX checkBoxX1;
        private IContainer components;
        private ControlBox controlBox1;
        private DatePicker endPicker;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private SuperGridControl detailGrid;
        private PagerControl detailPaper;
        private LabelX labelX3;
        private SuperGridControl orderGrid;
        private PagerControl orderPaper;
        private CheckBoxX radioButton1;
        private CheckBoxX radioButton2;
        private CheckBoxX radioButton4;
        private DatePicker startPicker;
        private NormalTextBox txtNo;

        public StoreStorageLossListForm()
        {
            this.InitializeComponent();
            this.controlBox1.Text = "报损单";
            this.controlBox1.ShowApplicationVersion = false;
            // Sets the default range to the start of the day seven days ago through the end of
            // today. For example, at 15:30 the start becomes 00:00:00 seven days earlier, by
            // formatting the date with a fixed time and parsing it back.
            this.startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7.0).ToString("yyyy-MM-dd 00:00:00"));
            this.endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// Columns come only from the JSON layout, since AutoGenerateColumns is off. If the layout
        /// cannot be loaded, the grid stays without columns and shows the error text instead.
        /// </summary>
        private void BuilderOrderDetailGrid()
        {
            GridPanel primaryGrid = this.detailGrid.PrimaryGrid;
            // Combined with ShowRowGridIndex, this numbers the row headers from 1 instead of 0.
            primaryGrid.RowHeaderIndexOffset = 1;
            primaryGrid.DefaultRowHeight = 40;
            List<GridObject> gridObject = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageLossTicketDetail.json");
            if (gridObject == null)
            {
                primaryGrid.NoRowsText = "加载报表错误，请联系管理员";
            }
            else
            {
                foreach (GridObject column in gridObject)
                {
                    primaryGrid.Columns.Add(new GridColumn { 
                        Name = column.Name,
                        HeaderText = column.HeaderText,
                        DataPropertyName = column.DataPropertyName,
                        Visible = column.Display,
                        Width = column.Width
                    });
                }
            }
        }

        /// <summary>
        /// Same construction as the detail grid, using the ticket layout file.
        /// </summary>
        private void BuilderOrderGrid()
        {
            GridPanel primaryGrid = this.orderGrid.PrimaryGrid;
            primaryGrid.RowHeaderIndexOffset = 1;
            primaryGrid.DefaultRowHeight = 40;
            List<GridObject> gridObject = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageLossTicket.json");
            if (gridObject == null)
            {
                primaryGrid.NoRowsText = "加载报表错误，请联系管理员";
            }
            else
            {
                foreach (GridObject column in gridObject)
                {
                    primaryGrid.Columns.Add(new GridColumn { 
                        Name = column.Name,
                        HeaderText = column.HeaderText,
                        DataPropertyName = column.DataPropertyName,
                        Visible = column.Display,
                        Width = column.Width
                    });
                }
            }
        }

        private void OnAddStorageInClick(object sender, EventArgs e)
        {
            // A null id with ADD opens an empty ticket. A successful save reloads the list.
            StoreStorageLossAddForm child = new StoreStorageLossAddForm(OperateType.ADD, null);
            child.OnSaveSuccess += delegate (object o, EventArgs args) {
                this.OnQueryClick(o, args);
            };
            new TransparentForm(this, child).ShowDialog(this);
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            GridRow activeRow = this.orderGrid.ActiveRow as GridRow;
            if (activeRow == null)
            {
                base.ShowToastNotify(this, "请选择操作的单据");
            }
            else
            {
                // Voiding sends status 3, the same value as the voided filter option's Tag.
                string ticketId = activeRow.Cells["id"].Value.ToString();
                DialogForm form = new DialogForm("操作提示", "确定作废？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Item1 reports success and Item2 holds the server message that is added to
                    // the failure text.
                    Tuple<bool, string, string> tuple = StockUtils.ChangeStoreStorageOutTicketStatus(ticketId, 3, POSV.Global.Instance.Worker.Name, null);
                    if (tuple.Item1)
                    {
                        new DialogForm("操作提示", "作废成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK).ShowDialog(this);
                        this.OnQueryClick(sender, e);
                    }
                    else
                    {
                        new DialogForm("操作提示", "作废失败" + tuple.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK).ShowDialog(this);
                    }
                }
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // The owner form is closed before this form.
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnConfirmClick(object sender, EventArgs e)
        {
            GridRow activeRow = this.orderGrid.ActiveRow as GridRow;
            if (activeRow == null)
            {
                base.ShowToastNotify(this, "请选择操作的单据");
            }
            else
            {
                string ticketId = activeRow.Cells["id"].Value.ToString();
                DialogForm form = new DialogForm("操作提示", "确定审核通过？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Approval sends status 2, the value the approved filter option uses.
                    Tuple<bool, string, string> tuple = StockUtils.ChangeStoreStorageOutTicketStatus(ticketId, 2, POSV.Global.Instance.Worker.Name, null);
                    if (tuple.Item1)
                    {
                        new DialogForm("操作提示", "审核成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK).ShowDialog(this);
                        this.OnQueryClick(sender, e);
                    }
                    else
                    {
                        new DialogForm("操作提示", "审核失败" + tuple.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK).ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for the detail grid. It replaces the raw amount, price and money values with
        /// two-decimal display values, so the cells hold formatted values rather than numbers after
        /// binding. Convert.ToDecimal turns a null cell into 0.
        /// </summary>
        private void OnDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridRow row in e.GridPanel.Rows)
            {
                row.Cells["amount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["amount"].Value));
                row.Cells["price"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["price"].Value));
                row.Cells["money"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["money"].Value));
            }
        }

        private void OnDetailPageChange(object obj)
        {
            int currentPage = this.detailPaper.CurrentPage;
            int rowsPerPage = this.detailPaper.RowsPerPage;
            // Paging does nothing until a ticket has been activated.
            if (!string.IsNullOrEmpty(this._ticketId))
            {
                this.QueryDetail(this._ticketId, currentPage, rowsPerPage);
            }
        }

        private void OnExistClick(object sender, EventArgs e)
        {
            this.OnCloseClick(sender, e);
        }

        private void OnMinimizedClick(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void OnModifyClick(object sender, EventArgs e)
        {
            GridRow activeRow = this.orderGrid.ActiveRow as GridRow;
            if (activeRow == null)
            {
                base.ShowToastNotify(this, "请选择修改的单据");
            }
            else
            {
                string id = activeRow.Cells["id"].Value.ToString();
                // Only tickets with status "0", the pending state, can be edited. Other states get
                // a prompt instead.
                if (activeRow.Cells["status"].Value.ToString() != "0")
                {
                    base.ShowToastNotify(this, "请选择新建状态的单据");
                }
                else
                {
                    StoreStorageLossAddForm child = new StoreStorageLossAddForm(OperateType.EDIT, id);
                    child.OnSaveSuccess += delegate (object o, EventArgs args) {
                        this.OnQueryClick(o, args);
                    };
                    new TransparentForm(this, child).ShowDialog(this);
                }
            }
        }

        private void OnOrderPageChange(object obj)
        {
            int currentPage = this.orderPaper.CurrentPage;
            int rowsPerPage = this.orderPaper.RowsPerPage;
            this.QueryOrder(currentPage, rowsPerPage);
        }

        /// <summary>
        /// A null new row means the selection was cleared, so the stale detail rows are removed
        /// rather than left showing another ticket.
        /// </summary>
        private void OnOrderRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                GridRow newActiveRow = e.NewActiveRow as GridRow;
                this._ticketId = StringUtils.GetString(newActiveRow.Cells["id"].Value);
                // Switching tickets always restarts the details at page 1 and keeps the current
                // page size.
                this.QueryDetail(this._ticketId, 1, this.detailPaper.RowsPerPage);
            }
            else
            {
                this.detailGrid.PrimaryGrid.Rows.Clear();
            }
        }

        private void OnQueryClick(object sender, EventArgs e)
        {
            // Each new query starts at page 1, so a changed filter is never applied to a page
            // number that may no longer exist.
            this.QueryOrder(1, this.orderPaper.RowsPerPage);
        }

        private void OnStatusCheckedChanged(object sender, EventArgs e)
        {
            // Every status option shares this handler. Only the option becoming checked updates
            // the filter, so the unchecking event of the previous option is ignored.
            if (sender is CheckBoxX)
            {
                CheckBoxX tx = sender as CheckBoxX;
                if (tx.Checked)
                {
                    this._orderStatus = StringUtils.GetInt(tx.Tag);
                }
            }
        }

        private void OnTxtNoCustomClick(object sender, EventArgs e)
        {
            NormalTextBox textBox = sender as NormalTextBox;
            // Opens the on-screen keyboard with the current text. Its NotifyChanged event writes
            // the result back into the same box. Show is used, not ShowDialog, so this method
            // returns immediately.
            TxtKeyboardForm keyboardForm = new TxtKeyboardForm(StringUtils.GetString(textBox.Text));
            keyboardForm.NotifyChanged += delegate (object o, NotifyEventArgs args) {
                textBox.Text = args.Data.ToString();
            };
            new TransparentForm(this, 0.5, keyboardForm).Show(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Columns must exist before any data is bound, so both grids are built before the
            // first query.
            this.BuilderOrderGrid();
            this.BuilderOrderDetailGrid();
            // The first query is queued back onto the UI thread through Invoke after OnLoad
            // returns. The grids are therefore bound from the UI thread once loading is finished.
            Task.Factory.StartNew(() => {
                base.Invoke(new Action(() => {
                    this.OnQueryClick(this, null);
                }));
            });
        }

        private void QueryDetail(string ticketId, int pageNumber, int pageSize)
        {
            // Copies the paging values back from the response, so the pager shows the page number
            // and size the server actually returned.
            Tuple<bool, string, ListPagerResponse<StoreStorageInDetail>> tuple = StockUtils.QueryStoreStorageOutTicketDetailList(ticketId, pageNumber, pageSize);
            if (tuple.Item1)
            {
                this.detailGrid.PrimaryGrid.DataSource = tuple.Item3.List;
                this.detailPaper.TotalPage = tuple.Item3.PageCount;
                this.detailPaper.CurrentPage = tuple.Item3.PageNumber;
                this.detailPaper.RecordCount = tuple.Item3.TotalCount;
                this.detailPaper.RowsPerPage = tuple.Item3.PageSize;
            }
            else
            {
                base.ShowToastNotify(this, tuple.Item2);
            }
        }

        private void QueryOrder(int pageNumber, int pageSize)
        {
            // Both bounds are sent as full date-time strings, so the times set in the constructor
            // are part of the filter.
            string startTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            string endTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            string no = this.txtNo.Text.Trim();
            Tuple<bool, string, ListPagerResponse<StoreStorageInTicket>> tuple = StockUtils.QueryStoreStorageOutTicketList("1", "no", no, pageNumber, pageSize, this._orderStatus.ToString(), startTime, endTime);
            if (tuple.Item1)
            {
                // Skips binding if the form was closed or has no handle by the time the response
                // arrives. A failure message is still shown in that case.
                if (!(base.IsDisposed || !base.IsHandleCreated))
                {
                    this.orderGrid.PrimaryGrid.DataSource = tuple.Item3.List;
                    this.orderPaper.TotalPage = tuple.Item3.PageCount;
                    this.orderPaper.CurrentPage = tuple.Item3.PageNumber;
                    this.orderPaper.RecordCount = tuple.Item3.TotalCount;
                    this.orderPaper.RowsPerPage = tuple.Item3.PageSize;
                }
            }
            else
            {
                base.ShowToastNotify(this, tuple.Item2);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The ticket pager shows 5 rows per page and the detail pager 10, and
        /// those sizes are passed to the first queries. The status options are radio-style check
        /// boxes whose Tags feed _orderStatus, and the design-time check on the pending option is
        /// set before its handler is attached. Docked controls are added bottom-up, so the title
        /// bar and filter panel dock at the top above the ticket grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailGrid = new SuperGridControl();
            this.detailPaper = new PagerControl();
            this.orderPaper = new PagerControl();
            this.orderGrid = new SuperGridControl();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.checkBoxX1 = new CheckBoxX();
            this.radioButton4 = new CheckBoxX();
            this.radioButton2 = new CheckBoxX();
            this.radioButton1 = new CheckBoxX();
            this.labelX3 = new LabelX();
            this.startPicker = new DatePicker();
            this.endPicker = new DatePicker();
            this.ButtonOk = new ButtonX();
            this.buttonX10 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX9 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX8 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.controlBox1 = new ControlBox();
            this.txtNo = new NormalTextBox();
            this.doubleBufferPanelX1.SuspendLayout();
            base.SuspendLayout();
            this.detailGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.detailGrid.BackColor = Color.White;
            this.detailGrid.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.detailGrid.ForeColor = Color.Black;
            this.detailGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.detailGrid.Location = new Point(0, 0x194);
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.detailGrid.PrimaryGrid.AllowEdit = false;
            this.detailGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.detailGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.detailGrid.PrimaryGrid.InitialSelection = RelativeSelection.PrimarySelected;
            this.detailGrid.PrimaryGrid.MultiSelect = false;
            this.detailGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.detailGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.detailGrid.Size = new Size(0x400, 0x14b);
            this.detailGrid.TabIndex = 300;
            this.detailGrid.Text = "superGridControl2";
            this.detailGrid.FilterExprColors.SysFunction = Color.DarkRed;
            this.detailGrid.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(this.OnDataBindingComplete);
            this.detailPaper.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.detailPaper.BackColor = SystemColors.InactiveCaption;
            this.detailPaper.CurrentPage = 1;
            this.detailPaper.ForeColor = Color.Black;
            this.detailPaper.ForeFont = new Font("宋体", 14.5f);
            this.detailPaper.Location = new Point(0, 0x2de);
            this.detailPaper.Name = "detailPaper";
            this.detailPaper.RecordCount = 0;
            this.detailPaper.RowsPerPage = 10;
            this.detailPaper.Size = new Size(0x270, 0x22);
            this.detailPaper.TabIndex = 0x12d;
            this.detailPaper.TotalPage = 0;
            this.detailPaper.PageChangeWithObject += new Action<object>(this.OnDetailPageChange);
            this.orderPaper.BackColor = SystemColors.InactiveCaption;
            this.orderPaper.CurrentPage = 1;
            this.orderPaper.ForeColor = Color.Black;
            this.orderPaper.ForeFont = new Font("宋体", 14.5f);
            this.orderPaper.Location = new Point(0, 0x16e);
            this.orderPaper.Name = "orderPaper";
            this.orderPaper.RecordCount = 0;
            this.orderPaper.RowsPerPage = 5;
            this.orderPaper.Size = new Size(0x270, 0x22);
            this.orderPaper.TabIndex = 0x12b;
            this.orderPaper.TotalPage = 0;
            this.orderPaper.PageChangeWithObject += new Action<object>(this.OnOrderPageChange);
            this.orderGrid.BackColor = Color.White;
            this.orderGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.orderGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = Tbool.True;
            this.orderGrid.Dock = DockStyle.Top;
            this.orderGrid.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.orderGrid.ForeColor = Color.Black;
            this.orderGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.orderGrid.Location = new Point(0, 0x7d);
            this.orderGrid.Name = "orderGrid";
            this.orderGrid.PrimaryGrid.AllowEdit = false;
            this.orderGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.orderGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.orderGrid.PrimaryGrid.InitialSelection = RelativeSelection.PrimarySelected;
            this.orderGrid.PrimaryGrid.MultiSelect = false;
            this.orderGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.orderGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.orderGrid.Size = new Size(0x400, 0xed);
            this.orderGrid.TabIndex = 0xf6;
            this.orderGrid.Text = "superGridControl1";
            this.orderGrid.FilterExprColors.SysFunction = Color.DarkRed;
            this.orderGrid.RowActivated += new EventHandler<GridRowActivatedEventArgs>(this.OnOrderRowActivated);
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.Windows7;
            this.doubleBufferPanelX1.Controls.Add(this.txtNo);
            this.doubleBufferPanelX1.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton4);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton2);
            this.doubleBufferPanelX1.Controls.Add(this.radioButton1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.startPicker);
            this.doubleBufferPanelX1.Controls.Add(this.endPicker);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Top;
            this.doubleBufferPanelX1.Location = new Point(0, 0x20);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(0x400, 0x5d);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0xf5;
            this.checkBoxX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Font = new Font("宋体", 14.5f);
            this.checkBoxX1.Location = new Point(0x250, 7);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new Size(0x53, 0x21);
            this.checkBoxX1.Style = eDotNetBarStyle.Windows7;
            this.checkBoxX1.TabIndex = 300;
            this.checkBoxX1.Tag = "2";
            this.checkBoxX1.Text = "已审核";
            this.checkBoxX1.CheckedChanged += new EventHandler(this.OnStatusCheckedChanged);
            this.radioButton4.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButton4.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButton4.Font = new Font("宋体", 14.5f);
            this.radioButton4.Location = new Point(0x2a9, 7);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x56, 0x21);
            this.radioButton4.Style = eDotNetBarStyle.Windows7;
            this.radioButton4.TabIndex = 0x12a;
            this.radioButton4.Tag = "3";
            this.radioButton4.Text = "已作废";
            this.radioButton4.CheckedChanged += new EventHandler(this.OnStatusCheckedChanged);
            this.radioButton2.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButton2.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButton2.Checked = true;
            this.radioButton2.CheckState = CheckState.Checked;
            this.radioButton2.CheckValue = "Y";
            this.radioButton2.Font = new Font("宋体", 14.5f);
            this.radioButton2.Location = new Point(0x1f5, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x55, 0x21);
            this.radioButton2.Style = eDotNetBarStyle.Windows7;
            this.radioButton2.TabIndex = 0x129;
            this.radioButton2.Tag = "0";
            this.radioButton2.Text = "待审核";
            this.radioButton2.CheckedChanged += new EventHandler(this.OnStatusCheckedChanged);
            this.radioButton1.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButton1.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButton1.Font = new Font("宋体", 14.5f);
            this.radioButton1.Location = new Point(420, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x4c, 0x21);
            this.radioButton1.Style = eDotNetBarStyle.Windows7;
            this.radioButton1.TabIndex = 0x128;
            this.radioButton1.Tag = "-1";
            this.radioButton1.Text = "全部";
            this.radioButton1.CheckedChanged += new EventHandler(this.OnStatusCheckedChanged);
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("宋体", 14.5f);
            this.labelX3.Location = new Point(0x18f, 0x37);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x62, 30);
            this.labelX3.TabIndex = 0x127;
            this.labelX3.Text = "单据编号:";
            this.labelX3.WordWrap = true;
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new Font("宋体", 12f);
            this.startPicker.Format = DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = Color.Empty;
            this.startPicker.Location = new Point(4, 10);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new Size(200, 0x1a);
            this.startPicker.TabIndex = 0;
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new Font("宋体", 12f);
            this.endPicker.Format = DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = Color.Empty;
            this.endPicker.Location = new Point(0xd4, 10);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new Size(0xca, 0x1a);
            this.endPicker.TabIndex = 0xed;
            this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = Color.DodgerBlue;
            this.ButtonOk.ColorTable = eButtonColor.Flat;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Image;
            this.ButtonOk.Location = new Point(0x2fd, 0x2f);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new Size(0x55, 0x2d);
            this.ButtonOk.TabIndex = 0xe2;
            this.ButtonOk.Tag = "query";
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = Color.White;
            this.ButtonOk.Click += new EventHandler(this.OnQueryClick);
            this.buttonX10.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX10.BackColor = Color.Red;
            this.buttonX10.ColorTable = eButtonColor.Flat;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX10.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX10.Location = new Point(0x3a9, 0x2f);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new Size(0x55, 0x2d);
            this.buttonX10.TabIndex = 0xec;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = Color.White;
            this.buttonX10.Click += new EventHandler(this.OnExistClick);
            this.buttonX1.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX1.BackColor = Color.DodgerBlue;
            this.buttonX1.ColorTable = eButtonColor.Flat;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX1.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX1.Location = new Point(1, 0x2f);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x55, 0x2d);
            this.buttonX1.TabIndex = 0xe3;
            this.buttonX1.Tag = "add";
            this.buttonX1.Text = "新增";
            this.buttonX1.TextColor = Color.White;
            this.buttonX1.Click += new EventHandler(this.OnAddStorageInClick);
            this.buttonX9.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX9.BackColor = Color.MediumSlateBlue;
            this.buttonX9.ColorTable = eButtonColor.Flat;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX9.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX9.Location = new Point(0xad, 0x2f);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new Size(0x55, 0x2d);
            this.buttonX9.TabIndex = 0xeb;
            this.buttonX9.Tag = "apply";
            this.buttonX9.Text = "审核";
            this.buttonX9.TextColor = Color.White;
            this.buttonX9.Click += new EventHandler(this.OnConfirmClick);
            this.buttonX2.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX2.BackColor = Color.SeaGreen;
            this.buttonX2.ColorTable = eButtonColor.Flat;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX2.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX2.Location = new Point(0x57, 0x2f);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x55, 0x2d);
            this.buttonX2.TabIndex = 0xe4;
            this.buttonX2.Tag = "edit";
            this.buttonX2.Text = "修改";
            this.buttonX2.TextColor = Color.White;
            this.buttonX2.Click += new EventHandler(this.OnModifyClick);
            this.buttonX8.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX8.BackColor = Color.SeaGreen;
            this.buttonX8.ColorTable = eButtonColor.Flat;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX8.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX8.Location = new Point(0x353, 0x2f);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new Size(0x55, 0x2d);
            this.buttonX8.TabIndex = 0xea;
            this.buttonX8.Tag = "print";
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = Color.White;
            this.buttonX4.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX4.BackColor = Color.Brown;
            this.buttonX4.ColorTable = eButtonColor.Flat;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX4.HotTrackingStyle = eHotTrackingStyle.Image;
            this.buttonX4.Location = new Point(0x103, 0x2f);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(0x55, 0x2d);
            this.buttonX4.TabIndex = 230;
            this.buttonX4.Tag = "cancel";
            this.buttonX4.Text = "作废";
            this.buttonX4.TextColor = Color.White;
            this.buttonX4.Click += new EventHandler(this.OnCancelClick);
            this.controlBox1.BackColor = Color.Maroon;
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = DockStyle.Top;
            this.controlBox1.ForeColor = Color.White;
            this.controlBox1.Location = new Point(0, 0);
            this.controlBox1.Margin = new Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = true;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new Size(0x400, 0x20);
            this.controlBox1.TabIndex = 0;
            this.controlBox1.CloseClick += new ControlBox.EventHandler(this.OnCloseClick);
            this.controlBox1.MinimizedClick += new ControlBox.EventHandler(this.OnMinimizedClick);
            this.txtNo.BackColor = Color.White;
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerType = eCornerType.Square;
            this.txtNo.ButtonCustom.Symbol = "\uF11C";
            this.txtNo.ButtonCustom.Visible = true;
            this.txtNo.DisabledBackColor = Color.White;
            this.txtNo.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtNo.ForeColor = Color.Black;
            this.txtNo.Keyboard = KeyboardType.中文;
            this.txtNo.Location = new Point(500, 0x37);
            this.txtNo.Name = "txtNo";
            this.txtNo.PreventEnterBeep = true;
            this.txtNo.Size = new Size(0xf1, 30);
            this.txtNo.TabIndex = 0x12d;
            this.txtNo.ButtonCustomClick += new EventHandler(this.OnTxtNoCustomClick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x400, 0x300);
            base.Controls.Add(this.detailGrid);
            base.Controls.Add(this.detailPaper);
            base.Controls.Add(this.orderPaper);
            base.Controls.Add(this.orderGrid);
            base.Controls.Add(this.doubleBufferPanelX1);
            base.Controls.Add(this.controlBox1);
            base.Name = "StoreStorageLossListForm";
            this.Text = "StoreStockInListForm";
            base.WindowState = FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
