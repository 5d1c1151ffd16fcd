/*
 * Lists stock-check tickets for the current store and shows the lines of the chosen ticket. The
 * date range, ticket-number box and status radio buttons feed CheckTicket, which fills the upper
 * grid and the pager. Activating a ticket row stores its id and number and calls
 * CheckTicketDetail, which fills the lower grid and keeps the same list for printing. Status must
 * be set before CheckTicket runs, because the request always sends it, and printing works only
 * after a detail list with at least one line has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using POSV.Printer;
using POSV.Card;
using POSV.Utils;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Helper;

namespace POSV.Stock
{
    public partial class StockCheckTicketForm : BusinessForm
    {
        /// <summary>
        /// Status filter sent with every ticket query: -1 for all, 0 new, 1 audited, 2 voided, set
        /// from the radio button tags in CbChangeClick.
        /// </summary>
        public int Status;
        /// <summary>
        /// No and TicketId belong to the last activated ticket row; No is the ticket number passed
        /// to the print template.
        /// </summary>
        public string No;
        public string TicketId;
        /// <summary>
        /// Lines of the last loaded ticket; BtnPrintClick prints from this list, not from the grid
        /// cells that OnDetailDataBindingComplete reformats.
        /// </summary>
        private List<StoreStockCheckTicketDetailResponse> detailList;

        public StockCheckTicketForm()
        {
            InitializeComponent();
            // The designer enables the version display, so the constructor turns it off again
            // after setting the title.
            controlBox1.Text = "库存盘点单信息";
            controlBox1.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) { return; }
            // The default range runs from midnight seven days before today to 23:59:59 today,
            // built by formatting the date and parsing it back.
            startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:00"));
            endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            radioButton1.Checked = true;
            Focus();
            noTextBox.Focus();
            noTextBox.SelectAll();//获取焦点选中文本框中的所有文本
            ActiveControl=noTextBox;
            // The first query uses the pager's designer values, page 1 and 10 rows, with the
            // status reset to all.
            int PageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            Status = -1;
            CheckTicket(PageNum, pageSize);
        }

        /// <summary>
        /// 单据查询
        /// </summary>
        private void queryClick(object sender, EventArgs e)
        {
            int PageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            CheckTicket(PageNum, pageSize);
        }

        /// <summary>
        /// 盘点单信息查询
        /// </summary>
        public void CheckTicket(int PageNum, int pageSize)
        {
            try
            {
                // Both times are sent as "yyyy-MM-dd HH:mm:ss" strings; an empty number box is
                // sent as an empty string.
                StoreStockCheckTicketRequest request = new StoreStockCheckTicketRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    No = noTextBox.Text,
                    PageNumber = PageNum,
                    PageSize = pageSize,
                    Status = Status,
                    StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                };
                var result = StockUtils.StoreStockCheckTicket(request);
                if (result.Item1)
                {
                    List<StoreStockCheckTicketResponse> checkTicketlist = result.Item3.List;
                    foreach (StoreStockCheckTicketResponse response in checkTicketlist)
                    {
                        // Status codes become display text for the status column; a code outside 0
                        // to 2 shows as "其他".
                        switch (response.Status)
                        {
                            case 0:
                                response.StatusName = "新建";
                                break;
                            case 1:
                                response.StatusName = "已审核";
                                break;
                            case 2:
                                response.StatusName = "已作废";
                                break;
                            default:
                                response.StatusName = "其他";
                                break;
                        }
                    }
                    // The pager takes its values from the server's reply rather than from the
                    // request, so a page number the server adjusts is what the pager shows.
                    pagerControl1.TotalPage = result.Item3.PageCount;
                    pagerControl1.CurrentPage = result.Item3.PageNumber;
                    pagerControl1.RecordCount = result.Item3.TotalCount;
                    pagerControl1.RowsPerPage = result.Item3.PageSize;
                    ticketListTable.PrimaryGrid.DataSource = checkTicketlist;
                }
                else
                {
                    // On a failed query the grid is bound to an empty list so old tickets are not
                    // left on screen, and the server's message is shown.
                    var tmpTable = new List<StoreStockCheckTicketResponse>();
                    ticketListTable.PrimaryGrid.DataSource = tmpTable;
                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception err)
            {
                // An exception leaves the grid and pager as they were; only a toast and a log
                // entry result.
                ShowToastNotify(this, "盘点单查询异常");
                LOGGER.Error(err, "盘点单查询异常");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void exitClick(object sender, EventArgs e)
        {
            // Closes the owning form first, if one is set, and then this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打开本地输入法
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType type = KeyboardType.中文;
                // A control may declare its own keyboard type through a property named Keyboard,
                // read by reflection; without one, the Chinese layout is used.
                var property = ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null) { type = (KeyboardType)property.GetValue(ActiveControl, null); }
                // An already open keyboard form is reused instead of creating a second one; any
                // failure here is only logged.
                Form virtualKeyboard = Application.OpenForms["VirtualKeyboard"];
                if (virtualKeyboard == null) { virtualKeyboard = new VirtualKeyboard(type); }
                VirtualKeyboard keyboard = (VirtualKeyboard)virtualKeyboard;
                keyboard.ShowVirtualKeyboard(this, type);
            }
            catch (Exception err)
            {
                LOGGER.Error(err, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// 行选中事件显示其对应的详情
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            var gp = e.GridEventArgs.GridPanel;
            // A null new row clears the detail grid without reloading anything.
            if (e.NewActiveRow != null)
            {
                detailListTable.PrimaryGrid.Rows.Clear();
                GridRow gr = e.NewActiveRow as GridRow;
                // The row is made active without staying selected, then its hidden id column and
                // number column are read.
                gp.SetSelected(e.NewActiveRow, false);
                gp.SetActiveRow(e.NewActiveRow);

                string ticketId = StringUtils.GetString(gr.Cells["id"].Value);
                string no = StringUtils.GetString(gr.Cells["no"].Value);
                TicketId = ticketId;
                No = no;

                // Details are requested as page 1 with up to 1000 lines, so a ticket longer than
                // that shows only its first 1000 lines.
                CheckTicketDetail(ticketId, 1, 1000);
            }
            else
            {
                detailListTable.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// 状态切换事件
        /// </summary>
        private void CbChangeClick(object sender, EventArgs e)
        {
            var result = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string tag = result.Tag as string;
            // The query below runs on every CheckedChanged, also when the sender is being
            // unchecked; Status changes only when the sender has become checked.
            if ("全部".Equals(tag) && result.Checked) { Status = -1; }
            if ("新建".Equals(tag) && result.Checked) { Status = 0; }
            if ("已审核".Equals(tag) && result.Checked) { Status = 1; }
            if ("已作废".Equals(tag) && result.Checked) { Status = 2; }
            // The current pager page is reused, not reset to 1, so a status with fewer pages may
            // request a page past its end.
            int PageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            CheckTicket(PageNum, pageSize);
        }

        /// <summary>
        /// 盘点单明细查询
        /// </summary>
        public void CheckTicketDetail(string ticketId, int PageNum, int pageSize)
        {
            try
            {
                StoreStockCheckTicketDetailRequest request = new StoreStockCheckTicketDetailRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    TicketId = ticketId,
                    PageNumber = PageNum,
                    PageSize = pageSize,
                };
                var result = StockUtils.StoreStockCheckTicketDetail(request);
                if (result.Item1)
                {
                    // The grid and detailList share the same list, so a successful, failed or
                    // thrown query leaves detailList matching what should be printed.
                    var tmpTable = result.Item3.List;
                    detailListTable.PrimaryGrid.DataSource = tmpTable;
                    detailList = tmpTable;
                }
                else
                {
                    var tmpTable = new List<StoreStockCheckTicketDetailResponse>();
                    detailListTable.PrimaryGrid.DataSource = tmpTable;
                    detailList = tmpTable;
                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception err)
            {
                // After an exception detailList is emptied, so printing reports that no ticket is
                // selected.
                detailList = new List<StoreStockCheckTicketDetailResponse>();
                ShowToastNotify(this, "盘点单明细查询异常");
                LOGGER.Error(err, "盘点单明细查询异常");
            }
        }

        /// <summary>
        /// 绑定盘点单详情表格完成事件
        /// </summary>
        private void OnDetailDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridRow row in e.GridEventArgs.GridPanel.Rows)
            {
                // Each amount is redisplayed through FormatDataTwoDigit; Convert.ToDecimal turns a
                // null cell into 0, so an empty amount still gets a formatted value.
                row.Cells["sysAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["sysAmount"].Value));
                row.Cells["checkAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["checkAmount"].Value));
                row.Cells["differenceAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["differenceAmount"].Value));
            }
        }

        /// <summary>
        /// 分页后拉取盘点单
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int PageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            // By the time this runs the pager already holds the new page, so its current values
            // are read and the query runs only when the pager itself is passed in.
            if (obj is POSV.Component.PagerControl)
            {
                CheckTicket(PageNum, pageSize);
            }
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        private void BtnPrintClick(object sender, EventArgs e)
        {
            // Printing needs a loaded detail list with at least one line; otherwise the user is
            // asked to choose a ticket.
            if (detailList != null && detailList.Count > 0)
            {
                ShowToastNotify(this, "开始打印");
                var variableValue = StockHelper.BuilderCheckTicketVariable(No, detailList);

                // The template variables come from the stored ticket number and detail lines, and
                // the message from the print result is shown as is.
                var result = StockHelper.PrinterTicket("盘点单_通用模版", variableValue, true, false);
                ShowToastNotify(this, string.Format("{0}", result.Item2));
            }
            else
            {
                ShowToastNotify(this, "请选择要打印的单据");
            }
        }
    }
}
