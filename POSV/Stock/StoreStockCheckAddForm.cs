/*
 * Builds and submits a new stock-check ticket. The constructor fills the read-only header fields,
 * and OnLoad loads the storages into the combo box; picking one sets storageId and storageName,
 * which both picker buttons require. Either picker raises OnProductClick into Form_OnProductClick,
 * which appends a grid row and a matching entry in details. Clicking a row's operation cell
 * removes both. Save sends only details to StockUtils.StockCheckTicketAdd; on success it raises
 * OnTicktQuery and closes this form and its owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using POSV.Card;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.Utils;
using NPoco;

using StringUtils = POSV.Utils.StringUtils;
using POSV.Payment;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Printer;
using System.Text;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Template;

namespace POSV.Stock
{
    public partial class StoreStockCheckAddForm : BusinessForm
    {
        /// <summary>
        /// Passed by reference to both picker forms. This form never adds to it; it only removes
        /// "StorageId-SpecId" keys when a row is deleted.
        /// </summary>
        private List<string> ids = new List<string>();

        //仓库
        private String storageId;
        /// <summary>
        /// Copied into every detail row created while this storage is selected.
        /// </summary>
        private String storageName;
        /// <summary>
        /// Index 0 always holds the placeholder entry added in InitStorageMenu, and the database
        /// rows follow it.
        /// </summary>
        private List<StoreStorage> storageList = new List<StoreStorage>();

        //原料
        private List<StockCheckDetailEntity> details = new List<StockCheckDetailEntity>();

        public StoreStockCheckAddForm()
        {
            InitializeComponent();
           
            this.controlBox1.Text = "门店库存盘点新增";
            this.controlBox1.ShowApplicationVersion = false;

            // Ticket number is "PD", then the POS number, then the local time to the second.
            this.busNoTextBox.Text = "PD" + Global.Instance.Authc.PosNo + DateTime.Now.ToString("yyyyMMddHHmmss");
            this.storeNameTextBox.Text = Global.Instance.Worker.StoreInfo.Name;
            this.statusBox.Text = "新建";
            // Display only; BtnSave reads WorkerNo from the same source again.
            this.setManTextBox.Text = Global.Instance.BusinessPlanLog.WorkerNo; 
            // Display only; BtnSave stamps its own time at the moment of saving.
            this.setDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 表单载入时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips the database query and storage lookups when the form is hosted in the
            // designer.
            if (DesignMode)
                return;

            this.InitStorageMenu();
            //设置操作列文字颜色
            GridPanel panel = this.detailListTable.PrimaryGrid;
            // FromHtml accepts the comma-separated "r,g,b" form, so this yields pure red for the
            // delete text in the operation column.
            Color color = ColorTranslator.FromHtml("255,0,0");
            panel.Columns["operation"].CellStyles.Default.TextColor = color;
        }


        /// <summary>
        /// 初始化仓库信息
        /// </summary>
        private void InitStorageMenu()
        {
            // Placeholder with an empty Id. If it is selected, storageId becomes "" and the picker
            // buttons refuse to open, just as they do when storageId is null.
            StoreStorage sto = new StoreStorage();
            sto.Id = "";
            sto.No = "";
            sto.Name = "选择盘点仓库";
            this.storageList.Add(sto);
            try
            {
                // A failed query is only logged; the combo then lists the placeholder alone.
                using (Database database = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    // Loads every storage row, with no filter by store.
                    sql.Append(" select id,no,name from pos_store_storage ;");
                    this.storageList.AddRange(database.Fetch<StoreStorage>(sql.ToString()));
                }
            }
            catch (Exception e)
            {
                this.LOGGER.Error(e);
            }
            // Call only once, since RefreshMain subscribes the selection handler each time it
            // runs.
            this.RefreshMain();
        }

        /// <summary>
        /// 刷新仓库目录
        /// </summary>
        private void RefreshMain()
        {
            this.comboBoxEx1.DisplayMember = "name";
            this.comboBoxEx1.ValueMember = "id";
            this.comboBoxEx1.DataSource = this.storageList;
            // The handler is attached after DataSource is set, so the automatic selection of the
            // placeholder during binding does not fire it. storageId therefore stays null until
            // the user picks an entry.
            this.comboBoxEx1.SelectedIndexChanged += OnStorageSelectedIndexChanged;
        }

        /// <summary>
        /// 选择盘点仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStorageSelectedIndexChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx cbx = (sender as DevComponents.DotNetBar.Controls.ComboBoxEx);
            // Both values come from the bound StoreStorage item; the placeholder gives an empty
            // Id.
            this.storageId = (cbx.SelectedItem as StoreStorage).Id;
            this.storageName = (cbx.SelectedItem as StoreStorage).Name;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closes the owning form first, then this form, so a close returns past the owner as
            // well.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitClick(object sender, EventArgs e)
        {
            // Same behaviour as the title-bar close box.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        public delegate void EventHandler(object sender);

        /// <summary>
        /// Raised only after a successful save, before the forms close, with the save button as
        /// sender.
        /// </summary>
        public event EventHandler OnTicktQuery;

        private void btn_selectProduct(object sender, EventArgs e)
        {
            // A storage must be chosen first, because every new row takes its storage from
            // storageId and storageName.
            if (string.IsNullOrEmpty(this.storageId))
            {
                this.ShowToastNotify(this, "请先选择盘点仓库");
                return;
            }
            // Results come back through OnProductClick and are handled by Form_OnProductClick.
            StoreStockCheckSelectProductForm productForm = new StoreStockCheckSelectProductForm(storageId, this.ids, null);
            productForm.OnProductClick += Form_OnProductClick;
            TransparentForm form = new TransparentForm(this, productForm);
            form.Show(this);
        }


        /// <summary>
        /// 选择原料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_OnProductClick(object sender, MaterialDetailEventArgs e)
        {
            // Adds one detail per picked material unless a row with the same specId and the
            // current storageId already exists. The same spec may appear once for each storage.
            FoodMaterialDetailEntity material = e.Detail;
            GridItemsCollection items = detailListTable.PrimaryGrid.Rows;
            bool have = false;
            if (items.Count > 0)
            {
                foreach (GridElement element in items)
                {
                    GridRow item = element as GridRow;
                    // continue does not end the loop; the scan runs to the end, but once have is
                    // set it stays true.
                    if (material.SpecId.Equals(item["specId"].Value.ToString()) && this.storageId.Equals(item["storageId"].Value.ToString()))
                    {
                        have = true;
                        continue;
                    }
                }
            }
            if (!have)
            {
                StockCheckDetailEntity detail = new StockCheckDetailEntity();
                detail.StorageId = this.storageId;
                detail.StorageName = this.storageName;
                detail.ProductId = material.ProductId;
                detail.ProductNo = material.ProductNo;
                detail.ProductName = material.ProductName;
                detail.SpecId = material.SpecId;
                detail.SpecName = material.SpecName;
                detail.ProductDescription = "";
                // The stock unit is taken from the material's pack unit.
                detail.StockUnitId = material.PackUnitId;
                detail.StockUnitName = material.PackUnitName;
                detail.Description = "";
                detail.Operation = "删除";

                // Cell values must follow the designer's column order: storageId, storageName,
                // productNo, productName, specId, specName, productDescription, stockUnitName,
                // operation. The cell click handler and the duplicate check find cells by column
                // name.
                GridRow row = new GridRow(new object[] {detail.StorageId,detail.StorageName,detail.ProductNo,
                    detail.ProductName,detail.SpecId,detail.SpecName,detail.ProductDescription,
                    detail.StockUnitName,"删除"});
                // Tag links the row to the same object held in details, so deleting the row can
                // remove exactly that entry.
                row.Tag = detail;
                items.Add(row);
                // details, not the grid, is what BtnSave submits.
                details.Add(detail);
            }
        }

      


        /// <summary>
        ///保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave(object sender, EventArgs e)
        {
            //为了保证最后一个输入框能获得最新的值，先选中保存按钮
            this.buttonX2.Focus();
            try
            {
                //校验
                if (this.details.Count <= 0)
                {
                    ShowToastNotify(this, "请选择原料");
                    return;
                }
                StockCheckTicketAddRequest request = new StockCheckTicketAddRequest();
                // Store id comes from the business plan log, not from the storage selected on this
                // form.
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                StockCheckTicketAdd add = new StockCheckTicketAdd();
                add.No = this.busNoTextBox.Text;
                add.Description = this.memoTextBox.Text;
                add.SetMan = Global.Instance.BusinessPlanLog.WorkerNo;
                // Uses the time of saving, not the time shown in setDateTextBox.
                add.SetDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                List<StockCheckTicketAddDetail> dList = new List<StockCheckTicketAddDetail>();
                // Copies each detail field by field; Operation is display-only and is not sent.
                foreach (var d in this.details)
                {
                    StockCheckTicketAddDetail detail = new StockCheckTicketAddDetail();
                    detail.StorageId = d.StorageId;
                    detail.StorageName = d.StorageName;
                    detail.ProductId = d.ProductId;
                    detail.ProductNo = d.ProductNo;
                    detail.ProductName = d.ProductName;
                    detail.SpecId = d.SpecId;
                    detail.SpecName = d.SpecName;
                    detail.ProductDescription = d.ProductDescription;
                    detail.StockUnitId = d.StockUnitId;
                    detail.StockUnitName = d.StockUnitName;
                    detail.Description = d.Description;
                    dList.Add(detail);
                }
                add.DetailList = dList;
                request.StockCheckTicketAdd = add;
                // Item1 reports success and Item2 holds the message shown in both outcomes.
                var result = StockUtils.StockCheckTicketAdd(request);
                if (result.Item1)
                {
                    this.OnTicktQuery?.Invoke(sender);
                    this.ShowToastNotify(this, result.Item2);
                    if (this.Owner != null)
                    {
                        this.Owner.Close();
                    }
                    this.Close();
                }
                else
                {
                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or sending the request ends here with a generic
                // toast; the form stays open.
                this.ShowToastNotify(this, "盘点单新增异常");
                this.LOGGER.Error(ex, "盘点单新增异常");
            }
        }

        /// <summary>
        /// 选择模板显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectTemplate(object sender, EventArgs e)
        {
            // Same storage guard as the material picker. Template picks flow through
            // Form_OnProductClick, so the same duplicate rule applies.
            if (string.IsNullOrEmpty(this.storageId))
            {
                this.ShowToastNotify(this, "请先选择盘点仓库");
                return;
            }
            StoreStockCheckTemplateForm productForm = new StoreStockCheckTemplateForm(storageId, this.ids);
            productForm.OnProductClick += Form_OnProductClick;
            TransparentForm form = new TransparentForm(this, productForm);
            form.Show(this);
        }

        #region 键盘显示
        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtMemoCustomClick(object sender, EventArgs e)
        {
            NormalTextBox textBox = sender as NormalTextBox;
            // The keyboard form starts from the current text, and NotifyChanged writes the edited
            // text back into the same box.
            TxtKeyboardForm form = new TxtKeyboardForm(StringUtils.GetString(textBox.Text));
            form.NotifyChanged += delegate (object o, NotifyEventArgs args)
            {
                textBox.Text = args.Data.ToString();
            };
            TransparentForm transparentForm = new TransparentForm(this,0.5,form);
            transparentForm.Show(this);
        }
        #endregion

        /// <summary>
        /// 单击产品列表中的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderItemCellClick(object sender, GridCellClickEventArgs e)
        {
            //判断列名是否为“operation”
            if ("operation" == e.GridCell.GridColumn.Name)
            {
                // The row removed is the grid's active row, not the row of e.GridCell.
                GridRow row = (GridRow)this.detailListTable.PrimaryGrid.ActiveRow;
                if (row != null)
                {
                    //获得这一行绑定的对象
                    StockCheckDetailEntity detail = row.Tag as StockCheckDetailEntity;
                    //删除点击的这一行
                    row.GridPanel.Rows.Remove(row);
                    // Removes the key in the form "StorageId-SpecId", for example storage "S1" and
                    // spec "P9" give "S1-P9", from the list shared with the picker forms.
                    this.ids.Remove(detail.StorageId+"-"+ detail.SpecId);

                    // Removing the same Tag object keeps details in step with the visible rows, so
                    // a deleted row is not saved.
                    this.details.Remove(detail);
                }
            }
        }
    }
}
