/*
 * Lets a store worker check a delivered dispatch ticket line by line and book the received
 * quantities into a chosen storage. The constructor keeps the ticket and its lines. OnLoad fills
 * the read-only header boxes, resets each line to a full receipt, binds the lines to the grid and
 * loads the storage list into the combo box. Editing a received quantity recalculates that row's
 * subtotal and differences, and on-screen keyboards open as cells are edited. applyClick reads
 * every grid row back into a request and sends it through StockUtils.DispatchTicketReceive; on
 * success it raises OnTicktQuery and closes this form and its owner.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Card;
using POSV.Entity;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POSV.Stock
{
    public class DispatchTicketReceiveForm : BusinessForm
    {
        /// <summary>
        /// Id of the target storage. It stays null until the combo box selection changes, and
        /// applyClick will not submit while it is null or empty.
        /// </summary>
        private String storageId;//入库仓库
        /// <summary>
        /// Ticket header shown in OnLoad; its Id and No are copied into the submitted request.
        /// </summary>
        private DispatchTicketResponse dispatchTicketResponse;//配送单
        /// <summary>
        /// Lines bound directly as the grid's data source; OnLoad overwrites their receive and
        /// difference fields before binding.
        /// </summary>
        private List<DispatchTicketDetailResponse> detailList;
        

        public DispatchTicketReceiveForm(DispatchTicketResponse dispatchTicketResponse,
            List<DispatchTicketDetailResponse> detailList)
        {
            InitializeComponent();

            // Both arguments are kept by reference, so OnLoad's resets change the caller's detail
            // objects too.
            this.dispatchTicketResponse = dispatchTicketResponse;
            this.detailList = detailList;

            this.controlBox1.Text = "配送单验收";
            // Runs after InitializeComponent, so it overrides the designer's
            // ShowApplicationVersion = true.
            this.controlBox1.ShowApplicationVersion = false;

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipping the rest in design mode keeps the designer from reading ticket data that
            // exists only at run time.
            if (DesignMode)
            {
                return;
            }
            //单据编号
            this.busNoTextBox.Text = this.dispatchTicketResponse.No;
            //要货单号
            this.askGoodsNoTextBox.Text = this.dispatchTicketResponse.AskGoodsNo;
            // The status is written as fixed text, not taken from the ticket.
            this.statusBox.Text = "待收货"; ;
            this.linkManBox.Text = this.dispatchTicketResponse.LinkMan;
            this.linkTelephoneTextBox.Text = this.dispatchTicketResponse.LinkTelephone;
            this.addressTextBox.Text = this.dispatchTicketResponse.Address;

            this.logisticsNoTextBox.Text = this.dispatchTicketResponse.LogisticsNo;
            this.logisticsNameBox.Text = this.dispatchTicketResponse.LogisticsName;

            this.orderMoneyTextBox.Text = string.Format("{0}", this.dispatchTicketResponse.Money);
            this.logisticsFeeTextBox.Text = string.Format("{0}", this.dispatchTicketResponse.LogisticsFee);
            this.totalMoneyTextBox.Text = string.Format("{0}", this.dispatchTicketResponse.Money);
            // Receiver and receive time come from the current shift log and the clock at load
            // time; the same time text is later sent as ReceiveDate.
            this.receiveUserBox.Text = Global.Instance.BusinessPlanLog.WorkerNo;
            this.receiveDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //门店仓库列表
            InitStorageMenu();

            // Defaults every line to a full receipt: received equals dispatched, subtotal equals
            // dispatched money, and both differences read 0.00. A ticket submitted without edits
            // therefore reports no difference. This runs before binding, so the grid shows these
            // values from the start.
            foreach (DispatchTicketDetailResponse detail in detailList)
            {
                //初始化差异数量、差异金额
                //默认收货数量为配送数量
                detail.DifferenceAmount = "0.00";//差异数量
                detail.DifferenceMoney = "0.00";//差异金额
                detail.ReceiveAmount = detail.DispatchAmount;
                detail.SubtotalPrice = detail.Money;
            }
            // Columns bind through their DataPropertyName, but their Name values are the keys that
            // row.Cells uses elsewhere in this form.
            this.detailListTable.PrimaryGrid.DataSource = detailList;

            // Tints the two columns the worker fills in: received quantity and remarks.
            CellVisualStyle yellawStyle = this.detailListTable.PrimaryGrid.Columns["receiveAmount"].CellStyles.Default;
            yellawStyle.Background.Color1 = ColorTranslator.FromHtml("193,255,192");

            yellawStyle = this.detailListTable.PrimaryGrid.Columns["description"].CellStyles.Default;
            yellawStyle.Background.Color1 = ColorTranslator.FromHtml("193,255,192");
        }
        /// <summary>
        /// Filled only by InitStorageMenu, which appends, so a second call would list every storage
        /// twice.
        /// </summary>
        private List<StoreStorage> storageList = new List<StoreStorage>();

        /// <summary>
        /// 门店仓库列表
        /// </summary>
        private void InitStorageMenu()
        {
            // The first entry is a placeholder labelled as all storages, with an empty Id.
            // Choosing it leaves storageId empty, which applyClick rejects.
            StoreStorage datatype = new StoreStorage();
            datatype.Id = "";
            datatype.No = "";
            datatype.Name = "全部仓库";
            storageList.Add(datatype);
            try
            {
                // Reads id, no and name of every storage row. If the query throws, the error is
                // logged and the list keeps only the placeholder.
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" select id,no,name from pos_store_storage ;");
                    var storage = db.Fetch<StoreStorage>(strSql.ToString());
                    storageList.AddRange(storage);
                }
            }
            catch (Exception er)
            {
                LOGGER.Error(er);
            }
            // Runs even after a failed query and binds whatever the list holds.
            RefreshMain();
        }
        /// <summary>
        /// 刷新页面数据
        /// </summary>
        private void RefreshMain()
        {
            comboBoxEx1.DisplayMember = "name";
            comboBoxEx1.ValueMember = "id";
            comboBoxEx1.DataSource = storageList;
            // The handler is attached after DataSource is assigned, so the selection made by the
            // binding itself does not set storageId. The worker must change the selection before
            // submitting.
            comboBoxEx1.SelectedIndexChanged += OnStorageSelectedIndexChanged;
        }

        private void OnStorageSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBox = sender as ComboBoxEx;

            
            // Converts the selected value to a string and keeps it for applyClick.
            this.storageId = StringUtils.GetString(comboBox.SelectedValue);
        }

        /// <summary>
        /// Closes the owner first and then this form; exitClick and btn_exit_Click repeat the same
        /// steps.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 屏幕键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Chinese input is the fallback when the focused control has no Keyboard property.
                KeyboardType keyboardType = KeyboardType.中文;
                // A null ActiveControl makes GetType throw; the catch below logs it and no
                // keyboard appears.
                Type type = this.ActiveControl.GetType();
                System.Reflection.PropertyInfo property = type.GetProperty("Keyboard");
                if (property != null)
                {
                    keyboardType = (KeyboardType)property.GetValue(this.ActiveControl, null);
                }
                // An already open VirtualKeyboard is found by its form name and reused rather than
                // created a second time.
                var form = Application.OpenForms["VirtualKeyboard"];
                if (form == null)
                {
                    form = new VirtualKeyboard(keyboardType);
                }
                var vBoard = form as VirtualKeyboard;
                vBoard.ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception er)
            {
                LOGGER.Error(er, "打开屏幕键盘异常");
            }
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        public event EventHandler OnTicktQuery;

        /// <summary>
        /// Inside this class the name EventHandler means this one-argument delegate. That is why
        /// OnTicktQuery subscribers receive only a sender, and why the designer code spells out
        /// System.EventHandler in full.
        /// </summary>
        public delegate void EventHandler(object sender);

        /// <summary>
        /// Wired to the exit button in InitializeComponent.
        /// </summary>
        private void exitClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
        private void applyClick(object sender, EventArgs e)
        {
            // Moves focus to the submit button first, before the storage check and before any grid
            // cell is read.
            buttonX1.Focus();
            // Only a real storage passes. Null means the selection never changed; empty means the
            // placeholder was chosen.
            if (storageId==null||"".Equals(storageId))
            {
                this.ShowToastNotify(this, "请选择入库仓库");
                return;
            }
            try
            {
                var request = new DispatchTicketReceiveRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                // No and DispatchNo both carry the ticket number, while DispatchId carries the
                // ticket Id.
                request.No = dispatchTicketResponse.No;
                request.DispatchId = dispatchTicketResponse.Id;
                request.DispatchNo = dispatchTicketResponse.No;
                request.StorageId = storageId;
                request.ReceiveUser = Global.Instance.BusinessPlanLog.WorkerNo;
                request.ReceiveDate = this.receiveDateTextBox.Text;
                request.Description = this.memoTextBox.Text;

                
                // Values come from the grid cells, not from detailList, and are looked up by
                // column Name. Each key must match a Name set in InitializeComponent, including
                // those of the hidden columns.
                GridItemsCollection rows = this.detailListTable.PrimaryGrid.Rows;
                List<DispatchTicketReceive> Detail = new List<DispatchTicketReceive>();
                // With no rows, the request is sent with an empty Detail list.
                if (rows.Count > 0)
                {
                    foreach (var c in rows)
                    {
                        GridRow row = c as GridRow;

                        String productId = StringUtils.GetString(row.Cells["ProductId"].Value);//商品ID
                        string productNo = StringUtils.GetString(row.Cells["productNo"].Value); //商品编号
                        string productName = StringUtils.GetString(row.Cells["productName"].Value); //商品名称
                        String specId = StringUtils.GetString(row.Cells["SpecId"].Value);//规格ID
                        string specName = StringUtils.GetString(row.Cells["specName"].Value);//规格名
                        String productDescription = StringUtils.GetString(row.Cells["productDescription"].Value); //商品描述
                        String dispatchUnitId = StringUtils.GetString(row.Cells["dispatchUnitId"].Value);//配送单位ID
                        String dispatchUnitName = StringUtils.GetString(row.Cells["dispatchUnitName"].Value); //配送单位名称
                        decimal Price = StringUtils.GetDecimal(row.Cells["price"].Value); //配送价
                        decimal AskgoodsAmount = StringUtils.GetDecimal(row.Cells["askgoodsAmount"].Value);//要货数量
                        decimal dispatchAmount = StringUtils.GetDecimal(row.Cells["dispatchAmount"].Value);//配送数量
                        decimal receiveAmount = StringUtils.GetDecimal(row.Cells["receiveAmount"].Value);//收货数量
                        decimal subtotalPrice = StringUtils.GetDecimal(row.Cells["subtotalPrice"].Value);//小计
                        decimal diffenceAmount = StringUtils.GetDecimal(row.Cells["differenceAmount"].Value);//差异数量
                        decimal diffenceMoney = StringUtils.GetDecimal(row.Cells["differenceMoney"].Value);//差异金额
                        string description = StringUtils.GetString(row.Cells["description"].Value);
                        var detail = new DispatchTicketReceive();
                        detail.ProductId = productId;
                        detail.ProductNo = productNo;
                        detail.ProductName = productName;
                        detail.SpecId = specId;
                        detail.SpecName = specName;
                        detail.ProductDescription = productDescription;
                        detail.DispatchUnitId = dispatchUnitId;
                        detail.DispatchUnitName = dispatchUnitName;
                        detail.DispatchPrice = Price;
                        detail.AskgoodsAmount = AskgoodsAmount;
                        detail.DispatchAmount = dispatchAmount;
                        detail.ReceiveAmount = receiveAmount;
                        detail.SubtotalPrice = subtotalPrice;
                        detail.DifferenceAmount = diffenceAmount;
                        // The row's difference money goes out as DifferencePrice, just as its
                        // price went out as DispatchPrice.
                        detail.DifferencePrice = diffenceMoney;
                        detail.Description = description;
                        Detail.Add(detail);
                    }
                }
                request.Detail = Detail;
                //提交入库
                var          result = StockUtils.DispatchTicketReceive(request);
                // The result pairs a success flag (Item1) with a message (Item2), which is shown
                // as a toast in both cases.
                if (result.Item1)
                {
                    // Subscribers run before this form and its owner close; the sender passed on
                    // is the submit button.
                    if (this.OnTicktQuery != null)
                    {
                        this.OnTicktQuery(sender);
                    }
                    this.ShowToastNotify(this,
                        result.Item2);
                    if (Owner != null)
                    {
                        Owner.Close();
                    }
                    Close();
                }
                else
                {
                    this.ShowToastNotify(this,
                        result.Item2);
                }
            }
            catch (Exception er)
            {
                // Any exception while building or sending the request shows a generic message and
                // is logged, and the form stays open.
                this.ShowToastNotify(this, "配送验收异常");
                LOGGER.Error(er, "配送验收异常");
            }
        }

        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell cell = e.GridCell;
            // Only edits to the received quantity trigger a recalculation; changing remarks leaves
            // the row's figures as they are.
            if (cell.GridColumn.Name == "receiveAmount")
            {
                GridRow row = cell.GridRow;
                //商品单价
                decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);
                //配送数量
                decimal dispatchAmount = StringUtils.GetDecimal(row.Cells["dispatchAmount"].Value);
                //配送金额
                decimal money = StringUtils.GetDecimal(row.Cells["money"].Value);
                //收货数量
                decimal receiveAmount = StringUtils.GetDecimal(row.Cells["receiveAmount"].Value);
               
                //小计
                decimal subtotalPrice = price * receiveAmount;
                // Example: price 5, dispatched 10, money 50, received 8 gives subtotal 40.00,
                // difference quantity -2.00 and difference money 10.00. Quantity difference is
                // received minus dispatched, while money difference is dispatched money minus
                // subtotal, so in this example the two have opposite signs.
                row.Cells["subtotalPrice"].Value = StringUtils.FormatDataTwoDigit(subtotalPrice);

                //差异量
                row.Cells["differenceAmount"].Value = StringUtils.FormatDataTwoDigit((receiveAmount - dispatchAmount));

                //差异金额
                row.Cells["differenceMoney"].Value = StringUtils.FormatDataTwoDigit((money - subtotalPrice));
                // The whole row's text turns red while received differs from dispatched, and
                // returns to black once they match again.
                if ((receiveAmount - dispatchAmount) != 0)
                {
                    //红色
                     row.CellStyles.Default.TextColor = Color.Red;
                }
                else {
                    row.CellStyles.Default.TextColor = Color.Black;
                }
            }
        }

        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            GridCell cell = e.GridCell;
            //获取相对坐标
            Point point = this.detailListTable.PointToScreen(cell.LocationRelative);
            // 如果单元格越界 计算y方向的偏移
            
            if (cell.GridColumn.Name == "receiveAmount")
            {
                // Subtracting the grid's vertical scroll offset corrects the screen point for
                // scrolled rows. NumericKeyboard.CalculateLocation then places the keypad from
                // that point and the column width.
                point.Y -= this.detailListTable.VScrollOffset;
                Point curLocation = NumericKeyboard.CalculateLocation(point, cell.GridColumn.Width);
                NumericKeyboard.ShowKeyboard(this, curLocation);
            }
            else {
                // The other editable columns (remarks, plus the hidden unit id and subtotal) get a
                // text keyboard inside a half-transparent overlay. Its NotifyChanged writes the
                // typed text straight into the cell.
                TxtKeyboardForm txtKeyboardForm = new TxtKeyboardForm(StringUtils.GetString(cell.Value));
                txtKeyboardForm.NotifyChanged += delegate(Object o, NotifyEventArgs args) {
                    cell.Value = args.Data;
                };
                TransparentForm transparentForm = new TransparentForm(this, 0.5, txtKeyboardForm);
                transparentForm.Show(this);
            }
        }

        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // Ending any cell edit closes the numeric keypad; the text keyboard overlay is not
            // closed here.
            NumericKeyboard.CloseKeyboard();
        }

        #region 设计器

        private System.ComponentModel.IContainer components;
        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Exit button, wired to exitClick.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX10;
        /// <summary>
        /// Submit button, wired to applyClick; applyClick also gives it focus.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private POSV.Component.NormalTextBox linkTelephoneTextBox;
        private POSV.Component.NormalTextBox linkManBox;
        private POSV.Component.NormalTextBox statusBox;
        private POSV.Component.NormalTextBox askGoodsNoTextBox;
        private POSV.Component.NormalTextBox busNoTextBox;
        private POSV.Component.NormalTextBox memoTextBox;
        private POSV.Component.NumericTextBox totalMoneyTextBox;
        private DevComponents.DotNetBar.LabelX labelX9;
        private POSV.Component.NumericTextBox logisticsFeeTextBox;
        private DevComponents.DotNetBar.LabelX labelX7;
        private POSV.Component.NumericTextBox orderMoneyTextBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Detail grid bound to detailList; its column Names are the row.Cells keys used in OnLoad,
        /// applyClick and OnCellValueChanged.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl detailListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private POSV.Component.NormalTextBox logisticsNoTextBox;
        private DevComponents.DotNetBar.LabelX labelX10;
        private POSV.Component.NormalTextBox logisticsNameBox;
        private DevComponents.DotNetBar.LabelX labelX11;
        private POSV.Component.NormalTextBox addressTextBox;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.LabelX labelX13;
        /// <summary>
        /// Storage picker whose selection sets storageId through OnStorageSelectedIndexChanged.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private POSV.Component.NormalTextBox receiveDateTextBox;
        private DevComponents.DotNetBar.LabelX labelX14;
        private POSV.Component.NormalTextBox receiveUserBox;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release the rest.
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
        /// Builds the window from top to bottom: control box, button bar, header panel, and the
        /// detail grid filling the remaining space. Only four columns lack AllowEdit = false:
        /// received quantity, remarks, and the hidden unit id and subtotal columns. These are the
        /// only cells that can start an edit and reach OnBeginEdit.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();

            this.receiveUserBox = new POSV.Component.NormalTextBox();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.receiveDateTextBox = new POSV.Component.NormalTextBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();

            this.addressTextBox = new POSV.Component.NormalTextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.logisticsNameBox = new POSV.Component.NormalTextBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.logisticsNoTextBox = new POSV.Component.NormalTextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.linkTelephoneTextBox = new POSV.Component.NormalTextBox();
            this.linkManBox = new POSV.Component.NormalTextBox();

            this.statusBox = new POSV.Component.NormalTextBox();
            this.askGoodsNoTextBox = new POSV.Component.NormalTextBox();
            this.busNoTextBox = new POSV.Component.NormalTextBox();
            this.memoTextBox = new POSV.Component.NormalTextBox();
            this.totalMoneyTextBox = new POSV.Component.NumericTextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.logisticsFeeTextBox = new POSV.Component.NumericTextBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.orderMoneyTextBox = new POSV.Component.NumericTextBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.detailListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();

            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();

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
            this.controlBox1.TabIndex = 5;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);

            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 50);

            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 335;

            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.buttonX10.Location = new System.Drawing.Point(922, 3);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 237;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.exitClick);

            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.buttonX1.Location = new System.Drawing.Point(3, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 45);
            this.buttonX1.TabIndex = 228;
            this.buttonX1.Tag = "add";
            this.buttonX1.Text = "审核入库";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.applyClick);

            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           
            this.doubleBufferPanelX2.Controls.Add(this.receiveUserBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX15);
            this.doubleBufferPanelX2.Controls.Add(this.receiveDateTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX14);
            this.doubleBufferPanelX2.Controls.Add(this.labelX13);
            this.doubleBufferPanelX2.Controls.Add(this.comboBoxEx1);

            this.doubleBufferPanelX2.Controls.Add(this.addressTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX12);

            this.doubleBufferPanelX2.Controls.Add(this.logisticsNameBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX11);
            this.doubleBufferPanelX2.Controls.Add(this.logisticsNoTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX10);

            this.doubleBufferPanelX2.Controls.Add(this.linkTelephoneTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.linkManBox);

            this.doubleBufferPanelX2.Controls.Add(this.statusBox);
            this.doubleBufferPanelX2.Controls.Add(this.askGoodsNoTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.busNoTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.memoTextBox);

            this.doubleBufferPanelX2.Controls.Add(this.totalMoneyTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX9);
            this.doubleBufferPanelX2.Controls.Add(this.logisticsFeeTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX7);
            this.doubleBufferPanelX2.Controls.Add(this.orderMoneyTextBox);
            this.doubleBufferPanelX2.Controls.Add(this.labelX8);

            this.doubleBufferPanelX2.Controls.Add(this.labelX6);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.Controls.Add(this.labelX4);
            this.doubleBufferPanelX2.Controls.Add(this.labelX2);
            this.doubleBufferPanelX2.Controls.Add(this.labelX1);
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 82);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 249);

            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 339;

            // 
            // receiveUserBox
            // 
            this.receiveUserBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.receiveUserBox.Border.Class = "TextBoxBorder";
            this.receiveUserBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.receiveUserBox.DisabledBackColor = System.Drawing.Color.White;
            this.receiveUserBox.Enabled = false;
            this.receiveUserBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.receiveUserBox.ForeColor = System.Drawing.Color.Black;
            this.receiveUserBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.receiveUserBox.Keyboard = POSV.KeyboardType.中文;
            this.receiveUserBox.Location = new System.Drawing.Point(791, 83);
            this.receiveUserBox.MaxLength = 128;
            this.receiveUserBox.Name = "receiveUserBox";
            this.receiveUserBox.PreventEnterBeep = true;
            this.receiveUserBox.Size = new System.Drawing.Size(216, 30);
            this.receiveUserBox.TabIndex = 347;
            this.receiveUserBox.WatermarkText = "验收人";

            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX15.Location = new System.Drawing.Point(687, 85);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(98, 30);
            this.labelX15.TabIndex = 346;
            this.labelX15.Text = "验收人:";
            this.labelX15.WordWrap = true;

            // 
            // receiveDateTextBox
            // 
            this.receiveDateTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.receiveDateTextBox.Border.Class = "TextBoxBorder";
            this.receiveDateTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.receiveDateTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.receiveDateTextBox.Enabled = false;
            this.receiveDateTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.receiveDateTextBox.ForeColor = System.Drawing.Color.Black;
            this.receiveDateTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.receiveDateTextBox.Keyboard = POSV.KeyboardType.中文;
            this.receiveDateTextBox.Location = new System.Drawing.Point(791, 124);
            this.receiveDateTextBox.MaxLength = 128;
            this.receiveDateTextBox.Name = "receiveDateTextBox";
            this.receiveDateTextBox.PreventEnterBeep = true;
            this.receiveDateTextBox.Size = new System.Drawing.Size(216, 30);
            this.receiveDateTextBox.TabIndex = 345;
            this.receiveDateTextBox.WatermarkText = "验收时间";

            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX14.Location = new System.Drawing.Point(687, 126);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(98, 30);
            this.labelX14.TabIndex = 344;
            this.labelX14.Text = "验收时间:";
            this.labelX14.WordWrap = true;

            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelX13.Location = new System.Drawing.Point(687, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(98, 30);
            this.labelX13.TabIndex = 343;
            this.labelX13.Text = "选择仓库:";
            this.labelX13.WordWrap = true;

            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 25;
            this.comboBoxEx1.Location = new System.Drawing.Point(791, 5);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(216, 31);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx1.TabIndex = 342;

            // 
            // addressTextBox
            // 
            this.addressTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.addressTextBox.Border.Class = "TextBoxBorder";
            this.addressTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.addressTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.addressTextBox.Enabled = false;
            this.addressTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.addressTextBox.ForeColor = System.Drawing.Color.Black;
            this.addressTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.addressTextBox.Keyboard = POSV.KeyboardType.中文;
            this.addressTextBox.Location = new System.Drawing.Point(122, 126);
            this.addressTextBox.MaxLength = 128;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.PreventEnterBeep = true;
            this.addressTextBox.Size = new System.Drawing.Size(542, 30);
            this.addressTextBox.TabIndex = 341;
            this.addressTextBox.WatermarkText = "联系地址";

            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX12.Location = new System.Drawing.Point(18, 128);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(98, 30);
            this.labelX12.TabIndex = 340;
            this.labelX12.Text = "联系地址:";
            this.labelX12.WordWrap = true;

            // 
            // logisticsNameBox
            // 
            this.logisticsNameBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.logisticsNameBox.Border.Class = "TextBoxBorder";
            this.logisticsNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logisticsNameBox.DisabledBackColor = System.Drawing.Color.White;
            this.logisticsNameBox.Enabled = false;
            this.logisticsNameBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.logisticsNameBox.ForeColor = System.Drawing.Color.Black;
            this.logisticsNameBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.logisticsNameBox.Keyboard = POSV.KeyboardType.中文;
            this.logisticsNameBox.Location = new System.Drawing.Point(448, 167);
            this.logisticsNameBox.MaxLength = 128;
            this.logisticsNameBox.Name = "logisticsNameBox";
            this.logisticsNameBox.PreventEnterBeep = true;
            this.logisticsNameBox.Size = new System.Drawing.Size(216, 30);
            this.logisticsNameBox.TabIndex = 339;
            this.logisticsNameBox.WatermarkText = "物流名称";

            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX11.Location = new System.Drawing.Point(344, 169);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(98, 30);
            this.labelX11.TabIndex = 338;
            this.labelX11.Text = "物流名称:";
            this.labelX11.WordWrap = true;

            // 
            // logisticsNoTextBox
            // 
            this.logisticsNoTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.logisticsNoTextBox.Border.Class = "TextBoxBorder";
            this.logisticsNoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logisticsNoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.logisticsNoTextBox.Enabled = false;
            this.logisticsNoTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.logisticsNoTextBox.ForeColor = System.Drawing.Color.Black;
            this.logisticsNoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.logisticsNoTextBox.Keyboard = POSV.KeyboardType.中文;
            this.logisticsNoTextBox.Location = new System.Drawing.Point(122, 167);
            this.logisticsNoTextBox.MaxLength = 128;
            this.logisticsNoTextBox.Name = "logisticsNoTextBox";
            this.logisticsNoTextBox.PreventEnterBeep = true;
            this.logisticsNoTextBox.Size = new System.Drawing.Size(216, 30);
            this.logisticsNoTextBox.TabIndex = 337;
            this.logisticsNoTextBox.WatermarkText = "物流单号";

            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX10.Location = new System.Drawing.Point(18, 169);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(98, 30);
            this.labelX10.TabIndex = 336;
            this.labelX10.Text = "物流单号:";
            this.labelX10.WordWrap = true;

            // 
            // linkTelephoneTextBox
            // 
            this.linkTelephoneTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.linkTelephoneTextBox.Border.Class = "TextBoxBorder";
            this.linkTelephoneTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.linkTelephoneTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.linkTelephoneTextBox.Enabled = false;
            this.linkTelephoneTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.linkTelephoneTextBox.ForeColor = System.Drawing.Color.Black;
            this.linkTelephoneTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.linkTelephoneTextBox.Keyboard = POSV.KeyboardType.中文;
            this.linkTelephoneTextBox.Location = new System.Drawing.Point(448, 85);
            this.linkTelephoneTextBox.MaxLength = 128;
            this.linkTelephoneTextBox.Name = "linkTelephoneTextBox";
            this.linkTelephoneTextBox.PreventEnterBeep = true;
            this.linkTelephoneTextBox.Size = new System.Drawing.Size(216, 30);
            this.linkTelephoneTextBox.TabIndex = 334;
            this.linkTelephoneTextBox.WatermarkText = "联系电话";

            // 
            // linkManBox
            // 
            this.linkManBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.linkManBox.Border.Class = "TextBoxBorder";
            this.linkManBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.linkManBox.DisabledBackColor = System.Drawing.Color.White;
            this.linkManBox.Enabled = false;
            this.linkManBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.linkManBox.ForeColor = System.Drawing.Color.Black;
            this.linkManBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.linkManBox.Keyboard = POSV.KeyboardType.中文;
            this.linkManBox.Location = new System.Drawing.Point(122, 86);
            this.linkManBox.MaxLength = 128;
            this.linkManBox.Name = "linkManBox";
            this.linkManBox.PreventEnterBeep = true;
            this.linkManBox.Size = new System.Drawing.Size(216, 30);
            this.linkManBox.TabIndex = 335;
            this.linkManBox.WatermarkText = "联系人";

            // 
            // statusBox
            // 
            this.statusBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.statusBox.Border.Class = "TextBoxBorder";
            this.statusBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.statusBox.DisabledBackColor = System.Drawing.Color.White;
            this.statusBox.Enabled = false;
            this.statusBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.statusBox.ForeColor = System.Drawing.Color.Black;
            this.statusBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.statusBox.Keyboard = POSV.KeyboardType.中文;
            this.statusBox.Location = new System.Drawing.Point(791, 46);
            this.statusBox.MaxLength = 128;
            this.statusBox.Name = "statusBox";
            this.statusBox.PreventEnterBeep = true;
            this.statusBox.Size = new System.Drawing.Size(216, 30);
            this.statusBox.TabIndex = 335;
            this.statusBox.WatermarkText = "单据状态";

            // 
            // askGoodsNoTextBox
            // 
            this.askGoodsNoTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.askGoodsNoTextBox.Border.Class = "TextBoxBorder";
            this.askGoodsNoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.askGoodsNoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.askGoodsNoTextBox.Enabled = false;
            this.askGoodsNoTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.askGoodsNoTextBox.ForeColor = System.Drawing.Color.Black;
            this.askGoodsNoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.askGoodsNoTextBox.Keyboard = POSV.KeyboardType.中文;
            this.askGoodsNoTextBox.Location = new System.Drawing.Point(448, 6);
            this.askGoodsNoTextBox.MaxLength = 128;
            this.askGoodsNoTextBox.Name = "askGoodsNoTextBox";
            this.askGoodsNoTextBox.PreventEnterBeep = true;
            this.askGoodsNoTextBox.Size = new System.Drawing.Size(216, 30);
            this.askGoodsNoTextBox.TabIndex = 334;
            this.askGoodsNoTextBox.WatermarkText = "要货编号";

            // 
            // busNoTextBox
            // 
            this.busNoTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.busNoTextBox.Border.Class = "TextBoxBorder";
            this.busNoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.busNoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.busNoTextBox.Enabled = false;
            this.busNoTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.busNoTextBox.ForeColor = System.Drawing.Color.Black;
            this.busNoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.busNoTextBox.Keyboard = POSV.KeyboardType.中文;
            this.busNoTextBox.Location = new System.Drawing.Point(122, 6);
            this.busNoTextBox.MaxLength = 128;
            this.busNoTextBox.Name = "busNoTextBox";
            this.busNoTextBox.PreventEnterBeep = true;
            this.busNoTextBox.Size = new System.Drawing.Size(216, 30);
            this.busNoTextBox.TabIndex = 333;
            this.busNoTextBox.WatermarkText = "单据编号";

            // 
            // memoTextBox
            // 
            this.memoTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.memoTextBox.Border.Class = "TextBoxBorder";
            this.memoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.memoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.memoTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.memoTextBox.ForeColor = System.Drawing.Color.Black;
            this.memoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox.Keyboard = POSV.KeyboardType.中文;
            this.memoTextBox.Location = new System.Drawing.Point(122, 46);
            this.memoTextBox.MaxLength = 128;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.PreventEnterBeep = true;
            this.memoTextBox.Size = new System.Drawing.Size(542, 30);
            this.memoTextBox.TabIndex = 332;
            this.memoTextBox.WatermarkText = "验收备注";

            // 
            // totalMoneyTextBox
            // 
            this.totalMoneyTextBox.AllowDecimalSeparator = true;
            this.totalMoneyTextBox.AllowNegativeSign = false;
            this.totalMoneyTextBox.AllowSpace = false;
            this.totalMoneyTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.totalMoneyTextBox.Border.Class = "TextBoxBorder";
            this.totalMoneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.totalMoneyTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.totalMoneyTextBox.Enabled = false;
            this.totalMoneyTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.totalMoneyTextBox.ForeColor = System.Drawing.Color.Black;
            this.totalMoneyTextBox.Location = new System.Drawing.Point(791, 206);
            this.totalMoneyTextBox.MaxDecimalDigit = 2;
            this.totalMoneyTextBox.MaxLength = 10;
            this.totalMoneyTextBox.Name = "totalMoneyTextBox";
            this.totalMoneyTextBox.PreventEnterBeep = true;
            this.totalMoneyTextBox.Size = new System.Drawing.Size(216, 30);
            this.totalMoneyTextBox.TabIndex = 331;
            this.totalMoneyTextBox.Text = "0.00";
            this.totalMoneyTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.totalMoneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.totalMoneyTextBox.WatermarkText = "总额";

            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX9.Location = new System.Drawing.Point(687, 206);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(98, 30);
            this.labelX9.TabIndex = 330;
            this.labelX9.Text = "要货总额:";
            this.labelX9.WordWrap = true;

            // 
            // logisticsFeeTextBox
            // 
            this.logisticsFeeTextBox.AllowDecimalSeparator = true;
            this.logisticsFeeTextBox.AllowNegativeSign = false;
            this.logisticsFeeTextBox.AllowSpace = false;
            this.logisticsFeeTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.logisticsFeeTextBox.Border.Class = "TextBoxBorder";
            this.logisticsFeeTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.logisticsFeeTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.logisticsFeeTextBox.Enabled = false;
            this.logisticsFeeTextBox.Font = new System.Drawing.Font("宋体", 14F);
            this.logisticsFeeTextBox.ForeColor = System.Drawing.Color.Black;
            this.logisticsFeeTextBox.Location = new System.Drawing.Point(448, 207);
            this.logisticsFeeTextBox.MaxDecimalDigit = 2;
            this.logisticsFeeTextBox.MaxLength = 10;
            this.logisticsFeeTextBox.Name = "logisticsFeeTextBox";
            this.logisticsFeeTextBox.PreventEnterBeep = true;
            this.logisticsFeeTextBox.Size = new System.Drawing.Size(216, 29);
            this.logisticsFeeTextBox.TabIndex = 329;
            this.logisticsFeeTextBox.Text = "0.00";
            this.logisticsFeeTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.logisticsFeeTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.logisticsFeeTextBox.WatermarkText = "配送费用";

            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX7.Location = new System.Drawing.Point(344, 207);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(98, 30);
            this.labelX7.TabIndex = 328;
            this.labelX7.Text = "配送费用:";
            this.labelX7.WordWrap = true;

            // 
            // orderMoneyTextBox
            // 
            this.orderMoneyTextBox.AllowDecimalSeparator = true;
            this.orderMoneyTextBox.AllowNegativeSign = false;
            this.orderMoneyTextBox.AllowSpace = false;
            this.orderMoneyTextBox.BackColor = System.Drawing.Color.White;

            // 
            // 
            // 
            this.orderMoneyTextBox.Border.Class = "TextBoxBorder";
            this.orderMoneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.orderMoneyTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.orderMoneyTextBox.Enabled = false;
            this.orderMoneyTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.orderMoneyTextBox.ForeColor = System.Drawing.Color.Black;
            this.orderMoneyTextBox.Location = new System.Drawing.Point(122, 207);
            this.orderMoneyTextBox.MaxDecimalDigit = 2;
            this.orderMoneyTextBox.MaxLength = 10;
            this.orderMoneyTextBox.Name = "orderMoneyTextBox";
            this.orderMoneyTextBox.PreventEnterBeep = true;
            this.orderMoneyTextBox.Size = new System.Drawing.Size(216, 30);
            this.orderMoneyTextBox.TabIndex = 327;
            this.orderMoneyTextBox.Text = "0.00";
            this.orderMoneyTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.orderMoneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.orderMoneyTextBox.WatermarkText = "商品总额";

            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX8.Location = new System.Drawing.Point(18, 207);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(98, 30);
            this.labelX8.TabIndex = 326;
            this.labelX8.Text = "商品总额:";
            this.labelX8.WordWrap = true;

            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX6.Location = new System.Drawing.Point(344, 87);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(98, 30);
            this.labelX6.TabIndex = 324;
            this.labelX6.Text = "联系电话:";
            this.labelX6.WordWrap = true;

            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX5.Location = new System.Drawing.Point(18, 87);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(98, 30);
            this.labelX5.TabIndex = 322;
            this.labelX5.Text = "联系人:";
            this.labelX5.WordWrap = true;

            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX4.Location = new System.Drawing.Point(18, 46);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(98, 30);
            this.labelX4.TabIndex = 320;
            this.labelX4.Text = "验收备注:";
            this.labelX4.WordWrap = true;

            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX2.Location = new System.Drawing.Point(687, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(98, 30);
            this.labelX2.TabIndex = 318;
            this.labelX2.Text = "单据状态:";
            this.labelX2.WordWrap = true;

            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX1.Location = new System.Drawing.Point(344, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(98, 30);
            this.labelX1.TabIndex = 316;
            this.labelX1.Text = "要货单号:";
            this.labelX1.WordWrap = true;

            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX3.Location = new System.Drawing.Point(18, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(98, 30);
            this.labelX3.TabIndex = 314;
            this.labelX3.Text = "配送编号:";
            this.labelX3.WordWrap = true;

            // 
            // detailListTable
            // 
            this.detailListTable.AllowDrop = true;
            this.detailListTable.BackColor = System.Drawing.Color.White;
            this.detailListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailListTable.ForeColor = System.Drawing.Color.Black;
            this.detailListTable.ImeMode = System.Windows.Forms.ImeMode.On;
            this.detailListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.detailListTable.Location = new System.Drawing.Point(0, 331);
            this.detailListTable.Name = "detailListTable";

            //
            // detailListTable.PrimaryGrid
            //
            this.detailListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.detailListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.CurrentRow;
            this.detailListTable.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.detailListTable.PrimaryGrid.MultiSelect = false;
            this.detailListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.detailListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.detailListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.detailListTable.Size = new System.Drawing.Size(1024, 437);
            this.detailListTable.TabIndex = 346;
            this.detailListTable.TabSelection = DevComponents.DotNetBar.SuperGrid.TabSelection.Columns;
            this.detailListTable.Text = "superGridControl1";
            this.detailListTable.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.OnCellValueChanged);
            this.detailListTable.BeginEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.OnBeginEdit);
            this.detailListTable.CloseEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCloseEditEventArgs>(this.OnCloseEdit);

            // 
            // gridColumn10
            // 
            this.gridColumn10.AllowEdit = false;
            this.gridColumn10.DataPropertyName = "ProductId";
            this.gridColumn10.HeaderText = "ProductId";
            this.gridColumn10.Name = "ProductId";
            this.gridColumn10.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.DataPropertyName = "ProductNo";
            this.gridColumn2.HeaderText = "商品编号";
            this.gridColumn2.Name = "productNo";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 160;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AllowEdit = false;
            this.gridColumn11.DataPropertyName = "SpecId";
            this.gridColumn11.HeaderText = "SpecId";
            this.gridColumn11.Name = "SpecId";
            this.gridColumn11.Visible = false;

            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格名";
            this.gridColumn4.Name = "specName";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            this.gridColumn5.Visible = false;
            this.gridColumn5.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "DispatchUnitId";
            this.gridColumn1.Name = "dispatchUnitId";
            this.gridColumn1.Visible = false;
 
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.DataPropertyName = "DispatchUnitName";
            this.gridColumn8.HeaderText = "配送单位";
            this.gridColumn8.Name = "dispatchUnitName";
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AllowEdit = false;
            this.gridColumn9.DataPropertyName = "AskgoodsAmount";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.FilterPopupMaxItems = 200;
            this.gridColumn9.HeaderText = "要货数量";
            this.gridColumn9.Name = "askgoodsAmount";

            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.DataPropertyName = "Price";
            this.gridColumn6.HeaderText = "配送价";
            this.gridColumn6.Name = "price";
            // 
            // gridColumn17
            // 
            this.gridColumn17.AllowEdit = false;
            this.gridColumn17.DataPropertyName = "DispatchAmount";
            this.gridColumn17.HeaderText = "配送数量";
            this.gridColumn17.Name = "dispatchAmount";

            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.DataPropertyName = "Money";
            this.gridColumn7.HeaderText = "配送金额";
            this.gridColumn7.Name = "money";

            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "ReceiveAmount";
            this.gridColumn18.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn18.HeaderText = "收货数量";
            this.gridColumn18.Name = "receiveAmount";

            // 
            // gridColumn12
            // 
            this.gridColumn12.AllowEdit = false;
            this.gridColumn12.DataPropertyName = "DifferenceAmount";
            this.gridColumn12.HeaderText = "差异数量";
            this.gridColumn12.Name = "differenceAmount";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AllowEdit = false;
            this.gridColumn13.DataPropertyName = "DifferenceMoney";
            this.gridColumn13.HeaderText = "差异金额";
            this.gridColumn13.Name = "differenceMoney";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "Description";
            this.gridColumn19.HeaderText = "备注说明";
            this.gridColumn19.Name = "description";

            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "SubtotalPrice";
            this.gridColumn14.Name = "subtotalPrice";
            this.gridColumn14.Visible = false;

            // 
            // DispatchTicketReceiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.detailListTable);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "DispatchTicketReceiveForm";
            this.Text = "DispatchTicketReceiveForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
