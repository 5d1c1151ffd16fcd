/*
 * Loads the dish menu from the local database and shows it in the product grid, filtered by the
 * category chosen in the category control. On load it queries every product with a type from 0 to
 * 9 and stopFlag 0, and each category change re-runs the same query narrowed by type path. Both
 * paths go through PreLoadProduct, which fetches ProductExt rows, resets the grid to page 1 and
 * binds them. The Table property sets the left panel's title to the table's name and person count.
 */
using POSV.Bean;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Utils;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Tabs
{
    [ToolboxItem(false)]
    public partial class DishMenuItem : AbstractTabItem
    {
        /// <summary>
        /// The table is optional; with null the left panel keeps the title set in the designer.
        /// </summary>
        public DishMenuItem(Table table = null)
            : base()
        {
            InitializeComponent();
            // This assigns the field directly and skips the Table setter, so leftContainer.Text is
            // not updated here; callers must set Table afterwards to get the table title.
            _table = table;
            this.BackColor = Color.Transparent;
            // From here on, each category selection triggers a new database query and rebinds the
            // product grid.
            categoryControl.CategoryCheckedChanged += new CategoryEventHandler(OnCategoryCheckedChanged);
        }
        /// <summary>
        /// 点单的桌台,菜单标题显示桌名和人数
        /// </summary>
        public Table Table
        {
            get { return _table; }
            set
            {
                _table = value;
                // With a table named "A1" whose TableExt.TableNumber is 4, the title becomes "A1
                // 4人"; when TableExt is null, the table's own Number is used instead.
                leftContainer.Text = value == null ? "菜单" : string.Format("{0} {1}人", value.Name, value.TableExt == null ? value.Number : value.TableExt.TableNumber);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so that no database connection is opened at design time.
            if (this.DesignMode)
            {
                return;
            }
            // The task only defers the work: Invoke marshals the whole body back onto the UI
            // thread and the worker waits until it finishes, so the query itself runs on the UI
            // thread.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    // Selects products with type 0 to 9 that are not stopped. It joins unit, type,
                    // kit and KDS data, plus one spec per product: the non-deleted spec with the
                    // smallest no, whose prices fill the price columns.
                    string sql = "select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime\r\n                                 from pos_product p\r\n                                left join pos_product_unit u on p.unitId = u.id\r\n                                left join pos_product_type t on p.typeId = t.id\r\n                                left join pos_kit_product k on p.id = k.productId\r\n                                left join pos_kds_product d on p.id = d.productId\r\n                                left join\r\n                                (\r\n                                select sp.* , sps.* from\r\n                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps\r\n                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0\r\n                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 ";
                    //预先加载所有菜品
                    PreLoadProduct(sql);
                    return;
                }));
            });
        }
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            POSV.Entity.ProductType node = e.Data;

            // The default query is the unfiltered one used at load, with no parameters.
            string sql = "select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime\r\n                                 from pos_product p\r\n                                left join pos_product_unit u on p.unitId = u.id\r\n                                left join pos_product_type t on p.typeId = t.id\r\n                                left join pos_kit_product k on p.id = k.productId\r\n                                left join pos_kds_product d on p.id = d.productId\r\n                                left join\r\n                                (\r\n                                select sp.* , sps.* from\r\n                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps\r\n                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0\r\n                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 ";
            object[] args = new object[0];

            // A node whose No equals "__APT__" keeps the unfiltered query; any other node narrows
            // the list to its own type path.
            if (!"__APT__".Equals(node.No))
            {
                // Same query with an added typePath LIKE filter; @0 is bound positionally by NPoco
                // to args[0].
                sql = "select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime\r\n                                 from pos_product p\r\n                                left join pos_product_unit u on p.unitId = u.id\r\n                                left join pos_product_type t on p.typeId = t.id\r\n                                left join pos_kit_product k on p.id = k.productId\r\n                                left join pos_kds_product d on p.id = d.productId\r\n                                left join\r\n                                (\r\n                                select sp.* , sps.* from\r\n                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps\r\n                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0\r\n                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0  and typePath like @0;";
                // A prefix match: for a Path of "01/02" the pattern is "01/02%", which also
                // matches products whose typePath continues below that node.
                args = new object[] { node.Path + "%" };
            }
            PreLoadProduct(sql, KeyboardAction.None, args);
        }

        /// <summary>
        /// Shared loader: runs sql with args, then hands the rows and the keyboard action to
        /// productControl.
        /// </summary>
        private void PreLoadProduct(string sql, KeyboardAction action = KeyboardAction.None, params object[] args)
        {
            try
            {
                List<POSV.Entity.ProductExt> list = new List<POSV.Entity.ProductExt>();
                // The using block disposes the database after the fetch, so the connection is held
                // only for the query.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    list = db.Fetch<POSV.Entity.ProductExt>(sql, args);
                }
                // Reset before binding so a newly loaded list always starts on its first page, not
                // on the page left over from the previous category.
                productControl.PageNumber = 1;
                productControl.BindDataSource(list, action);
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the grid keeps whatever it showed before;
                // nothing is shown to the user.
                LOGGER.Error(ex, "加载菜品信息异常");
            }
        }
        /// <summary>
        /// Sends the "table:order:dishs" message with null arguments.
        /// </summary>
        private void OnBackClick(object sender, EventArgs e)
        {
            //返回
            MsgEvent.Send("table:order:dishs", null, null);
        }

    }
}
