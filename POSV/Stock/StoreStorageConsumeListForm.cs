/*
 * Shows stock consumption tickets as a paged list with a second paged grid of lines for the
 * selected ticket, and lets the user add, edit, approve or void a ticket. Columns come from JSON
 * layouts built in OnLoad before the first query, and the code then looks up cells named "id",
 * "status", "amount", "price" and "money". A query reads the date pickers, the trimmed number box
 * and the status kept in _orderStatus. Activating a ticket row stores its id in _ticketId, which
 * detail paging reuses. Each successful add, edit, approve or void reloads the ticket list from
 * page 1.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Card;
using POSV.Component;
using POSV.Entity.Report;
using POSV.HttpResponse;
using POSV.Report;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Stock
{
    public partial class StoreStorageConsumeListForm : POSV.BusinessForm
    {
        /// <summary>
        /// Starts at 0 by field default, which matches the status box checked by default, whose Tag
        /// is "0", so the first query lists pending tickets.
        /// </summary>
        int _orderStatus; //状态：-1全部，0：待审核，2：已审核，3：已作废
        /// <summary>
        /// Holds the id of the last activated ticket row, so that detail paging can query the same
        /// ticket again.
        /// </summary>
        string _ticketId;  //单据ID
        
        public StoreStorageConsumeListForm()
        {
            InitializeComponent();
            controlBox1.Text = "耗料单";
            controlBox1.ShowApplicationVersion = false;
            // Round-trips through a formatted string to clear the time of day, so the default
            // range is midnight seven days ago through today at 23:59:59, which covers eight
            // calendar days.
            startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:00"));
            endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        #region 初始化加载数据模块
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The columns must exist before any data binds, because the grids do not generate
            // columns and rows would otherwise show no fields.
            BuilderOrderGrid();
            BuilderOrderDetailGrid();
            // The first query is queued from a background task but runs on the UI thread through
            // Invoke, because it writes to the grids and pagers.
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    OnQueryClick(this, null);
                }));
            });
        }
        /// <summary>
        /// 构建单据表格
        /// </summary>
        private void BuilderOrderGrid()
        {
            var grid = this.orderGrid.PrimaryGrid;
            // With this offset and the row index shown, row numbers start at 1 rather than 0.
            grid.RowHeaderIndexOffset = 1;
            grid.DefaultRowHeight = 40;
            // The JSON layout sets each column's name, header, bound property, visibility and
            // width, and the "id" and "status" names used by the buttons must come from it.
            var gridList = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageConsumeTicket.json");
            if (gridList != null)
            {
                foreach (var obj in gridList)
                {
                    grid.Columns.Add(new GridColumn { Name = obj.Name, HeaderText = obj.HeaderText, DataPropertyName = obj.DataPropertyName, Visible = obj.Display, Width = obj.Width });
                }
            }
            else
            {
                // When no layout loads, the grid has no columns and shows this text in place of
                // rows.
                grid.NoRowsText = "加载报表错误，请联系管理员";
            }
        }
        /// <summary>
        /// 构建单据明细表格
        /// </summary>
        private void BuilderOrderDetailGrid()
        {
            var grid = this.detailGrid.PrimaryGrid;
            grid.RowHeaderIndexOffset = 1;
            grid.DefaultRowHeight = 40;
            // The detail layout must define "amount", "price" and "money" columns, because
            // OnDataBindingComplete reads those cells on every detail row.
            var gridList = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageConsumeTicketDetail.json");
            if (gridList != null)
            {
                foreach (var obj in gridList)
                {
                    grid.Columns.Add(new GridColumn { Name = obj.Name, HeaderText = obj.HeaderText, DataPropertyName = obj.DataPropertyName, Visible = obj.Display, Width = obj.Width });
                }
            }
            else
            {
                grid.NoRowsText = "加载报表错误，请联系管理员";
            }
        }
        #endregion

        #region 单据状态获取
        /// <summary>
        /// 单据状态获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStatusCheckedChanged(object sender, EventArgs e)
        {
            // All four status boxes share this handler, and only the box that becomes checked
            // updates the filter, so unchecking events are ignored and the last checked Tag wins.
            // The new status is used on the next query or page change and does not start one
            // itself.
            if (sender is CheckBoxX x)
            {
                if (x.Checked)
                {
                    _orderStatus = StringUtils.GetInt(x.Tag);
                }
            }
        }
        #endregion

        #region 单据操作

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryClick(object sender, EventArgs e)
        {
            // A new search always returns to page 1 and keeps the pager's current page size.
            QueryOrder(1, orderPaper.RowsPerPage);
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        private void QueryOrder(int pageNumber, int pageSize)
        {
            var startTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            var endTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            var no = txtNo.Text.Trim();
            // Item1 reports success, Item2 carries the error text and Item3 the page of results.
            // The status goes as text, so "All" is sent as "-1".
            var tuple = StockUtils.QueryStoreStorageOutTicketList("2", "no", no, pageNumber, pageSize, _orderStatus.ToString(), startTime, endTime);
            if(tuple.Item1)
            {
                // Skips writing results when the form is already closed or has no handle.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                orderGrid.PrimaryGrid.DataSource = tuple.Item3.List;
                // The pager takes its total, page number and page size from the server reply, so
                // these can differ from what was asked for.
                orderPaper.TotalPage = tuple.Item3.PageCount;
                orderPaper.CurrentPage = tuple.Item3.PageNumber;
                orderPaper.RecordCount = tuple.Item3.TotalCount;
                orderPaper.RowsPerPage = tuple.Item3.PageSize;
            }
            else
            {
                this.ShowToastNotify(this, tuple.Item2);
            }
        }

        /// <summary>
        /// 订单选选择变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                // The ticket id is read from the "id" cell, and the details reload from page 1 at
                // the detail pager's size.
                var row = e.NewActiveRow as GridRow;
                _ticketId = StringUtils.GetString(row.Cells["id"].Value); 
                QueryDetail(_ticketId, 1, detailPaper.RowsPerPage);
            }
            else
            {
                // With no active row the detail grid is emptied rather than requeried.
                this.detailGrid.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// 查询指定工单详情
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        private void QueryDetail(string ticketId, int pageNumber, int pageSize)
        {
            var tuple = StockUtils.QueryStoreStorageOutTicketDetailList(ticketId, pageNumber, pageSize);
            if (tuple.Item1)
            {
                // This binding raises DataBindingComplete, which formats the numeric cells.
                detailGrid.PrimaryGrid.DataSource = tuple.Item3.List;
                detailPaper.TotalPage = tuple.Item3.PageCount;
                detailPaper.CurrentPage = tuple.Item3.PageNumber;
                detailPaper.RecordCount = tuple.Item3.TotalCount;
                detailPaper.RowsPerPage = tuple.Item3.PageSize;
            }
            else
            {
                this.ShowToastNotify(this, tuple.Item2);
            }
        }

        /// <summary>
        /// 订单分页加载数据
        /// </summary>
        /// <param name="obj"></param>
        private void OnOrderPageChange(object obj)
        {
            // Reads the page now shown by the pager; the event argument is not used.
            var pageNumber = orderPaper.CurrentPage;
            var pageSize = orderPaper.RowsPerPage;
            QueryOrder(pageNumber, pageSize);
        }
        /// <summary>
        /// 明细分页加载
        /// </summary>
        /// <param name="obj"></param>
        private void OnDetailPageChange(object obj)
        {
            var pageNumber = detailPaper.CurrentPage;
            var pageSize = detailPaper.RowsPerPage;
            // Before any ticket row has been activated there is no id, so the page change loads
            // nothing.
            if (!string.IsNullOrEmpty(_ticketId))
            {
                QueryDetail(_ticketId, pageNumber, pageSize);
            }
        }
        #endregion

        #region 功能操作按钮区域
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddStorageInClick(object sender, EventArgs e)
        {
            // ADD passes no ticket id. After a save the list reloads from page 1 so the new ticket
            // appears.
            var form = new StoreStorageConsumeAddForm(OperateType.ADD, null);
            form.OnSaveSuccess += (o, args) =>
            {
                OnQueryClick(o, args);
            };
            var tran = new TransparentForm(this, form);
            // Shown modally over a transparent overlay, so this form waits until the add form
            // closes.
            tran.ShowDialog(this);
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closes the owning form as well as this one.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExistClick(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }
        /// <summary>
        /// 格式化数量金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Runs after each detail binding and overwrites every amount, price and money cell
            // with the text returned by StringUtils.FormatDataTwoDigit. An empty cell becomes 0
            // through Convert.ToDecimal.
            foreach (GridRow row in e.GridPanel.Rows)
            {
                row.Cells["amount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["amount"].Value));
                row.Cells["price"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["price"].Value));
                row.Cells["money"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["money"].Value));
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnModifyClick(object sender, EventArgs e)
        {
            var row = this.orderGrid.ActiveRow as GridRow;
            if (row == null)
            {
                this.ShowToastNotify(this, "请选择修改的单据");
                return;
            }
            // Reads from the active row only, and ToString throws if the cell value is null.
            var ticketId = row.Cells["id"].Value.ToString();
            // Only status "0", the same code as the pending filter, may be edited; any other
            // status is stopped here before the edit form opens.
            if (row.Cells["status"].Value.ToString() != "0")
            {
                this.ShowToastNotify(this, "请选择新建状态的单据");
                return;
            }
            var form = new StoreStorageConsumeAddForm(OperateType.EDIT, ticketId);
            form.OnSaveSuccess += (o, args) =>
            {
                OnQueryClick(o, args);
            };
            var tran = new TransparentForm(this, form);
            tran.ShowDialog(this);
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            var row = this.orderGrid.ActiveRow as GridRow;
            if (row == null)
            {
                this.ShowToastNotify(this, "请选择操作的单据");
                return;
            }
            var ticketId = row.Cells["id"].Value.ToString();
            var form = new DialogForm("操作提示", "确定审核通过？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // Sends status 2, the approved code, along with the current worker's name. On
                // success the list reloads from page 1, and on failure the server's message is
                // appended to the error text.
                var tuple = StockUtils.ChangeStoreStorageOutTicketStatus(ticketId, 2, Global.Instance.Worker.Name, null);
                if (tuple.Item1)
                {
                    DialogForm dialog = new DialogForm("操作提示", "审核成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    dialog.ShowDialog(this);
                    OnQueryClick(sender, e);
                }
                else
                {
                    DialogForm dialog = new DialogForm("操作提示", "审核失败" + tuple.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    dialog.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, EventArgs e)
        {
            var row = this.orderGrid.ActiveRow as GridRow;
            if (row == null)
            {
                this.ShowToastNotify(this, "请选择操作的单据");
                return;
            }
            var ticketId = row.Cells["id"].Value.ToString();
            var form = new DialogForm("操作提示", "确定作废？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // Sends status 3, the voided code, along with the current worker's name. Unlike
                // editing, the ticket's current status is not checked here first.
                var tuple = StockUtils.ChangeStoreStorageOutTicketStatus(ticketId, 3, Global.Instance.Worker.Name, null);
                if (tuple.Item1)
                {
                    DialogForm dialog = new DialogForm("操作提示", "作废成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    dialog.ShowDialog(this);
                    OnQueryClick(sender, e);
                }
                else
                {
                    DialogForm dialog = new DialogForm("操作提示", "作废失败" + tuple.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    dialog.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 单据编号点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtNoCustomClick(object sender, EventArgs e)
        {
            var obj = sender as NormalTextBox;
            // Opens an on-screen keyboard seeded with the box's current text, and each
            // NotifyChanged writes the keyboard's data back into the box.
            var keyboardForm = new TxtKeyboardForm(StringUtils.GetString(obj.Text));
            keyboardForm.NotifyChanged += (o, args) =>
            {
                obj.Text = args.Data.ToString();
            };
            var tran = new TransparentForm(this, 0.5, keyboardForm);
            // Shown with Show rather than ShowDialog, so this call returns without waiting for the
            // keyboard form to close.
            tran.Show(this);
        }
        #endregion
    }
}
