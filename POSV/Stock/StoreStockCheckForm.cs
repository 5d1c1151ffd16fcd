/*
 * Drives a store stock-count screen: it loads the storage list into a combo box, asks the stock
 * service for the count lines that are not yet approved, and shows them in an editable grid.
 * Editing a line's counted quantity recomputes that row's counted money and differences. Saving
 * rebuilds the detail list from the grid rows and sends it back. Approve and void both open the
 * same confirm dialog in a different mode and send a status update for the selected storage.
 * Deleting one line, adding lines, approving and voiding each end by changing the server data, and
 * most of them then re-query so the grid and the `details` list stay in step.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.Printer;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POSV.Stock
{
    public partial class StoreStockCheckForm :BusinessForm
    {
        /// <summary>
        /// Storage choices for the combo box; index 0 is always the placeholder for all storages
        /// that InitStorageMenu adds before any database rows.
        /// </summary>
        private List<StoreStorage> storageList = new List<StoreStorage>();
        /// <summary>
        /// Id of the storage chosen in the combo box, sent with queries and status updates. It
        /// stays null until the user changes the selection, because the change handler is attached
        /// only after the initial binding.
        /// </summary>
        private string storageId;
        /// <summary>
        /// The count lines last returned by ProductStockQuery and bound to the grid. The delete
        /// handler removes rows from it, and Print, Approve and Void check that it is non-empty
        /// before they act.
        /// </summary>
        private List<StockUncheckTicketDetailResponse> details = new List<StockUncheckTicketDetailResponse>();

        /// <summary>
        /// Sets the title bar text and hides the version display that the layout code turned on.
        /// </summary>
        public StoreStockCheckForm() : base()
        {
            InitializeComponent();
            this.controlBox1.Text = "门店库存盘点";
            this.controlBox1.ShowApplicationVersion = false;
        }
        /// <summary>
        /// Skips all data access in the designer, then puts focus on the search box, loads
        /// storages, tints the editable columns and runs the first query. Storages load before the
        /// query, but storageId is still null at that point.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            this.Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            this.ActiveControl = noTextBox;
            InitStorageMenu();
            GridPanel panel = this.stockListTable.PrimaryGrid;
            // ColorTranslator parses this comma-separated "r,g,b" text into a colour; it marks the
            // editable counted-quantity and remark columns.
            Color backColor = System.Drawing.ColorTranslator.FromHtml("193,255,192");
            panel.Columns["checkAmount"].CellStyles.Default.Background.Color1 = backColor;
            panel.Columns["description"].CellStyles.Default.Background.Color1 = backColor;
            Color backColor1 = System.Drawing.ColorTranslator.FromHtml("255,0,0");
            panel.Columns["operation"].CellStyles.Default.TextColor = backColor1;
            ProductStockQuery();
        }

        /// <summary>
        /// 初始化仓库菜单  
        /// </summary>
        private void InitStorageMenu()
        {
            // The placeholder with an empty Id goes in first, so it stays at index 0 even when the
            // database read fails.
            StoreStorage storage = new StoreStorage();
            storage.Id = "";
            storage.No = "";
            storage.Name = "全部仓库";
            storageList.Add(storage);
            try
            {
                using (Database database = Global.Instance.OpenDataBase)
                {
                    StringBuilder builder = new StringBuilder();
                    // Reads every storage row; NPoco maps the id, no and name columns onto
                    // StoreStorage.
                    builder.Append(" select id,no,name from pos_store_storage ;");
                    storageList.AddRange(database.Fetch<StoreStorage>(builder.ToString()));
                }
            }
            catch (Exception ex)
            {
                // On a database error only the placeholder is left, and the combo box is still
                // bound below.
                LOGGER.Error(ex);
            }
            this.RefreshMain();
        }

        /// <summary>
        /// Binds the storage list to the combo box and only then attaches the change handler, so
        /// the selection set during binding does not update storageId. Calling this a second time
        /// would attach the handler twice.
        /// </summary>
        private void RefreshMain()
        {
            comboBoxEx1.DisplayMember = "name";
            comboBoxEx1.ValueMember = "id";
            comboBoxEx1.DataSource = this.storageList;
            comboBoxEx1.SelectedIndexChanged += OnStorageSelectedIndexChanged;
        }

        private void OnStorageSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx box = sender as ComboBoxEx;
            // Choosing the placeholder yields its empty Id rather than null.
            this.storageId = StringUtils.GetString(box.SelectedValue);
        }

        /// <summary>
        /// Closes the owning form as well when one is set, then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same closing order as the title bar close: the owner first, if any, then this form.
        /// </summary>
        private void exitClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// Re-queries with the current storage and keyword.
        /// </summary>
        private void queryClick(object sender, EventArgs e)
        {
            ProductStockQuery();
        }
        /// <summary>
        /// 设置数据源后更新数据
        /// </summary>
        private void OnDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Turns the three numeric columns into two-digit display values after each bind.
            // Convert.ToDecimal maps a null cell to 0, so an empty value shows as zero.
            foreach (GridRow row in e.GridPanel.Rows)
            {
                row.Cells["sysPrice"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["sysPrice"].Value));
                row.Cells["checkAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["checkAmount"].Value));
                row.Cells["checkMoney"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["checkMoney"].Value));
            }
        }

        /// <summary>
        /// 查询商品库存
        /// </summary>
        public void ProductStockQuery()
        {
            try
            {
                //查询库存信息
                StockUncheckTicketDetailRequest request = new StockUncheckTicketDetailRequest();
                // Filters by the logged-in store, the selected storage and the search box text;
                // TypeId is sent empty.
                request.StoreId = Global.Instance.Authc.StoreId;
                request.StorageId = storageId;
                request.TypeId = "";
                request.Keyword = noTextBox.Text;
                Tuple<bool, string, StockListResponse<StockUncheckTicketDetailResponse>> responseTuple = StockUtils.StockUncheckTicketDetail(request);
                if (responseTuple.Item1)
                {
                    // Each line gets the delete label in its Operation column, and a click on that
                    // column triggers OnOrderItemCellClick.
                    this.details = responseTuple.Item3.List;
                    foreach (StockUncheckTicketDetailResponse item in this.details)
                    {
                        item.Operation = "删除";
                    }
                    stockListTable.PrimaryGrid.DataSource = details;
                }
                else
                {
                    // On a failed response the grid is cleared by binding an empty list, so a
                    // failed query never leaves the earlier lines on screen.
                    this.details = new List<StockUncheckTicketDetailResponse>();
                    stockListTable.PrimaryGrid.DataSource = details;
                    this.ShowToastNotify(this, responseTuple.Item2);
                }
            }
            catch (Exception exp)
            {
                // If the call throws, `details` and the grid keep whatever they held before.
                this.ShowToastNotify(this, "未审核的盘点明细列表查询异常");
                LOGGER.Error(exp, "未审核的盘点明细列表查询异常");
            }
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        private void AddClick(object sender, EventArgs e)
        {
            // The add form raises OnTicktQuery once lines are added, and that callback re-runs the
            // query so the new lines show up.
            StoreStockCheckAddForm form = new StoreStockCheckAddForm();
            form.OnTicktQuery += Form_OnTicktQuery;
            TransparentForm transForm = new TransparentForm(this, form);
            transForm.Show(this);
        }

        private void Form_OnTicktQuery(object sender)
        {
            this.ProductStockQuery();
        }

        /// <summary>
        /// 审核盘点单--正式库存
        /// </summary>
        private void ApplyClick(object sender, EventArgs e)
        {
            // Mode 1 of the confirm dialog is the approve path; nothing opens when there are no
            // lines to approve.
            if (this.details != null && this.details.Count > 0)
            {
                StoreStockCheckApplyForm form = new StoreStockCheckApplyForm(1);
                form.OnApplyClick += Form_OnApplyClick;
                form.ShowDialog(this);
            }
            else
            {
                this.ShowToastNotify(this, "请先盘点");
            }
        }

        /// <summary>
        /// Sends status 1 for the whole selected storage rather than per line, then re-queries so
        /// the approved lines drop off the list. The long first toast covers the wait for the
        /// server.
        /// </summary>
        private void Form_OnApplyClick(object sender, NotifyEventArgs e)
        {
            try
            {
                this.ShowToastNotify(this, "正在进行盘点审核,请勿关闭....", 100000);
                StockCheckTicketStatusUpdateRequest request = new StockCheckTicketStatusUpdateRequest();
                // Uses the business-plan log's store id, while ProductStockQuery filters by the
                // authenticated store id.
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.StorageId = storageId;
                request.Status = 1;
                request.CheckMan = Global.Instance.BusinessPlanLog.WorkerNo;
                Tuple<bool, string, StockEntityResponse<StockCheckTicketStatusUpdateResponse>> responseTuple = StockUtils.StockCheckTicketStatusUpdate(request);
                if (responseTuple.Item1)
                {
                    this.ShowToastNotify(this, responseTuple.Item2);
                    this.ProductStockQuery();
                }
                else
                {
                    this.ShowToastNotify(this, responseTuple.Item2);
                }
            }
            catch (Exception exp)
            {
                this.ShowToastNotify(this, "盘点单审核异常");
                LOGGER.Error(exp, "盘点单审核异常");
            }
        }

        /// <summary>
        /// 作废盘点单
        /// </summary>
        private void CancelClick(object sender, EventArgs e)
        {
            // Same guard as approval; mode 2 of the dialog is the void path.
            if (this.details != null && this.details.Count > 0)
            {
                StoreStockCheckApplyForm form = new StoreStockCheckApplyForm(2);
                form.OnCancelClick += Form_OnCancelClick;
                form.ShowDialog(this);
            }
            else
            {
                this.ShowToastNotify(this, "请先盘点");
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        private void Form_OnCancelClick(object sender, NotifyEventArgs e)
        {
            try
            {
                StockCheckTicketStatusUpdateRequest request = new StockCheckTicketStatusUpdateRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.StorageId = storageId;
                request.Status = 2;
                request.CheckMan = Global.Instance.BusinessPlanLog.WorkerNo;
                Tuple<bool, string, StockEntityResponse<StockCheckTicketStatusUpdateResponse>> responseTuple = StockUtils.StockCheckTicketStatusUpdate(request);
                if (responseTuple.Item1)
                {
                    this.ShowToastNotify(this, responseTuple.Item2);
                    this.ProductStockQuery();
                }
                else
                {
                    this.ShowToastNotify(this, responseTuple.Item2);
                }
            }
            catch (Exception exp)
            {
                this.ShowToastNotify(this, "盘点单审核异常");
                LOGGER.Error(exp, "盘点单审核异常");
            }
        }
        /// <summary>
        /// 保存盘点表头与明细
        /// </summary>
        private void SaveClick(object sender, EventArgs e)
        {
            // Moves focus off the grid so an open cell editor closes before the rows are read.
            this.buttonX2.Focus();
            try
            {
                // An empty `details` list stops the save before any request is built.
                if (details.Count <= 0)
                {
                    this.ShowToastNotify(this, "没有盘点明细要提交");
                }
                else
                {
                    StockUncheckTicketDetailUpdateRequest uncheckTicketDetail = new StockUncheckTicketDetailUpdateRequest();
                    uncheckTicketDetail.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                    uncheckTicketDetail.WorkerNo = Global.Instance.BusinessPlanLog.WorkerNo;
                    GridItemsCollection gridCollection = stockListTable.PrimaryGrid.Rows;
                    List<StockUncheckTicketDetailUpdate> tdList = new List<StockUncheckTicketDetailUpdate>();
                    if (gridCollection.Count > 0)
                    {
                        // The update list is built from the grid cells, not from `details`, so
                        // values typed into the grid are what get sent.
                        foreach (GridElement element in gridCollection)
                        {
                            GridRow gridRow = element as GridRow;
                            string productName = StringUtils.GetString(gridRow.Cells["productName"].Value);
                            string id = StringUtils.GetString(gridRow.Cells["id"].Value);
                            string ticketId = StringUtils.GetString(gridRow.Cells["ticketId"].Value);
                            string ticketNo = StringUtils.GetString(gridRow.Cells["ticketNo"].Value);
                            decimal sysPrice = StringUtils.GetDecimal(gridRow.Cells["sysPrice"].Value);
                            decimal sysAmount = StringUtils.GetDecimal(gridRow.Cells["sysAmount"].Value);
                            decimal checkAmount = StringUtils.GetDecimal(gridRow.Cells["checkAmount"].Value);
                            // One negative count aborts the whole save: no request is sent, an
                            // error dialog names the product, and its row is selected. For
                            // example, a count of -3 on any row means no lines are saved.
                            if (checkAmount < 0)
                            {
                                DialogForm form = new DialogForm("错误提示", string.Format("<{0}>盘点数量<{1}>，请调整", productName, checkAmount), MessageBoxIcon.Error, MessageBoxButtons.OK);
                                form.ShowDialog(this);
                                gridRow.IsSelected = true;
                                return;
                            }
                            // The differences and money are the values OnCellValueChanged last
                            // wrote into the row's hidden columns.
                            decimal differenceAmount = StringUtils.GetDecimal(gridRow.Cells["differenceAmount"].Value);
                            decimal sysMoney = StringUtils.GetDecimal(gridRow.Cells["sysMoney"].Value);
                            decimal checkMoney = StringUtils.GetDecimal(gridRow.Cells["checkMoney"].Value);
                            decimal differenceMoney = StringUtils.GetDecimal(gridRow.Cells["differenceMoney"].Value);
                            string description = StringUtils.GetString(gridRow.Cells["description"].Value);

                            StockUncheckTicketDetailUpdate detail = new StockUncheckTicketDetailUpdate();
                            detail.Id = id;
                            detail.TicketId = ticketId;
                            detail.TicketNo = ticketNo;
                            detail.SysPrice = sysPrice;
                            detail.SysAmount = sysAmount;
                            detail.CheckAmount = checkAmount;
                            detail.DifferenceAmount = differenceAmount;
                            detail.SysMoney = sysMoney;
                            detail.CheckMoney = checkMoney;
                            detail.DifferenceMoney = differenceMoney;
                            detail.Description = description;
                            tdList.Add(detail);
                        }
                    }

                    // Sends every row in one call, with the store id and operator number on the
                    // header.
                    uncheckTicketDetail.DetailList = tdList;
                    // 库存盘点明细修改
                    var uncheckTicketDetailtTuple = StockUtils.StockUncheckTicketDetailUpdate(uncheckTicketDetail);
                    if (uncheckTicketDetailtTuple.Item1)
                    {
                        this.ShowToastNotify(this, uncheckTicketDetailtTuple.Item2);
                    }
                    else
                    {
                        this.ShowToastNotify(this, uncheckTicketDetailtTuple.Item2);
                    }
                }

            }
            catch (Exception exp)
            {
                this.ShowToastNotify(this, "盘点单保存异常");
                LOGGER.Error(exp, "盘点单保存异常");
            }
        }
        /// <summary>
        /// 开始编辑
        /// </summary>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            // Counted-quantity cells get the numeric keypad placed beside the cell, shifted up by
            // the grid's vertical scroll so it lines up with the visible cell. Any other column
            // that starts editing opens a text keyboard form that writes its result back into the
            // cell.
            GridCell gridCell = e.GridCell;
            Point location = this.stockListTable.PointToScreen(gridCell.LocationRelative);
            if (gridCell.GridColumn.Name == "checkAmount")
            {
                location.Y -= stockListTable.VScrollOffset;
                Point point = NumericKeyboard.CalculateLocation(location, gridCell.GridColumn.Width);
                NumericKeyboard.ShowKeyboard(this, point);
            }
            else
            {
                TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(gridCell.Value));
                form.NotifyChanged += (o, args) =>
                {
                    gridCell.Value = args.Data;
                };
                TransparentForm transForm = new TransparentForm(this, 0.5, form);
                transForm.Show(this);
            }
        }
        /// <summary>
        /// 编辑单元格时改变值
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell gridCell = e.GridCell;
            if (gridCell.GridColumn.Name == "checkAmount")
            {
                GridRow gridRow = gridCell.GridRow;
                decimal sysPrice = StringUtils.GetDecimal(gridRow.Cells["sysPrice"].Value);
                decimal checkAmount = StringUtils.GetDecimal(gridRow.Cells["checkAmount"].Value);
                decimal sysAmount = StringUtils.GetDecimal(gridRow.Cells["sysAmount"].Value);
                decimal sysMoney = StringUtils.GetDecimal(gridRow.Cells["sysMoney"].Value);
                // A negative count is reset to 0 in the cell and in the calculation, so the money
                // and difference columns are worked out from zero.
                if (checkAmount < 0)
                {
                    this.ShowToastNotify(this, "数量非法");
                    gridRow.Cells["checkAmount"].Value = 0;
                    checkAmount = 0;
                }
                decimal checkMoney = sysPrice * checkAmount;
                gridRow.Cells["checkMoney"].Value = checkMoney;
                gridRow.Cells["differenceAmount"].Value = checkAmount - sysAmount;
                gridRow.Cells["differenceMoney"].Value = checkMoney - sysMoney;
            }
        }

        /// <summary>
        /// 关闭编辑单元格
        /// </summary>
        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // Closes the numeric keypad that OnBeginEdit may have opened; closing it for a text
            // edit as well does no harm to the flow.
            NumericKeyboard.CloseKeyboard();
        }

        /// <summary>
        /// 最小化
        /// </summary>
        private void OnMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 搜索框键盘输入
        /// </summary>
        private void OnTxtMemoCustomClick(object sender, EventArgs e)
        {
            // The text keyboard form edits a copy of the search text and writes the result back
            // through NotifyChanged.
            NormalTextBox box = sender as NormalTextBox;
            TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(box.Text));
            form.NotifyChanged += (o, args) =>
            {
                box.Text = args.Data.ToString();
            };
            TransparentForm transForm = new TransparentForm(this, 0.5, form);
            transForm.Show(this);
        }

        /// <summary>
        /// 移除操作
        /// </summary>
        private void OnOrderItemCellClick(object sender, GridCellClickEventArgs e)
        {
            // Only clicks in the operation column delete; the row used is the grid's active row,
            // and its hidden id is sent as the single detail id.
            if ("operation" == e.GridCell.GridColumn.Name)
            {
                GridRow gridRow = (GridRow)stockListTable.PrimaryGrid.ActiveRow;
                if (gridRow != null)
                {
                    string detailIds = StringUtils.GetString(gridRow.Cells["id"].Value);
                    try
                    {
                        StockCheckTicketDetailDelRequest delRequest = new StockCheckTicketDetailDelRequest();
                        delRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                        delRequest.DetailIds = detailIds;
                        Tuple<bool, string, StockEntityResponse<StockCheckTicketDetailDelResponse>> responseTuple = StockUtils.StockCheckTicketDetailDel(delRequest);

                        if (responseTuple.Item1)
                        {
                            this.ShowToastNotify(this, responseTuple.Item2);
                            // The row leaves the grid and details only after the server confirms,
                            // so printing matches what is on screen.
                            this.details.Remove(gridRow.DataItem as StockUncheckTicketDetailResponse);
                            stockListTable.PrimaryGrid.Rows.Remove(gridRow);
                        }
                        else
                        {
                            this.ShowToastNotify(this, responseTuple.Item2);
                        }
                    }
                    catch (Exception exp)
                    {
                        this.ShowToastNotify(this, "盘点明细删除失败");
                        LOGGER.Error(exp, "盘点明细删除失败");
                    }

                }
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void BtnPrint(object sender, EventArgs e)
        {
            // Prints from `details`, which the delete handler keeps in line with the grid rows,
            // using the named general stock-count template.
            if (this.details != null && this.details.Count > 0)
            {
                this.ShowToastNotify(this, "开始打印");
                List<VariableValue> variables = StockHelper.BuilderCheckVariable(this.details);
                Tuple<bool, string> printTuple = StockHelper.PrinterTicket("库存盘点_通用模版", variables, true, false);
                this.ShowToastNotify(this, string.Format("{0}", printTuple.Item2));
            }
            else
            {
                this.ShowToastNotify(this, "请先盘点");
            }
        }

        /// <summary>
        /// 盘点汇总界面
        /// </summary>
        private void BtnCheckSummary(object sender, EventArgs e)
        {
            // Opens the count analysis screen over a transparent backdrop; nothing here refreshes
            // the grid when it closes.
            StoreStockCheckSummaryForm form = new StoreStockCheckSummaryForm();
            TransparentForm transForm = new TransparentForm(this, form);
            transForm.Show(this);
        }

        /// <summary>
        /// Opens the count ticket history screen the same way, without re-querying afterwards.
        /// </summary>
        private void BtnHistory(object sender, EventArgs e)
        {
            StockCheckTicketForm form = new StockCheckTicketForm();
            TransparentForm transForm = new TransparentForm(this, form);
            transForm.Show(this);
        }
    }
}
