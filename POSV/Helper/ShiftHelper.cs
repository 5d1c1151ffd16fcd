/*
 * Builds and prints a shift handover ticket. GetTicketPrinterObject turns the configured
 * cashier-ticket peripheral into a PrinterObject. BuilderTicketVariable turns a HandOverTicket
 * into a list of VariableValue data sources: one flat source of placeholder strings, followed by
 * list tables that are added only when their print flags are on. PrinterTicket takes those
 * variables, loads a designer template chosen by prefix and page width, renders it, and hands the
 * content to the printer on a background task. The variables must therefore be built before
 * PrinterTicket is called. Every setting is read from Global.Instance at call time, and the class
 * keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using POSV.Bean;
using POSV.Entity;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Helper
{
    /// <summary>
    /// Static helpers only; no fields, so each call re-reads the global configuration and a config
    /// change takes effect on the next ticket.
    /// </summary>
    public class ShiftHelper
    {
        /// <summary>
        /// Copies the cashier-ticket printer settings into a new PrinterObject, including
        /// connection data and ESC/POS command strings. The cut and cash-box flags come from the
        /// caller, not from config.
        /// </summary>
        public static PrinterObject GetTicketPrinterObject(bool cutPager, bool openCashbox)
        {
            PrinterObject po = new PrinterObject();
            // An empty or missing setting falls back to the built-in default group, so a fresh
            // install still resolves a printer item.
            string peripheral = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");
            if (string.IsNullOrEmpty(peripheral))
            {
                peripheral = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            PrinterItem printerItem = JsonUtils.Deserialize<PrinterItem>(peripheral);
            po.Id = printerItem.Id;
            po.Name = printerItem.Name;
            // Enum.Parse throws ArgumentException when the stored text names no member of the
            // enum; callers such as PrinterTicket catch that as a general failure.
            po.PortType = (POSV.Printer.PortType)Enum.Parse(typeof(POSV.Printer.PortType), printerItem.Port);
            po.DynamicLibrary = (POSV.Printer.DynamicLibrary)Enum.Parse(typeof(POSV.Printer.DynamicLibrary), printerItem.DynamicLibrary);
            po.PageWidth = printerItem.PageWidth;
            po.CutPager = cutPager;
            po.OpenCashbox = openCashbox;
            // Connection details are copied key by key. Note the target key "drive" is filled from
            // the source key "driver", so code reading po.Data must use "drive".
            po.Data["port"] = printerItem.Data["port"];
            po.Data["baud"] = printerItem.Data["baud"];
            po.Data["lpt"] = printerItem.Data["lpt"];
            po.Data["drive"] = printerItem.Data["driver"];
            po.Data["ip"] = printerItem.Data["ip"];
            po.Data["pid"] = printerItem.Data["pid"];
            po.Data["vid"] = printerItem.Data["vid"];
            po.EscPosCommand.InitCommand = printerItem.InitCommand;
            po.EscPosCommand.NormalCommand = printerItem.NormalCommand;
            po.EscPosCommand.DoubleHeightCommand = printerItem.DoubleHeightCommand;
            po.EscPosCommand.DoubleWidthCommand = printerItem.DoubleWidthCommand;
            po.EscPosCommand.DoubleWidthHeightCommand = printerItem.DoubleWidthHeightCommand;
            po.EscPosCommand.CutPageCommand = printerItem.CutPageCommand;
            po.EscPosCommand.CashboxCommand = printerItem.CashboxCommand;
            po.EscPosCommand.AlignCenterCommand = printerItem.AlignCenterCommand;
            po.EscPosCommand.AlignLeftCommand = printerItem.AlignLeftCommand;
            po.EscPosCommand.AlignRightCommand = printerItem.AlignRightCommand;
            po.EscPosCommand.FeedBackCommand = printerItem.FeedBackCommand;
            // Extra feed rows after printing; 0 when the setting is absent.
            int feedRow = Global.Instance.GlobalConfigIntValue("CashierPaperFeedBackRow", 0);
            po.FeedBackRow = feedRow;
            return po;
        }

        public static List<VariableValue> BuilderTicketVariable(HandOverTicket handOverTicket, bool isPrintSale, bool isRPrint)
        {
            var params2 = new List<VariableValue>();
            VariableValue v = new VariableValue();
            v.Key = "默认数据源";
            v.DataType = DataType.Simple;
            var dic = new Dictionary<string, string>();
            // Booleans are written with string.Format, giving "True" or "False", which is the text
            // the template sees for every flag below.
            dic.Add("@重打标识@", string.Format("{0}", isRPrint));
            dic.Add("@打印类型@", handOverTicket.PrintType);
            dic.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            dic.Add("@门店编号@", handOverTicket.StoreNo);
            dic.Add("@交班单号@", handOverTicket.No);
            dic.Add("@交班工号@", handOverTicket.WorkNo);
            dic.Add("@交班人@", handOverTicket.WorkName);
            dic.Add("@开始时间@", handOverTicket.DatetimeBegin);
            dic.Add("@结束时间@", handOverTicket.DatetimeEnd);
            dic.Add("@交班时间@", handOverTicket.DatetimeShift);

            dic.Add("@总人数@", string.Format("{0}", handOverTicket.PeopleCount));
            dic.Add("@合计单数@", string.Format("{0}", handOverTicket.TicketCount));
            // Money and quantity fields go through FormatDataNoDigit, while plain counts use
            // string.Format, so the two kinds of value can render differently on the ticket.
            dic.Add("@合计金额@", StringUtils.FormatDataNoDigit(handOverTicket.Amount));
            dic.Add("@成交单数@", string.Format("{0}", handOverTicket.DealTicketCount));
            dic.Add("@成交金额@", StringUtils.FormatDataNoDigit(handOverTicket.DealAmount));
            dic.Add("@退单次数@", string.Format("{0}", handOverTicket.BackTicketCount));
            dic.Add("@退单金额@", StringUtils.FormatDataNoDigit(handOverTicket.BackAmount));
            dic.Add("@销售优惠@", StringUtils.FormatDataNoDigit(handOverTicket.DiscountMoney));
            dic.Add("@销售应收@", StringUtils.FormatDataNoDigit(handOverTicket.Receivable));
            dic.Add("@抹零金额@", StringUtils.FormatDataNoDigit(handOverTicket.Maling));
            dic.Add("@实收金额@", StringUtils.FormatDataNoDigit(handOverTicket.Paid));
            dic.Add("@配送费@", StringUtils.FormatDataNoDigit(handOverTicket.DistributionFee));

            dic.Add("@充值笔数@", string.Format("{0}", handOverTicket.CardCount));
            dic.Add("@卡充金额@", StringUtils.FormatDataNoDigit(handOverTicket.CardRealMoney));
            dic.Add("@退卡笔数@", string.Format("{0}", handOverTicket.CardRefundCount));
            dic.Add("@退卡金额@", StringUtils.FormatDataNoDigit(handOverTicket.CardRefundMoney));

            dic.Add("@支付总实收@", StringUtils.FormatDataNoDigit(handOverTicket.RealMoney));
            dic.Add("@支付总虚收@", StringUtils.FormatDataNoDigit(handOverTicket.VirtualMoney));

            dic.Add("@非营业收入@", StringUtils.FormatDataNoDigit(handOverTicket.Inmoney));
            dic.Add("@非营业支出@", StringUtils.FormatDataNoDigit(handOverTicket.Outmoney));
            dic.Add("@营业收入@", StringUtils.FormatDataNoDigit(handOverTicket.SumRealMoney));

            dic.Add("@班次总收入@", StringUtils.FormatDataNoDigit(handOverTicket.ShiftAmount));
            dic.Add("@备用金@", StringUtils.FormatDataNoDigit(handOverTicket.Imprest));
            dic.Add("@手工金额@", StringUtils.FormatDataNoDigit(handOverTicket.handMoney));
            dic.Add("@差异金额@", StringUtils.FormatDataNoDigit(handOverTicket.diffMoney));
            dic.Add("@备注@", handOverTicket.Memo);

            // The section flags are also written into the flat source, so the template can hide a
            // block whose table was never added.
            dic.Add("@是否打印销售分析@", string.Format("{0}", isPrintSale));
            // Defaults when unset: pay type, card pay type, payment totals and mode summary print;
            // promotion summary, product-type summary and the delivery-fee flag do not.
            bool isPrintSalePayType = Global.Instance.GlobalConfigBoolValue("ShiftPrintSalePayType",true);
            bool isPrintCardPayType = Global.Instance.GlobalConfigBoolValue("ShiftPrintCardPayType", true);
            bool isPrintSaleCardPayType = Global.Instance.GlobalConfigBoolValue("ShiftPrintSaleCardPayType", true);
            bool isPrintSaleInfo = Global.Instance.GlobalConfigBoolValue("ShiftPrintSaleInfo", false);
            bool isPrintProductType = Global.Instance.GlobalConfigBoolValue("ShiftPrintProductType", false);
            bool isPrintSaleMode = Global.Instance.GlobalConfigBoolValue("ShiftPrintSaleMode", true);
            bool isPrintSaleDCPSF = Global.Instance.GlobalConfigBoolValue("ShiftPrintWXDCPSF", false);
            dic.Add("@是否打印收银支付方式@", string.Format("{0}", isPrintSalePayType));
            dic.Add("@是否打印卡务收银支付方式@", string.Format("{0}", isPrintCardPayType));
            dic.Add("@是否打印支付汇总@", string.Format("{0}", isPrintSaleCardPayType));
            dic.Add("@是否打印优惠汇总@", string.Format("{0}", isPrintSaleInfo));
            dic.Add("@是否打印分类汇总@", string.Format("{0}", isPrintProductType));
            dic.Add("@是否打印营业模式汇总@", string.Format("{0}", isPrintSaleMode));
            // This flag is only passed to the template as a value; no list table is built for it
            // in this method.
            dic.Add("@是否打印微信点餐配送费@", string.Format("{0}", isPrintSaleDCPSF));

            // These six flags default to true. They only toggle template blocks fed from the flat
            // placeholders above and add no list sources.
            bool isPrintHJ = Global.Instance.GlobalConfigBoolValue("ShiftPrintHJ", true);
            bool isPrintCJ = Global.Instance.GlobalConfigBoolValue("ShiftPrintCJ", true);
            bool isPrintTD = Global.Instance.GlobalConfigBoolValue("ShiftPrintTD", true);
            bool isPrintKW = Global.Instance.GlobalConfigBoolValue("ShiftPrintKW", true);
            bool isPrintFYY = Global.Instance.GlobalConfigBoolValue("ShiftPrintFYY", true);
            bool isPrintSZF = Global.Instance.GlobalConfigBoolValue("ShiftPrintZFXSS", true);
            dic.Add("@是否打印营业合计数据@", string.Format("{0}", isPrintHJ));
            dic.Add("@是否打印营业成交数据@", string.Format("{0}", isPrintCJ));
            dic.Add("@是否打印营业退单数据@", string.Format("{0}", isPrintTD));
            dic.Add("@是否打印卡务数据@", string.Format("{0}", isPrintKW));
            dic.Add("@是否打印非营业数据@", string.Format("{0}", isPrintFYY));
            dic.Add("@是否打印支付虚实收@", string.Format("{0}", isPrintSZF));

            // Dictionary.Add throws on a repeated key, so each placeholder name above must stay
            // unique.
            v.Value = JsonUtils.Serialize(dic);
            params2.Add(v);

            //营业模式汇总
            if (isPrintSaleMode)
            {
                // A fresh VariableValue is created rather than reusing v, because the earlier
                // object is already in params2 and changing it would overwrite that entry.
                v = new VariableValue();
                v.Key = "营业模式汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                // The totals cover every row. For example, modes with counts 3 and 5 and amounts
                // 30 and 50 give a total row of 8 and 80.
                decimal counts = 0m, moneys = 0.00m;
                foreach (var item in handOverTicket.Mode)
                {
                    var dicPayment = new Dictionary<string, string>();
                    // The enum name is the printed label; a number with no matching member prints
                    // as its digits.
                    dicPayment.Add("@营业模式@", ((OrderType)item.OrderType).ToString());
                    dicPayment.Add("@笔数@", StringUtils.FormatDataNoDigit(item.Count));
                    dicPayment.Add("@金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    counts += item.Count;
                    moneys += item.Amount;
                    dics.Add(dicPayment);
                }
                var dicPaySum = new Dictionary<string, string>();
                dicPaySum.Add("@营业模式@", "∑合计:");
                dicPaySum.Add("@笔数@", StringUtils.FormatDataNoDigit(counts));
                dicPaySum.Add("@金额@", StringUtils.FormatDataNoDigit(moneys));
                dics.Add(dicPaySum);
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }

            //收银支付方式
            if (isPrintSalePayType)
            {
                v = new VariableValue();
                v.Key = "收银汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                int cashCounts = 0;
                decimal cashMoneys = 0.00m;
                // Every payment mode is summed, but only modes with a non-zero cashier count get a
                // row. The total row is always appended, even when every mode was skipped.
                foreach (var item in handOverTicket.Detail)
                {

                    var dicPayment = new Dictionary<string, string>();
                    dicPayment.Add("@支付方式编号@", item.PayModeNo);
                    dicPayment.Add("@支付方式名称@", item.PayModeName);
                    dicPayment.Add("@支付笔数@", StringUtils.FormatDataNoDigit(item.Count));
                    dicPayment.Add("@支付金额@", StringUtils.FormatDataNoDigit(item.Money));
                    cashCounts += item.Count;
                    cashMoneys += item.Money;
                    // Example: counts 2 and 0 with money 20 and 0 give one row plus a total row of
                    // 2 and 20.
                    if (item.Count > 0) dics.Add(dicPayment);
                }
                var dicPaySum = new Dictionary<string, string>();
                dicPaySum.Add("@支付方式编号@", string.Empty);
                dicPaySum.Add("@支付方式名称@", "合计:");
                dicPaySum.Add("@支付笔数@", StringUtils.FormatDataNoDigit(cashCounts));
                dicPaySum.Add("@支付金额@", StringUtils.FormatDataNoDigit(cashMoneys));
                dics.Add(dicPaySum);
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }

            // Same layout as the cashier table, but it reads the card-business count and money of
            // each payment mode and keys the table "卡务汇总".
            if (isPrintCardPayType)
            {
                v = new VariableValue();
                v.Key = "卡务汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                int cashCounts = 0; decimal cashMoneys = 0.00m;
                foreach (var item in handOverTicket.Detail)
                {
                    var dicPayment = new Dictionary<string, string>();
                    dicPayment.Add("@支付方式编号@", item.PayModeNo);
                    dicPayment.Add("@支付方式名称@", item.PayModeName);
                    dicPayment.Add("@支付笔数@", StringUtils.FormatDataNoDigit(item.CardCount));
                    dicPayment.Add("@支付金额@", StringUtils.FormatDataNoDigit(item.CardMoney));
                    cashCounts += item.CardCount;
                    cashMoneys += item.CardMoney;
                    // Rows with a card count of 0 are dropped; their money still enters the total,
                    // which only matters if money is non-zero while the count is zero.
                    if (item.CardCount > 0) dics.Add(dicPayment);
                }
                var dicPaySum = new Dictionary<string, string>();
                dicPaySum.Add("@支付方式编号@", string.Empty);
                dicPaySum.Add("@支付方式名称@", "合计:");
                dicPaySum.Add("@支付笔数@", StringUtils.FormatDataNoDigit(cashCounts));
                dicPaySum.Add("@支付金额@", StringUtils.FormatDataNoDigit(cashMoneys));
                dics.Add(dicPaySum);
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }

            // Payment totals list every mode with its SumMoney, whatever its counts, and the rows
            // have no count column.
            if (isPrintSaleCardPayType)
            {
                v = new VariableValue();
                v.Key = "合计汇总";
                v.DataType = DataType.List;
                // This is the one section that checks Detail for null. When it is null, no "合计汇总"
                // source is added, so the template gets no table under that key.
                if (handOverTicket.Detail != null)
                {
                    var dics = new List<Dictionary<string, string>>();
                    decimal cashMoneys = 0.00m;
                    foreach (var item in handOverTicket.Detail)
                    {
                        var dicPayment = new Dictionary<string, string>();
                        dicPayment.Add("@支付方式编号@", item.PayModeNo);
                        dicPayment.Add("@支付方式名称@", item.PayModeName);
                        dicPayment.Add("@支付金额@", StringUtils.FormatDataNoDigit(item.SumMoney));
                        cashMoneys += item.SumMoney;
                        dics.Add(dicPayment);
                    }
                    var dicPaySum = new Dictionary<string, string>();
                    dicPaySum.Add("@支付方式编号@", string.Empty);
                    dicPaySum.Add("@支付方式名称@", "合计:");
                    dicPaySum.Add("@支付金额@", StringUtils.FormatDataNoDigit(cashMoneys));
                    dics.Add(dicPaySum);
                    v.Value = JsonUtils.Serialize(dics);
                    params2.Add(v);
                }
            }

            //销售
            if (isPrintSale)
            {
                v = new VariableValue();
                v.Key = "销售汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                // Rows come pre-ordered from the ticket. Type 0 is a product line, 1 a subtotal, 2
                // the grand total, and 3 a heading with blank figures. Any other type still adds
                // an empty row.
                foreach (var item in handOverTicket.Product)
                {
                    var dicsProduct = new Dictionary<string, string>();
                    if (item.Type == 0)
                    {
                        dicsProduct.Add("@名称@", item.Name);
                        dicsProduct.Add("@数量@", StringUtils.FormatDataNoDigit(item.Count));
                        dicsProduct.Add("@套餐数量@", StringUtils.FormatDataNoDigit(item.SuitQuantity));
                        dicsProduct.Add("@应收金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    }
                    else if (item.Type == 1)
                    {
                        dicsProduct.Add("@名称@", "小计");
                        dicsProduct.Add("@数量@", StringUtils.FormatDataNoDigit(item.Count));
                        dicsProduct.Add("@套餐数量@", StringUtils.FormatDataNoDigit(item.SuitQuantity));
                        dicsProduct.Add("@应收金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    }
                    else if (item.Type == 2)
                    {
                        dicsProduct.Add("@名称@", "∑合计");
                        dicsProduct.Add("@数量@", StringUtils.FormatDataNoDigit(item.Count));
                        dicsProduct.Add("@套餐数量@", StringUtils.FormatDataNoDigit(item.SuitQuantity));
                        dicsProduct.Add("@应收金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    }
                    else if (item.Type == 3)
                    {
                        // Headings are marked with a "★★" prefix and empty strings, so the row
                        // keeps every column key the template expects.
                        dicsProduct.Add("@名称@", "★★" + item.Name);
                        dicsProduct.Add("@数量@", "");
                        dicsProduct.Add("@套餐数量@", "");
                        dicsProduct.Add("@应收金额@", "");
                    }
                    dics.Add(dicsProduct);
                }
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }
            //分类汇总
            if (isPrintProductType)
            {
                v = new VariableValue();
                v.Key = "分类汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                decimal counts = 0m, moneys = 0.00m;
                // Same pattern as the mode summary: one row per product type plus a "∑合计:" total
                // of all counts and amounts.
                foreach (var item in handOverTicket.ProductType)
                {
                    var dicPayment = new Dictionary<string, string>();
                    dicPayment.Add("@名称@", item.TypeName);
                    dicPayment.Add("@数量@", StringUtils.FormatDataNoDigit(item.Count));
                    dicPayment.Add("@金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    counts += item.Count;
                    moneys += item.Amount;
                    dics.Add(dicPayment);
                }
                var dicPaySum = new Dictionary<string, string>();
                dicPaySum.Add("@名称@", "∑合计:");
                dicPaySum.Add("@数量@", StringUtils.FormatDataNoDigit(counts));
                dicPaySum.Add("@金额@", StringUtils.FormatDataNoDigit(moneys));
                dics.Add(dicPaySum);
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }

            // Off by default; when enabled, it lists promotions by enum name with their counts and
            // amounts plus a total row.
            if (isPrintSaleInfo)
            {
                v = new VariableValue();
                v.Key = "优惠汇总";
                v.DataType = DataType.List;
                var dics = new List<Dictionary<string, string>>();
                decimal counts = 0m, moneys = 0.00m;
                foreach (var item in handOverTicket.Info)
                {
                    var dicPayment = new Dictionary<string, string>();
                    // The stored number is cast to PromotionType, so the label is the enum member
                    // name or the bare number if it matches no member.
                    dicPayment.Add("@名称@", ((PromotionType)item.PromotionType).ToString());
                    dicPayment.Add("@数量@", StringUtils.FormatDataNoDigit(item.Count));
                    dicPayment.Add("@金额@", StringUtils.FormatDataNoDigit(item.Amount));
                    counts += item.Count;
                    moneys += item.Amount;
                    dics.Add(dicPayment);
                }
                var dicPaySum = new Dictionary<string, string>();
                dicPaySum.Add("@名称@", "∑合计:");
                dicPaySum.Add("@数量@", StringUtils.FormatDataNoDigit(counts));
                dicPaySum.Add("@金额@", StringUtils.FormatDataNoDigit(moneys));
                dics.Add(dicPaySum);
                v.Value = JsonUtils.Serialize(dics);
                params2.Add(v);
            }
            return params2;
        }

        /// <summary>
        /// Renders the shift template for the current ticket printer and queues the print. It
        /// returns (true, message) once the content is rendered and queued, and (false, message)
        /// when the template file is missing or any exception occurs.
        /// </summary>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<VariableValue> args, bool cutPager, bool openCashbox)
        {
            Tuple<bool, string> result = null;
            try
            {
                PrinterObject pobject = GetTicketPrinterObject(cutPager, false);
                //打印模板
                string fileTemplate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("template\\shiftPrinter\\{0}_{1}.designer", prefix, pobject.PageWidth));
                if (File.Exists(fileTemplate))
                {
                    string ticketText = File.ReadAllText(fileTemplate);
                    // The designer surface is parsed with the variables first to bind the data
                    // sources. That result is then parsed against the printer object to produce
                    // printer-ready content.
                    var printDesign = JSON.Deserialize<DesignerSurface>(ticketText);
                    var printTemplate = printDesign.Parse(args);
                    var pcontent = printTemplate.Parse(pobject, args, 0, 0);
                    // Printing runs on a background task, so the method returns before the printer
                    // finishes. An exception inside the task is not seen by the surrounding try,
                    // and the result still reports success.
                    Task.Factory.StartNew(() =>
                    {
                        PrinterUtils.PrintContent(pobject, pcontent);
                    });
                    result = new Tuple<bool, string>(true, "打印成功");
                }
                else
                {
                    // Without a template for this prefix and width nothing is sent to the printer.
                    result = new Tuple<bool, string>(false, "打印模版没有配置");
                }
            }
            catch (Exception)
            {
                // Any failure in config reading, enum parsing, file reading or rendering is
                // reduced to this single message; the exception details are discarded.
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            return result;
        }
    }
}
