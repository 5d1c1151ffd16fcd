/*
 * Builds the variable sets that report-print templates consume and prints them on the cashier
 * ticket printer. Each Builder method turns one report entity into a two-element list of
 * VariableValue. The first element is a Simple entry keyed "默认数据源", holding a JSON object of
 * header fields under @name@ placeholders. The second is a List entry (keyed "汇总列表", or "销售汇总" for
 * the dish-detail sales summary) holding a JSON array of row dictionaries. A caller passes that
 * list to PrinterTicket with a template prefix, and PrinterTicket gets the printer settings from
 * GetTicketPrinterObject, finds the template by prefix and page width, and prints the parsed
 * content on a background task.
 */
using POSV.Bean;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Entity.ReportPrint;
using POSV.OtherWaiMai;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;

namespace POSV.Helper
{
    /// <summary>
    /// Stateless static helpers. Every method reads only its arguments and global configuration, so
    /// the methods can be called in any order.
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// Builds a PrinterObject from the JSON stored in the "PeripheralCashierTicket" setting,
        /// adding the cut and cash drawer flags from the caller. Exceptions from deserializing or
        /// enum parsing are not caught here, so they reach the caller, and PrinterTicket turns them
        /// into its failure tuple.
        /// </summary>
        public static PrinterObject GetTicketPrinterObject(bool cutPager, bool openCashbox)
        {
            PrinterObject pobject = new PrinterObject();
            //获取小票打印机
            string ticketPrinter = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");
            // A null or empty setting falls back to the built-in default for the same key, so an
            // unconfigured terminal still gets a printer description to deserialize.
            if (string.IsNullOrEmpty(ticketPrinter))
            {
                //默认后台地址
                ticketPrinter = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            // The setting holds a serialized PrinterItem, and every following assignment copies a
            // field out of it, so the configured shape must match PrinterItem.
            PrinterItem printerItem = JsonUtils.Deserialize<PrinterItem>(ticketPrinter);
            pobject.Id = printerItem.Id;
            pobject.Name = printerItem.Name;
            // Enum.Parse accepts either a member name or a numeric string. It throws on null or on
            // a name that matches no member, so Port and DynamicLibrary must hold valid PortType
            // and DynamicLibrary values.
            pobject.PortType = (PortType)Enum.Parse(typeof(PortType), printerItem.Port);
            pobject.DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), printerItem.DynamicLibrary);
            pobject.PageWidth = printerItem.PageWidth;
            pobject.CutPager = cutPager;
            pobject.OpenCashbox = openCashbox;
            // Copies all seven connection parameters whatever the port type, so each printing path
            // can read the ones it needs from pobject.Data.
            pobject.Data["port"] = printerItem.Data["port"];
            pobject.Data["baud"] = printerItem.Data["baud"];
            pobject.Data["lpt"] = printerItem.Data["lpt"];
            // The source key is "driver" but the value is stored under "drive", so code that reads
            // pobject.Data must use "drive".
            pobject.Data["drive"] = printerItem.Data["driver"];
            pobject.Data["ip"] = printerItem.Data["ip"];
            pobject.Data["pid"] = printerItem.Data["pid"];
            pobject.Data["vid"] = printerItem.Data["vid"];
            // The ESC/POS command strings are copied as configured, so each printer can carry its
            // own init, size, alignment, cut, drawer and feed sequences.
            pobject.EscPosCommand.InitCommand = printerItem.InitCommand;
            pobject.EscPosCommand.NormalCommand = printerItem.NormalCommand;
            pobject.EscPosCommand.DoubleHeightCommand = printerItem.DoubleHeightCommand;
            pobject.EscPosCommand.DoubleWidthCommand = printerItem.DoubleWidthCommand;
            pobject.EscPosCommand.DoubleWidthHeightCommand = printerItem.DoubleWidthHeightCommand;
            pobject.EscPosCommand.CutPageCommand = printerItem.CutPageCommand;
            pobject.EscPosCommand.CashboxCommand = printerItem.CashboxCommand;
            pobject.EscPosCommand.AlignCenterCommand = printerItem.AlignCenterCommand;
            pobject.EscPosCommand.AlignLeftCommand = printerItem.AlignLeftCommand;
            pobject.EscPosCommand.AlignRightCommand = printerItem.AlignRightCommand;
            pobject.EscPosCommand.FeedBackCommand = printerItem.FeedBackCommand;

            // The number of feed-back rows comes from a separate setting and defaults to 0 when
            // that setting is absent.
            int feedbackrows = Global.Instance.GlobalConfigIntValue("CashierPaperFeedBackRow", 0);
            pobject.FeedBackRow = feedbackrows;
            return pobject;
        }

        /// <summary>
        /// 构建销售汇总"包含菜品明细"的参数集
        /// </summary>
        /// <param name="printSalesSummary"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderPrintSalesSummaryVariable(POSV.Entity.ReportPrint.PrintSalesSummary printSalesSummary)
        {
            // Sales summary with dish detail. The header holds the seven common fields: store,
            // cashier, print time and period start and end. Each HandOverProduct becomes one row
            // with name, count, set-meal quantity and receivable amount.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            // Templates look up the header block by this exact key, so the same literal appears in
            // every builder.
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummary.StoreName);
            d.Add("@门店编码@", printSalesSummary.StoreNo);
            d.Add("@收银员编码@", printSalesSummary.WorkerNo);
            d.Add("@收银员名称@", printSalesSummary.WorkerName);
            d.Add("@打印时间@", printSalesSummary.PrintTime);
            d.Add("@开始时间@", printSalesSummary.StartTime);
            d.Add("@结束时间@", printSalesSummary.EndTime);
            // The header is sent as one serialized dictionary. The template replaces each @name@
            // placeholder with its value.
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            // This builder names its list "销售汇总" while every other builder uses "汇总列表", so its
            // template must bind to this key.
            tableValue.Key = "销售汇总";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            // A null Items makes the foreach throw. An empty Items serializes as an empty JSON
            // array, so the template prints the header with no rows.
            foreach (HandOverProduct item in printSalesSummary.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("@名称@", item.Name);
                // string.Format("{0}", x) turns a null into an empty string and formats other
                // values with their default ToString, so numbers appear unrounded, as stored.
                row.Add("@数量@", string.Format("{0}", item.ItemCount));
                row.Add("@套餐数量@", string.Format("{0}", item.ItemSuitQuantity));
                row.Add("@应收金额@", string.Format("{0}", item.ItemAmount));
                
                list.Add(row);
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);
           
            return args;
        }

        /// <summary>
        /// 构造打印营业汇总的参数集
        /// </summary>
        /// <param name="printBusinessSummary"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderBusinessSummaryVariable(PrintBusinessSummary printBusinessSummary)
        {
            // Business summary. The header adds totals for people, orders, amount, discount and
            // receivable, plus the two averages Rj and Dj, to the seven common fields. Each
            // BusinessSummary row carries name, count and receivable amount.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printBusinessSummary.StoreName);
            d.Add("@门店编码@", printBusinessSummary.StoreNo);
            d.Add("@收银员编码@", printBusinessSummary.WorkerNo);
            d.Add("@收银员名称@", printBusinessSummary.WorkerName);
            d.Add("@打印时间@", printBusinessSummary.PrintTime);
            d.Add("@开始时间@", printBusinessSummary.StartTime);
            d.Add("@结束时间@", printBusinessSummary.EndTime);
            // The totals are added directly to a Dictionary<string, string>, so the entity already
            // holds them as formatted strings and no formatting happens here.
            d.Add("@总人数@", printBusinessSummary.TotalPeople);
            d.Add("@总单数@", printBusinessSummary.TotalCount);
            d.Add("@总金额@", printBusinessSummary.TotalAmount);
            d.Add("@优惠总额@", printBusinessSummary.TotalDiscount);
            d.Add("@应收总额@", printBusinessSummary.TotalMoney);
            d.Add("@人均@", printBusinessSummary.Rj);
            d.Add("@单均@", printBusinessSummary.Dj);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (BusinessSummary item in printBusinessSummary.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("@名称@", item.Name);
                // Row numbers, unlike the header totals, go through string.Format, so a null count
                // or amount prints as blank instead of throwing.
                row.Add("@数量@", string.Format("{0}", item.Count));
                row.Add("@金额@", string.Format("{0}", item.ReceivableAmount));
                list.Add(row);
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }


        /// <summary>
        /// 构造打印优惠汇总的参数集
        /// </summary>
        /// <param name="printSalesSummaryDiscount"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderDiscountVariable(PrintSalesSummaryDiscount printSalesSummaryDiscount)
        {
            // Discount summary. The header holds the common fields plus total money and total
            // count. Rows come from OrderOromotionSummary items, and a blank spacer row follows
            // each subtotal row.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummaryDiscount.StoreName);
            d.Add("@门店编码@", printSalesSummaryDiscount.StoreNo);
            d.Add("@收银员编码@", printSalesSummaryDiscount.WorkerNo);
            d.Add("@收银员名称@", printSalesSummaryDiscount.WorkerName);
            d.Add("@打印时间@", printSalesSummaryDiscount.PrintTime);
            d.Add("@开始时间@", printSalesSummaryDiscount.StartTime);
            d.Add("@结束时间@", printSalesSummaryDiscount.EndTime);
            d.Add("@总金额@", printSalesSummaryDiscount.TotalMoney);
            d.Add("@总数量@", printSalesSummaryDiscount.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (OrderOromotionSummary item in printSalesSummaryDiscount.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();

                // When a spec name is present it is appended in parentheses: ProductName "Latte"
                // with SpecName "Large" gives "Latte(Large)". A null or empty spec leaves the
                // plain product name.
                if (item.SpecName != null && !"".Equals(item.SpecName))
                {
                    row.Add("@名称@", item.ProductName + "("+item.SpecName+")");
                }
                else
                {
                    row.Add("@名称@", item.ProductName);
                }

                // The check uses ProductName alone, not the combined name. Rows whose product name
                // starts with "★★" print only their name, with empty quantity and amount cells. A
                // null ProductName throws here.
                if (item.ProductName.StartsWith("★★"))
                {
                    row.Add("@数量@", "");
                    row.Add("@金额@", "");
                }
                else
                {
                    row.Add("@数量@", string.Format("{0}", item.Count));
                    row.Add("@金额@", string.Format("{0}", item.DiscountAmount));
                }

                list.Add(row);

                // A blank row is inserted after every row named "小计" except when that row is the
                // last element of Items. Example: items [A, 小计, ★★B, 小计] produce rows A, 小计,
                // blank, ★★B, 小计, with no trailing blank.
                if (item.ProductName == "小计" && item != printSalesSummaryDiscount.Items[printSalesSummaryDiscount.Items.Count - 1])
                {
                    // The spacer row has the same three keys as a data row, so the template can
                    // render it like any other row.
                    Dictionary<string, string> spacerRow = new Dictionary<string, string>();
                    spacerRow.Add("@名称@", "");
                    spacerRow.Add("@数量@", "");
                    spacerRow.Add("@金额@", "");
                    list.Add(spacerRow);
                }

                
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }

        /// <summary>
        /// 构造打印菜品销售汇总的参数集
        /// </summary>
        /// <param name="printSalesSummaryDish"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderDishVariable(PrintSalesSummaryDish printSalesSummaryDish)
        {
            // Dish sales summary. It follows the discount summary's row rules, the spec suffix,
            // the "★★" blanking and the spacer after non-final "小计" rows, and adds a share column
            // "@占比@".
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummaryDish.StoreName);
            d.Add("@门店编码@", printSalesSummaryDish.StoreNo);
            d.Add("@收银员编码@", printSalesSummaryDish.WorkerNo);
            d.Add("@收银员名称@", printSalesSummaryDish.WorkerName);
            d.Add("@打印时间@", printSalesSummaryDish.PrintTime);
            d.Add("@开始时间@", printSalesSummaryDish.StartTime);
            d.Add("@结束时间@", printSalesSummaryDish.EndTime);
            d.Add("@总金额@", printSalesSummaryDish.TotalMoney);
            d.Add("@总数量@", printSalesSummaryDish.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (SalesSummaryDish item in printSalesSummaryDish.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                if (item.SpecName != null && !"".Equals(item.SpecName))
                {
                    row.Add("@名称@", item.ProductName + "(" + item.SpecName + ")");
                }
                else
                {
                    row.Add("@名称@", item.ProductName);
                }
                // Only quantity and amount are blanked for "★★" rows. The share value below is
                // still written for them.
                if (item.ProductName.StartsWith("★★"))
                {
                    row.Add("@数量@", "");
                    row.Add("@金额@", "");
                }
                else
                {
                    // Quantity and amount come from SumCount and SumRealMoney, the summed values
                    // for each dish or spec.
                    row.Add("@数量@", string.Format("{0}", item.SumCount));
                    row.Add("@金额@", string.Format("{0}", item.SumRealMoney));
                }
                // SumRealMoneyScale is passed through as formatted by the entity. No percentage
                // sign or rounding is added here.
                row.Add("@占比@", string.Format("{0}", item.SumRealMoneyScale));
                list.Add(row);

                // Same rule as in the discount summary: a blank row after each "小计" that is not
                // the final element.
                if (item.ProductName == "小计" && item != printSalesSummaryDish.Items[printSalesSummaryDish.Items.Count - 1])
                {
                    // The spacer carries all four keys, including "@占比@", to keep the same shape
                    // as data rows in this list.
                    Dictionary<string, string> spacerRow = new Dictionary<string, string>();
                    spacerRow.Add("@名称@", "");
                    spacerRow.Add("@数量@", "");
                    spacerRow.Add("@金额@", "");
                    spacerRow.Add("@占比@", "");
                    list.Add(spacerRow);
                }
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }


        /// <summary>
        /// 构造打印品类销售汇总的参数集
        /// </summary>
        /// <param name="printSalesSummaryCategory"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderCategoryVariable(PrintSalesSummaryCategory printSalesSummaryCategory)
        {
            // Category sales summary. Each SalesSummaryCategory row uses TypeName as its name,
            // with quantity, amount and share. There is no spec suffix, no "★★" blanking and no
            // spacer rows.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummaryCategory.StoreName);
            d.Add("@门店编码@", printSalesSummaryCategory.StoreNo);
            d.Add("@收银员编码@", printSalesSummaryCategory.WorkerNo);
            d.Add("@收银员名称@", printSalesSummaryCategory.WorkerName);
            d.Add("@打印时间@", printSalesSummaryCategory.PrintTime);
            d.Add("@开始时间@", printSalesSummaryCategory.StartTime);
            d.Add("@结束时间@", printSalesSummaryCategory.EndTime);
            d.Add("@总金额@", printSalesSummaryCategory.TotalMoney);
            d.Add("@总数量@", printSalesSummaryCategory.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (SalesSummaryCategory item in printSalesSummaryCategory.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                // The category name is used as stored. A null TypeName is added as a null value
                // rather than an empty string.
                row.Add("@名称@", item.TypeName);
                
                row.Add("@数量@", string.Format("{0}", item.SumCount));
                row.Add("@金额@", string.Format("{0}", item.SumRealMoney));
                
                row.Add("@占比@", string.Format("{0}", item.SumRealMoneyScale));
                list.Add(row);
              
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }



        /// <summary>
        /// 构造打印规格销售汇总的参数集
        /// </summary>
        /// <param name="printSalesSummarySpec"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderSpecVariable(PrintSalesSummarySpec printSalesSummarySpec)
        {
            // Spec sales summary. Each SalesSummarySpec row is named by its SpecName and carries
            // summed count, summed money and money share. The header has the same nine fields as
            // the other summaries.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummarySpec.StoreName);
            d.Add("@门店编码@", printSalesSummarySpec.StoreNo);
            d.Add("@收银员编码@", printSalesSummarySpec.WorkerNo);
            d.Add("@收银员名称@", printSalesSummarySpec.WorkerName);
            d.Add("@打印时间@", printSalesSummarySpec.PrintTime);
            d.Add("@开始时间@", printSalesSummarySpec.StartTime);
            d.Add("@结束时间@", printSalesSummarySpec.EndTime);
            d.Add("@总金额@", printSalesSummarySpec.TotalMoney);
            d.Add("@总数量@", printSalesSummarySpec.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (SalesSummarySpec item in printSalesSummarySpec.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                // Unlike the dish summary, the spec name is the whole row label here, with no
                // product name in front.
                row.Add("@名称@", item.SpecName);
                row.Add("@数量@", string.Format("{0}", item.SumCount));
                row.Add("@金额@", string.Format("{0}", item.SumRealMoney));
                row.Add("@占比@", string.Format("{0}", item.SumRealMoneyScale));
                list.Add(row);

            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }



        /// <summary>
        /// 构造打印做法销售汇总的参数集
        /// </summary>
        /// <param name="printSalesSummaryMake"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderMakeVariable(PrintSalesSummaryMake printSalesSummaryMake)
        {
            // Cooking-method summary. Each SalesSummaryMake row is named by MakeName, with summed
            // count, summed money and share, under the same nine-field header.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesSummaryMake.StoreName);
            d.Add("@门店编码@", printSalesSummaryMake.StoreNo);
            d.Add("@收银员编码@", printSalesSummaryMake.WorkerNo);
            d.Add("@收银员名称@", printSalesSummaryMake.WorkerName);
            d.Add("@打印时间@", printSalesSummaryMake.PrintTime);
            d.Add("@开始时间@", printSalesSummaryMake.StartTime);
            d.Add("@结束时间@", printSalesSummaryMake.EndTime);
            d.Add("@总金额@", printSalesSummaryMake.TotalMoney);
            d.Add("@总数量@", printSalesSummaryMake.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (SalesSummaryMake item in printSalesSummaryMake.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                // MakeName is the only label, so rows for the same method on different products
                // appear only as the entity has already grouped them.
                row.Add("@名称@", item.MakeName);
                row.Add("@数量@", string.Format("{0}", item.SumCount));
                row.Add("@金额@", string.Format("{0}", item.SumRealMoney));
                row.Add("@占比@", string.Format("{0}", item.SumRealMoneyScale));
                list.Add(row);

            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }


        /// <summary>
        /// 构造打印支付方式汇总的参数集
        /// </summary>
        /// <param name="printSalesPaySummary"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderPayVariable(PrintSalesPaySummary printSalesPaySummary)
        {
            // Payment method summary. Each SalesPaySummary row gives the payment type name, the
            // number of payments, the amount and its share under the nine-field header.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printSalesPaySummary.StoreName);
            d.Add("@门店编码@", printSalesPaySummary.StoreNo);
            d.Add("@收银员编码@", printSalesPaySummary.WorkerNo);
            d.Add("@收银员名称@", printSalesPaySummary.WorkerName);
            d.Add("@打印时间@", printSalesPaySummary.PrintTime);
            d.Add("@开始时间@", printSalesPaySummary.StartTime);
            d.Add("@结束时间@", printSalesPaySummary.EndTime);
            d.Add("@总金额@", printSalesPaySummary.TotalMoney);
            d.Add("@总数量@", printSalesPaySummary.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (SalesPaySummary item in printSalesPaySummary.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("@名称@", item.PayTypeName);
                // Quantity here is PayCount, the number of payments of that type, and amount is
                // Amount rather than a summed money field.
                row.Add("@数量@", string.Format("{0}", item.PayCount));
                row.Add("@金额@", string.Format("{0}", item.Amount));
                row.Add("@占比@", string.Format("{0}", item.SumRealMoneyScale));
                list.Add(row);

            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }


        /// <summary>
        /// 构造打印外卖汇总的参数集
        /// </summary>
        /// <param name="printOtherWaiMaiSummary"></param>
        /// <param name="statisticsResponse"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderOtherWaiMaiSummaryVariable(PrintOtherWaiMaiSummary printOtherWaiMaiSummary, List<WaimaiOrderStatisticsResponse> statisticsResponse)
        {
            // Delivery-platform summary. The header totals come from printOtherWaiMaiSummary,
            // while the rows come from the separate statisticsResponse list. The header and each
            // row use the same eight figure placeholders, so the template can reuse them for the
            // totals line and for each platform line.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printOtherWaiMaiSummary.StoreName);
            d.Add("@门店编码@", printOtherWaiMaiSummary.StoreNo);
            d.Add("@收银员编码@", printOtherWaiMaiSummary.WorkerNo);
            d.Add("@收银员名称@", printOtherWaiMaiSummary.WorkerName);
            d.Add("@打印时间@", printOtherWaiMaiSummary.PrintTime);
            d.Add("@开始时间@", printOtherWaiMaiSummary.StartTime);
            d.Add("@结束时间@", printOtherWaiMaiSummary.EndTime);
            // The header takes order counts (total, completed, refunded, other) and amounts (order
            // total, shipping, original total, store receipt) as strings from the summary entity.
            d.Add("@总单数@", printOtherWaiMaiSummary.Total);
            d.Add("@完成数@", printOtherWaiMaiSummary.Success);
            d.Add("@退单数@", printOtherWaiMaiSummary.Failed);
            d.Add("@其他数@", printOtherWaiMaiSummary.Other);
            d.Add("@订单总额@", printOtherWaiMaiSummary.OriginalAmount);
            d.Add("@配送费用@", printOtherWaiMaiSummary.ShippingFee);
            d.Add("@原价总额@", printOtherWaiMaiSummary.TotalAmount);
            d.Add("@门店实得@", printOtherWaiMaiSummary.ReceiveAmount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            // A null statisticsResponse makes the foreach throw. An empty list yields an empty row
            // array.
            foreach (WaimaiOrderStatisticsResponse item in statisticsResponse)
            {
                // The loop stops at the first entry whose SignName is "合计" and drops it and
                // everything after it. Example: [platform A, platform B, 合计] gives two rows, and a
                // list starting with "合计" gives none. Totals are printed from the header instead.
                if ("合计".Equals(item.SignName))
                {
                    break;
                }
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("@名称@", item.SignName);
                // Each platform row repeats the header's figures under the same placeholder names,
                // formatted with string.Format so nulls become empty strings.
                row.Add("@总单数@", string.Format("{0}", item.Total));
                row.Add("@完成数@", string.Format("{0}", item.Success));
                row.Add("@退单数@", string.Format("{0}", item.Failed));
                row.Add("@其他数@", string.Format("{0}", item.Other));
                row.Add("@订单总额@", string.Format("{0}", item.OriginalAmount));
                row.Add("@配送费用@", string.Format("{0}", item.ShippingFee));
                row.Add("@原价总额@", string.Format("{0}", item.TotalAmount));
                row.Add("@门店实得@", string.Format("{0}", item.ReceiveAmount));
                list.Add(row);

            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);

            return args;
        }



        /// <summary>
        /// 构造打印时段销售汇总的参数集
        /// </summary>
        /// <param name="printTimeSummaryTicket"></param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderTimeVariable(PrintTimeSummaryTicket printTimeSummaryTicket)
        {
            // Time-slot sales summary. Each TimeSummaryTicket row uses DateHour as its label, with
            // summed count and summed amount, under the nine-field header.
            List<POSV.Printer.VariableValue> args = new List<Printer.VariableValue>();
            POSV.Printer.VariableValue tableValue = new Printer.VariableValue();
            tableValue.Key = "默认数据源";
            tableValue.DataType = Printer.DataType.Simple;

            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("@门店名称@", printTimeSummaryTicket.StoreName);
            d.Add("@门店编码@", printTimeSummaryTicket.StoreNo);
            d.Add("@收银员编码@", printTimeSummaryTicket.WorkerNo);
            d.Add("@收银员名称@", printTimeSummaryTicket.WorkerName);
            d.Add("@打印时间@", printTimeSummaryTicket.PrintTime);
            d.Add("@开始时间@", printTimeSummaryTicket.StartTime);
            d.Add("@结束时间@", printTimeSummaryTicket.EndTime);
            d.Add("@总金额@", printTimeSummaryTicket.TotalMoney);
            d.Add("@总数量@", printTimeSummaryTicket.TotalCount);
            tableValue.Value = JsonUtils.Serialize(d);
            args.Add(tableValue);
            tableValue = new Printer.VariableValue();
            tableValue.Key = "汇总列表";
            tableValue.DataType = Printer.DataType.List;
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            foreach (TimeSummaryTicket item in printTimeSummaryTicket.Items)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                // DateHour is placed in the name column as stored, so the time label's format is
                // set by the entity, not here.
                row.Add("@名称@", item.DateHour);
                row.Add("@数量@", string.Format("{0}", item.SumCount));
                row.Add("@金额@", string.Format("{0}", item.SumAmount));
                list.Add(row);
            }
            tableValue.Value = JsonUtils.Serialize(list);
            args.Add(tableValue);
            return args;
        }

        /// <summary>
        /// 报表打印小票
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="args"></param>
        /// <param name="cutPager"></param>
        /// <param name="openCashbox"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<POSV.Printer.VariableValue> args, bool cutPager, bool openCashbox)
        {
            // Returns a (success, message) pair for the caller to show. Every path assigns
            // printerResult before returning, so the result is never null.
            Tuple<bool, string> printerResult = null;
            try
            {
                //1.获取小票机信息
                PrinterObject pobject = GetTicketPrinterObject(cutPager, false);
                //2.获取模版
                string templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("template\\reportPrinter\\{0}_{1}.designer", prefix, pobject.PageWidth));
                // A missing file for this width returns (false, "打印模版没有配置") without trying to
                // print.
                if (File.Exists(templatePath))
                {
                    // The file holds a serialized DesignerSurface, which is parsed with the same
                    // variable list into a PrinterTemplate. Bad JSON or parse errors land in the
                    // catch below.
                    PrinterTemplate printerTemplate = JSON.Deserialize<DesignerSurface>(File.ReadAllText(templatePath)).Parse(args);
                    // The template is parsed a second time with the printer object, so page width
                    // and commands shape the content sent to the printer.
                    List<PrintContent> pcontent = printerTemplate.Parse(pobject, args); //解析模板参数
                    // Printing runs on a thread-pool task and this method does not wait for it.
                    // Exceptions thrown while printing are not caught by this try block.
                    System.Threading.Tasks.Task.Factory.StartNew(() => { PrinterUtils.PrintContent(pobject, pcontent); });
                    // Success means the print job was queued, not that the printer finished.
                    printerResult = new Tuple<bool, string>(true, "打印成功");
                }
                else
                {
                    printerResult = new Tuple<bool, string>(false, "打印模版没有配置");
                }
            }
            catch (Exception)
            {
                // Any exception from reading settings, parsing enums, loading or parsing the
                // template becomes (false, "打印异常了"). The exception details are not kept.
                printerResult = new Tuple<bool, string>(false, "打印异常了");
            }

            return printerResult;
        }


    }
}
