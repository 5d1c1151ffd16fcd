/*
 * Lets a user create or edit a stock-in ticket: a header with number, type, warehouse and memo,
 * plus a grid of product-spec rows with amount, price and money. OnLoad builds the grid columns
 * first, fills the warehouse list synchronously, and loads the in-types and, when editing, the
 * stored ticket on background tasks that marshal back with Invoke. The grid handlers open touch
 * keyboards and recompute money from amount times price. OnSaveClick reads the header controls and
 * grid cells by column name into one ticket object, sends it to StockUtils as an add or a modify,
 * then raises OnSaveSuccess and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using NLog;

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

using POSV.Component;

using POSV.Entity;
using POSV.Entity.Stock;
using POSV.Entity.Report;

using POSV.Card;
using POSV.Report;
using POSV.Template;
using POSV.Utils;

namespace POSV.Stock
{
    public partial class StoreStorageInAddForm : BusinessForm
    {
        // 入库单id
        private String _oldId;
        // 操作类型
        private OperateType _OperateType;
        // 选中的规格
        private List<string> _ids = new List<string>();
        // 入库单的类型名称
        private string _typeName;

        /// <summary>
        /// In ADD mode the id argument is ignored; in EDIT mode it is kept as the ticket to load
        /// and later to save over. Any other OperateType leaves the title and the id unset.
        /// </summary>
        public StoreStorageInAddForm(OperateType type,String id)
        {
            InitializeComponent();
            this._OperateType = type;
            if (type == OperateType.ADD)
            {
                this.controlBox1.Text = "新增入库单";
                this.txtStatus.Text = "新建";
            }
            else if (type == OperateType.EDIT)
            {
                this.controlBox1.Text = "修改入库单";
                this._oldId = id;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 构建单据明细
            this.BuilderOrderGrid();

            // 加载仓库
            this.InstallStorage();

            // 异步加载入库类型
            Task.Factory.StartNew(() =>
            {
                this.InstallInType();
            });

            // The ticket number is built from "SI", the POS number and a 14-digit timestamp: POS
            // number "01" gives "SI01" followed by the current time in yyyyMMddHHmmss form. Two
            // saves from the same POS within one second would produce the same number.
            if (this._OperateType == OperateType.ADD)
            {
                //自动创建单号
                this.txtBusNo.Text = string.Format("{0}{1}{2}",
                                              "SI", Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
                this.txtSetMan.Text = Global.Instance.Worker.Name;
                this.txtSetDate.Text = Utils.DateTimeUtils.GetNowFormat();
            }
            else
            {
                // 加载编辑框的数据
                this.InstallEditInfo();
            }
        }

        /// <summary>
        /// 加载编辑信息
        /// </summary>
        private void InstallEditInfo()
        {
            // The ticket lookup asks for page 1 with a page size of 1, filtered by id. The details
            // are read as page 1 of size 500, so at most 500 rows are shown. Any failure shows a
            // toast and returns a pair of nulls, which the continuation treats as nothing to show.
            Task.Factory.StartNew(() =>
            {
                var ret = StockUtils.QueryStoreStorageInTicketList(null,"id",this._oldId,1, 1,null,null,null);
                if(ret.Item1 && ret.Item3.List != null && ret.Item3.List.Count > 0)
                {
                    // 查询明细
                    var retDetail = StockUtils.QueryStoreStorageInTicketDetailList(this._oldId,1,500);
                    if(retDetail.Item1)
                    {
                        return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(
                                                ret.Item3.List[0], retDetail.Item3.List);
                    }
                    else
                    {
                        this.ShowToastNotify(this,retDetail.Item2);
                    }
                }
                else
                {
                    this.ShowToastNotify(this,ret.Item2);
                }

                return new Tuple<StoreStorageInTicket, List<StoreStorageInDetail>>(null,null);
            }).ContinueWith(task =>
            {
                // The continuation runs off the UI thread. A faulted task is only logged, and the
                // form stays empty.
                if (task.IsFaulted)
                {
                    this.LOGGER.Error(task.Exception.GetBaseException(), "加载入库单异常");
                    return;
                }

                var res = task.Result;
                if(res.Item1 != null && res.Item2 != null)
                {
                    // If the form was closed while the query ran, Invoke would throw, so the
                    // update is skipped.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }

                    this.Invoke(new Action(() =>
                    {
                        var reslt = res.Item1;
                        
                        this.txtBusNo.Text = reslt.No;// 单据编号
                        // The type name is stored as well as applied here. The in-type list loads
                        // in parallel, and if it binds after this point InstallInType applies
                        // _typeName again. Either way the stored type ends up selected.
                        this._typeName = reslt.TypeName;
                        this.boxType.Text = reslt.TypeName;
                        this.txtStatus.Text = reslt.StatusStr;
                        this.boxStorage.Text = reslt.StorageName;
                        this.txtMemo.Text = reslt.Description;// 备注说明
                        this.txtSetMan.Text = reslt.SetMan;
                        this.txtSetDate.Text = reslt.SetDate;

                        // 绑定订单详情
                        var goods = res.Item2;

                        // Each row's values are passed in the column order defined in the JSON
                        // layout, starting with an empty value for the index column. This order
                        // must match BuilderOrderGrid's columns. Money is formatted with two
                        // digits before it is shown.
                        List<GridRow> rows = new List<GridRow>();
                        foreach (var p in goods)
                        {
                            //序号上没有数，所以填一个空值
                            GridRow orderRow = new GridRow("", p.ProductId, p.ProductNo, p.ProductName,
                                p.SpecId, p.SpecName, p.ProductDescription, p.StockUnitId, p.StockUnitName, p.Amount,p.Price, StringUtils.FormatDataTwoDigit(p.Money), p.Description);
                            rows.Add(orderRow);
                        }
                        this.detailGrid.PrimaryGrid.Rows.AddRange(rows.ToArray());
                    }));
                }
            });
        }

        /// <summary>
        /// 加载仓库
        /// </summary>
        private void InstallStorage()
        {
            // This runs on the UI thread during OnLoad. The warehouses are listed in order of
            // their number. OnSaveClick reads the selected item as a StoreStorage to get its Id
            // and Name.
            List<StoreStorage> li = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                li = db.Query<StoreStorage>("order by no").ToList<StoreStorage>();
            }
            this.boxStorage.DataSource = li;
            this.boxStorage.DisplayMember = "Name";
        }

        /// <summary>
        /// 加载入库类型
        /// </summary>
        private void InstallInType()
        {
            // This runs on a background task, so the combo box is only touched through Invoke. The
            // handle and disposal checks come both before and inside the Invoke, because the form
            // can close between the two. The bound items are read back in OnSaveClick as
            // StoreStorageTicketType.
            var res = StockUtils.QueryStoreStorageTicketType("1");
            if(res.Item1)
            {
                if (!this.IsHandleCreated || this.IsDisposed)
                {
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    if (!this.IsHandleCreated || this.IsDisposed)
                    {
                        return;
                    }

                    this.boxType.DataSource = res.Item3;
                    this.boxType.DisplayMember = "Description";
                    if (!string.IsNullOrEmpty(this._typeName))
                    {
                        this.boxType.Text = this._typeName;
                    }
                }));
            }
            else
            {
                this.ShowToastNotify(this,res.Item2);
                return;
            }
        }

        /// <summary>
        /// 加载单据明细
        /// </summary>
        private void BuilderOrderGrid()
        {
            // This must run before any rows are added, because the rows are positional and the
            // cells are later read by column name.
            GridPanel panel = this.detailGrid.PrimaryGrid;
            panel.DefaultRowHeight = 40;
            // The offset shifts the displayed row numbers so the first row shows 1.
            panel.RowHeaderIndexOffset = 1;

            //设置联合单元类型
            List<GridObject> li = ReportUtils.GetGridObject("POSV.Stock.",
                "StoreStorageInAddTicketDetail.json");
            if (li != null)
            {
                // Each column's EditorType is a type name resolved from the SuperGrid assembly.
                // GetType with true throws if a name is not found, which stops the form from
                // loading.
                Assembly DotNetBarGrid = Assembly.LoadFrom("DevComponents.DotNetBar.SuperGrid.dll");

                // 动态加载列
                foreach (GridObject o in li)
                {
                    GridColumnCollection gc = panel.Columns;
                    GridColumn item = new GridColumn
                    {
                        Name = o.Name,
                        HeaderText = o.HeaderText,
                        DataPropertyName = o.DataPropertyName,
                        Visible = o.Display,
                        Width = o.Width,
                        AllowEdit = o.AllowEdit,
                        EditorType = DotNetBarGrid.GetType(o.EditorType, true),// 加载编辑器
                    };
                    gc.Add(item);
                }

                //数和价格指定背景颜色
                var rateColor = ColorTranslator.FromHtml("193,255,192");
                // These lookups assume the JSON defines columns named amount, price and
                // description. The same names, plus specId, money and the product and unit
                // columns, are read by the handlers below.
                panel.Columns["amount"].CellStyles.Default.Background.Color1 = rateColor;
                panel.Columns["price"].CellStyles.Default.Background.Color1 = rateColor;
                panel.Columns["description"].CellStyles.Default.Background.Color1 = rateColor;

            }
            else
            {
                // When the layout cannot be read, no columns exist and only this message is shown.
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
            // The spec ids already in the grid are passed to the picker, rebuilt fresh on each
            // open. Form_OnProductClick still checks for duplicates on its own.
            this._ids = new List<string>();
            // 表格中的ID不能重复
            foreach (GridRow dr in detailGrid.PrimaryGrid.Rows)
            {
                this._ids.Add(dr.Cells["specId"].Value.ToString());
            }

            SelectProductForm childForm = new SelectProductForm(this._ids, null);
            childForm.OnProductClick += Form_OnProductClick;
            TransparentForm tranform = new TransparentForm(this, childForm);
            tranform.ShowDialog(this);
        }

        private void Form_OnProductClick(object sender, MaterialDetailEventArgs e)
        {
            FoodMaterialDetailEntity detail = e.Detail;

            GridItemsCollection rows = detailGrid.PrimaryGrid.Rows;

            //检测是否已经存在
            Boolean hasMatch = false;
            if (rows.Count > 0)
            {
                foreach (GridRow dr in rows)
                {
                    // A spec that is already present is ignored without notice, so a spec appears
                    // at most once in the grid.
                    if (detail.SpecId.Equals(StringUtils.GetString(dr["specId"])))
                    {
                        hasMatch = true;
                        break;
                    }
                }
            }

            //不存在时才能新增
            if (!hasMatch)
            {
                //序号上没有数，所以填一个空值
                GridRow orderRow = new GridRow("", detail.ProductId, detail.ProductNo, detail.ProductName,
                    detail.SpecId, detail.SpecName, detail.Memo, detail.PackUnitId, detail.PackUnitName, 0d, detail.Price, 0d, "");
                // A new row starts with amount 0 and money 0, and uses the material's price. The
                // pack unit fills the stock-unit columns. OnSaveClick refuses to save while any
                // amount stays at 0.
                rows.Add(orderRow);
            }
        }


        /// <summary>
        /// 关闭弹出窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // The owning form, if there is one, is closed first, then this form. Both the
            // control-box close and the exit button end here, and so does a successful save.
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

        #region 表格事件
        /// <summary>
        /// 单元格开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            GridCell dataGridViewCell = e.GridCell;

            //INT类型的键盘，指定小键盘的位置为该单元左边
            Point screenPoint = detailGrid.PointToScreen(dataGridViewCell.LocationRelative);

            // Only the amount and price columns get the numeric keyboard. It is placed relative to
            // the cell's screen position, corrected by the grid's vertical scroll. Every other
            // editable column opens the text keyboard overlay, which writes its result straight
            // into the cell.
            if (dataGridViewCell.GridColumn.Name == "amount" ||
                dataGridViewCell.GridColumn.Name == "price")
            {
                screenPoint.Y -= detailGrid.VScrollOffset;
                Point buttomPoint = POSV.NumericKeyboard.CalculateLocation(screenPoint, dataGridViewCell.GridColumn.Width);
                POSV.NumericKeyboard.ShowKeyboard(this, buttomPoint);
            }
            else
            {
                //其他类型的显示普通键盘
                TxtKeyboardForm childForm = new TxtKeyboardForm(StringUtils.GetString(dataGridViewCell.Value));
                childForm.NotifyChanged += (object o, NotifyEventArgs args) =>
                {
                    dataGridViewCell.Value = args.Data;
                };
                TransparentForm tranform = new TransparentForm(this, 0.5, childForm);
                tranform.Show(this);
            }
        }

        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // This is called after any edit closes, including text columns where no numeric
            // keyboard was shown.
            POSV.NumericKeyboard.CloseKeyboard();
        }

        /// <summary>
        /// 单元格数值改变后重新计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell cell = e.GridCell;
            // Only changes to amount or price recompute the row's money. Editing money directly is
            // not reverted here.
            if (cell.GridColumn.Name == "amount" || cell.GridColumn.Name == "price")
            {
                GridRow row = cell.GridRow;
                decimal amount = StringUtils.GetDecimal(row.Cells["amount"].Value);
                // A negative amount is reset to 0 with a toast, and money is then computed from 0.
                // A zero amount is allowed here but rejected at save.
                if (amount < 0)
                {
                    this.ShowToastNotify(this, "数量非法");
                    row.Cells["amount"].Value = 0;
                    amount = 0;
                }
                decimal price = StringUtils.GetDecimal(row.Cells["price"].Value);

                // For example, amount 3 and price 2.5 give 7.5, which is stored in the money cell
                // as formatted text. OnSaveClick parses it back with GetDecimal.
                string money = StringUtils.FormatDataTwoDigit(amount * price);
                row.Cells["money"].Value = money;
            }
        }
        #endregion

        /// <summary>
        /// 备注点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMemoClick(object sender, EventArgs e)
        {
            TxtKeyboardForm childForm = new TxtKeyboardForm(StringUtils.GetString(this.txtMemo.Text));
            childForm.NotifyChanged += (object o, NotifyEventArgs args) =>
            {
                // The text keyboard is non-modal, and its result replaces the memo only when
                // NotifyChanged fires.
                this.txtMemo.Text = args.Data.ToString();
            };
            TransparentForm tranform = new TransparentForm(this, 0.5, childForm);
            tranform.Show(this);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClick(object sender, EventArgs e)
        {
            //转移焦点
            this.buttonX4.Focus();

            // The checks run in a fixed order: type, then warehouse, then the detail rows. The
            // first failure shows a toast and returns without sending anything.
            StoreStorageInTicketAndDetail ticket = new StoreStorageInTicketAndDetail();

            // 编辑时指定ID
            if (this._OperateType == OperateType.EDIT)
            {
                // Only an edit carries the id, and that is what makes the modify call update the
                // existing ticket.
                ticket.Id = this._oldId;
            }

            ticket.No = this.txtBusNo.Text;

            StoreStorageTicketType type = this.boxType.SelectedValue as StoreStorageTicketType;
            if(type == null)
            {
                this.ShowToastNotify(this, "请选择入库类型");
                return;
            }
            ticket.Type = type.Sign;

            StoreStorage storage = this.boxStorage.SelectedValue as StoreStorage;
            if(storage == null)
            {
                this.ShowToastNotify(this, "请选择入库仓库");
                return;
            }
            ticket.StorageId = storage.Id;
            ticket.StorageName = storage.Name;

            ticket.Description = this.txtMemo.Text;// 备注

            // The maker is always the current worker, even when editing. The date comes from the
            // text box, which holds either the creation time or the loaded value.
            ticket.SetMan = Global.Instance.Worker.Name;
            ticket.SetDate = this.txtSetDate.Text;

            // 明细
            var details = new List<StoreStorageInDetail>();
            GridItemsCollection rows = this.detailGrid.PrimaryGrid.Rows;
            if (rows.Count > 0)
            {
                foreach (GridRow r in rows)
                {
                    StoreStorageInDetail d = new StoreStorageInDetail();
                    d.ProductId = StringUtils.GetString(r.Cells["productId"].Value);
                    d.ProductNo = StringUtils.GetString(r.Cells["productNo"].Value);
                    d.ProductName = StringUtils.GetString(r.Cells["productName"].Value);
                    d.SpecId = StringUtils.GetString(r.Cells["specId"].Value);
                    d.SpecName = StringUtils.GetString(r.Cells["specName"].Value);
                    d.ProductDescription = StringUtils.GetString(r.Cells["productDescription"].Value);
                    d.StockUnitId = StringUtils.GetString(r.Cells["stockUnitId"].Value);
                    d.StockUnitName = StringUtils.GetString(r.Cells["stockUnitName"].Value);
                    d.Amount = StringUtils.GetDecimal(r.Cells["amount"].Value);
                    d.Price = StringUtils.GetDecimal(r.Cells["price"].Value);
                    d.Money = StringUtils.GetDecimal(r.Cells["money"].Value);
                    d.Description = StringUtils.GetString(r.Cells["description"].Value);// 备注

                    // The first row with an amount of zero or less aborts the whole save and is
                    // selected so the user can find it. Price is not checked.
                    if(d.Amount <= 0)
                    {
                        this.ShowToastNotify(this, String.Format("<{0}>入库数量<{1}>不合法", d.ProductName, d.Amount));
                        r.IsSelected = true;
                        return;
                    }

                    details.Add(d);
                }

                ticket.DetailList = details;

                Tuple<bool, String, String> resp = null;
                // Both calls return a success flag and a message. The message is shown only on
                // failure.
                if (this._OperateType == OperateType.ADD)
                {
                    resp = StockUtils.AddStoreStorageTicket(ticket);
                }
                else
                {
                    resp = StockUtils.ModifyStoreStorageTicket(ticket);
                }

                // The parent is notified only after the modal confirmation is dismissed. The form
                // then closes along with its owner.
                if (resp.Item1)
                {
                    DialogForm dialog = new DialogForm("提示", "入库单保存成功",
                        MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    dialog.ShowDialog(this);

                    //通知父窗口刷新数据
                    this.NotifyParent();

                    this.OnCloseClick(sender, e);
                }
                else
                {
                    this.ShowToastNotify(this, resp.Item2);
                }
            }
            else
            {
                // A ticket without detail rows is never sent.
                this.ShowToastNotify(this, "请选择入库商品");
                return;
            }
        }

        #region "订单修改刷新事件"
        /// <summary>
        /// 父子窗体传递事件处理程序
        /// </summary>
        /// <param name="sender">传递源对象</param>
        /// <param name="e">传递的参数</param>
        public delegate void EventHandler(Object sender, EventArgs e);

        /// <summary>
        /// 保存成功刷新处理
        /// </summary>
        public event EventHandler OnSaveSuccess;

        public virtual void NotifyParent()
        {
            if (this.OnSaveSuccess != null)
            {
                // Subscribers receive this form as the sender and null event arguments, so they
                // must not read from e.
                this.OnSaveSuccess(this, null);
            }
        }
        #endregion

        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            // The active row is removed. Its spec id is also dropped from _ids, though
            // OnSelectProductClick rebuilds that list from the grid anyway.
            GridRow rows = this.detailGrid.PrimaryGrid.ActiveRow as GridRow;
            if (rows == null)
            {
                this.ShowToastNotify(this, "请选择删除的明细");
                return;
            }
            this.detailGrid.PrimaryGrid.Rows.Remove(rows);
            this._ids.Remove(rows.Cells["specId"].Value.ToString());
        }
    }
}
