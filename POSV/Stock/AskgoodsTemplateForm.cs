/*
 * Lets the user search templates by number, pick one to see its detail lines, and confirm it so
 * that each line is handed to subscribers as a local product entity. OnLoad runs the first query
 * using the pager's page and page size. Activating a row in the upper grid loads that template's
 * details into the lower grid and keeps them in askgoodsDetailResponse. The confirm button
 * resolves each detail against the local database and raises OnMaterialDetailClick for every
 * match. It then closes the owner form and this form, as exit and the title-bar close also do.
 */
namespace POSV.Stock
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using POSV.Card;
    using POSV.Entity.Stock;
    using POSV.Language;
    using POSV.Utils;

    using NPoco;
    using System.Linq;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;



    public partial class AskgoodsTemplateForm : BusinessForm
    {
        /// <summary>
        /// Inside this class the name EventHandler resolves to the nested delegate declared below,
        /// not System.EventHandler, so handlers receive MaterialDetailEventArgs. It is raised once
        /// per resolved detail line when confirming.
        /// </summary>
        public event EventHandler OnMaterialDetailClick;
        /// <summary>
        /// The constructor stores the caller's list object itself, so spec ids added in btn_ok are
        /// visible to the caller afterwards.
        /// </summary>
        private List<String> selectMaterialList = new List<String>();
        /// <summary>
        /// Detail lines of the most recently activated template. It stays empty until a row is
        /// activated, so confirming with nothing chosen raises no events.
        /// </summary>
        List<AskgoodsTemplateDetailResponse> askgoodsDetailResponse = new List<AskgoodsTemplateDetailResponse>();

        public AskgoodsTemplateForm(List<String> ids)
        {
            InitializeComponent();
            controlBox1.Text = "要货单模板";
            controlBox1.ShowApplicationVersion = false;
            // A null argument becomes an empty list so that Contains and Add in btn_ok always have
            // a list to work on.
            selectMaterialList = ids == null ? new List<string>() : ids;
        }
        #region 事件处理
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (base.DesignMode)
            {
                return;
            }
            Focus();
            noTextBox.Focus();
            noTextBox.SelectAll();
            ActiveControl = this.noTextBox;
            // With the designer defaults this first query asks for page 1 with 10 rows.
            int currentPageNum = this.pagerControl1.CurrentPage;
            int currentPageSize = this.pagerControl1.RowsPerPage;
            AskgoodsTemplateQuery(currentPageNum, currentPageSize);
        }

        /// <summary>
        /// Tuple fields as used here: Item1 success, Item2 message, Item3 record count, Item4 total
        /// pages, Item5 current page, Item6 rows per page, Item7 rows. The search box text is sent
        /// as typed, including when it is empty.
        /// </summary>
        public void AskgoodsTemplateQuery(int PageNum, int pageSize)
        {
            try
            {
                var askgoodsRequest = new AskgoodsTemplateRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    No = noTextBox.Text,
                    PageNumber = PageNum,
                    PageSize = pageSize
                };
                var result = StockUtils.AskgoodsTemplate(askgoodsRequest);
                if (result.Item1)
                {
                    ShowToastNotify(this, result.Item2);
                    List<AskgoodsTemplateResponse> list = result.Item7;

                    // The pager takes the server's figures rather than the requested ones, so it
                    // shows what was actually returned.
                    this.pagerControl1.TotalPage = result.Item4;

                    this.pagerControl1.CurrentPage = result.Item5;
                    this.pagerControl1.RecordCount = result.Item3;
                    this.pagerControl1.RowsPerPage = result.Item6;
                    this.ticketListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    // On failure the grid is rebound to an empty list so rows from an earlier
                    // search disappear.
                    List<AskgoodsTemplateResponse> list = new List<AskgoodsTemplateResponse>();
                    this.ticketListTable.PrimaryGrid.DataSource = list;

                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the grid bound to whatever it showed before.
                ShowToastNotify(this, "要货模板查询异常");
                LOGGER.Error(ex, "要货模板查询异常");
            }
        }

        private void exitClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            Close();
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the Chinese layout when the focused control has no Keyboard
                // property.
                KeyboardType kbType = KeyboardType.中文;

                PropertyInfo property = ActiveControl.GetType().GetProperty("Keyboard");
                if (property != null)
                {
                    kbType = (KeyboardType)property.GetValue(ActiveControl, null);
                }

                // An already open keyboard form is found by its name and reused instead of
                // creating a second one.
                Form frm = Application.OpenForms["VirtualKeyboard"];
                if (frm == null)
                {
                    frm = new VirtualKeyboard(kbType);
                }

                ((VirtualKeyboard)frm).ShowVirtualKeyboard(this, kbType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        public delegate void EventHandler(object sender, MaterialDetailEventArgs e);

        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            var astv = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                this.detailListTable.PrimaryGrid.Rows.Clear();

                var gridRow = e.NewActiveRow as GridRow;
                // Clears the selection highlight while still making the row the active one.
                astv.SetSelected(e.NewActiveRow, false);
                astv.SetActiveRow(e.NewActiveRow);
                // Reads the template id from the hidden "id" column of the activated row.
                string ticketId = StringUtils.GetString(gridRow.Cells["id"].Value);
                // Requests page 1 with a size of 1000, so at most 1000 detail lines are loaded for
                // one template.
                AskgoodsTemplateDetail(ticketId, 1, 1000);

            }
            else
            {
                this.detailListTable.PrimaryGrid.Rows.Clear();
            }
        }

        public void AskgoodsTemplateDetail(string ticketId, int PageNum, int pageSize)
        {
            try
            {
                var askgoodsRequest = new AskgoodsTemplateDetailRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    TicketId = ticketId,
                    PageNumber = PageNum,
                    PageSize = pageSize
                };
                var result = StockUtils.AskgoodsTemplateDetail(askgoodsRequest);
                if (result.Item1)
                {
                    ShowToastNotify(this, result.Item2);
                    this.askgoodsDetailResponse = result.Item7;
                    this.detailListTable.PrimaryGrid.DataSource = this.askgoodsDetailResponse;
                }
                else
                {
                    this.askgoodsDetailResponse = new List<AskgoodsTemplateDetailResponse>();
                    this.detailListTable.PrimaryGrid.DataSource = this.askgoodsDetailResponse;

                    ShowToastNotify(this, result.Item2);
                }
            }
            catch (Exception ex)
            {
                // The list is reset but the grid is not rebound; its rows were already cleared by
                // the row handler before this call.
                this.askgoodsDetailResponse = new List<AskgoodsTemplateDetailResponse>();
                ShowToastNotify(this, "要货模板明细查询异常");
                LOGGER.Error(ex, "要货模板明细查询异常");
            }
        }

        private void btn_ok(object sender, EventArgs e)
        {
            foreach (AskgoodsTemplateDetailResponse detail in this.askgoodsDetailResponse)
            {
                // Runs one database query for each detail line.
                FoodMaterialDetailEntity entity = GetMaterialDetail(detail.ProductId, detail.SpecId);
                if (entity != null)
                {
                    // Only the list is guarded against duplicates; the event is still raised for a
                    // spec that was already selected.
                    if (!this.selectMaterialList.Contains(entity.SpecId))
                    {
                        this.selectMaterialList.Add(entity.SpecId);
                    }
                    this.OnMaterialDetailClick?.Invoke(sender, new MaterialDetailEventArgs(entity));
                }
            }

            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// The where clause on b.id drops products with no matching spec despite the LEFT JOIN. If
        /// several ratio rows exist for the product, several rows come back and only the first is
        /// returned. Null means no row matched.
        /// </summary>
        private FoodMaterialDetailEntity GetMaterialDetail(string productId, string specId)
        {
            List<FoodMaterialDetailEntity> foodMaterialDetailList = new List<FoodMaterialDetailEntity>();
            var sql = new StringBuilder();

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
                foodMaterialDetailList = database.Query<FoodMaterialDetailEntity>(sql.ToString(), productId, specId).ToList();

                if (foodMaterialDetailList == null)
                {
                    foodMaterialDetailList = new List<FoodMaterialDetailEntity>();
                }

            }
            if (foodMaterialDetailList.Count > 0)
            {
                return foodMaterialDetailList[0];
            }

            return null;
        }

        #endregion


    }

    /// <summary>
    /// Event data for OnMaterialDetailClick holding the entity resolved from a template detail
    /// line.
    /// </summary>
    public class MaterialDetailEventArgs : EventArgs
    {

        private readonly FoodMaterialDetailEntity _detail;

        public MaterialDetailEventArgs(FoodMaterialDetailEntity detail)
        {
            this._detail = detail;
        }

        public FoodMaterialDetailEntity Detail { get { return _detail; } }
    }
}
