/*
 * Lets the user search the store's stock-check templates, page through them, view a template's
 * items, and hand the usable items to a listener before closing. OnLoad and the query button call
 * QueryTicket with the pager's page and size. Activating a template row calls
 * AskgoodsTicketDetail, which fills the detail grid and the shared detailList. BtnSelect filters
 * detailList against the local database and selectMaterialList, asks StockUtils which specs are
 * valid for storageId, and raises OnProductClick for each accepted item. Every way of closing also
 * closes the Owner form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Card;
using POSV.Component;
using POSV.Entity.Stock;
using POSV.Utils;
using POSV.Template;
using System.Linq;
namespace POSV.Stock
{
    public class StoreStockCheckTemplateForm : BusinessForm
    {
        /// <summary>
        /// Set by AskgoodsTicketDetail on success, failure or exception; BtnSelect reads it, so it
        /// reflects the last template whose detail was requested.
        /// </summary>
        private List<StockCheckTemplateDetailResponse> detailList;

        /// <summary>
        /// Sent with the validity request and used as the prefix of every key in
        /// selectMaterialList.
        /// </summary>
        private string storageId;

        private IContainer components = null;
        private ControlBox controlBox1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private ButtonX buttonX10;
        private LabelX labelX4;
        private SuperGridControl ticketListTable;
        private GridColumn gridColumn1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn14;
        private PagerControl pagerControl1;
        private SuperGridControl detailListTable;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn8;
        private ButtonX buttonX1;
        private NormalTextBox noTextBox;
        private ButtonX buttonX2;

        /// <summary>
        /// Keys have the form "storageId-specId", for example "st1-S2"; they mark specs that must
        /// not be sent again.
        /// </summary>
        private List<string> selectMaterialList = new List<string>();

        public StoreStockCheckTemplateForm(string storageId, List<string> ids)
        {
            InitializeComponent();
            this.controlBox1.Text = "门店盘点模板";
            this.controlBox1.ShowApplicationVersion = false;
            // A null ids becomes an empty list; otherwise the caller's own list object is kept, so
            // keys added in BtnSelect are visible to the caller.
            this.selectMaterialList = ids ?? new List<string>();
            this.storageId = storageId;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no store session or data service, so loading stops here.
            if (base.DesignMode)
            {
                return;
            }
            // Focus goes to the keyword box so typing or scanning lands there at once.
            Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            base.ActiveControl = this.noTextBox;

            // The first load uses the pager defaults set in InitializeComponent: page 1, 10 rows.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            QueryTicket(pageNum, pageSize);
        }

        public void QueryTicket(int PageNum, int pageSize)
        {
            try
            {
                // Item1 is the success flag, Item2 the message shown on failure, and Item3 the
                // page result; an empty keyword is still sent.
                var tuple = StockUtils.StockCheckTemplateList(new StockCheckTemplateListRequest()
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    PageNumber = PageNum,
                    PageSize = pageSize,
                    Keyword = noTextBox.Text
                });
                if (tuple.Item1)
                {
                    // The pager takes its values from the response, so it shows the page the
                    // server returned rather than the one requested.
                    pagerControl1.TotalPage = tuple.Item3.PageCount;
                    pagerControl1.CurrentPage = tuple.Item3.PageNumber;
                    pagerControl1.RecordCount = tuple.Item3.TotalCount;
                    pagerControl1.RowsPerPage = tuple.Item3.PageSize;
                    ticketListTable.PrimaryGrid.DataSource = tuple.Item3.List;
                }
                else
                {
                    // On failure the grid is bound to an empty list so no stale templates remain.
                    var list = new List<StockCheckTemplateListResponse>();
                    ticketListTable.PrimaryGrid.DataSource = list;
                    this.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                // On an exception the grid and pager keep their previous contents.
                this.ShowToastNotify(this, "盘点模板列表查询异常");
                LOGGER.Error(ex, "盘点模板列表查询异常");
            }
        }
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing this form also closes the form that owns it.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnTxtMemoCustomClick(object sender, EventArgs e)
        {
            // Only noTextBox's custom button is wired to this handler, so the cast holds.
            NormalTextBox textBox = (NormalTextBox)sender;
            TxtKeyboardForm transparentForm = new TxtKeyboardForm(StringUtils.GetString(textBox.Text));
            // The on-screen keyboard writes its result back into the same text box; a query is not
            // run until the query button is pressed.
            transparentForm.NotifyChanged += delegate (object o, NotifyEventArgs args)
            {
                textBox.Text = args.Data.ToString();
            };
            TransparentForm form = new TransparentForm(this, 0.5, transparentForm);
            form.Show(this);
        }

        private void BntQuery(object sender, EventArgs e)
        {
            // The current page is reused, so a new keyword does not reset the search to page 1.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            QueryTicket(pageNum, pageSize);
        }

        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel gridPanel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                //清空
                detailListTable.PrimaryGrid.Rows.Clear();
                // The cell name "id" matches gridColumn1, a hidden column bound to Id.
                GridRow currentRow = (GridRow)e.NewActiveRow;
                // The row is deselected but made active, so the handler still knows which template
                // is current.
                gridPanel.SetSelected(e.NewActiveRow, false);
                gridPanel.SetActiveRow(e.NewActiveRow);
                string ticketId = StringUtils.GetString(currentRow.Cells["id"].Value);
                AskgoodsTicketDetail(ticketId);
            }
            else
            {
                // With no active row the detail grid is emptied, while detailList keeps its last
                // value.
                detailListTable.PrimaryGrid.Rows.Clear();
            }
        }

        public void AskgoodsTicketDetail(string ticketId)
        {
            try
            {
                var tuple = StockUtils.StockCheckTemplateDetail(new StockCheckTemplateDetailRequest()
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    TicketId = ticketId
                });
                // detailList is reassigned on every path, so BtnSelect always works from the
                // latest request.
                if (tuple.Item1)
                {
                    var list = tuple.Item3.List;
                    detailListTable.PrimaryGrid.DataSource = list;
                    detailList = list;
                }
                else
                {
                    var list = new List<StockCheckTemplateDetailResponse>();
                    detailListTable.PrimaryGrid.DataSource = list;
                    detailList = list;
                    this.ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                // On an exception the grid keeps its old rows but detailList is empty, so
                // BtnSelect sends no items.
                detailList = new List<StockCheckTemplateDetailResponse>();
                this.ShowToastNotify(this, "盘点模板明细查询异常");
                LOGGER.Error(ex, "盘点模板明细查询异常");
            }
        }

        /// <summary>
        /// An item is sent only when its product/spec exists in the local database and its key
        /// isn't in selectMaterialList. Each key is recorded once its item passes the validity check.
        /// </summary>
        private void BtnSelect(object sender, EventArgs e)
        {
            // Builds a comma-separated spec list: with specs S1 and S2 where "st1-S2" is already a
            // key, ids becomes "S1," and then "S1" after trimming.
            string ids = "";
            foreach (var item in detailList ?? new List<StockCheckTemplateDetailResponse>())
            {
                if (GetMaterialDetail(item.ProductId, item.SpecId) != null)
                {
                    if (selectMaterialList.Contains(string.Format("{0}-{1}", storageId, item.SpecId)))
                    {
                        continue;
                    }
                    ids += item.SpecId + ",";
                }
            }
            // An empty list stays empty and the validity request is still sent.
            if (!"".Equals(ids))
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            try
            {
                // The store id comes from BusinessPlanLog here, while the two queries use
                // Authc.StoreId.
                var objectTuple = StockUtils.StockCheckProductValid(new StockCheckProductValidRequest()
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    StorageId = storageId,
                    SpecIds = ids,
                });
                if (objectTuple.Item1)
                {
                    // Each valid spec is matched back to the template item by SpecId; Find returns
                    // the first match.
                    foreach (StockCheckProductValidResponse item in objectTuple.Item3.List)
                    {
                        StockCheckTemplateDetailResponse response = detailList.Find(x =>
                          {
                              return x.SpecId.Equals(item.SpecId);
                          });
                        // Checking the key again stops a second event when the response repeats a
                        // spec.
                        if (response != null && !selectMaterialList.Contains(string.Format("{0}-{1}", storageId, response.SpecId)))
                        {
                            selectMaterialList.Add(string.Format("{0}-{1}", storageId, response.SpecId));
                            FoodMaterialDetailEntity entity = new FoodMaterialDetailEntity();
                            entity.ProductId = response.ProductId;
                            entity.ProductNo = response.ProductNo;
                            entity.ProductName = response.ProductName;
                            entity.SpecId = response.SpecId;
                            entity.SpecName = response.SpecName;
                            // The template's stock unit becomes the entity's pack unit.
                            entity.PackUnitId = response.StockUnitId;
                            entity.PackUnitName = response.StockUnitName;
                            // Listeners run one item at a time, before the form closes.
                            if (OnProductClick != null)
                            {
                                OnProductClick(sender, new MaterialDetailEventArgs(entity));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowToastNotify(this, "获取可盘点商品信息失败");
                LOGGER.Error(ex, "获取可盘点商品信息失败");
            }
            // The forms close whether validation succeeded, failed or threw.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        public event EventHandler OnProductClick;

        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, so OnProductClick uses
        /// it, while InitializeComponent names System.EventHandler in full.
        /// </summary>
        public delegate void EventHandler(object sender, MaterialDetailEventArgs e);
        private FoodMaterialDetailEntity GetMaterialDetail(string productId, string specId)
        {
            List<FoodMaterialDetailEntity> list = new List<FoodMaterialDetailEntity>();
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.Append(" select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  ");
            sql.Append(" b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName  ");
            sql.Append(" from pos_product a ");
            sql.Append(" LEFT JOIN pos_product_spec b on b.productId = a.id  ");
            sql.Append(" LEFT JOIN pos_product_ratio d on d.productId = a.id  ");
            sql.Append(" LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId ");
            sql.Append(" LEFT JOIN pos_product_unit e on e.id = d.packUnitId ");
            sql.Append(" where a.id=@0 and b.id=@1 ");
            using (Database database = Global.Instance.OpenDataBase)
            {
                list = database.Query<FoodMaterialDetailEntity>(sql.ToString(), productId, specId).ToList();
                if (list == null)
                {
                    list = new List<FoodMaterialDetailEntity>();
                }
            }
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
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
        /// Builds the layout and wires the handlers. Top-docked controls are added last-first, so
        /// controlBox1 sits at the top, then the search panel, template grid and pager, and the
        /// detail grid fills the rest. The column names "id" and the Data property names must match
        /// the fields the code reads and the response properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.noTextBox = new POSV.Component.NormalTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.ticketListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new POSV.Component.PagerControl();
            this.detailListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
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
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 5;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.noTextBox);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 54);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 339;
            // 
            // noTextBox
            // 
            this.noTextBox.BackColor = System.Drawing.Color.White;
            this.noTextBox.Border.Class = "TextBoxBorder";
            this.noTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noTextBox.ButtonCustom.Symbol = "\uF11C";
            this.noTextBox.ButtonCustom.Visible = true;
            this.noTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.noTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.noTextBox.ForeColor = System.Drawing.Color.Black;
            this.noTextBox.Keyboard = POSV.KeyboardType.中文;
            this.noTextBox.Location = new System.Drawing.Point(150, 11);
            this.noTextBox.Name = "noTextBox";
            this.noTextBox.PreventEnterBeep = true;
            this.noTextBox.Size = new System.Drawing.Size(247, 30);
            this.noTextBox.TabIndex = 341;
            this.noTextBox.WatermarkText = "模板编号";
            this.noTextBox.ButtonCustomClick += new System.EventHandler(this.OnTxtMemoCustomClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX1.Location = new System.Drawing.Point(403, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(82, 45);
            this.buttonX1.TabIndex = 337;
            this.buttonX1.Tag = "exit";
            this.buttonX1.Text = "查询";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.BntQuery);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX10.Location = new System.Drawing.Point(924, 4);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(100, 45);
            this.buttonX10.TabIndex = 335;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "取消";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX4.ForeColor = System.Drawing.Color.Maroon;
            this.labelX4.Location = new System.Drawing.Point(4, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(137, 30);
            this.labelX4.TabIndex = 333;
            this.labelX4.Text = "盘点模板编号:";
            this.labelX4.WordWrap = true;
            // 
            // ticketListTable
            // 
            this.ticketListTable.BackColor = System.Drawing.Color.White;
            this.ticketListTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ticketListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.ticketListTable.ForeColor = System.Drawing.Color.Black;
            this.ticketListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ticketListTable.Location = new System.Drawing.Point(0, 86);
            this.ticketListTable.Name = "ticketListTable";
            this.ticketListTable.PrimaryGrid.AllowEdit = false;
            this.ticketListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.ticketListTable.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.ticketListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.ticketListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ticketListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.ticketListTable.PrimaryGrid.MultiSelect = false;
            this.ticketListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.ticketListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.ticketListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.ticketListTable.Size = new System.Drawing.Size(1024, 160);
            this.ticketListTable.TabIndex = 343;
            this.ticketListTable.Text = "superGridControl1";
            this.ticketListTable.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnTicketRowActivated);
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
            this.gridColumn10.Width = 140;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "Name";
            this.gridColumn11.HeaderText = "名称";
            this.gridColumn11.Name = "name";
            this.gridColumn11.Width = 160;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "Description";
            this.gridColumn14.HeaderText = "备注说明";
            this.gridColumn14.Name = "description";
            this.gridColumn14.Width = 200;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pagerControl1.ForeColor = System.Drawing.Color.Black;
            this.pagerControl1.ForeFont = new System.Drawing.Font("宋体", 14.5F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 246);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 10;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 34);
            this.pagerControl1.TabIndex = 344;
            this.pagerControl1.TotalPage = 0;
            // 
            // detailListTable
            // 
            this.detailListTable.BackColor = System.Drawing.Color.White;
            this.detailListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.detailListTable.ForeColor = System.Drawing.Color.Black;
            this.detailListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.detailListTable.Location = new System.Drawing.Point(0, 280);
            this.detailListTable.Name = "detailListTable";
            this.detailListTable.PrimaryGrid.AllowEdit = false;
            this.detailListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.detailListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.detailListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.detailListTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.detailListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.detailListTable.PrimaryGrid.MultiSelect = false;
            this.detailListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.detailListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.detailListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.detailListTable.Size = new System.Drawing.Size(1024, 488);
            this.detailListTable.TabIndex = 345;
            this.detailListTable.Text = "superGridControl1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "ProductNo";
            this.gridColumn2.HeaderText = "商品编号";
            this.gridColumn2.Name = "productNo";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 140;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格名";
            this.gridColumn4.Name = "specName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ProductDescription";
            this.gridColumn5.HeaderText = "商品说明";
            this.gridColumn5.Name = "productDescription";
            this.gridColumn5.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "StockUnitName";
            this.gridColumn8.HeaderText = "库存单位";
            this.gridColumn8.Name = "stockUnitName";
            this.gridColumn8.Width = 80;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Green;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX2.Location = new System.Drawing.Point(486, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(81, 45);
            this.buttonX2.TabIndex = 342;
            this.buttonX2.Tag = "exit";
            this.buttonX2.Text = "选择";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.BtnSelect);
            // 
            // StoreStockCheckTemplateForm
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
            this.Name = "StoreStockCheckTemplateForm";
            this.Text = "StoreStockCheckTemplateForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
