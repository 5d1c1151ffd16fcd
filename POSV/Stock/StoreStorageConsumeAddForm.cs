/*
 * Provides the screen for creating or editing a material consumption ticket, with header fields, a
 * storage picker and a grid of product detail rows. On load it builds the grid columns from a JSON
 * layout and fills the storage list from the local database. For a new ticket it generates the
 * number, maker and date; for an edit it fetches the ticket and its details on a background task
 * and fills the form through Invoke. Picking products appends rows keyed by specId, and editing
 * amount or price recomputes the money cell. Saving checks the storage and every amount, calls the
 * StockUtils add or modify method according to the operate type, then raises OnSaveSuccess and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.HttpResponse;
using POSV.Report;
using POSV.Template;
using POSV.Utils;

namespace POSV.Stock
{
    /// <summary>
    /// 耗料单新增修改
    /// </summary>
    public class StoreStorageConsumeAddForm : BusinessForm
    {

        /// <summary>
        /// Id of the ticket being edited. It is set only in EDIT mode and is used both to load the
        /// ticket and as the Id sent when saving.
        /// </summary>
        private string _oldId;//原来修改ID

        /// <summary>
        /// SpecIds of the rows already in the grid. The list is rebuilt each time the product
        /// picker opens and is passed to it; deleting a row also removes that row's specId here.
        /// </summary>
        private List<string> _ids = new List<string>();

        /// <summary>
        /// Mode fixed by the constructor. It decides whether OnLoad generates header values or
        /// loads them, and whether saving calls add or modify.
        /// </summary>
        private OperateType _OperateType;

        private System.ComponentModel.IContainer components = null;
        private ControlBox controlBox1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private NormalTextBox txtSetDate;
        private NormalTextBox txtSetMan;
        private NormalTextBox txtStatus;
        private NormalTextBox txtBusNo;
        private NormalTextBox txtMemo;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl detailGrid;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx boxStorage;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        /// <summary>
        /// For ADD, sets the caption and shows the new status. For EDIT, sets the caption and
        /// stores the id. Any other type leaves the caption, status and _oldId as they are.
        /// </summary>
        public StoreStorageConsumeAddForm(OperateType type,string id)
        {
            InitializeComponent();
            this._OperateType = type;
            if(type == OperateType.ADD)
            {
                this.controlBox1.Text = "新增耗料单";
                this.txtStatus.Text = "新建";
            }else if(type == OperateType.EDIT)
            {
                this.controlBox1.Text = "修改耗料单";
                this._oldId = id;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns must exist before InstallEditInfo adds rows, because those rows are filled
            // by position.
            this.BuilderOrderGrid();
            this.InstallStorage();
            if (_OperateType == OperateType.ADD)
            {
                // The number is built as "SO", then the POS number, then the current time in
                // yyyyMMddHHmmss form.
                this.txtBusNo.Text = "SO" + Global.Instance.Authc.PosNo + DateTime.Now.ToString("yyyyMMddHHmmss");
                this.txtSetMan.Text = Global.Instance.Worker.Name;
                this.txtSetDate.Text = Utils.DateTimeUtils.GetNowFormat();
            }
            else
            {//编辑订单
                this.InstallEditInfo();
            }
        }

        /// <summary>
        /// Runs the two StockUtils queries on a worker task. The ticket is queried by "id" with
        /// page 1 and size 1, and only if it is found are the details requested. If either query
        /// fails, its message is toasted and a pair of nulls is returned, so the continuation fills
        /// nothing.
        /// </summary>
        private void InstallEditInfo()
        {
            Task.Factory.StartNew(() =>
            {
                //订单信息
                Tuple<bool, string, ListPagerResponse<StoreStorageInTicket>> entityRes = StockUtils.QueryStoreStorageOutTicketList(null, "id", _oldId, 1, 1, null, null, null);
                // In each tuple, Item1 is the success flag, Item2 the message and Item3 the page.
                // The header query must return at least one row.
                if (entityRes.Item1 && entityRes.Item3.List != null && entityRes.Item3.List.Count > 0)
                {
                    // Only the first page of details is requested, at a page size of 500.
                    Tuple<bool, string, ListPagerResponse<StoreStorageInDetail>> detailsRes = StockUtils.QueryStoreStorageOutTicketDetailList(_oldId, 1, 500);
                    if (detailsRes.Item1)
                    {
                        return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(entityRes.Item3.List[0], detailsRes.Item3.List);
                    }
                    else
                    {
                        this.ShowToastNotify(this, detailsRes.Item2);
                    }
                }
                else
                {
                    this.ShowToastNotify(this, entityRes.Item2);
                }
                return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(null, null);
            }).ContinueWith(task =>
            {
                // An exception thrown by the worker is only logged; the form stays empty.
                if (task.IsFaulted)
                {
                    this.LOGGER.Error(task.Exception.GetBaseException(), "加载耗料单异常");
                }
                else
                {
                    Tuple<StoreStorageInTicket, List<StoreStorageInDetail>> res = task.Result;

                    if (res.Item1 != null && res.Item2 != null)
                    {
                        // The continuation runs off the UI thread. This check stops Invoke from
                        // being called on a form that is already closed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.Invoke(new Action(() =>
                        {
                            StoreStorageInTicket entity = res.Item1;
                            this.txtBusNo.Text = entity.No;
                            this.txtStatus.Text = entity.StatusStr;
                            // The storage is shown by setting the combo text, which matches a Name
                            // among the items loaded by InstallStorage.
                            this.boxStorage.Text = entity.StorageName;
                            this.txtMemo.Text = entity.Description;
                            
                            this.txtSetMan.Text = entity.SetMan;
                            this.txtSetDate.Text = entity.SetDate;

                            List<StoreStorageInDetail> details = res.Item2;
                            var rows = new List<GridRow>();
                            foreach (var item in details)
                            {
                                // Values are positional and must follow the column order of the
                                // JSON layout. The first cell is left empty for the index column,
                                // and money is formatted to two digits, as OnCellValueChanged also
                                // does.
                                var row = new GridRow(
                                    "",//序号
                                    item.ProductId,
                                    item.ProductNo,
                                    item.ProductName,
                                    item.SpecId,
                                    item.SpecName,
                                    item.ProductDescription,
                                    item.StockUnitId,
                                    item.StockUnitName,
                                    item.Amount,
                                    item.Price,
                                    StringUtils.FormatDataTwoDigit(item.Money),
                                    item.Description
                                );
                                rows.Add(row);
                            }
                            detailGrid.PrimaryGrid.Rows.AddRange(rows.ToArray());
                        }));
                    }
                }
            });
        }

        /// <summary>
        /// Loads every StoreStorage from the local database, ordered by no, and binds the objects
        /// themselves. No ValueMember is set, so SelectedValue is the StoreStorage that OnSaveClick
        /// reads. DisplayMember "Name" replaces the designer's "Text".
        /// </summary>
        private void InstallStorage()
        {
            List<StoreStorage> list = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                list = db.Query<StoreStorage>("order by no").ToList();
            }
            this.boxStorage.DataSource = list;
            this.boxStorage.DisplayMember = "Name";
        }

        /// <summary>
        /// 初始化明细表格
        /// </summary>
        private void BuilderOrderGrid()
        {
            //初始化明细
            GridPanel panel = this.detailGrid.PrimaryGrid;
            panel.DefaultRowHeight = 40;
            // With an offset of 1, the row index column starts counting at 1.
            panel.RowHeaderIndexOffset = 1;
            // Column definitions come from the named layout through ReportUtils. A null result
            // leaves the grid with no columns and shows an error text instead.
            List<GridObject> gridObjects = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageConsumeAddTicketDetail.json");
            if (gridObjects != null)
            {
                // Editor type names from the layout are resolved in the SuperGrid assembly.
                // GetType with true throws if a name cannot be found, so a bad layout entry fails
                // here.
                Assembly sg = Assembly.LoadFrom("DevComponents.DotNetBar.SuperGrid.dll");
                foreach (var item in gridObjects)
                {
                    var column = panel.Columns;
                    var gc = new DevComponents.DotNetBar.SuperGrid.GridColumn()
                    {
                        Name = item.Name,
                        HeaderText = item.HeaderText,
                        DataPropertyName = item.DataPropertyName,
                        Visible = item.Display,
                        Width = item.Width,
                        AllowEdit = item.AllowEdit,
                        EditorType = sg.GetType(item.EditorType, true)
                    };
                    column.Add(gc);
                }
                // The editable columns amount, price and description all get the same background
                // color.
                var color = System.Drawing.ColorTranslator.FromHtml("193,255,192");

                panel.Columns["amount"].CellStyles.Default.Background.Color1 = color;
                panel.Columns["price"].CellStyles.Default.Background.Color1 = color;
                panel.Columns["description"].CellStyles.Default.Background.Color1 = color;
            }
            else
            {
                panel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectProductClick(object sender, EventArgs e)
        {
            //选择的商品
            this._ids = new List<string>();
            // Collects the specIds already in the grid so the picker can treat those products as
            // chosen.
            foreach (GridRow row in this.detailGrid.PrimaryGrid.Rows)
            {
                this._ids.Add(row.Cells["specId"].Value.ToString());
            }
            var form = new SelectProductForm(this._ids, null);
            form.OnProductClick += Form_OnProductClick;
            var transparentServiceModeForm = new TransparentForm(this, form);
            transparentServiceModeForm.ShowDialog(this);
        }

        /// <summary>
        /// Handles each product clicked in the picker. A row is appended only if its specId is not
        /// already in the grid. A new row starts with amount 0 and money 0, takes its price from
        /// the product, and uses the pack unit as the stock unit; the amount must be raised above 0
        /// before saving will accept it.
        /// </summary>
        private void Form_OnProductClick(object sender, MaterialDetailEventArgs e)
        {
            //获取选中的商品
            var item = e.Detail;
            GridItemsCollection oldRows = this.detailGrid.PrimaryGrid.Rows;
            bool isAlreadyExists = false;
            if (oldRows.Count > 0)
            {
                foreach (GridRow row in oldRows)
                {
                    if (item.SpecId.Equals(StringUtils.GetString(row["specId"])))
                    {
                        isAlreadyExists = true;
                        break;
                    }
                }
            }
            if (!isAlreadyExists)
            {
                var row = new GridRow(
                    "",//序号
                    item.ProductId,
                    item.ProductNo,
                    item.ProductName,
                    item.SpecId,
                    item.SpecName,
                    item.Memo,
                    item.PackUnitId,
                    item.PackUnitName,
                    0d,//数量
                    item.Price,//价格
                    0d,//金额
                    ""//备注
                );
                oldRows.Add(row);
            }
        }

        /// <summary>
        /// If an owner is set, it is closed first, then this form. The exit button and the control
        /// box close button both end here.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnExistClick(object sender, EventArgs e)
        {
            this.OnCloseClick(sender, e);
        }


        /// <summary>
        /// 开始单元格编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            GridCell cell = e.GridCell;
            //自动弹出小键盘
            Point p = this.detailGrid.PointToScreen(cell.LocationRelative);
            if (cell.GridColumn.Name == "amount" || cell.GridColumn.Name == "price")
            {
                // The vertical scroll offset is subtracted so the keyboard lines up with the cell
                // as it appears on screen when the grid is scrolled.
                p.Y -= detailGrid.VScrollOffset;
                Point t1 = NumericKeyboard.CalculateLocation(p, cell.GridColumn.Width);
                NumericKeyboard.ShowKeyboard(this, t1);
            }
            else
            {
                TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(cell.Value));
                form.NotifyChanged += delegate (object o, NotifyEventArgs args) 
                {
                    cell.Value = args.Data;
                };
                TransparentForm transparentForm = new TransparentForm(this, 0.5d, form);
                transparentForm.Show(this);
            }
        }

        /// <summary>
        /// 结束单元格编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // Closes the numeric keyboard whenever any cell edit ends, including text cells that
            // never opened it.
            NumericKeyboard.CloseKeyboard();
        }

        /// <summary>
        /// 数据值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell cell = e.GridCell;
            // Only amount and price affect money. For example, amount 3 and price 2.5 give 7.5,
            // which is stored formatted to two decimals. A negative amount is reported, reset to 0
            // and used as 0, so money becomes 0.
            if (cell.GridColumn.Name == "amount" || cell.GridColumn.Name == "price")
            {
                //数量和价格要重写计算总价，输出的格式为F2
                GridRow gridRow = cell.GridRow;
                decimal amount = StringUtils.GetDecimal(gridRow.Cells["amount"].Value);
                if (amount < 0)
                {
                    this.ShowToastNotify(this, "数量非法");
                    gridRow.Cells["amount"].Value = 0;
                    amount = 0;
                }
                decimal price = StringUtils.GetDecimal(gridRow.Cells["price"].Value);
                var money = amount * price;
                string sMoney = StringUtils.FormatDataTwoDigit(money);
                gridRow.Cells["money"].Value = sMoney;
            }
        }

        /// <summary>
        /// 修改备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMemoClick(object sender, EventArgs e)
        {
            // Opens a text keyboard seeded with the current memo and writes its result back to the
            // memo box.
            TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(this.txtMemo.Text));
            form.NotifyChanged += delegate (object o, NotifyEventArgs args)
            {
                this.txtMemo.Text = args.Data.ToString();
            };
            TransparentForm transparentForm = new TransparentForm(this, 0.5d, form);
            transparentForm.Show(this);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Takes focus off the grid before any row values are read.
            this.buttonX4.Focus();
            //保存耗料单
            StoreStorageInTicketAndDetail ticket = new StoreStorageInTicketAndDetail();
            if (_OperateType == OperateType.EDIT)
            {
                // Only EDIT sends an Id; ADD leaves it unset so the add call creates a new ticket.
                ticket.Id = _oldId;
            }
            ticket.No = this.txtBusNo.Text;
            // Every ticket saved from this form carries type 2.
            ticket.Type = 2;
            // SelectedValue is the bound StoreStorage object, or null when nothing is chosen, and
            // null stops the save.
            StoreStorage storage = this.boxStorage.SelectedValue as StoreStorage;
            if (storage == null)
            {
                this.ShowToastNotify(this, "请选择耗料仓库");
                return;
            }
            ticket.StorageId = storage.Id;
            ticket.StorageName = storage.Name;
            ticket.Description = this.txtMemo.Text;
            // The maker is the worker at save time, not the value shown in txtSetMan.
            ticket.SetMan = Global.Instance.Worker.Name;
            ticket.SetDate = this.txtSetDate.Text;
            var list = new List<StoreStorageInDetail>();
            GridItemsCollection rows = this.detailGrid.PrimaryGrid.Rows;
            // With no rows, a toast asks for products and nothing is sent.
            if (rows.Count > 0)
            {
                foreach (GridRow row in rows)
                {
                    StoreStorageInDetail detail = new StoreStorageInDetail();
                    detail.ProductId = StringUtils.GetString(row.Cells["productId"].Value);
                    detail.ProductNo = StringUtils.GetString(row.Cells["productNo"].Value);
                    detail.ProductName = StringUtils.GetString(row.Cells["productName"].Value);
                    detail.SpecId = StringUtils.GetString(row.Cells["specId"].Value);
                    detail.SpecName = StringUtils.GetString(row.Cells["specName"].Value);
                    detail.ProductDescription = StringUtils.GetString(row.Cells["productDescription"].Value);
                    detail.StockUnitId = StringUtils.GetString(row.Cells["stockUnitId"].Value);
                    detail.StockUnitName = StringUtils.GetString(row.Cells["stockUnitName"].Value);
                    detail.Amount = StringUtils.GetDecimal(row.Cells["amount"].Value);
                    detail.Price = StringUtils.GetDecimal(row.Cells["price"].Value);
                    detail.Money = StringUtils.GetDecimal(row.Cells["money"].Value);
                    detail.Description = StringUtils.GetString(row.Cells["description"].Value);
                    // The first row with an amount of zero or less is selected and aborts the
                    // whole save. Price is not checked, and money is taken from the cell as
                    // OnCellValueChanged left it.
                    if (detail.Amount <= 0)
                    {
                        this.ShowToastNotify(this, string.Format("<{0}>耗料数量<{1}>不合法", detail.ProductName, detail.Amount));
                        row.IsSelected = true;
                        return;
                    }
                    list.Add(detail);
                }
                ticket.DetailList = list;
                Tuple<bool,string,string> res = null;
                // ADD calls the add method; EDIT calls modify with the Id set to _oldId.
                if (_OperateType == OperateType.ADD)
                {
                    res = StockUtils.AddStoreStorageOutTicket(ticket);
                }
                else
                {
                    res = StockUtils.ModifyStoreStorageOutTicket(ticket);
                }
                // On success a modal dialog is shown first, then subscribers are notified, then
                // the form closes. On failure the server message is toasted and the form stays
                // open.
                if (res.Item1)
                {
                    DialogForm dialogForm = new DialogForm("提示", string.Format("耗料单保存成功"), MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    dialogForm.ShowDialog(this);
                    NotifyParent();
                    this.OnCloseClick(sender, e);
                }else
                {
                    this.ShowToastNotify(this, res.Item2);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择耗料商品");
            }
        }

        /// <summary>
        /// This nested delegate is named EventHandler and hides System.EventHandler inside this
        /// class, which is why the designer code writes System.EventHandler in full.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raises OnSaveSuccess with null arguments, and only when a handler is attached.
        /// </summary>
        public virtual void NotifyParent()
        {
            if (OnSaveSuccess != null)
            {
                this.OnSaveSuccess(this, null);
            }
        }
        public event EventHandler OnSaveSuccess;


        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            // Removes the active row. With no active row, a toast is shown and nothing changes.
            GridRow row = this.detailGrid.PrimaryGrid.ActiveRow as GridRow;
            if (row == null)
            {
                this.ShowToastNotify(this, "请选择删除的明细");
                return;
            }
            this.detailGrid.PrimaryGrid.Rows.Remove(row);
            //已经选择的也移除
            this._ids.Remove(row.Cells["specId"].Value.ToString());
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form dispose the
        /// controls.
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
        /// Builds the layout: a title bar, a button strip for select, delete, save and exit, the
        /// header panel, and a grid that fills the rest. The grid uses single-click editing, row
        /// selection and no generated columns. It wires CellValueChanged, BeginEdit and CloseEdit
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new ControlBox();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.boxStorage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtSetDate = new NormalTextBox();
            this.txtSetMan = new NormalTextBox();
            this.txtStatus = new NormalTextBox();
            this.txtBusNo = new NormalTextBox();
            this.txtMemo = new NormalTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.detailGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.Maroon;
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
            this.controlBox1.ShowApplicationVersion = false;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 1;
            this.controlBox1.CloseClick += new ControlBox.EventHandler(this.OnCloseClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 50);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 331;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(148)))), ((int)(((byte)(73)))));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(137, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 45);
            this.buttonX1.TabIndex = 238;
            this.buttonX1.Tag = "edit";
            this.buttonX1.Text = "删除明细";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnDeleteItemClick);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX10.Location = new System.Drawing.Point(922, 3);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 237;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.OnExistClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX4.Location = new System.Drawing.Point(805, 3);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(100, 45);
            this.buttonX4.TabIndex = 231;
            this.buttonX4.Tag = "add";
            this.buttonX4.Text = "保存单据";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(7, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 45);
            this.buttonX2.TabIndex = 229;
            this.buttonX2.Tag = "edit";
            this.buttonX2.Text = "选择商品";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.OnSelectProductClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.boxStorage);
            this.doubleBufferPanelX2.Controls.Add(this.labelX7);
            this.doubleBufferPanelX2.Controls.Add(this.txtSetDate);
            this.doubleBufferPanelX2.Controls.Add(this.txtSetMan);
            this.doubleBufferPanelX2.Controls.Add(this.txtStatus);
            this.doubleBufferPanelX2.Controls.Add(this.txtBusNo);
            this.doubleBufferPanelX2.Controls.Add(this.txtMemo);
            this.doubleBufferPanelX2.Controls.Add(this.labelX6);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.Controls.Add(this.labelX4);
            this.doubleBufferPanelX2.Controls.Add(this.labelX2);
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 82);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 124);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 335;
            // 
            // boxStorage
            // 
            this.boxStorage.DisplayMember = "Text";
            this.boxStorage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.boxStorage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.boxStorage.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.boxStorage.ForeColor = System.Drawing.Color.Black;
            this.boxStorage.FormattingEnabled = true;
            this.boxStorage.ItemHeight = 25;
            this.boxStorage.Location = new System.Drawing.Point(430, 4);
            this.boxStorage.Name = "boxStorage";
            this.boxStorage.Size = new System.Drawing.Size(215, 31);
            this.boxStorage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.boxStorage.TabIndex = 338;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX7.Location = new System.Drawing.Point(363, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 30);
            this.labelX7.TabIndex = 336;
            this.labelX7.Text = "仓库:";
            this.labelX7.WordWrap = true;
            // 
            // txtSetDate
            // 
            this.txtSetDate.BackColor = System.Drawing.Color.White;
            this.txtSetDate.Border.Class = "TextBoxBorder";
            this.txtSetDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSetDate.DisabledBackColor = System.Drawing.Color.White;
            this.txtSetDate.Enabled = false;
            this.txtSetDate.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtSetDate.ForeColor = System.Drawing.Color.Black;
            this.txtSetDate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSetDate.Keyboard = KeyboardType.中文;
            this.txtSetDate.Location = new System.Drawing.Point(448, 80);
            this.txtSetDate.MaxLength = 128;
            this.txtSetDate.Name = "txtSetDate";
            this.txtSetDate.PreventEnterBeep = true;
            this.txtSetDate.Size = new System.Drawing.Size(216, 30);
            this.txtSetDate.TabIndex = 334;
            this.txtSetDate.WatermarkText = "制单时间";
            // 
            // txtSetMan
            // 
            this.txtSetMan.BackColor = System.Drawing.Color.White;
            this.txtSetMan.Border.Class = "TextBoxBorder";
            this.txtSetMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSetMan.DisabledBackColor = System.Drawing.Color.White;
            this.txtSetMan.Enabled = false;
            this.txtSetMan.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtSetMan.ForeColor = System.Drawing.Color.Black;
            this.txtSetMan.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSetMan.Keyboard = KeyboardType.中文;
            this.txtSetMan.Location = new System.Drawing.Point(122, 81);
            this.txtSetMan.MaxLength = 128;
            this.txtSetMan.Name = "txtSetMan";
            this.txtSetMan.PreventEnterBeep = true;
            this.txtSetMan.Size = new System.Drawing.Size(216, 30);
            this.txtSetMan.TabIndex = 335;
            this.txtSetMan.WatermarkText = "制单人";
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.Border.Class = "TextBoxBorder";
            this.txtStatus.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStatus.DisabledBackColor = System.Drawing.Color.White;
            this.txtStatus.Enabled = false;
            this.txtStatus.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtStatus.ForeColor = System.Drawing.Color.Black;
            this.txtStatus.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStatus.Keyboard = KeyboardType.中文;
            this.txtStatus.Location = new System.Drawing.Point(791, 6);
            this.txtStatus.MaxLength = 128;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.PreventEnterBeep = true;
            this.txtStatus.Size = new System.Drawing.Size(216, 30);
            this.txtStatus.TabIndex = 335;
            this.txtStatus.WatermarkText = "单据状态";
            // 
            // txtBusNo
            // 
            this.txtBusNo.BackColor = System.Drawing.Color.White;
            this.txtBusNo.Border.Class = "TextBoxBorder";
            this.txtBusNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBusNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtBusNo.Enabled = false;
            this.txtBusNo.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtBusNo.ForeColor = System.Drawing.Color.Black;
            this.txtBusNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBusNo.Keyboard = KeyboardType.中文;
            this.txtBusNo.Location = new System.Drawing.Point(122, 6);
            this.txtBusNo.MaxLength = 128;
            this.txtBusNo.Name = "txtBusNo";
            this.txtBusNo.PreventEnterBeep = true;
            this.txtBusNo.Size = new System.Drawing.Size(216, 30);
            this.txtBusNo.TabIndex = 333;
            this.txtBusNo.WatermarkText = "单据编号";
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = System.Drawing.Color.White;
            this.txtMemo.Border.Class = "TextBoxBorder";
            this.txtMemo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemo.DisabledBackColor = System.Drawing.Color.White;
            this.txtMemo.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtMemo.ForeColor = System.Drawing.Color.Black;
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtMemo.Keyboard = KeyboardType.中文;
            this.txtMemo.Location = new System.Drawing.Point(122, 42);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PreventEnterBeep = true;
            this.txtMemo.Size = new System.Drawing.Size(885, 30);
            this.txtMemo.TabIndex = 332;
            this.txtMemo.WatermarkText = "耗料备注";
            this.txtMemo.Click += new System.EventHandler(this.OnMemoClick);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX6.Location = new System.Drawing.Point(344, 82);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(98, 30);
            this.labelX6.TabIndex = 324;
            this.labelX6.Text = "制单时间:";
            this.labelX6.WordWrap = true;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX5.Location = new System.Drawing.Point(37, 82);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 30);
            this.labelX5.TabIndex = 322;
            this.labelX5.Text = "制单人:";
            this.labelX5.WordWrap = true;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX4.Location = new System.Drawing.Point(18, 42);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(98, 30);
            this.labelX4.TabIndex = 320;
            this.labelX4.Text = "备注说明:";
            this.labelX4.WordWrap = true;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX2.Location = new System.Drawing.Point(687, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(98, 30);
            this.labelX2.TabIndex = 318;
            this.labelX2.Text = "单据状态:";
            this.labelX2.WordWrap = true;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX3.Location = new System.Drawing.Point(18, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(98, 30);
            this.labelX3.TabIndex = 314;
            this.labelX3.Text = "单据编号:";
            this.labelX3.WordWrap = true;
            // 
            // detailGrid
            // 
            this.detailGrid.BackColor = System.Drawing.Color.White;
            this.detailGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailGrid.ForeColor = System.Drawing.Color.Black;
            this.detailGrid.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.detailGrid.Location = new System.Drawing.Point(0, 206);
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.detailGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.detailGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.detailGrid.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.detailGrid.PrimaryGrid.MultiSelect = false;
            this.detailGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.detailGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.detailGrid.Size = new System.Drawing.Size(1024, 562);
            this.detailGrid.TabIndex = 336;
            this.detailGrid.Text = "superGridControl2";
            this.detailGrid.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.OnCellValueChanged);
            this.detailGrid.BeginEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.OnBeginEdit);
            this.detailGrid.CloseEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCloseEditEventArgs>(this.OnCloseEdit);
            // 
            // StoreStorageConsumeAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.detailGrid);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "StoreStorageConsumeAddForm";
            this.Text = "StoreStorageInAddForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
