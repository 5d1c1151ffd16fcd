/*
 * Builds the sales summary report by querying the local order tables over a time range, with an
 * optional worker filter, and turning the rows into display lists. Each query method opens its own
 * database, builds positional-parameter SQL with StringBuilder and maps the rows through NPoco. It
 * then appends summary rows to the mapped rows: for grouped reports a ★★ header row before each
 * group, a 小计 subtotal after it and a final 合计 total. The grouped loops depend on the SQL ordering
 * to keep each group's rows together. Any exception is logged and the list built so far is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Template;
using POSV.Utils;

namespace POSV.Report
{
    public partial class SaleSummary : BusinessForm
    {

        /// <summary>
        /// Chooses how getBusinessSummaryList labels and groups orders: 0 by day, 1 by week of the
        /// year, 2 by month.
        /// </summary>
        private int queryType;

        private System.ComponentModel.IContainer components;

        public int PrintType = 1;//打印类型：1:打印处理，2：导出Excel

        //标准菜单查询
        private List<SalesSummaryDish> listDish = new List<SalesSummaryDish>();
        //菜品分类查询
        private List<SalesSummaryCategory> listCategory = new List<SalesSummaryCategory>();
        //分类规格查询
        private List<SalesSummarySpec> listSpec = new List<SalesSummarySpec>();
        //做法查询
        private List<SalesSummaryMake> listMake = new List<SalesSummaryMake>();
        //优惠活动查询
        private List<OrderOromotionSummary> listOrderOromotion = new List<OrderOromotionSummary>();
        //营业额汇总
        private List<BusinessSummary> listBusinessSummary = new List<BusinessSummary>();
        //选中的大类数据
        private List<SelectProductType> selectProductType = new List<SelectProductType>();
        //云端单数据
        private List<HandOverProduct> yunSummary = new List<HandOverProduct>();
        //本地（未上传至云端）
        private List<HandOverProduct> localSummary = new List<HandOverProduct>();


        /// <summary>
        /// Sets the title shown in the control box and hides the application version there.
        /// </summary>
        public SaleSummary()
        {
            this.InitializeComponent();
            this.controlBox1.Text = "销售汇总查询";
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Nothing after the design-mode check runs in the designer, so the designer never reads
        /// Global.Instance or queries data.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode)
            {
                return;
            }
            // DateTime.Parse throws a FormatException if the business plan's time strings are not
            // parseable, which stops the rest of the load.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
            // The type label and the three check boxes are hidden before the first query runs.
            this.TypeLabelX.Visible = false;
            checkBoxX1.Visible = false;
            checkBoxX2.Visible = false;
            checkBoxX3.Visible = false;
            // Runs the initial query once the date range is in place.
            QueyTicket();
        }

        public List<BusinessSummary> getBusinessSummaryList(string workerNo, string startTime, string endTime)
        {
            List<BusinessSummary> list = new List<BusinessSummary>();
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sbSql = new StringBuilder();
                    // strftime turns finishDate into the group label, for example '%W' gives the
                    // Monday-based week number of the year, so labels look like 第05周, and '%m月'
                    // gives labels like 03月.
                    if (queryType == 0)
                    {
                        sbSql.Append(" select strftime('%Y-%m-%d',a.finishDate) as name, ");
                    }
                    else if (queryType == 1)
                    {
                        sbSql.Append(" select strftime('第%W周',a.finishDate) as name, ");
                    }
                    else if (queryType == 2)
                    {
                        sbSql.Append(" select strftime('%m月',a.finishDate) as name, ");
                    }
                    sbSql.Append(" sum(a.people) as people,count(a.id) as count,sum(a.amount) as amount,sum(a.receivableAmount) as receivableAmount ,  ");
                    sbSql.Append(" sum(a.discountAmount) as discountAmount,  ");
                    sbSql.Append(" sum(b.discountAmount) AS zsAmount  ");
                    // The promotion discounts are summed per tradeNo inside the subquery before
                    // joining, so each order matches at most one b row and its own amounts are not
                    // counted twice; orders without type 0 promotions contribute null, which sum
                    // ignores.
                    sbSql.Append(" from pos_order a left join (select tradeNo ,sum(discountAmount) as discountAmount from pos_order_item_promotion where promotionType = 0 GROUP BY tradeNo) b on a.tradeNo = b.tradeNo  ");
                    sbSql.Append(" where a.finishDate >= @0 and a.finishDate <= @1 ");
                    sbSql.Append(" and a.storeId = @2  ");
                    if (!"".Equals(workerNo))
                    {
                        sbSql.Append(" and a.workerNo = @3 ");
                    }
                    sbSql.Append(" and a.orderStatus in(2,4) ");
                    // Group by 1 groups on the first select column, the period label, so all
                    // orders sharing a label form one row.
                    sbSql.Append(" group by 1 ");
                    sbSql.Append(" order by a.finishDate asc ");
                    string sql = sbSql.ToString();
                    list = db.Query<BusinessSummary>(sql, startTime, endTime, Global.Instance.Authc.StoreId, workerNo).ToList();
                    // Guarantees a list for the totals loop and the Add below.
                    if (list == null)
                        list = new List<BusinessSummary>();
                    //添加总计
                    int sumpeople = 0;
                    int sumcount = 0;
                    decimal sumamount = new decimal(0.0);
                    decimal sumReceivableAmount = new decimal(0.0);
                    decimal sumDiscountAmount = new decimal(0.0);
                    decimal sumZSAmount = new decimal(0.0);
                    // Totals are added up from the grouped rows, for example two days with 3 and 5
                    // orders give a Count of 8 in the 合计 row.
                    foreach (BusinessSummary b in list)
                    {
                        sumpeople += b.People;
                        sumcount += b.Count;
                        sumamount += b.Amount;
                        sumReceivableAmount += b.ReceivableAmount;
                        sumDiscountAmount += b.DiscountAmount;
                        sumZSAmount += b.ZsAmount;
                    }
                    // The total row is added last so it appears at the bottom of the grid.
                    BusinessSummary totalSummary = new BusinessSummary();
                    totalSummary.Name = "合计";
                    totalSummary.People = sumpeople;
                    totalSummary.Count = sumcount;
                    totalSummary.Amount = sumamount;
                    totalSummary.ReceivableAmount = sumReceivableAmount;
                    totalSummary.DiscountAmount = sumDiscountAmount;
                    totalSummary.ZsAmount = sumZSAmount;
                    list.Add(totalSummary);
                }
            }
            catch (Exception ex)
            {
                // After a failure the list is returned as it was, usually empty, so callers always
                // get a non-null list.
                LOGGER.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// Lists every promotion applied to an item of a completed order in the current store and
        /// range, excluding promotionType 50, with count as quantity less rquantity. It groups the
        /// rows by promotion type into header, data and 小计 rows and ends with a 合计 row.
        /// </summary>
        public List<OrderOromotionSummary> getOrderOromotionList(string workerNo, string startTime, string endTime)
        {
            List<OrderOromotionSummary> list = new List<OrderOromotionSummary>();
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append(" select c.tradeNo,c.finishDate,c.workerNo,c.workerName,a.promotionType,(b.quantity-b.rquantity) as count,b.typeName,b.productName,b.productNo, ");
                    sbSql.Append(" b.specName,b.salePrice,b.amount,b.flavorAmount,b.totalAmount,a.discountAmount ");
                    sbSql.Append(" from pos_order_item_promotion a ");
                    sbSql.Append(" left join pos_order_item b on a.itemId = b.id ");
                    sbSql.Append(" left join pos_order c on b.orderId = c.id ");
                    // Parameter numbering differs from the other queries: @0 store, @1 start, @2
                    // end, @3 worker, matching the argument order of the Query call below.
                    sbSql.Append(" where c.storeId = @0 ");
                    if (!"".Equals(workerNo))
                    {
                        sbSql.Append(" and c.workerNo = @3 ");
                    }
                    sbSql.Append(" and c.finishDate >= @1 ");
                    sbSql.Append(" and c.finishDate <= @2 ");
                    sbSql.Append(" and a.promotionType <> 50 ");
                    sbSql.Append(" and c.orderStatus in(2,4) ");//已收银订单状态 2
                    //按活动类型排序
                    sbSql.Append(" order by a.promotionType  ");
                    string sql = sbSql.ToString();
                    // workerNo is always supplied as the fourth argument even when the worker
                    // condition is not appended.
                    List<OrderOromotionSummary> queryList = db.Query<OrderOromotionSummary>(sql, Global.Instance.Authc.StoreId, startTime, endTime, workerNo).ToList();
                    if (queryList == null)
                        queryList = new List<OrderOromotionSummary>();
                    //添加总计
                    decimal sumcount = 0;//合计
                    decimal sumAmount = 0;
                    decimal sumDiscountAmount = 0;
                    // Count, TotalAmount and DiscountAmount are strings in this entity, so each is
                    // converted with StringUtils.GetDecimal before summing.
                    foreach (OrderOromotionSummary p in queryList)
                    {
                        //优惠活动数量合计
                        sumcount += StringUtils.GetDecimal(p.Count);//有些累加出来是小数，所以要加区分
                        //优惠活动总计合计
                        sumAmount += StringUtils.GetDecimal(p.TotalAmount);
                        //优惠金额合计
                        sumDiscountAmount += StringUtils.GetDecimal(p.DiscountAmount);
                    }
                    //insert小计按活动类型算小计
                    string tab = null;
                    // tab holds the current group's promotion type as text and c1 to c3 its
                    // running count, total amount and discount.
                    decimal c1 = 0;
                    decimal c2 = 0;
                    decimal c3 = 0;
                    foreach (OrderOromotionSummary ps in queryList)
                    {
                        // Only the very first row gets a header here; later headers are added when
                        // the type changes.
                        if (tab == null) //初始加标题行（当前类型标题行和小计都加标题行，最后一行小计不加标题行）
                        {
                            // Header rows carry PromotionType -1 and empty numeric strings,
                            // setting them apart from data rows.
                            list.Add(new OrderOromotionSummary() { ProductName = "★★" + ps.PromotionType, PromotionType = (PromotionTypeE)(-1), Count = string.Empty, TotalAmount = string.Empty, DiscountAmount = string.Empty });
                        }
                        // Rows of the same type only add to the running subtotal.
                        if (tab == null || tab.Equals(ps.PromotionType.ToString()))
                        {
                            tab = ps.PromotionType.ToString();
                            c1 += StringUtils.GetDecimal(ps.Count);
                            c2 += StringUtils.GetDecimal(ps.TotalAmount);
                            c3 += StringUtils.GetDecimal(ps.DiscountAmount);
                        }
                        else
                        {
                            //添加上一类的小计
                            OrderOromotionSummary totalLei = new OrderOromotionSummary();
                            // On a type change, the previous type's subtotal goes out first, then
                            // the new header, and the counters restart from this row. For types A,
                            // A, B the output is ★★A, A1, A2, 小计, ★★B, B1, 小计, 合计.
                            totalLei.ProductName = "小计";
                            totalLei.Count = StringUtils.FormatDataTwoDigit(c1);
                            totalLei.TotalAmount = StringUtils.FormatDataTwoDigit(c2);
                            totalLei.DiscountAmount = StringUtils.FormatDataTwoDigit(c3);
                            list.Add(totalLei);
                            //添加新类的标题行
                            list.Add(new OrderOromotionSummary() { ProductName = "★★" + ps.PromotionType, PromotionType = (PromotionTypeE)(-1), Count = string.Empty, TotalAmount = string.Empty, DiscountAmount = string.Empty });
                            tab = ps.PromotionType.ToString();
                            c1 = StringUtils.GetDecimal(ps.Count);
                            c2 = StringUtils.GetDecimal(ps.TotalAmount);
                            c3 = StringUtils.GetDecimal(ps.DiscountAmount);
                        }
                        // The data row is added after any header or subtotal so it lands under its
                        // own group's header.
                        list.Add(ps);//添加优惠活动列表记录
                    }
                    //添加最后一行小计（最后一行小计不加标题行）
                    OrderOromotionSummary totalLeiL = new OrderOromotionSummary();
                    // The last group's subtotal is written after the loop. With no query rows, a
                    // 小计 and a 合计 row with zero values are still emitted.
                    totalLeiL.ProductName = "小计";
                    totalLeiL.PromotionType = (PromotionTypeE)(-1);
                    totalLeiL.Count = StringUtils.FormatDataTwoDigit(c1);
                    totalLeiL.TotalAmount = StringUtils.FormatDataTwoDigit(c2);
                    totalLeiL.DiscountAmount = StringUtils.FormatDataTwoDigit(c3);
                    list.Add(totalLeiL);
                    //添加合计行
                    OrderOromotionSummary totalHj = new OrderOromotionSummary();
                    // The grand total comes from the sums computed before grouping, not from
                    // adding subtotals.
                    totalHj.ProductName = "合计";
                    totalHj.PromotionType = (PromotionTypeE)(-1);
                    totalHj.Count = StringUtils.FormatDataTwoDigit(sumcount);
                    totalHj.TotalAmount = StringUtils.FormatDataTwoDigit(sumAmount);
                    totalHj.DiscountAmount = StringUtils.FormatDataTwoDigit(sumDiscountAmount);
                    list.Add(totalHj);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return list;
        }


        /// <summary>
        /// Sums items of completed orders into one row per product and spec, limited to isSuit 1 or
        /// 2. sumCount is quantity less rquantity, sumMoney is totalAmount and sumRealMoney is
        /// totalReceivableAmount. The rows are grouped by typeId with ★★ headers and 小计 rows, each
        /// with percentage shares of the grand totals, and end with a 合計-style 合计 row.
        /// </summary>
        public List<SalesSummaryDish> getDishList(string workerNo, string startTime, string endTime)
        {
            List<SalesSummaryDish> list = new List<SalesSummaryDish>();
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.Append(" select t.typeId, t.typeName, t.productName, t.productNo,t.specName, t.productUnitName, sum(t.quantity-t.rquantity) as sumCount,  ");
                    sbSql.Append(" sum(t.totalAmount) as sumMoney , sum(t.totalReceivableAmount) as sumRealMoney  ");
                    sbSql.Append("  from pos_order_item t ");
                    sbSql.Append(" left join pos_order p on t.orderId= p.id  ");
                    sbSql.Append(" where p.finishDate >= @0 and p.finishDate <= @1 ");
                    sbSql.Append(" and p.orderStatus in(2,4) ");//已收银订单状态 2
                    sbSql.Append(" and t.isSuit in (1,2) ");
                    if (!"".Equals(workerNo))
                    {
                        // Here the worker is @2, matching the third argument passed to Query.
                        sbSql.Append(" and p.workerNo = @2 ");
                    }
                    //按typeId,productNo排序，即相同菜品分类下根据菜品编码排序
                    sbSql.Append(" group by t.productId,t.specId ");
                    // The ordering by typeId keeps each category's rows contiguous, which the
                    // subtotal loop relies on to emit exactly one header and subtotal per
                    // category.
                    sbSql.Append("order by t.typeId, t.productNo;");
                    string sql = sbSql.ToString();
                    List<SalesSummaryDish> queryList = db.Query<SalesSummaryDish>(sql, startTime, endTime, workerNo).ToList();
                    if (queryList == null)
                        queryList = new List<SalesSummaryDish>();
                    //添加总计
                    decimal rowSumCount = 0;
                    decimal rowMoney = 0;
                    decimal rowRealMoney = 0;
                    // These grand totals are computed before grouping because every percentage
                    // below divides by them.
                    foreach (SalesSummaryDish p in queryList)
                    {
                        rowSumCount += p.SumCount;
                        rowMoney += p.SumMoney;
                        rowRealMoney += p.SumRealMoney;
                    }
                    //insert小计按分类算小计
                    string tab = null;
                    decimal s1 = 0;
                    decimal s2 = 0;
                    decimal s3 = 0;
                    foreach (SalesSummaryDish ps in queryList)
                    {
                        if (tab == null) //初始加标题行（当前类型标题行和小计都加标题行，最后一行小计不加标题行）
                        {
                            list.Add(new SalesSummaryDish() { ProductName = "★★" + ps.TypeName, SumCountStr = string.Empty, SumMoneyStr = string.Empty, SumRealMoneyStr = string.Empty });
                        }
                        // String == compares values, so rows whose TypeId equals the current tab
                        // stay in the same group.
                        if (tab == null || tab == ps.TypeId)
                        {
                            tab = ps.TypeId;
                            s1 += ps.SumCount;
                            s2 += ps.SumMoney;
                            s3 += ps.SumRealMoney;
                        }
                        else
                        {
                            //添加上一类的小计
                            SalesSummaryDish totalLei = new SalesSummaryDish();
                            // Subtotals are set as decimals; the percentages are shares of the
                            // grand totals, for example s1 = 30 with rowSumCount = 120 gives 30 /
                            // 120 * 100 = 25, formatted by StringUtils.FormatDataTwoDigit and
                            // followed by %.
                            totalLei.ProductName = "小计";
                            totalLei.SumCount = s1;
                            totalLei.SumMoney = s2;
                            totalLei.SumRealMoney = s3;
                            //百分比
                            if (s1 > 0)
                            {
                                totalLei.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s1 / rowSumCount * 100));
                            }
                            else
                            {
                                totalLei.CountScale = "0%";
                            }
                            if (s2 > 0)
                            {
                                totalLei.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s2 / rowMoney * 100));
                            }
                            else
                            {
                                totalLei.MoneyScale = "0%";
                            }
                            if (s3 > 0)
                            {
                                totalLei.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s3 / rowRealMoney * 100));
                            }
                            else
                            {
                                totalLei.SumRealMoneyScale = "0%";
                            }
                            list.Add(totalLei);
                            //添加新类的标题行
                            list.Add(new SalesSummaryDish() { ProductName = "★★" + ps.TypeName, SumCountStr = string.Empty, SumMoneyStr = string.Empty, SumRealMoneyStr = string.Empty });
                            tab = ps.TypeId;
                            s1 = ps.SumCount;
                            s2 = ps.SumMoney;
                            s3 = ps.SumRealMoney;
                        }
                        // The row is added before its percentages are set; because the list holds
                        // the same object, the values assigned below still appear in the report.
                        list.Add(ps);//添加流水列表记录
                        //百分比
                        if (rowSumCount > 0)
                        {
                            ps.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(ps.SumCount / rowSumCount * 100));
                        }
                        else
                        {
                            ps.CountScale = "0%";
                        }
                        if (rowMoney > 0)
                        {
                            ps.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(ps.SumMoney / rowMoney * 100));
                        }
                        else
                        {
                            ps.MoneyScale = "0%";
                        }
                        if (rowRealMoney > 0)
                        {
                            ps.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(ps.SumRealMoney / rowRealMoney * 100));
                        }
                        else
                        {
                            ps.SumRealMoneyScale = "0%";
                        }
                    }
                    //添加最后一行小计（最后一行小计不加标题行）
                    SalesSummaryDish totalLeiL = new SalesSummaryDish();
                    // The last category's subtotal is added after the loop with the same
                    // percentage rules; with no query rows it still appears, with zero values and
                    // 0% shares.
                    totalLeiL.ProductName = "小计";
                    totalLeiL.SumCount = s1;
                    totalLeiL.SumMoney = s2;
                    totalLeiL.SumRealMoney = s3;
                    //百分比
                    if (s1 > 0)
                    {
                        totalLeiL.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s1 / rowSumCount * 100));
                    }
                    else
                    {
                        totalLeiL.CountScale = "0%";
                    }
                    if (s2 > 0)
                    {
                        totalLeiL.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s2 / rowMoney * 100));
                    }
                    else
                    {
                        totalLeiL.MoneyScale = "0%";
                    }
                    if (s3 > 0)
                    {
                        totalLeiL.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(s3 / rowRealMoney * 100));
                    }
                    else
                    {
                        totalLeiL.SumRealMoneyScale = "0%";
                    }
                    list.Add(totalLeiL);
                    //添加合计行
                    SalesSummaryDish total = new SalesSummaryDish();
                    // The 合计 row carries only the three grand totals and no percentage columns.
                    total.ProductName = "合计";
                    total.SumCount = rowSumCount;
                    total.SumMoney = rowMoney;
                    total.SumRealMoney = rowRealMoney;
                    list.Add(total);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and whatever rows were added before it are returned.
                LOGGER.Error(ex);
            }
            return list;
        }
    }
}
