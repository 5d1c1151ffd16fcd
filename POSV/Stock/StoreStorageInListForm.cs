/*
 * Lists stock-in tickets in a paged grid and shows the line items of the selected ticket in a
 * second paged grid, with toolbar actions to add, edit, approve or void a ticket. OnLoad first
 * builds both grids' columns from JSON definitions and then queues the first ticket query.
 * QueryOrder combines the date pickers, the trimmed ticket number and the status held in
 * _orderStatus, then binds the returned page to orderGrid and orderPaper. Activating a ticket row
 * stores its id in _ticketId and loads detail page 1; detail page changes reuse that id. Approve,
 * void and a successful save in the add/edit form each re-run the ticket query from page 1.
 */
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.HttpResponse;
using POSV.Printer;
using POSV.Report;
using POSV.Template;
using POSV.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Stock
{
    /// <summary>
    /// 入库单列表
    /// </summary>
    public partial class StoreStorageInListForm : BusinessForm
    {
        /// <summary>
        /// Status filter sent with every ticket query. It starts at 0, which matches the option
        /// checked at design time (Tag "0"). OnStatusCheckedChanged replaces it with the Tag of the
        /// newly checked option (-1, 0, 2 or 3). Changing it does not query by itself; the new
        /// value is used on the next query or page change.
        /// </summary>
        private int _orderStatus = 0;

        //单据Id
        private string _ticketId = null;


        public StoreStorageInListForm()
        {
            InitializeComponent();

            //初始化
            this.controlBox1.Text = "入库单";
            // Overrides the designer setting, which turns the version display on.
            this.controlBox1.ShowApplicationVersion = false;

            //时间格式
            startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:00"));
            // Each date is formatted with a fixed time and parsed back, which cuts it to a day
            // boundary. The default window therefore runs from midnight seven days ago to 23:59:59
            // today, eight calendar days in all.
            endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        protected override void OnLoad(EventArgs e)
        {
            // The columns must exist before any data is bound, because both grids have
            // AutoGenerateColumns off. Binding into a grid with no columns would show nothing.
            base.OnLoad(e);

            //构建单据网格
            BuilderOrderGrid();

            //构建单据详情网格
            BuilderOrderDetailGrid();

            //异步加载数据
            Task.Factory.StartNew(() =>
            {
                //此时不确保 this 处于启动状态
                this.Invoke(new Action(() =>
                {
                    // The task only marshals back through Invoke, so QueryOrder still runs on the
                    // UI thread. The hop lets the first query run after OnLoad has returned rather
                    // than inside it.
                    OnQueryClick(this, null);
                }));
            });
        }

        /// <summary>
        /// 构建单据表格表格
        /// </summary>
        private void BuilderOrderGrid()
        {
            GridPanel gridPanel = orderGrid.PrimaryGrid;
            // With ShowRowGridIndex on in the designer, this makes the row numbers start at 1
            // instead of 0.
            gridPanel.RowHeaderIndexOffset = 1;
            gridPanel.DefaultRowHeight = 40;

            // Column definitions come from a JSON resource located by namespace prefix and file
            // name. Each definition's Name is what code later uses to look up cells, so this file
            // must define a column named "id" (read on row activation and on edit) and a column
            // named "status" (read on edit).
            List<GridObject> gridObjects = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageInTicket.json");
            if (gridObjects != null)
            {
                foreach (var gridObject in gridObjects)
                {
                    GridColumn gridColumn = new GridColumn()
                    {
                        Name = gridObject.Name,
                        HeaderText = gridObject.HeaderText,
                        DataPropertyName = gridObject.DataPropertyName,
                        Visible = gridObject.Display,
                        Width = gridObject.Width
                    };
                    gridPanel.Columns.Add(gridColumn);
                }
            }
            else
            {
                // When the definitions cannot be loaded, the grid has no columns and this message
                // replaces the empty-grid text.
                gridPanel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }


        /// <summary>
        /// 构建单据详情网格
        /// </summary>
        private void BuilderOrderDetailGrid()
        {
            GridPanel gridPanel = detailGrid.PrimaryGrid;
            gridPanel.RowHeaderIndexOffset = 1;
            gridPanel.DefaultRowHeight = 40;

            // Only detailGrid raises OnDataBindingComplete. That handler reads cells named
            // "amount", "price" and "money", so this definition file must contain those three
            // columns.
            List<GridObject> gridObjects = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageInTicketDetail.json");
            if (gridObjects != null)
            {
                foreach (var gridObject in gridObjects)
                {
                    GridColumn gridColumn = new GridColumn()
                    {
                        Name = gridObject.Name,
                        HeaderText = gridObject.HeaderText,
                        DataPropertyName = gridObject.DataPropertyName,
                        Visible = gridObject.Display,
                        Width = gridObject.Width,
                    };
                    gridPanel.Columns.Add(gridColumn);
                }
            }
            else
            {
                gridPanel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }

        /// <summary>
        /// 状态选中改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStatusCheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBoxX)
            {
                var checkBoxX = sender as CheckBoxX;
                // Unchecking the previous option also raises this event. Ignoring unchecked
                // senders means only the newly selected option's Tag is stored, whichever event
                // fires first.
                if (checkBoxX.Checked)
                {
                    _orderStatus = StringUtils.GetInt(checkBoxX.Tag);
                }
            }
        }


        /// <summary>
        /// 查询入库单列表
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        private void QueryOrder(int pageNumber, int pageSize)
        {
            var startAt = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            var endAt = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            var no = txtNo.Text.Trim();

            // Both times are sent as "yyyy-MM-dd HH:mm:ss" text, and the status is sent as a
            // string. An empty ticket number is passed through unchanged.
            var result = StockUtils.QueryStoreStorageInTicketList(null, "no", no, pageNumber, pageSize, _orderStatus.ToString(), startAt, endAt);
            // Item1 is the success flag, Item2 is the message shown on failure, and Item3 holds
            // the page data.
            if (result.Item1)
            {
                // 处于断开中, 退出
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                var list = result.Item3.List;// 结果集
                orderGrid.PrimaryGrid.DataSource = list;
                // The pager is set from the page the call returned, not from the arguments.
                // RowsPerPage can therefore change to whatever page size comes back, and later
                // queries reuse that size.
                orderPaper.TotalPage = result.Item3.PageCount;
                orderPaper.CurrentPage = result.Item3.PageNumber;
                orderPaper.RecordCount = result.Item3.TotalCount;
                orderPaper.RowsPerPage = result.Item3.PageSize;
            }
            else
            {
                ShowToastNotify(this, result.Item2);
            }
        }

        /// <summary>
        /// 网格Row活动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // A null NewActiveRow clears the detail rows but leaves _ticketId unchanged. A later
            // detail page change would still query the previous ticket.
            var activeRow = e.NewActiveRow;
            if (activeRow != null)
            {
                var gridRow = activeRow as GridRow;
                _ticketId = StringUtils.GetString(gridRow.Cells["id"].Value);
                // Activating a row always starts that ticket's details at page 1, using the detail
                // pager's current page size (10 at design time).
                QueryDetail(_ticketId, 1, detailPaper.RowsPerPage);
            }
            else
            {
                detailGrid.PrimaryGrid.Rows.Clear();
            }
        }


        /// <summary>
        /// 查询入库单详情
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        private void QueryDetail(string ticketId, int pageNumber, int pageSize)
        {
            var result = StockUtils.QueryStoreStorageInTicketDetailList(ticketId, pageNumber, pageSize);
            if (result.Item1)
            {
                var list = result.Item3.List;// 结果集
                detailGrid.PrimaryGrid.DataSource = list;
                detailPaper.TotalPage = result.Item3.PageCount;
                detailPaper.CurrentPage = result.Item3.PageNumber;
                detailPaper.RecordCount = result.Item3.TotalCount;
                detailPaper.RowsPerPage = result.Item3.PageSize;
            }
            else
            {
                ShowToastNotify(this, result.Item2);
            }
        }

        #region 事件

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryClick(object sender, EventArgs e)
        {
            // A new search always restarts at page 1, using the ticket pager's current page size
            // (5 at design time, or the size last returned).
            QueryOrder(1, orderPaper.RowsPerPage);
        }

        /// <summary>
        /// 订单页面切换
        /// </summary>
        /// <param name="obj"></param>
        private void OnOrderPageChange(object obj)
        {
            // Reads the page number and size from the pager itself; the obj argument is not used.
            var pageNumber = orderPaper.CurrentPage;
            var pageSize = orderPaper.RowsPerPage;
            QueryOrder(pageNumber, pageSize);
        }

        /// <summary>
        /// 详情页面切换
        /// </summary>
        /// <param name="obj"></param>
        private void OnDetailPageChange(object obj)
        {
            var pageNumber = detailPaper.CurrentPage;
            var pageSize = detailPaper.RowsPerPage;
            // Does nothing until a ticket row has been activated at least once.
            if (!string.IsNullOrEmpty(_ticketId))
            {
                QueryDetail(_ticketId, pageNumber, pageSize);
            }
        }


        /// <summary>
        /// 设置金额数据格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Replaces each detail row's numeric cells with text formatted by
            // StringUtils.FormatDataTwoDigit. Convert.ToDecimal turns a null cell value into 0, so
            // an empty cell shows as a formatted zero.
            foreach (GridRow gr in e.GridPanel.Rows)
            {
                gr.Cells["amount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gr.Cells["amount"].Value));
                gr.Cells["price"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gr.Cells["price"].Value));
                gr.Cells["money"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gr.Cells["money"].Value));
            }
        }

        /// <summary>
        /// 新增入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddStorageInClick(object sender, EventArgs e)
        {

            // The dialog is shown modally over a TransparentForm, and this handler blocks until it
            // closes. A save re-runs the ticket query from page 1.
            var addForm = new StoreStorageInAddForm(OperateType.ADD, null);
            addForm.OnSaveSuccess += (o, args) =>
            {
                OnQueryClick(o, args);
            };
            var transparentForm = new TransparentForm(this, addForm);
            transparentForm.ShowDialog(this);
        }
        /// <summary>
        /// 修改操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnModifyClick(object sender, EventArgs e)
        {
            var activeRow = orderGrid.ActiveRow;
            if (activeRow is GridRow)
            {
                var row = activeRow as GridRow;
                var ticketId = row.Cells["id"].Value.ToString();

                var status = row.Cells["status"].Value.ToString();
                // Only tickets whose status text is exactly "0" can be edited. That is the same
                // value as the Tag of the default status filter option.
                if ("0" != status)
                {
                    ShowToastNotify(this, "请选择新建状态的单据");
                    return;
                }

                var addForm = new StoreStorageInAddForm(OperateType.EDIT, ticketId);
                addForm.OnSaveSuccess += (o, args) =>
                {
                    OnQueryClick(o, args);
                };
                var transparentForm = new TransparentForm(this, addForm);
                transparentForm.ShowDialog(this);
            }
            else
            {
                ShowToastNotify(this, "请选择修改的单据");
            }
        }



        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            var activeRow = orderGrid.ActiveRow;
            if (activeRow is GridRow)
            {
                var row = activeRow as GridRow;
                var ticketId = row.Cells["id"].Value.ToString();
                DialogForm dialog = new DialogForm("操作提示", "确定审核通过？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Sends status 2, the same value as the Tag of the 已入库 filter option, with the
                    // current worker's name as operator. Unlike edit, no status check is made
                    // before the call.
                    var result = StockUtils.ChangeStoreStorageTicketStatus(ticketId, 2, Global.Instance.Worker.Name, null);
                    if (result.Item1)
                    {
                        DialogForm dialog1 = new DialogForm("操作提示", "审核成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                        dialog1.ShowDialog(this);
                        // The refresh rebinds the ticket list from page 1. The detail grid is not
                        // cleared and keeps showing the last ticket it loaded.
                        OnQueryClick(sender, e);
                    }
                    else
                    {
                        DialogForm dialog2 = new DialogForm("操作提示", "审核失败" + result.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                        dialog2.ShowDialog(this);
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择操作的单据");
            }
        }

        /// <summary>
        /// 作废入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, EventArgs e)
        {
            var activeRow = orderGrid.ActiveRow;
            if (activeRow is GridRow)
            {
                var row = activeRow as GridRow;
                var ticketId = row.Cells["id"].Value.ToString();
                DialogForm dialog = new DialogForm("操作提示", "确定作废？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Sends status 3, the same value as the Tag of the 已作废 filter option. Success
                    // and failure are handled the same way as in approval.
                    var result = StockUtils.ChangeStoreStorageTicketStatus(ticketId, 3, Global.Instance.Worker.Name, null);
                    if (result.Item1)
                    {
                        DialogForm dialog1 = new DialogForm("操作提示", "作废成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                        dialog1.ShowDialog(this);
                        OnQueryClick(sender, e);
                    }
                    else
                    {
                        DialogForm dialog2 = new DialogForm("操作提示", "作废失败" + result.Item2, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                        dialog2.ShowDialog(this);
                    }
                }
            }
            else
            {
                ShowToastNotify(this, "请选择操作的单据");
            }
        }


        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // When the form has an owner, the owner is closed before this form, so closing
                // from the list also closes the window that opened it.
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExistClick(object sender, EventArgs e)
        {
            // The exit button takes the same path as the title bar close, including closing the
            // owner.
            OnCloseClick(sender, e);
        }

        /// <summary>
        /// 点击页面最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 点击搜索框文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtNoCustomClick(object sender, EventArgs e)
        {
            var source = sender as NormalTextBox;
            var txtForm = new TxtKeyboardForm(StringUtils.GetString(source.Text));
            txtForm.NotifyChanged += (o, args) =>
            {
                source.Text = args.Data.ToString();
            };
            // The keyboard form is shown non-modally over a half-opaque overlay. Its NotifyChanged
            // callback writes the entered text back into the box but does not start a query.
            var transparentForm = new TransparentForm(this, 0.5, txtForm);
            transparentForm.Show(this);
        }
        #endregion
    }
}
