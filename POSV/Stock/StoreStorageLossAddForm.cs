/*
 * Creates or edits a stock-loss ticket made of header fields, a storage choice and a grid of
 * product rows. The constructor records whether the form adds or edits, and OnLoad builds the grid
 * columns from a JSON description and binds the storage list. It then either fills a new ticket
 * number, maker and time, or loads the existing ticket and its rows on a background task. Picking
 * products appends rows, editing amount or price recomputes the row's money, and saving turns the
 * rows into detail objects, calls the add or modify service, raises OnSaveSuccess and closes. Rows
 * are addressed by column names such as "specId", "amount" and "money", so those names must exist
 * in the JSON column list.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NPoco;
using POSV.Card;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Entity.Stock;
using POSV.Printer;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using POSV.Report;
using DevComponents.Editors;
using POSV.Component;

namespace POSV.Stock
{
    public partial class StoreStorageLossAddForm : BusinessForm
    {
        /// <summary>
        /// Nested delegate that hides System.EventHandler inside this class; OnSaveSuccess is
        /// declared with it.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised by NotifyParent only after the service reports a successful save, so a listener
        /// can refresh its list.
        /// </summary>
        public event EventHandler OnSaveSuccess;

        /// <summary>
        /// Id of the ticket being edited; set only for EDIT and copied into ticket.Id on save so
        /// the service modifies that ticket.
        /// </summary>
        private string _oldId;
        private OperateType _OperateType;
        /// <summary>
        /// Spec ids of the rows present when the product picker was last opened; rebuilt on every
        /// open and trimmed when a row is deleted.
        /// </summary>
        private List<string> _ids = new List<string>();

        /// <summary>
        /// For ADD the id argument is ignored; any other OperateType sets neither the title nor the
        /// id.
        /// </summary>
        public StoreStorageLossAddForm(OperateType type, string id)
        {
            InitializeComponent();
            _OperateType = type;
            if (type == OperateType.ADD)
            {
                controlBox1.Text = "新增报损单";
                txtStatus.Text = "新建";
            }
            else if (type == OperateType.EDIT)
            {
                controlBox1.Text = "修改报损单";
                this._oldId = id;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns must exist before InstallEditInfo adds rows, because GridRow values are
            // matched to columns by position.
            BuilderOrderGrid();
            InstallStorage();

            if (_OperateType == OperateType.ADD)
            {
                // Number is "SO", the POS number and the current time to the second
                // (yyyyMMddHHmmss), so two tickets begun in the same second on one POS get the
                // same number.
                txtBusNo.Text = string.Format("{0}{1}{2}", "SO", Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
                txtSetMan.Text = Global.Instance.Worker.Name;
                txtSetDate.Text = DateTimeUtils.GetNowFormat();
            }
            else
            {
                InstallEditInfo();
            }


        }

        /// <summary>
        /// Runs both server queries on a thread-pool task and returns a ticket and detail pair, or
        /// a pair of nulls once the failure has been shown; the continuation then marshals the UI
        /// updates to the form's thread with Invoke.
        /// </summary>
        private void InstallEditInfo()
        {
            Task.Factory.StartNew(() =>
            {
                // Queries by "id" with page 1 and page size 1, so at most one ticket comes back
                // and only the first is used.
                Tuple<bool, string, HttpResponse.ListPagerResponse<StoreStorageInTicket>> ticketRes = StockUtils.QueryStoreStorageOutTicketList(null, "id", _oldId, 1, 1, null, null, null);
                if (ticketRes.Item1 && ticketRes.Item3.List != null && ticketRes.Item3.List.Count > 0)
                {
                    // Only the first page of up to 500 detail rows is requested, so a ticket with
                    // more rows is shown and saved with the first 500 only.
                    Tuple<bool, string, HttpResponse.ListPagerResponse<StoreStorageInDetail>> detailRes = StockUtils.QueryStoreStorageOutTicketDetailList(this._oldId, 1, 500);
                    if (detailRes.Item1)
                    {
                        return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(ticketRes.Item3.List[0], detailRes.Item3.List);
                    }
                    else
                    {
                        ShowToastNotify(this, detailRes.Item2);
                    }
                }
                else
                {
                    ShowToastNotify(this, ticketRes.Item2);
                }
                return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(null, null);
            }).ContinueWith(task =>
            {
                // An exception from the query task is only logged; the user sees no message and
                // the fields stay empty.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载报损单异常");
                }
                else
                {
                    Tuple<StoreStorageInTicket, List<StoreStorageInDetail>> res = task.Result;
                    // A null pair means the error was already shown as a toast, so nothing is
                    // filled.
                    if (res.Item1 != null && res.Item2 != null)
                    {
                        // The request can finish after the form has closed; Invoke on a disposed
                        // form or one with no handle would throw.
                        if (IsDisposed || !IsHandleCreated) return;
                        Invoke(new Action(() =>
                        {
                            StoreStorageInTicket ticket = res.Item1;
                            txtBusNo.Text = ticket.No;
                            txtStatus.Text = ticket.StatusStr;
                            // Selecting the storage by its display name relies on InstallStorage
                            // having bound the list earlier in OnLoad.
                            boxStorage.Text = ticket.StorageName;
                            txtMemo.Text = ticket.Description;
                            txtSetMan.Text = ticket.SetMan;
                            txtSetDate.Text = ticket.SetDate;

                            List<StoreStorageInDetail> list = res.Item2;
                            List<GridRow> rows = new List<GridRow>();
                            foreach (StoreStorageInDetail item in list)
                            {
                                // Values are positional and must follow the column order of the
                                // JSON file; the leading empty string fills the first column, and
                                // money is formatted to two decimals.
                                GridRow row = new GridRow(
                                    "",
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
        /// Builds the detail grid's columns from the JSON column list, each with its name, header,
        /// bound property, visibility, width, edit flag and editor type.
        /// </summary>
        private void BuilderOrderGrid()
        {
            GridPanel panel = detailGrid.PrimaryGrid;

            panel.DefaultRowHeight = 40;
            // An offset of 1 makes the row index numbers start at 1 instead of 0.
            panel.RowHeaderIndexOffset = 1;

            // A null result means the column description could not be loaded; the grid then stays
            // without columns and shows an error text instead of rows.
            List<GridObject> grids = ReportUtils.GetGridObject("POSV.Stock.", "StoreStorageLossAddTicketDetail.json");
            if (grids != null)
            {
                // Editor type names in the JSON are resolved against the SuperGrid assembly;
                // GetType with true throws when a name is not found there.
                Assembly superGridAssembly = Assembly.LoadFrom("DevComponents.DotNetBar.SuperGrid.dll");
                foreach (var g in grids)
                {
                    panel.Columns.Add(new GridColumn()
                    {
                        Name = g.Name,
                        HeaderText = g.HeaderText,
                        DataPropertyName = g.DataPropertyName,
                        Visible = g.Display,
                        Width = g.Width,
                        AllowEdit = g.AllowEdit,
                        EditorType = superGridAssembly.GetType(g.EditorType, true)
                    });
                }

                // Marks the amount, price and description columns, the ones the user fills in,
                // with a light green background.
                Color green = ColorTranslator.FromHtml("193,255,192");
                panel.Columns["amount"].CellStyles.Default.Background.Color1 = green;
                panel.Columns["price"].CellStyles.Default.Background.Color1 = green;
                panel.Columns["description"].CellStyles.Default.Background.Color1 = green;

            }
            else
            {
                panel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }

        //选择原料明细事件
        private void OnSelectProductClick(object sender, EventArgs e)
        {
            // Passes the spec ids already in the grid to the picker.
            _ids = new List<string>();
            foreach (GridRow row in detailGrid.PrimaryGrid.Rows)
            {
                _ids.Add(row.Cells["specId"].Value.ToString());
            }
            SelectProductForm form = new SelectProductForm(_ids, null);
            form.OnProductClick += new SelectProductForm.EventHandler(Form_OnProductClick);
            TransparentForm transparent = new TransparentForm(this, form);
            transparent.ShowDialog(this);
        }

        /// <summary>
        /// Adds the picked product as a new row unless a row with the same spec id already exists,
        /// in which case the pick is ignored and no amount is added.
        /// </summary>
        private void Form_OnProductClick(Object sender, MaterialDetailEventArgs e)
        {
            FoodMaterialDetailEntity productDetail = e.Detail;
            GridItemsCollection rows = detailGrid.PrimaryGrid.Rows;
            bool isExit = false;
            if (rows.Count > 0)
            {
                foreach (GridRow row in rows)
                {
                    if (productDetail.SpecId.Equals(StringUtils.GetString(row["specId"])))
                    {
                        isExit = true;
                        break;
                    }
                }
            }

            if (!isExit)
            {
                // A new row starts with amount 0 and money 0 at the product's price, and its pack
                // unit fills the stock unit columns.
                GridRow row = new GridRow(
                    "",
                    productDetail.ProductId,
                    productDetail.ProductNo,
                    productDetail.ProductName,
                    productDetail.SpecId,
                    productDetail.SpecName,
                    productDetail.Memo,
                    productDetail.PackUnitId,
                    productDetail.PackUnitName,
                    0.0,
                    productDetail.Price,
                    0.0,
                    ""
                    );
                rows.Add(row);
            }
        }

        //关闭弹出窗口
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closes the owner form as well, then this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnExistClick(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }

        /// <summary>
        /// Amount and price cells get the numeric keyboard placed at the cell's screen position,
        /// moved up by the grid's vertical scroll; any other edited cell opens a text keyboard
        /// whose changes are written straight into the cell.
        /// </summary>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            GridCell cell = e.GridCell;
            Point pt = detailGrid.PointToScreen(cell.LocationRelative);
            if (cell.GridColumn.Name == "amount" || cell.GridColumn.Name == "price")
            {
                pt.Y -= detailGrid.VScrollOffset;
                Point locationPoint = NumericKeyboard.CalculateLocation(pt, cell.GridColumn.Width);
                NumericKeyboard.ShowKeyboard(this, locationPoint);
            }
            else
            {
                TxtKeyboardForm keyboard = new TxtKeyboardForm(StringUtils.GetString(cell.Value));
                keyboard.NotifyChanged += (o, args) =>
                {
                    cell.Value = args.Data;
                };
                TransparentForm form = new TransparentForm(this, 0.5, keyboard);
                form.Show(this);
            }
        }

        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // Called for every edited column, so a numeric keyboard never stays open after the
            // edit ends.
            NumericKeyboard.CloseKeyboard();
        }

        /// <summary>
        /// Recomputes money as amount times price whenever either changes; for example amount 3 and
        /// price 2.5 give 7.5, stored as the formatted two-decimal string.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell cell = e.GridCell;
            if (cell.GridColumn.Name == "amount" || cell.GridColumn.Name == "price")
            {
                GridRow row = cell.GridRow;
                decimal amount = StringUtils.GetDecimal(row.Cells["amount"].Value);
                // A negative amount is reset to 0 with a warning, making the row's money 0; a
                // negative price is not checked here.
                if (amount < 0)
                {
                    ShowToastNotify(this, "数量非法");
                    row.Cells["amount"].Value = 0;
                    amount = 0;
                }
                decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);
                string totalMoney = StringUtils.FormatDataTwoDigit(decimal.Multiply(amount, price));
                row.Cells["money"].Value = totalMoney;
            }

        }

        //字符键盘软件弹出
        private void OnMemoClick(object sender, EventArgs e)
        {
            TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(txtMemo.Text));
            form.NotifyChanged += (o, args) =>
            {
                txtMemo.Text = args.Data.ToString();
            };
            TransparentForm transparent = new TransparentForm(this, 0.5, form);
            transparent.Show(this);
        }

        //保存按钮事件
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Moves focus off the grid before its cells are read.
            buttonX4.Focus();
            StoreStorageInTicketAndDetail ticket = new StoreStorageInTicketAndDetail();

            if (_OperateType == OperateType.EDIT)
            {
                ticket.Id = _oldId;
            }

            ticket.No = txtBusNo.Text;
            ticket.Type = 1;



            // With no ValueMember set, SelectedValue is the bound StoreStorage object itself, and
            // null when nothing is selected.
            StoreStorage storage = boxStorage.SelectedValue as StoreStorage;
            if (storage == null)
            {
                ShowToastNotify(this, "请选择报损仓库");
                return;
            }
            ticket.StorageId = storage.Id;
            ticket.StorageName = storage.Name;

            ticket.Description = txtMemo.Text;
            // The maker is always the current worker, so saving an edited ticket replaces the name
            // loaded from the server.
            ticket.SetMan = Global.Instance.Worker.Name;
            ticket.SetDate = txtSetDate.Text;


            List<StoreStorageInDetail> detailList = new List<StoreStorageInDetail>();
            GridItemsCollection rows = detailGrid.PrimaryGrid.Rows;
            // An empty grid stops the save with a message and no service call.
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
                    // Money is read from the cell as last computed by OnCellValueChanged, not
                    // recomputed here.
                    detail.Money = StringUtils.GetDecimal(row.Cells["money"].Value);
                    detail.Description = StringUtils.GetString(row.Cells["description"].Value);
                    // The first row with an amount of 0 or less aborts the whole save and is
                    // selected, so the user can find it; rows before it are not sent either.
                    if (detail.Amount <= 0)
                    {
                        ShowToastNotify(this, string.Format("<{0}>报损数量<{1}>不合法", detail.ProductName, detail.Amount));
                        row.IsSelected = true;
                        return;
                    }
                    detailList.Add(detail);
                }

                ticket.DetailList = detailList;

                // The service result carries success in Item1 and the error message in Item2.
                Tuple<bool, string, string> res = null;
                if (_OperateType == OperateType.ADD)
                {
                    res = StockUtils.AddStoreStorageOutTicket(ticket);
                }
                else
                {
                    res = StockUtils.ModifyStoreStorageOutTicket(ticket);
                }
                if (res.Item1)
                {
                    // The success dialog is modal, so the event is raised and the form closes only
                    // after the user confirms it.
                    DialogForm d = new DialogForm("提示", "报损单保存成功", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    d.ShowDialog(this);

                    NotifyParent();

                    OnCloseClick(sender, e);
                }
                else
                {
                    ShowToastNotify(this, res.Item2);
                }

            }
            else
            {
                ShowToastNotify(this, "请选择报损商品");
            }

        }

        /// <summary>
        /// Virtual so a subclass can change the notification; listeners receive null as the event
        /// arguments.
        /// </summary>
        public virtual void NotifyParent()
        {
            OnSaveSuccess?.Invoke(this, null);
        }

        //删除明细事件
        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            // Deletes the grid's active row and removes its spec id from the list given to the
            // picker.
            GridRow selectedRow = detailGrid.PrimaryGrid.ActiveRow as GridRow;
            if (selectedRow == null)
            {
                ShowToastNotify(this, "请选择删除的明细");
                return;
            }
            detailGrid.PrimaryGrid.Rows.Remove(selectedRow);

            _ids.Remove(selectedRow.Cells["specId"].Value.ToString());
        }

        //初始化仓库
        private void InstallStorage()
        {
            // Reads every storage from the local database, ordered by number, and binds them to
            // the combo box.
            List<StoreStorage> res = null;
            using (Database dataBase = Global.Instance.OpenDataBase)
            {
                res = dataBase.Query<StoreStorage>("order by no").ToList();
            }

            boxStorage.DataSource = res;
            // Shows the storage name, replacing the "Text" display member set in the designer.
            boxStorage.DisplayMember = "Name";
        }


    }
}
