/*
 * Builds the data behind a sales summary report form. It produces per-category, per-spec and
 * per-make totals with percentage shares, a hand-over product list grouped by product type, and
 * the product type choices for its filter. The three summary methods each run one grouped SQL
 * query over finished orders in a date range, optionally limited to one worker, then add share
 * strings and a closing total row. The two hand-over methods get product rows either from
 * StoreBusinessUtils.SalesOrderSummary or from a local SQL query, then run the same grouping pass,
 * which interleaves type header, product, subtotal and grand total rows marked by a Type code of
 * 3, 0, 1 and 2. Each data method wraps its database and grouping work in a try block that logs
 * any exception instead of throwing it, and the click handlers either close the form or set the
 * date pickers and call QueyTicket.
 */
namespace POSV.Report
{
    using POSV.Component;
    using POSV.Entity;
    using POSV.Entity.Report;
    using POSV.StoreBusiness;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class SaleSummary : BusinessForm
    {
        /// <summary>
        /// 查询分类统计
        /// </summary>
        /// <param name="workerNo"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<SalesSummaryCategory> getCategoryList(String workerNo, String startTime, String endTime)
        {
            // The result is kept in and returned from the shared listCategory field. If the query
            // or the totals throw, the exception is logged and the caller gets whatever that field
            // already held, which may come from an earlier call.
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    // Each result row is one product type. The net quantity is quantity minus
                    // rquantity, summed alongside totalAmount and totalReceivableAmount. Rows are
                    // grouped by typeId while typeName is selected, so the name shown is taken
                    // from the rows of each typeId group.
                    sb.Append(" select typeName as typeName, sum(quantity-rquantity) as sumCount, sum(totalAmount) as sumMoney, sum(totalReceivableAmount) as sumRealMoney  ");
                    sb.Append(" from pos_order_item  ");
                    // The left join lets the where clause filter on pos_order fields. An order
                    // item with no matching order has a null finishDate, which fails the date test
                    // and is left out.
                    sb.Append(" left join pos_order on pos_order_item.orderId= pos_order.id  ");
                    // Parameters are positional: @0 is startTime and @1 is endTime, and both
                    // bounds are inclusive.
                    sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
                    sb.Append(" and pos_order.orderStatus in(2,4) ");
                    sb.Append(" and pos_order_item.isSuit in (1,2) ");
                    // Only an exact empty string skips the worker filter. A null workerNo still
                    // adds the filter, and @2 is then bound to the empty string by the ?? on the
                    // query call.
                    if (!"".Equals(workerNo))
                    {
                        sb.Append(" and pos_order.workerNo = @2 ");
                    }
                    // Grouping by typeId and ordering by sumCount descending puts the type with
                    // the largest net quantity first.
                    sb.Append(" group by pos_order_item.typeId");
                    sb.Append(" order by sumCount desc");
                    var sql = sb.ToString();
                    // workerNo is always passed as the third argument. When the filter was
                    // skipped, the SQL never references @2, so the value is ignored.
                    listCategory = db.Query<SalesSummaryCategory>(sql, startTime, endTime, workerNo ?? "").ToList();
                    if (listCategory == null)
                    {
                        listCategory = new List<SalesSummaryCategory>();
                    }

                    // These grand totals cover every returned row and feed both the share strings
                    // and the closing total row.
                    decimal totalCount = 0;// 所有数量
                    decimal totalMoney = 0.0m;// 所有金额 merch_amount
                    decimal totalRealMoney = 0.0m;//所有实收金额
                    foreach (SalesSummaryCategory item in listCategory)
                    {
                        totalCount = totalCount + item.SumCount;
                        totalMoney = totalMoney + item.SumMoney;
                        totalRealMoney = totalRealMoney + item.SumRealMoney;
                    }

                    // This is a second pass because each share needs the finished total. For
                    // example, sumCount values 3 and 1 give totalCount 4, so the shares are 75 and
                    // 25 before StringUtils.FormatDataTwoDigit formats them and a % sign is added.
                    // A total of zero or less yields 0% instead of dividing.
                    foreach (SalesSummaryCategory item in listCategory)
                    {
                        if (totalCount > 0)
                        {
                            // SumCount is divided by the decimal total, so the share keeps its
                            // fraction; 1 of 3 gives 33.33 and more digits before formatting.
                            item.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumCount / totalCount * 100));
                        }
                        else
                        {
                            item.CountScale = "0%";
                        }

                        if (totalMoney > 0)
                        {
                            item.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumMoney / totalMoney * 100));
                        }
                        else
                        {
                            item.MoneyScale = "0%";
                        }

                        if (totalRealMoney > 0)
                        {
                            item.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumRealMoney / totalRealMoney * 100));
                        }
                        else
                        {
                            item.SumRealMoneyScale = "0%";
                        }
                    }
                    // The total row is appended after the share pass, so it carries no share
                    // strings and is not counted into its own totals; callers find it as the last
                    // element. With no matching rows the list holds only this row, all zeros. The
                    // Int32 cast drops any fraction of the summed quantity, so 7.5 becomes 7.
                    SalesSummaryCategory order = new SalesSummaryCategory();
                    order.TypeName = "合计";
                    order.SumCount = (Int32)totalCount;
                    order.SumMoney = totalMoney;
                    order.SumRealMoney = totalRealMoney;
                    listCategory.Add(order);
                }
            }
            catch (Exception ex)
            {
                // Because the exception is logged rather than rethrown, callers receive no
                // exception and only see the field's contents.
                LOGGER.Error(ex);
            }
            return listCategory;
        }

        /// <summary>
        /// 查询单品统计
        /// </summary>
        /// <param name="workerNo"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<SalesSummarySpec> getSpecList(String workerNo, String startTime, String endTime)
        {
            // Follows the same flow as getCategoryList, but groups by specName. The result is kept
            // in the shared listSpec field, which is also what gets returned after a logged
            // exception.
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" select specName as specName, sum(quantity-rquantity) as sumCount, sum(totalAmount) as sumMoney, sum(totalReceivableAmount) as sumRealMoney  ");
                    sb.Append(" from pos_order_item  ");
                    sb.Append(" left join pos_order on pos_order_item.orderId= pos_order.id  ");
                    sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
                    sb.Append(" and pos_order.orderStatus in(2,4) ");
                    sb.Append(" and pos_order_item.isSuit in (1,2) ");
                    if (!"".Equals(workerNo))
                    {
                        sb.Append(" and pos_order.workerNo = @2 ");
                    }
                    // Grouping is by the spec name text itself, so specs of different products
                    // that share a name are merged into one row.
                    sb.Append(" group by pos_order_item.specName");
                    sb.Append(" order by sumCount desc");
                    var sql = sb.ToString();
                    listSpec = db.Query<SalesSummarySpec>(sql, startTime, endTime, workerNo ?? "").ToList();
                    if (listSpec == null)
                    {
                        listSpec = new List<SalesSummarySpec>();
                    }

                    decimal totalCount = 0;// 所有数量
                    decimal totalMoney = 0.0m;// 所有金额 merch_amount
                    decimal totalRealMoney = 0.0m;//所有实收金额
                    foreach (SalesSummarySpec item in listSpec)
                    {
                        totalCount = totalCount + item.SumCount;
                        totalMoney = totalMoney + item.SumMoney;
                        totalRealMoney = totalRealMoney + item.SumRealMoney;
                    }

                    // Shares follow the same rule as the category list: a positive total divides,
                    // otherwise the share is 0%.
                    foreach (SalesSummarySpec item in listSpec)
                    {
                        if (totalCount > 0)
                        {
                            item.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumCount / totalCount * 100));
                        }
                        else
                        {
                            item.CountScale = "0%";
                        }

                        if (totalMoney > 0)
                        {
                            item.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumMoney / totalMoney * 100));
                        }
                        else
                        {
                            item.MoneyScale = "0%";
                        }

                        if (totalRealMoney > 0)
                        {
                            item.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumRealMoney / totalRealMoney * 100));
                        }
                        else
                        {
                            item.SumRealMoneyScale = "0%";
                        }
                    }

                    // The closing total row is appended last and has no share strings. The Int32
                    // cast truncates a fractional total quantity, and an empty result still
                    // returns this one all-zero row.
                    SalesSummarySpec order = new SalesSummarySpec();
                    order.SpecName  = "合计";
                    order.SumCount = (Int32)totalCount;
                    order.SumMoney = totalMoney;
                    order.SumRealMoney = totalRealMoney;
                    listSpec.Add(order);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return listSpec;
        }

        /// <summary>
        /// 查询做法统计
        /// </summary>
        /// <param name="workerNo"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<SalesSummaryMake> getMakeList(String workerNo, String startTime, String endTime)
        {
            // Follows the same flow as the other summaries, but reads pos_order_item_make instead
            // of pos_order_item. The result is kept in the shared listMake field, which is also
            // returned after a logged exception.
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    // The net count per make is quantity minus refund, and sums of amount and
                    // receivableAmount give the money columns. Unlike the item-based summaries,
                    // there is no isSuit filter here.
                    sb.Append(" select name as makeName, sum(pos_order_item_make.quantity - pos_order_item_make.refund) as sumCount ,  ");
                    sb.Append(" sum(pos_order_item_make.amount) as sumMoney ,sum(pos_order_item_make.receivableAmount) as sumRealMoney   ");
                    sb.Append(" from pos_order_item_make  ");
                    // The join uses the make row's own orderId, so the date, status and worker
                    // filters apply to the order that owns each make.
                    sb.Append(" left join pos_order on pos_order_item_make.orderId= pos_order.id  ");
                    sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
                    sb.Append(" and pos_order.orderStatus in(2,4) ");
                    if (!"".Equals(workerNo))
                    {
                        sb.Append(" and pos_order.workerNo = @2 ");
                    }
                    // One row is produced per makeId, and makeName is taken from the name column
                    // of that group's rows.
                    sb.Append(" group by pos_order_item_make.makeId ");
                    sb.Append(" order by sumCount desc");
                    var sql = sb.ToString();
                    listMake = db.Query<SalesSummaryMake>(sql, startTime, endTime, workerNo ?? "").ToList();
                    if (listMake == null)
                    {
                        listMake = new List<SalesSummaryMake>();
                    }

                    decimal totalCount = 0;// 所有数量
                    decimal totalMoney = 0.0m;// 所有金额 merch_amount
                    decimal totalRealMoney = 0.0m;//所有实收金额
                    foreach (SalesSummaryMake item in listMake)
                    {
                        totalCount = totalCount + item.SumCount;
                        totalMoney = totalMoney + item.SumMoney;
                        totalRealMoney = totalRealMoney + item.SumRealMoney;
                    }

                    // Shares follow the same rules as getCategoryList, including 0% when a total
                    // is not positive.
                    foreach (SalesSummaryMake item in listMake)
                    {
                        if (totalCount > 0)
                        {
                            item.CountScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumCount / totalCount * 100));
                        }
                        else
                        {
                            item.CountScale = "0%";
                        }

                        if (totalMoney > 0)
                        {
                            item.MoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumMoney / totalMoney * 100));
                        }
                        else
                        {
                            item.MoneyScale = "0%";
                        }

                        if (totalRealMoney > 0)
                        {
                            item.SumRealMoneyScale = string.Format("{0}%", StringUtils.FormatDataTwoDigit(item.SumRealMoney / totalRealMoney * 100));
                        }
                        else
                        {
                            item.SumRealMoneyScale = "0%";
                        }
                    }
                    // The closing total row is added after the shares, so it has no share strings;
                    // the Int32 cast truncates a fractional total quantity.
                    SalesSummaryMake order = new SalesSummaryMake();
                    order.MakeName = "合计";
                    order.SumCount = (Int32)totalCount;
                    order.SumMoney = totalMoney;
                    order.SumRealMoney = totalRealMoney;
                    listMake.Add(order);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            return listMake;
        }

        /// <summary>
        /// 获取移交菜品
        /// </summary>
        /// <returns></returns>
        public List<HandOverProduct> LoadHandOverProduct(string workerNo, string typeIds, string startTime, string endTime)
        {
            // HandList collects the flat product rows, and HandOverList is the display list that
            // is returned. HandOverList stays empty if an exception occurs before the display rows
            // are built.
            List<HandOverProduct> HandList = new List<HandOverProduct>();
            List<HandOverProduct> HandOverList = new List<HandOverProduct>();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Asks StoreBusinessUtils.SalesOrderSummary for per-product sales of the
                    // current store, filtered by worker, date range and the typeIds string. Item1
                    // of the result is checked as the success flag, and Item3.List holds the rows.
                    var json = StoreBusinessUtils.SalesOrderSummary(new SalesOrderSummaryRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, WorkerNo = workerNo, StartDate = startTime, EndDate = endTime, TypeIds = typeIds });
                    // When the call yields null or Item1 is false, HandList stays empty, and the
                    // method still returns one grand total row of zeros.
                    if (json != null && json.Item1)
                    {
                        if (json.Item3.List != null)
                        {
                            foreach (SalesOrderSummaryResponse item in json.Item3.List)
                            {
                                HandOverProduct pos = new HandOverProduct();
                                pos.TypeId = item.TypeId;
                                pos.TypeName = item.TypeName;
                                pos.ProductName = item.ProductName;
                                pos.ProductNo = item.ProductNo;
                                pos.SpecName = item.SpecName;
                                pos.Count = item.Count;
                                pos.SuitQuantity = item.SuitQuantity;
                                pos.Amount = item.Amount;
                                HandList.Add(pos);
                            }
                        }
                        else
                        {
                            // A successful reply with a null list returns an empty list at once,
                            // without even the total row and without the formatting pass.
                            HandOverList = new List<HandOverProduct>();
                            return HandOverList;
                        }
                    }
                    // Sorting by TypeId and then ProductNo puts each type's products next to each
                    // other. The grouping loop below depends on this, because it starts a new
                    // group whenever TypeId differs from the previous row.
                    HandList = HandList.OrderBy(x => x.TypeId).ThenBy(x => x.ProductNo).ToList();
                    // tempType and tempName track the current group. packageMap is the pending
                    // subtotal row and packageTypeMap is the current type header row.
                    string tempType = "";
                    string tempName = "";
                    Dictionary<string, Object> packageMap = new Dictionary<string, Object>();
                    Dictionary<string, Object> packageTypeMap = new Dictionary<string, Object>();
                    decimal subtotalCount = 0.0m;
                    decimal subtotalSuitQuantity = 0.0m;
                    decimal subtotalAmount = 0.0m;
                    decimal salesTotalCount = 0.0m;
                    decimal salesTotalSuitQuantity = 0.0m;
                    decimal salesTotalAmount = 0.0m;
                    // t counts processed rows. Comparing it with length lets the loop emit the
                    // last group's subtotal on the final row instead of after the loop.
                    int t = 0;
                    List<Dictionary<string, Object>> packageList = new List<Dictionary<string, Object>>();
                    int length = HandList.Count;
                    foreach (HandOverProduct item in HandList)
                    {
                        string tempItemType = item.TypeId;
                        // On a change of TypeId, the previous group's subtotal is emitted, except
                        // before the first row. packageTypeMap is replaced so the header test adds
                        // a fresh header, and the subtotals restart at zero.
                        if (!tempType.Equals(tempItemType))
                        {
                            if (t != 0)
                            {
                                packageMap.Add("type", 1);
                                packageMap.Add("name", tempName);
                                packageMap.Add("count", subtotalCount);
                                packageMap.Add("suitQuantity", subtotalSuitQuantity);
                                packageMap.Add("amount", subtotalAmount);
                                packageList.Add(packageMap);
                                packageTypeMap = new Dictionary<string, Object>();
                            }
                            packageMap = new Dictionary<string, Object>();
                            subtotalCount = 0.0m;
                            subtotalSuitQuantity = 0.0m;
                            subtotalAmount = 0.0m;
                            tempType = tempItemType;
                            tempName = item.TypeName;
                        }
                        // Each row adds to both its group subtotal and the grand total.
                        subtotalCount = subtotalCount + item.Count;
                        subtotalSuitQuantity = subtotalSuitQuantity + item.SuitQuantity;
                        subtotalAmount = subtotalAmount + item.Amount;
                        salesTotalCount = salesTotalCount + item.Count;
                        salesTotalSuitQuantity = salesTotalSuitQuantity + item.SuitQuantity;
                        salesTotalAmount = salesTotalAmount + item.Amount;

                        // A header row of type 3 is added when packageTypeMap has no name yet.
                        // That happens at the first row of each group, because the map is replaced
                        // whenever a subtotal is emitted. For example, rows A and B of type 1 and
                        // C of type 2 give header 1, A, B, subtotal 3 if their counts are 2 and 1,
                        // header 2, C, its subtotal, then the grand total.
                        if (!packageTypeMap.ContainsKey("name") || !packageTypeMap["name"].Equals(item.TypeName))
                        {
                            packageTypeMap.Add("type", 3);
                            packageTypeMap.Add("name", (item.TypeName == null ? "" : item.TypeName));
                            // Header rows carry empty strings in the number columns, and the
                            // formatting pass later blanks their display fields.
                            packageTypeMap.Add("count", "");
                            packageTypeMap.Add("suitQuantity", "");
                            packageTypeMap.Add("amount", "");
                            packageList.Add(packageTypeMap);
                        }

                        // This is the product row, type 0, carrying the row's own count, suit
                        // quantity and amount. A non-empty spec name is appended to the product
                        // name in parentheses.
                        Dictionary<string, Object> everyMap = new Dictionary<string, Object>();
                        everyMap.Add("type", 0);
                        if (item.SpecName != null && !"".Equals(item.SpecName))
                        {
                            everyMap.Add("name", item.ProductName + "(" + item.SpecName + ")");
                        }
                        else
                        {
                            everyMap.Add("name", item.ProductName);
                        }
                        everyMap.Add("count", item.Count);
                        everyMap.Add("suitQuantity", item.SuitQuantity);
                        everyMap.Add("amount", item.Amount);
                        packageList.Add(everyMap);
                        t++;
                        // On the final row the open group's subtotal is emitted here, since no
                        // later TypeId change would trigger it.
                        if (t == length)
                        {
                            packageMap.Add("type", 1);
                            packageMap.Add("name", tempName);
                            packageMap.Add("count", subtotalCount);
                            packageMap.Add("suitQuantity", subtotalSuitQuantity);
                            packageMap.Add("amount", subtotalAmount);
                            packageList.Add(packageMap);
                            packageTypeMap = new Dictionary<string, Object>();
                        }
                    }

                    // The grand total row, type 2, is appended even when there were no rows. Its
                    // name is replaced by the formatting pass below.
                    Dictionary<string, Object> extraMap = new Dictionary<string, Object>();
                    extraMap.Add("name", "销售");
                    extraMap.Add("type", 2);
                    extraMap.Add("count", salesTotalCount);
                    extraMap.Add("suitQuantity", salesTotalSuitQuantity);
                    extraMap.Add("amount", salesTotalAmount);
                    packageList.Add(extraMap);

                    // The dictionaries are turned back into HandOverProduct objects in the same
                    // order, and that order is the display order of the report.
                    HandOverList = new List<HandOverProduct>();
                    foreach (Dictionary<string, Object> item in packageList)
                    {
                        HandOverProduct po = new HandOverProduct();
                        po.Type = StringUtils.GetInt(item["type"]);
                        po.Name = StringUtils.GetString(item["name"]);
                        po.Count = StringUtils.GetDecimal(item["count"]);
                        po.SuitQuantity = StringUtils.GetDecimal(item["suitQuantity"]);
                        po.Amount = StringUtils.GetDecimal(item["amount"]);
                        HandOverList.Add(po);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }

            // This runs outside the try, so it formats whatever HandOverList holds. Product,
            // subtotal and total rows get their numbers formatted with
            // StringUtils.FormatDataNoDigit. Subtotal and total rows get fixed labels that replace
            // the type name and 销售 set above, and header rows get a ★★ prefix with blank number
            // fields.
            foreach (HandOverProduct item in HandOverList)
            {
                //菜品项
                if (item.Type == 0)
                {
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 1)
                {
                    item.Name = "小计";
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 2)
                {
                    item.Name = "∑合计";
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 3)
                {
                    item.Name = "★★" + item.Name;
                    item.ItemCount = "";
                    item.ItemSuitQuantity = "";
                    item.ItemAmount = "";
                }
            }

            return HandOverList;
        }

        /// <summary>
        /// 获取系列ID，逗号分隔
        /// </summary>
        /// <param name="selectIds"></param>
        /// <returns></returns>
        public string LoadSeriesIds(String selectIds)
        {
            // Collects the ids of every product type whose path begins with one of the selected
            // ids and whose products value is above zero, then returns them joined with commas.
            // For example, selectIds 1,2 matching ids 10 and 11 for the first id and 2 for the
            // second yields 10,11,2.
            string typeIds = "";
            List<string> list = new List<string>();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // A null selectIds throws here; the exception is logged and an empty string is
                    // returned. An empty selectIds yields one empty id, whose pattern % matches
                    // every type with a non-null path and products.
                    string[] ids = selectIds.Split(',');
                    foreach (string id in ids)
                    {
                        List<string> li = new List<string>();
                        StringBuilder sb = new StringBuilder();
                        sb.Append(" select id from pos_product_type where path like @0  and products> 0 ");
                        string selectone = sb.ToString();

                        // The id is bound as a parameter with % appended, so it matches as a
                        // prefix of path. Ids are not de-duplicated, so a type matched by two
                        // selected ids appears twice.
                        li = db.Query<string>(selectone, id + "%").ToList();
                        if (li != null && li.Count > 0)
                        {
                            list.AddRange(li);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            // This runs outside the try, so ids gathered before an exception are still returned.
            foreach (string item in list)
            {
                typeIds = typeIds + item + ",";
            }
            // Strips the trailing comma added after the last id; with no ids the result stays
            // empty.
            if (typeIds != null && !"".Equals(typeIds))
            {
                typeIds = typeIds.Substring(0, typeIds.Length - 1);
            }
            return typeIds;
        }

        /// <summary>
        /// 加载下拉树
        /// </summary>
        /// <returns></returns>
        public List<SelectProductType> LoadSelectProductType(String selectIds)
        {

            // If the query throws, this empty list is returned without the two fixed entries.
            List<SelectProductType> treedates = new List<SelectProductType>();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    // Only top-level types are listed, meaning those whose parentId is null or
                    // empty, and only if products is above zero.
                    sb.Append(" select id, name from pos_product_type  where (parentId ISNULL or parentId = '')  and products> 0 ");
                    string sql = string.Format(sb.ToString());

                    treedates = db.Query<SelectProductType>(sql).ToList();

                    if (treedates == null)
                    {
                        treedates = new List<SelectProductType>();
                    }

                    // Two fixed entries with ids 4 and 5 are appended after the queried types, so
                    // they also take part in the check pass below.
                    SelectProductType spt3 = new SelectProductType();
                    spt3.Id = "4";
                    spt3.Name = "美团外卖菜品";
                    treedates.Add(spt3);

                    SelectProductType spt4 = new SelectProductType();
                    spt4.Id = "5";
                    spt4.Name = "饿了么菜品";
                    treedates.Add(spt4);

                    foreach (SelectProductType item in treedates)
                    {
                        // A null or empty selection checks every entry. Otherwise an entry is
                        // checked only when its id equals one of the comma separated ids in
                        // selectIds.
                        if (selectIds == null || "".Equals(selectIds) || selectIds.Split(',').Select(s => s.Trim()).Contains(item.Id))
                        {
                            item.IsChecked = true;
                        }
                        else
                        {
                            item.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }

            return treedates;
        }

        /// <summary>
        /// 获取移交菜品 本地查询 备用
        /// </summary>
        /// <returns></returns>
        public List<HandOverProduct> LoadLocalHandOverProduct(string workerNo, string typeIds, string startTime, string endTime)
        {

            // The rows come from pos_order_item in the local database and then pass through the
            // same grouping and formatting steps as LoadHandOverProduct, so the output has the
            // same shape.
            List<HandOverProduct> originList = new List<HandOverProduct>();
            List<HandOverProduct> HandOverList = new List<HandOverProduct>();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    // Rows are per product and spec. Count is the net quantity, quantity minus
                    // rquantity. suitQuantity sums quantity only on rows with isSuit 3, and amount
                    // sums totalReceivableAmount only on rows whose isSuit is not 3. Each sum is
                    // rounded to two places.
                    sb.Append("  SELECT a.typeId AS typeId,  ");
                    sb.Append("  a.typeName AS typeName, a.productName AS productName,a.specName as specName, ");
                    sb.Append("  a.productNo AS productNo,round(SUM(a.quantity - a.rquantity),2) AS count,");
                    sb.Append("  round(sum(case when a.isSuit = 3 then a.quantity else 0 end), 2) as suitQuantity,");
                    sb.Append("  round(sum(case when a.isSuit != 3 then a.totalReceivableAmount else 0 end),2) as amount ");
                    sb.Append("  FROM pos_order_item a ");
                    sb.Append("  left join pos_order b on a.orderId = b.id ");
                    sb.Append("  WHERE  b.storeId = @0  ");
                    // The positional arguments are @0 store id, @1 startTime, @2 endTime and @3
                    // workerNo. Type ids are appended after these, so their placeholders start at
                    // @4.
                    List<object> args = new List<object> { Global.Instance.BusinessPlanLog.StoreId, startTime, endTime, workerNo ?? "" };
                    // Unlike the summary methods, both null and empty skip the worker filter here.
                    if (!String.IsNullOrEmpty(workerNo))
                    {
                        sb.Append("  and b.workerNo = @3");
                    }
                    // Each comma-separated type id becomes its own trimmed parameter. For example,
                    // typeIds 7, 9 adds placeholders @4,@5 and arguments 7 and 9, giving a.typeId
                    // in (@4,@5).
                    if (!String.IsNullOrEmpty(typeIds))
                    {
                        List<string> typeParams = new List<string>();
                        foreach (string id in typeIds.Split(','))
                        {
                            typeParams.Add("@" + args.Count);
                            args.Add(id.Trim());
                        }
                        sb.Append("  and a.typeId in (" + string.Join(",", typeParams.ToArray()) + ")");
                    }

                    // These conditions must be appended before the GROUP BY below, because the
                    // whole WHERE clause has to precede it.
                    sb.Append("  and b.finishDate >= @1 ");
                    sb.Append("  and b.finishDate <= @2 ");
                    sb.Append("  and b.orderStatus in (0, 2, 4) ");
                    // One row is produced per product and spec pair, and the type and product
                    // names are taken from the rows of that group.
                    sb.Append("  GROUP BY a.productId , a.specId");
                    sb.Append("  ORDER BY a.typeId,a.productNo ");
                    string sql = sb.ToString();

                    originList = db.Query<HandOverProduct>(sql, args.ToArray()).ToList();

                    // Rows are sorted again in memory by TypeId and then ProductNo with the
                    // default string comparer. The grouping loop starts a new group whenever
                    // TypeId changes, so rows of one type must be adjacent.
                    originList = originList.OrderBy(x => x.TypeId).ThenBy(x => x.ProductNo).ToList();
                    string tempType = "";
                    string tempName = "";
                    Dictionary<string, Object> packageMap = new Dictionary<string, Object>();
                    Dictionary<string, Object> packageTypeMap = new Dictionary<string, Object>();
                    decimal subtotalCount = 0.0m;
                    decimal subtotalSuitQuantity = 0.0m;
                    decimal subtotalAmount = 0.0m;
                    decimal salesTotalCount = 0.0m;
                    decimal salesTotalSuitQuantity = 0.0m;
                    decimal salesTotalAmount = 0.0m;
                    int t = 0;
                    List<Dictionary<string, Object>> packageList = new List<Dictionary<string, Object>>();
                    int length = originList.Count;
                    // Grouping works as in LoadHandOverProduct: a header of type 3 at the start of
                    // each TypeId run, product rows of type 0, a subtotal of type 1 when the run
                    // ends, and the grand total of type 2 at the end.
                    foreach (HandOverProduct item in originList)
                    {
                        string tempItemType = item.TypeId;
                        if (!tempType.Equals(tempItemType))
                        {
                            if (t != 0)
                            {
                                packageMap.Add("type", 1);
                                packageMap.Add("name", tempName);
                                packageMap.Add("count", subtotalCount);
                                packageMap.Add("suitQuantity", subtotalSuitQuantity);
                                packageMap.Add("amount", subtotalAmount);
                                packageList.Add(packageMap);
                                packageTypeMap = new Dictionary<string, Object>();
                            }
                            packageMap = new Dictionary<string, Object>();
                            subtotalCount = 0.0m;
                            subtotalSuitQuantity = 0.0m;
                            subtotalAmount = 0.0m;
                            tempType = tempItemType;
                            tempName = item.TypeName;
                        }
                        subtotalCount = subtotalCount + item.Count;
                        subtotalSuitQuantity = subtotalSuitQuantity + item.SuitQuantity;
                        subtotalAmount = subtotalAmount + item.Amount;
                        salesTotalCount = salesTotalCount + item.Count;
                        salesTotalSuitQuantity = salesTotalSuitQuantity + item.SuitQuantity;
                        salesTotalAmount = salesTotalAmount + item.Amount;

                        if (!packageTypeMap.ContainsKey("name") || !packageTypeMap["name"].Equals(item.TypeName))
                        {
                            packageTypeMap.Add("type", 3);
                            packageTypeMap.Add("name", (item.TypeName == null ? "" : item.TypeName));
                            packageTypeMap.Add("count", "");
                            packageTypeMap.Add("suitQuantity", "");
                            packageTypeMap.Add("amount", "");
                            packageList.Add(packageTypeMap);
                        }

                        Dictionary<string, Object> everyMap = new Dictionary<string, Object>();
                        everyMap.Add("type", 0);
                        if (item.SpecName != null && !"".Equals(item.SpecName))
                        {
                            everyMap.Add("name", item.ProductName + "(" + item.SpecName + ")");
                        }
                        else
                        {
                            everyMap.Add("name", item.ProductName);
                        }
                        everyMap.Add("count", item.Count);
                        everyMap.Add("suitQuantity", item.SuitQuantity);
                        everyMap.Add("amount", item.Amount);
                        packageList.Add(everyMap);
                        t++;
                        // The last group's subtotal is emitted on the final row because no later
                        // TypeId change follows.
                        if (t == length)
                        {
                            packageMap.Add("type", 1);
                            packageMap.Add("name", tempName);
                            packageMap.Add("count", subtotalCount);
                            packageMap.Add("suitQuantity", subtotalSuitQuantity);
                            packageMap.Add("amount", subtotalAmount);
                            packageList.Add(packageMap);
                            packageTypeMap = new Dictionary<string, Object>();
                        }
                    }

                    // With no matching rows, the list still ends with this all-zero total row.
                    Dictionary<string, Object> extraMap = new Dictionary<string, Object>();
                    extraMap.Add("name", "销售");
                    extraMap.Add("type", 2);
                    extraMap.Add("count", salesTotalCount);
                    extraMap.Add("suitQuantity", salesTotalSuitQuantity);
                    extraMap.Add("amount", salesTotalAmount);
                    packageList.Add(extraMap);

                    HandOverList = new List<HandOverProduct>();
                    foreach (Dictionary<string, Object> item in packageList)
                    {
                        HandOverProduct po = new HandOverProduct();
                        po.Type = StringUtils.GetInt(item["type"]);
                        po.Name = StringUtils.GetString(item["name"]);
                        po.Count = StringUtils.GetDecimal(item["count"]);
                        po.SuitQuantity = StringUtils.GetDecimal(item["suitQuantity"]);
                        po.Amount = StringUtils.GetDecimal(item["amount"]);
                        HandOverList.Add(po);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }

            // This runs outside the try. It sets fixed labels for subtotal and total rows, adds
            // the ★★ prefix and blank numbers for headers, and applies FormatDataNoDigit to the
            // other numbers.
            foreach (HandOverProduct item in HandOverList)
            {
                //菜品项
                if (item.Type == 0)
                {
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 1)
                {
                    item.Name = "小计";
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 2)
                {
                    item.Name = "∑合计";
                    item.ItemCount = StringUtils.FormatDataNoDigit(item.Count);
                    item.ItemSuitQuantity = StringUtils.FormatDataNoDigit(item.SuitQuantity);
                    item.ItemAmount = StringUtils.FormatDataNoDigit(item.Amount);
                }
                else if (item.Type == 3)
                {
                    item.Name = "★★" + item.Name;
                    item.ItemCount = "";
                    item.ItemSuitQuantity = "";
                    item.ItemAmount = "";
                }
            }

            return HandOverList;

        }



        /// <summary>
        /// 点击关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // Delegates to OnCloseTouchClick, so the control box close and the close button share
            // one path.
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owner form, when one is set, is closed along with this form rather than left
            // open behind it.
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Uses the same close path as the control box.
            OnCloseTouchClick(sender, e);
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            // The clicked button's Tag must hold the name of a ReportQuickDate member; Enum.Parse
            // throws on any other text.
            string tag = (sender as DevComponents.DotNetBar.ButtonX).Tag as string;

            // The quick date range is computed from the chosen option and the pickers' current
            // values. The pickers are updated first, so the new range is in place when QueyTicket
            // runs.
            Tuple<DateTime, DateTime> dateTime = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), tag), startPicker.Value, endPicker.Value);

            startPicker.Value = dateTime.Item1;
            endPicker.Value = dateTime.Item2;
            QueyTicket();
        }

        /// <summary>
        /// 查询按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_query_Click(object sender, EventArgs e)
        {
            // Calls QueyTicket without changing the pickers, unlike the quick date buttons.
            QueyTicket();
        }
    }
}
