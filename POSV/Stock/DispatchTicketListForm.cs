/*
 * Lists the current store's dispatch tickets, filtered by date range, ticket number and status,
 * and shows the lines of whichever ticket row becomes active. OnLoad sets the default filters and
 * runs the first query. The query button, the Enter handler, the status radio buttons, the pager
 * and the receive form's callback all re-run DispatchTicket with the pager's current page and page
 * size. Activating a row rebuilds a DispatchTicketResponse from that row's cells, records its id
 * and status label, and loads its lines into detailList. The receive button and a row double-click
 * pass that response and detailList to DispatchTicketReceiveForm, but only while the recorded
 * label is 待收货.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using POSV.Card;
using POSV.Component;
using POSV.Utils;
using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Stock
{
    public class DispatchTicketListForm : BusinessForm
    {
        /// <summary>
        /// Status code sent with every list query: -1 when 全部 is checked, 4 for 待收货, 5 for 已收货.
        /// OnLoad sets it to 4 before the first query.
        /// </summary>
        public int Status;
        public String No = null;
        /// <summary>
        /// Id of the most recently activated ticket row, copied from its hidden "id" cell.
        /// </summary>
        public String TicketId = null;
        /// <summary>
        /// Status label of the most recently activated row. This is the 待收货/已收货/其他 text written by
        /// DispatchTicket, not the numeric code. It is null until a row is activated.
        /// </summary>
        public String TicktStatus = null;
        /// <summary>
        /// Built on row activation from the row's visible cells only, so it carries just the fields
        /// copied there. It is handed to the receive form.
        /// </summary>
        DispatchTicketResponse response;
        /// <summary>
        /// Lines of the active ticket. It is the same list bound to detailListTable. It is null
        /// before any row is activated and an empty list after a failed detail query.
        /// </summary>
        private List<DispatchTicketDetailResponse> detailList;

        private IContainer components = null;
        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton3;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton2;
        private DevComponents.DotNetBar.Controls.CheckBoxX radioButton1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.DatePicker startPicker;
        private POSV.Component.DatePicker endPicker;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl ticketListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn45;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn44;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn46;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private POSV.Component.PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl detailListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn LogisticsNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
        private DevComponents.DotNetBar.Controls.TextBoxX noTextBox;

        public DispatchTicketListForm()
        {
            InitializeComponent();
            controlBox1.Text = "配送单信息";
            controlBox1.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }

            // Formatting the date to text and parsing it back drops the time of day. On day D at
            // any hour, the start becomes D-7 at 00:00:00 and the end becomes D at 23:59:59.
            startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:00")); ;
            endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            // Status is set explicitly below, so the first query does not depend on this radio
            // button raising CheckedChanged.
            radioButton2.Checked = true;
            this.Focus();
            noTextBox.Focus();
            noTextBox.SelectAll();
            ActiveControl = this.noTextBox;
            // The designer sets the pager to page 1 with 10 rows per page, so the first request is
            // page 1, size 10.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.Status = 4;
            DispatchTicket(pageNum, pageSize);
        }

        #region 数据获取与界面展示
        public void DispatchTicket(int PageNum, int pageSize)
        {
            try
            {
                // The result is a tuple: Item1 success, Item2 message, Item3 record count, Item4
                // total pages, Item5 current page, Item6 rows per page, Item7 the ticket list.
                // Times are sent to the second, and an empty number box sends an empty No.
                var result = StockUtils.DispatchTicket(new DispatchTicketRequest()
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    No = noTextBox.Text,
                    PageNumber = PageNum,
                    PageSize = pageSize,
                    Status = this.Status,
                    StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss")
                });
                if (result.Item1)
                {
                    List<DispatchTicketResponse> response = result.Item7;
                    foreach (var response1 in response)
                    {
                        // The label written here is what the status column shows. Row activation
                        // reads it back into TicktStatus, and the receive checks compare against
                        // 待收货, so codes other than 4 and 5 can never be received.
                        switch (response1.Status)
                        {
                            case 4:
                                response1.StatusName = "待收货";
                                break;
                            case 5:
                                response1.StatusName = "已收货";
                                break;
                            default:
                                response1.StatusName = "其他";
                                break;
                        }
                    }
                    // The pager takes its values from the server's reply, so the next page change
                    // or query uses the page the server actually returned.
                    pagerControl1.TotalPage = result.Item4;
                    pagerControl1.CurrentPage = result.Item5;
                    pagerControl1.RecordCount = result.Item3;
                    pagerControl1.RowsPerPage = result.Item6;
                    ticketListTable.PrimaryGrid.DataSource = response;
                }
                else
                {
                    // On a failed reply the ticket grid is emptied and the server message is
                    // toasted. The pager keeps its previous counts.
                    List<DispatchTicketResponse> response = new List<DispatchTicketResponse>();       
                    ticketListTable.PrimaryGrid.DataSource = response;
                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception ex)
            {
                // After an exception the grid keeps whatever it showed before; the error is only
                // toasted and logged.
                ShowToastNotify(this, "配送单查询异常");
                LOGGER.Error(ex, "配送单查询异常");
            }
        }
        #endregion

        /// <summary>
        /// Closes the owning form as well when there is one, then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                //打开屏幕键盘
                KeyboardType keyboardType = KeyboardType.中文;
                // Reflection reads a "Keyboard" property from the focused control when it has one;
                // otherwise the Chinese layout is used. An already open form named
                // "VirtualKeyboard" is reused instead of creating a second one.
                PropertyInfo keyboardInfo = ActiveControl.GetType().GetProperty("Keyboard");
                if (keyboardInfo != null)
                {
                    keyboardType = (KeyboardType)keyboardInfo.GetValue(ActiveControl, null);
                }
                Form keyboard = Application.OpenForms["VirtualKeyboard"];
                if (keyboard == null)
                {
                    keyboard = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)keyboard).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// The exit button behaves the same as the title bar close: it closes the owner first, then
        /// this form.
        /// </summary>
        private void exitClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }


        /// <summary>
        /// TicktStatus is null until a row has been activated, so clicking before any selection
        /// shows the toast. The receive form is shown over this one through a TransparentForm. Its
        /// OnTicktQuery callback reloads the list.
        /// </summary>
        private void reciveClick(object sender, EventArgs e)
        {
            if ("待收货".Equals(TicktStatus))
            {
                DispatchTicketReceiveForm form = new DispatchTicketReceiveForm(response,detailList);
                form.OnTicktQuery += Form_OnTicktQuery;
                TransparentForm from2 = new TransparentForm(this, form);
                from2.Show(this);
            }
            else 
            {
                ShowToastNotify(this, "只有[待收货]的配送单才能验收");
            }
        }

        /// <summary>
        /// Cells are looked up by column Name, for example "statusName" for the column bound to
        /// StatusName, so renaming a column in InitializeComponent breaks this lookup. Money cells
        /// are read as text and parsed back with GetDecimal.
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                // Old lines are cleared first so the previous ticket's lines never show under a
                // newly activated row.
                detailListTable.PrimaryGrid.Rows.Clear();
                GridRow gridRow = e.NewActiveRow as GridRow;
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                string id = StringUtils.GetString(gridRow.Cells["id"].Value); 
                string templatename = StringUtils.GetString(gridRow.Cells["statusName"].Value);
                string no = StringUtils.GetString(gridRow.Cells["no"].Value); 
                string askGoodsNo = StringUtils.GetString(gridRow.Cells["askGoodsNo"].Value);
                string logisticsNo = StringUtils.GetString(gridRow.Cells["logisticsNo"].Value);
                string logisticsName = StringUtils.GetString(gridRow.Cells["logisticsName"].Value);
                string orderMoney = StringUtils.GetString(gridRow.Cells["orderMoney"].Value);
                string logisticsFee = StringUtils.GetString(gridRow.Cells["logisticsFee"].Value);
                string money = StringUtils.GetString(gridRow.Cells["money"].Value);
                string description = StringUtils.GetString(gridRow.Cells["description"].Value);
                string address = StringUtils.GetString(gridRow.Cells["address"].Value);
                string linkMan = StringUtils.GetString(gridRow.Cells["linkMan"].Value);
                string linkTelephone = StringUtils.GetString(gridRow.Cells["linkTelephone"].Value);

                response = new DispatchTicketResponse();
                response.Id = id;
                response.No = no;
                response.AskGoodsNo = askGoodsNo;
                response.No = no;
                response.StatusName = templatename;
                response.Description = description;
                response.Address = address;
                response.LinkMan = linkMan;
                response.LinkTelephone = linkTelephone;
                response.LogisticsFee = StringUtils.GetDecimal(logisticsFee);
                response.LogisticsName = logisticsName;
                response.LogisticsNo = logisticsNo;
                response.OrderMoney = StringUtils.GetDecimal(orderMoney);
                response.Money = StringUtils.GetDecimal(money); ;

                TicketId = id;
                TicktStatus = templatename;
                // Lines are fetched as page 1 with size 1000, so a ticket with more lines than
                // that loads only the first 1000.
                DispatchTicketDetail(id,1,1000);
            }
            else 
            {
                // With no active row only the lines are cleared; response, TicketId and
                // TicktStatus keep their previous values.
                detailListTable.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// On success, the list in Item7 is both bound to the grid and kept in detailList. Failure
        /// and exception paths bind an empty list to both, so detailList is not null after any
        /// call.
        /// </summary>
        public void DispatchTicketDetail(String ticketId, int PageNum, int pageSize)
        {
            try
            {
                var result = StockUtils.DispatchTicketDetail(new DispatchTicketDetailRequest()
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    TicketId = ticketId,
                    PageNumber = PageNum,
                    PageSize = pageSize
                });
                if (result.Item1)
                {
                    var form = result.Item7;
                    detailListTable.PrimaryGrid.DataSource = form;
                    detailList = form;
                }
                else
                {
                    List<DispatchTicketDetailResponse> response = new List<DispatchTicketDetailResponse>();
                    detailListTable.PrimaryGrid.DataSource = response;
                    detailList = response;
                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception ex)
            {
                detailList = new List<DispatchTicketDetailResponse>();
                detailListTable.PrimaryGrid.DataSource = detailList;
                ShowToastNotify(this, "配送单明细查询异常");
                LOGGER.Error(ex, "配送单明细查询异常");
            }
        }


        /// <summary>
        /// Same as the receive button, but silent when the active ticket is not 待收货. It relies on
        /// row activation having already set TicktStatus and response.
        /// </summary>
        private void OnTicketDoubleClick(object sender, GridRowDoubleClickEventArgs e)
        {
            if ("待收货".Equals(TicktStatus)) 
            {
                DispatchTicketReceiveForm form = new DispatchTicketReceiveForm(response, detailList);
                form.OnTicktQuery += Form_OnTicktQuery;
                TransparentForm from2 = new TransparentForm(this, form);
                from2.Show(this);
            }
        }

        /// <summary>
        /// Called by the receive form. It reloads the current page with the current filters so the
        /// received ticket's new status shows.
        /// </summary>
        private void Form_OnTicktQuery(object sender)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DispatchTicket(pageNum, pageSize);
        }


        /// <summary>
        /// Queries keep the current page rather than returning to page 1. For example, from page 3
        /// a new number filter asks for page 3, and the pager then takes whatever page the server
        /// returns.
        /// </summary>
        private void queryClick(object sender, EventArgs e)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DispatchTicket(pageNum, pageSize);
        }



        private void in_KeyWord_Enter(object sender, EnterEventArg e)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DispatchTicket(pageNum, pageSize);
        }

        /// <summary>
        /// Every CheckedChanged triggers a query, including the one raised by the button being
        /// unchecked. That event leaves Status unchanged because only a checked button with a
        /// matching Tag sets it. The Tag text must match the literals here.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            var cb = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string Tag = cb.Tag as string;

            if ("全部".Equals(Tag)
                                && cb.Checked)
            {
                this.Status = -1;
            }
            if ("待收货".Equals(Tag)
                                && cb.Checked)
            {
                this.Status = 4;
            }
            if ("已收货".Equals(Tag)
                                && cb.Checked)
            {
                this.Status = 5;
            }
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            this.DispatchTicket(pageNum, pageSize);
        }

        /// <summary>
        /// Runs after each detail binding and replaces seven numeric cells with two-decimal text.
        /// Convert.ToDecimal turns a null cell into 0, so an empty amount shows as zero.
        /// </summary>
        private void OnDetailDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            foreach (GridRow gridRow in panel.Rows)
            {
                gridRow.Cells["askgoodsAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["askgoodsAmount"].Value));
                gridRow.Cells["dispatchAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["dispatchAmount"].Value));
                gridRow.Cells["price"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["price"].Value));
                gridRow.Cells["money"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["money"].Value));
                gridRow.Cells["receiveAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["receiveAmount"].Value));
                gridRow.Cells["differenceAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["differenceAmount"].Value));
                gridRow.Cells["differenceMoney"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(gridRow.Cells["differenceMoney"].Value));
            }
        }
        /// <summary>
        /// The page is read before the type check; only a PagerControl sender triggers a reload.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
                int pageNum = pagerControl1.CurrentPage;
                int pageSize = pagerControl1.RowsPerPage;
            if (obj is PagerControl)
            {
                this.DispatchTicket(pageNum, pageSize);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Controls dock Top in reverse order of addition: controlBox1, the filter panel,
        /// ticketListTable, then pagerControl1. detailListTable fills the rest. Both grids have
        /// AutoGenerateColumns off, so only the columns listed here appear, and their Name values
        /// are the keys the handlers use.
        /// </summary>
        private void InitializeComponent()
        {
            this.detailListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.ticketListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.LogisticsNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn45 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn44 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn46 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.noTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.radioButton3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.startPicker = new POSV.Component.DatePicker();
            this.endPicker = new POSV.Component.DatePicker();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailListTable
            // 
            this.detailListTable.BackColor = System.Drawing.Color.White;
            this.detailListTable.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.5F);
            this.detailListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.detailListTable.ForeColor = System.Drawing.Color.Black;
            this.detailListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.detailListTable.Location = new System.Drawing.Point(0, 408);
            this.detailListTable.Name = "detailListTable";
            // 
            // 
            // 
            this.detailListTable.PrimaryGrid.AllowEdit = false;
            this.detailListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.detailListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.NearestRow;
            this.detailListTable.PrimaryGrid.MultiSelect = false;
            this.detailListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.detailListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.detailListTable.Size = new System.Drawing.Size(1024, 360);
            this.detailListTable.TabIndex = 300;
            this.detailListTable.Text = "superGridControl1";
            this.detailListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnDetailDataBindingComplete);
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "ProductNo";
            this.gridColumn2.HeaderText = "商品编号";
            this.gridColumn2.Name = "productNo";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格名";
            this.gridColumn4.Name = "specName";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "DispatchUnitName";
            this.gridColumn8.HeaderText = "配送单位";
            this.gridColumn8.Name = "dispatchUnitName";
            this.gridColumn8.Width = 60;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "AskgoodsAmount";
            this.gridColumn9.HeaderText = "要货数量";
            this.gridColumn9.Name = "askgoodsAmount";
            this.gridColumn9.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "DispatchAmount";
            this.gridColumn13.HeaderText = "配送数量";
            this.gridColumn13.Name = "dispatchAmount";
            this.gridColumn13.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "Price";
            this.gridColumn17.HeaderText = "单价";
            this.gridColumn17.Name = "price";
            this.gridColumn17.Width = 80;
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "Money";
            this.gridColumn18.HeaderText = "金额";
            this.gridColumn18.Name = "money";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "ReceiveAmount";
            this.gridColumn14.HeaderText = "收货数量";
            this.gridColumn14.Name = "receiveAmount";
            this.gridColumn14.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "DifferenceAmount";
            this.gridColumn23.HeaderText = "差异数量";
            this.gridColumn23.Name = "differenceAmount";
            this.gridColumn23.Width = 80;
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "DifferenceMoney";
            this.gridColumn25.HeaderText = "差异金额";
            this.gridColumn25.Name = "differenceMoney";
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn19.DataPropertyName = "Description";
            this.gridColumn19.HeaderText = "要货说明";
            this.gridColumn19.Name = "description";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 374);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 10;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 299;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // ticketListTable
            // 
            this.ticketListTable.BackColor = System.Drawing.Color.White;
            this.ticketListTable.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.ticketListTable.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.5F);
            this.ticketListTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ticketListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ticketListTable.Font = new System.Drawing.Font("宋体", 14.5F);
            this.ticketListTable.ForeColor = System.Drawing.Color.Black;
            this.ticketListTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.ticketListTable.Location = new System.Drawing.Point(0, 125);
            this.ticketListTable.Name = "ticketListTable";
            // 
            // 
            // 
            this.ticketListTable.PrimaryGrid.AllowEdit = false;
            this.ticketListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.LogisticsNo);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn45);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn44);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn46);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.ticketListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ticketListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.NearestRow;
            this.ticketListTable.PrimaryGrid.MultiSelect = false;
            this.ticketListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.ticketListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.ticketListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.ticketListTable.Size = new System.Drawing.Size(1024, 249);
            this.ticketListTable.TabIndex = 249;
            this.ticketListTable.Text = "superGridControl1";
            this.ticketListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
            this.ticketListTable.RowDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs>(this.OnTicketDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "Id";
            this.gridColumn1.HeaderText = "id";
            this.gridColumn1.Name = "id";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "No";
            this.gridColumn10.HeaderText = "单号";
            this.gridColumn10.Name = "no";
            this.gridColumn10.Width = 160;
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "AskGoodsNo";
            this.gridColumn20.HeaderText = "要货单编号";
            this.gridColumn20.Name = "askGoodsNo";
            this.gridColumn20.Width = 160;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "StatusName";
            this.gridColumn11.HeaderText = "状态";
            this.gridColumn11.Name = "statusName";
            this.gridColumn11.Width = 80;
            // 
            // LogisticsNo
            // 
            this.LogisticsNo.DataPropertyName = "LogisticsNo";
            this.LogisticsNo.HeaderText = "物流单号";
            this.LogisticsNo.Name = "logisticsNo";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "LogisticsName";
            this.gridColumn12.HeaderText = "物流名称";
            this.gridColumn12.Name = "logisticsName";
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "CheckMan";
            this.gridColumn15.HeaderText = "发货人";
            this.gridColumn15.Name = "checkMan";
            this.gridColumn15.Width = 80;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "CheckDate";
            this.gridColumn16.HeaderText = "发货日期";
            this.gridColumn16.Name = "checkDate";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "ArrivalDate";
            this.gridColumn22.HeaderText = "验收日期";
            this.gridColumn22.Name = "arrivalDate";
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "OrderMoney";
            this.gridColumn45.HeaderText = "商品总额";
            this.gridColumn45.Name = "orderMoney";
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "LogisticsFee";
            this.gridColumn44.HeaderText = "配送费";
            this.gridColumn44.Name = "logisticsFee";
            this.gridColumn44.Width = 80;
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "Money";
            this.gridColumn46.HeaderText = "总金额";
            this.gridColumn46.Name = "money";
            this.gridColumn46.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "Description";
            this.gridColumn21.HeaderText = "备注";
            this.gridColumn21.Name = "description";
            this.gridColumn21.Width = 140;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "LinkTelephone";
            this.gridColumn6.HeaderText = "联系电话";
            this.gridColumn6.Name = "linkTelephone";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "LinkMan";
            this.gridColumn7.HeaderText = "联系人";
            this.gridColumn7.Name = "linkMan";
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "Address";
            this.gridColumn24.HeaderText = "联系地址";
            this.gridColumn24.Name = "address";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;         this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;         this.doubleBufferPanelX1.Controls.Add(this.noTextBox);         this.doubleBufferPanelX1.Controls.Add(this.radioButton3);         this.doubleBufferPanelX1.Controls.Add(this.radioButton2);         this.doubleBufferPanelX1.Controls.Add(this.radioButton1);         this.doubleBufferPanelX1.Controls.Add(this.labelX3);         this.doubleBufferPanelX1.Controls.Add(this.startPicker);         this.doubleBufferPanelX1.Controls.Add(this.endPicker);         this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);         this.doubleBufferPanelX1.Controls.Add(this.buttonX10);         this.doubleBufferPanelX1.Controls.Add(this.buttonX1);         this.doubleBufferPanelX1.Controls.Add(this.buttonX8);         this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;         this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;         this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);         this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";         this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 93);         this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;         this.doubleBufferPanelX1.TabIndex = 245;         // 
            // noTextBox
            // 
            this.noTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.noTextBox.Border.Class = "TextBoxBorder";
            this.noTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.noTextBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noTextBox.ForeColor = System.Drawing.Color.Black;
            this.noTextBox.Location = new System.Drawing.Point(512, 7);
            this.noTextBox.Name = "noTextBox";
            this.noTextBox.PreventEnterBeep = true;
            this.noTextBox.Size = new System.Drawing.Size(209, 29);
            this.noTextBox.TabIndex = 305;
            this.noTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.noTextBox.WatermarkText = "单据编号";
            // 
            // radioButton3
            // 
            // 
            // 
            // 
            this.radioButton3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton3.Location = new System.Drawing.Point(918, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(83, 33);
            this.radioButton3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton3.TabIndex = 299;
            this.radioButton3.Tag = "已收货";
            this.radioButton3.Text = "已收货";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton2
            // 
            // 
            // 
            // 
            this.radioButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton2.Checked = true;
            this.radioButton2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radioButton2.CheckValue = "Y";
            this.radioButton2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton2.Location = new System.Drawing.Point(831, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 33);
            this.radioButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton2.TabIndex = 297;
            this.radioButton2.Tag = "待收货";
            this.radioButton2.Text = "待收货";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // radioButton1
            // 
            // 
            // 
            // 
            this.radioButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radioButton1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.radioButton1.Location = new System.Drawing.Point(750, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(76, 33);
            this.radioButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.radioButton1.TabIndex = 296;
            this.radioButton1.Tag = "全部";
            this.radioButton1.Text = "全部";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX3.Location = new System.Drawing.Point(420, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(98, 30);
            this.labelX3.TabIndex = 295;
            this.labelX3.Text = "单据编号:";
            this.labelX3.WordWrap = true;
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = System.Drawing.Color.Empty;
            this.startPicker.Location = new System.Drawing.Point(4, 10);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new System.Drawing.Size(200, 26);
            this.startPicker.TabIndex = 0;
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = System.Drawing.Color.Empty;
            this.endPicker.Location = new System.Drawing.Point(212, 10);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new System.Drawing.Size(202, 26);
            this.endPicker.TabIndex = 237;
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
            this.ButtonOk.Location = new System.Drawing.Point(765, 47);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Tag = "query";
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.queryClick);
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
            this.buttonX10.Location = new System.Drawing.Point(937, 47);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.exitClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.Maroon;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(642, 47);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(122, 45);
            this.buttonX1.TabIndex = 227;
            this.buttonX1.Tag = "add";
            this.buttonX1.Text = "收货处理";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.reciveClick);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX8.Location = new System.Drawing.Point(851, 47);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 234;
            this.buttonX8.Tag = "print";
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = false;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = true;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 3;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // DispatchTicketListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.detailListTable);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.ticketListTable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "DispatchTicketListForm";
            this.Text = "DispatchTicketListForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
