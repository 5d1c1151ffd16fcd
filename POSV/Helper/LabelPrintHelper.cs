/*
 * Turns order lines into label print jobs for the configured label printer. PrintOrderLabel checks
 * the sale or delivery setting and asks InstallLabelList for one placeholder dictionary per label
 * unit, plus the items that produced them. It then sends those dictionaries through PrintLabel
 * with the template named 普通标签. PrintLabel fills each template text from a dictionary, converts
 * positions to printer dots and sends one command job per label, wrapping the 做法 line with
 * GetPrintStringLength and GetCompleteStringLength. The thread-static labelPrintFailed flag is
 * reset by PrintLabel and read by PrintOrderLabel straight after, so both calls must run on the
 * same thread in that order; only when it stays false are LabelQty values raised and, optionally,
 * saved.
 */
using NLog;
using POSV.Bean;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace POSV.Helper
{
    public class LabelPrintHelper
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Per-thread, so a result set on one thread never reaches another thread's PrintOrderLabel
        /// check; it holds the outcome of the last PrintLabel call made on this thread.
        /// </summary>
        [ThreadStatic]
        private static bool labelPrintFailed;

        public static PrinterObject GetLabelPrinterObject()
        {
            // Printer settings are stored as JSON under PeripheralLabelPrinter; a null or empty
            // value falls back to the default from PeripheralGroupDefaultValue, so deserialization
            // always gets input.
            string labelPrinterJson = Global.Instance.GlobalConfigStringValue("PeripheralLabelPrinter");
            if (string.IsNullOrEmpty(labelPrinterJson))
            {
                labelPrinterJson = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralLabelPrinter"];
            }
            PrinterItem labelPrinter = POSV.Utils.JsonUtils.Deserialize<PrinterItem>(labelPrinterJson);
            return Trans2PrinterObject(labelPrinter);
        }

        public static PrinterObject Trans2PrinterObject(PrinterItem printer)
        {
            PrinterObject pObject = new PrinterObject();
            pObject.Id = printer.Id;
            pObject.Name = printer.Name;
            // Port and DynamicLibrary are stored as enum member names; Enum.Parse throws for a
            // name that matches no member, and the exception reaches the caller.
            pObject.PortType = (PortType)System.Enum.Parse(typeof(PortType), printer.Port);
            pObject.DynamicLibrary = (DynamicLibrary)System.Enum.Parse(typeof(DynamicLibrary), printer.DynamicLibrary);
            pObject.PageWidth = printer.PageWidth;
            // Label jobs never cut paper or open the cash drawer, whatever the stored printer item
            // says.
            pObject.CutPager = false;
            pObject.OpenCashbox = false;
            // A stored Dpi of 0 counts as unset; this dpi drives every millimetre and pixel to dot
            // conversion in PrintLabel.
            if (printer.Dpi == 0)
            {
                pObject.Dpi = 203;//默认打印机的dpi为203
            }
            else
            {
                pObject.Dpi = printer.Dpi;
            }
            // Connection settings are copied key by key; the source key driver is stored under
            // drive.
            pObject.Data["port"] = printer.Data["port"];
            pObject.Data["baud"] = printer.Data["baud"];
            pObject.Data["lpt"] = printer.Data["lpt"];
            pObject.Data["drive"] = printer.Data["driver"];
            pObject.Data["ip"] = printer.Data["ip"];
            pObject.Data["pid"] = printer.Data["pid"];
            pObject.Data["vid"] = printer.Data["vid"];
            return pObject;
        }


        /// <summary>
        /// With updateDbPrintNum false, LabelQty is still raised in memory but the database rows
        /// are left as they are.
        /// </summary>
        public static void PrintOrderLabel(OrderObject order, bool updateDbPrintNum = true)
        {
            // Orders of type 饿了么, 美团外卖 and 百度外卖 are gated by LabelWmPrint, and all other types by
            // LabelPrintOnSale; both default to false, so labels print only when enabled.
            if (order.OrderType == OrderType.饿了么 || order.OrderType == OrderType.美团外卖 || order.OrderType == OrderType.百度外卖)
            {
                if (!Global.Instance.GlobalConfigBoolValue("LabelWmPrint", false))
                {
                    logger.Info("标签打印：未启用外卖打印标签");
                    return;
                }
            }
            else
            {

                if (!Global.Instance.GlobalConfigBoolValue("LabelPrintOnSale", false))
                {
                    logger.Info("标签打印：未启用销售打印标签");
                    return;
                }

            }

            // Only lines with LabelPrintFlag 1 are labelled, and 套餐主 rows are excluded.
            List<OrderItem> printLabelItems = order.Items.FindAll(x => x.LabelPrintFlag == 1 && x.RowState != OrderRowState.套餐主);
            // Item1 holds one dictionary per label to print; Item2 holds the items that produced
            // at least one label, and only those get their LabelQty raised afterwards.
            var labelResult = InstallLabelList(order, printLabelItems, PrintTypeEnum.标签);
            List<Dictionary<string, string>> dicOrderList = labelResult.Item1;
            List<OrderItem> needUpdateList = labelResult.Item2;
            if (dicOrderList.Count > 0)
            {
                string labelTemplateContent = Global.Instance.GlobalConfigStringValue("PeripheralLabelTemplate");
                if (!string.IsNullOrEmpty(labelTemplateContent))
                {
                    List<LabelTemplate> labelTemplateList = JsonUtils.Deserialize<List<LabelTemplate>>(labelTemplateContent);
                    if (labelTemplateList != null)
                    {
                        // Only the template named 普通标签 is used; if none matches, nothing is
                        // printed and LabelQty stays unchanged.
                        LabelTemplate template = labelTemplateList.Find(x => x.Name == "普通标签");
                        if (template != null)
                        {
                            // PrintLabel logs its exceptions and does not rethrow them, so a
                            // printing error is checked here before the items are marked as labelled.
                            PrintLabel(template, dicOrderList);
                            if (labelPrintFailed)
                            {
                                logger.Error("标签打印失败，不更新标签打印状态");
                                return;
                            }

                            logger.Info("打印订单所有标签完成");

                            if (needUpdateList.Count > 0)
                            {
                                //订单打印完成，更新标签打印状态
                                foreach (OrderItem item in needUpdateList)
                                {
                                    // Setting LabelQty to Quantity makes Quantity - LabelQty zero,
                                    // so a later non-reprint call yields no labels for these
                                    // lines.
                                    item.LabelQty = item.Quantity;
                                }

                                if (updateDbPrintNum) 
                                {
                                    // The writes hold Global.Instance.SyncLock and share one
                                    // transaction, and Complete is called only after every item
                                    // has been updated.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (var db =Global.Instance.OpenDataBase)
                                        {
                                            using (var tr = db.GetTransaction())
                                            {
                                                foreach (OrderItem item in needUpdateList)
                                                {
                                                    db.Update(item);
                                                }
                                                tr.Complete();
                                            }
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                    else
                    {
                        logger.Error("未配置标签打印模板，不打印");
                    }
                }
                else
                {
                    logger.Error("未配置标签打印模板，不打印");
                }
            }
        }

        /// <summary>
        /// 组装标签打印信息
        /// </summary>
        /// <param name="order">订单信息</param>
        /// <param name="printLabelItems">需要打印的订单明细信息</param>
        /// <returns></returns>
        public static Tuple<List<Dictionary<string, string>>, List<OrderItem>> InstallLabelList(OrderObject order, List<OrderItem> printLabelItems, PrintTypeEnum printType)
        {
            List<Dictionary<string, string>> dicOrderList = new List<Dictionary<string, string>>();
            decimal totalNum = 0;
            // totalNum is the denominator of #产品序号# and must equal the per-item counts below. A
            // reprint (RPrint) counts full quantities. Otherwise only unlabelled units count,
            // measured against ChuDaLabelQty for 厨打标签 and LabelQty for other types. Example:
            // quantities 3 and 2 with LabelQty 1 and 0 give 4.
            if (order.RPrint)
            {
                totalNum = printLabelItems.Sum(x => x.Quantity);
            }
            else
            {
                if (printType == PrintTypeEnum.厨打标签)
                {
                    totalNum = printLabelItems.Sum(x => x.Quantity - x.ChuDaLabelQty);
                }
                else
                {
                    totalNum = printLabelItems.Sum(x => x.Quantity - x.LabelQty);
                }
            }
            string ticketNo = order.TradeNo;
            //标签打印使用流水号打印时，根据配置的长度截取
            int ticketLength = Global.Instance.GlobalConfigIntValue("CashierTicketNoLength", 0);
            //如果配置了随机流水号(ObjectId)，则使用随机流水号
            if (Global.Instance.GlobalConfigBoolValue("CashierRandomTicketNo", false))
            {
                ticketNo = order.ObjectId;
            }
            // The number is cut to its last CashierTicketNoLength characters: with length 4,
            // ABC12345 becomes 2345. A limit of 0, or a number no longer than the limit, is kept
            // whole.
            if (ticketLength > 0 && ticketNo.Length - ticketLength > 0)
            {
                ticketNo = ticketNo.Substring(ticketNo.Length - ticketLength);
            }

            // The format defaults to MM-dd HH:mm and renders the order FinishDate on every label.
            string labelDateFormat = Global.Instance.GlobalConfigStringValue("LabelDateFormat", "MM-dd HH:mm");
            string orderTel = Global.Instance.Worker.StoreInfo.OrderTel;
            int digit = Global.Instance.GlobalConfigIntValue("LabelDigit");
            string studyLableName = string.Empty;
            // In study mode every non-delivery product name gets the !练习! prefix, and the order
            // number field is forced to 999 further down.
            if (Global.Instance.IsStudyMode())
            {
                studyLableName = "!练习!";
            }
            // noPrintNumItems collects items that yielded at least one label; proNo runs across
            // all items, so numbering is continuous over the whole order.
            List<OrderItem> noPrintNumItems = new List<OrderItem>();
            int proNo = 1;
            foreach (OrderItem item in printLabelItems)
            {
                decimal price = 0;
                // The unit price spreads the flavor amount over the quantity before formatting
                // with LabelDigit. Example: Price 10, FlavorAmount 4 and Quantity 2 give 12. A
                // zero quantity leaves price 0 instead of dividing by zero.
                if (item.Quantity != 0)
                {
                    price = StringUtils.GetDecimal(StringUtils.FormatDataSwitch(item.Price + (item.FlavorAmount / item.Quantity), digit));
                }
                bool isAdd = false;
                decimal qty = 0;
                if (order.RPrint)
                {
                    qty = item.Quantity;
                }
                else
                {
                    if (printType == PrintTypeEnum.厨打标签)
                    {
                        qty = item.Quantity - item.ChuDaLabelQty;
                    }
                    else
                    {
                        qty = item.Quantity - item.LabelQty;
                    }
                }
                // One label per unit. qty is decimal, so a fractional remainder rounds up: 1.5
                // gives labels for i = 0 and 1. A zero or negative remainder gives none, and the
                // item is not collected.
                for (int i = 0; i < qty; i++)
                {
                    Dictionary<string, string> dicOrder = new Dictionary<string, string>();
                    dicOrder["#桌号#"] = order.TableName;
                    // For 饿了么 lines the method is taken from the last bracket pair of
                    // OtherWaimaiPrintName: Tea[Hot] gives name Tea and method Hot. A [ at
                    // position 0, or a ] before the [, leaves the whole string as the name.
                    if (order.OrderType == OrderType.饿了么)
                    {
                        dicOrder["#票号#"] = order.OrderNo;
                        int leftIndex = item.OtherWaimaiPrintName.LastIndexOf('[');
                        int rightIndex = item.OtherWaimaiPrintName.LastIndexOf(']');
                        string make = string.Empty;
                        string name = string.Empty;
                        if (leftIndex > 0 && rightIndex > 0 && (leftIndex < rightIndex))
                        {
                            make = item.OtherWaimaiPrintName.Substring(leftIndex + 1, rightIndex - leftIndex - 1);
                            name = item.OtherWaimaiPrintName.Substring(0, leftIndex);
                        }
                        else
                        {
                            make = "";
                            name = item.OtherWaimaiPrintName;
                        }

                        dicOrder["#做法#"] = make;
                        dicOrder["#品名#"] = name;
                    }
                    else if (order.OrderType == OrderType.美团外卖)
                    {
                        dicOrder["#票号#"] = order.OrderNo;
                        dicOrder["#做法#"] = item.OtherWaimaiPrintMake;
                        dicOrder["#品名#"] = item.OtherWaimaiPrintName;
                    }
                    else
                    {
                        // Other order types use the shortened ticket number and append the spec in
                        // brackets to ShortName, as in Latte[Large].
                        dicOrder["#票号#"] = ticketNo;
                        dicOrder["#做法#"] = item.LabelFlavorNames;
                        string name = item.ShortName;
                        if (!string.IsNullOrEmpty(item.SpecName))
                        {
                            name = string.Format("{0}[{1}]", item.ShortName, item.SpecName);
                        }
                        dicOrder["#品名#"] = studyLableName + name;
                    }

                    // Gives, for example, [2/4] for the second of four labels; proNo increments
                    // only after the label is built.
                    dicOrder["#产品序号#"] = string.Format("[{0}/{1}]", proNo, totalNum);
                    dicOrder["#订单序号#"] = order.OrderNo;
                    // Order of precedence: the order number, replaced by 999 in study mode, then
                    // replaced by a dot plus the order number for a reprint, because the reprint
                    // check runs last.
                    if (Global.Instance.IsStudyMode())
                    {
                        dicOrder["#订单序号#"] = "999";
                    }
                    if (order.RPrint)
                    {
                        dicOrder["#订单序号#"] = "." + order.OrderNo;
                    }

                    dicOrder["#营业模式#"] = order.OrderType.ToString();
                    dicOrder["#门店#"] = Global.Instance.Worker.StoreInfo.PrintName;
                    dicOrder["#金额#"] = string.Format("￥{0}", price);


                    // FinishDate goes through Convert.ToDateTime, so it must hold a convertible
                    // value; the result is rendered with labelDateFormat.
                    dicOrder["#时间#"] = Convert.ToDateTime(order.FinishDate).ToString(labelDateFormat);
                    dicOrder["#电话#"] = orderTel;

                    proNo += 1;
                    dicOrderList.Add(dicOrder);
                    isAdd = true;
                }
                if (isAdd)
                {
                    noPrintNumItems.Add(item);
                }
            }
            return new Tuple<List<Dictionary<string, string>>, List<OrderItem>>(dicOrderList, noPrintNumItems);
        }



        /// <summary>
        /// 标签打印
        /// 打印机为全局配置的标签打印机
        /// </summary>
        /// <param name="template"></param>
        /// <param name="list"></param>
        public static void PrintLabel(LabelTemplate template, List<Dictionary<string, string>> list)
        {
            // Printer settings are read again on every call, and an exception while building them
            // is not caught in this overload.
            PrinterObject pObject = GetLabelPrinterObject();
            PrintLabel(pObject, template, list);
        }



        /// <summary>
        /// 标签打印
        /// 渲染分辨率(default: 96dip/in)
        /// 200dpi的打印机 1mm约为8个点
        /// 
        /// LabelFlavorNames 做法文本较长时使用单独一行显示
        /// </summary>
        /// <param name="template"></param>
        /// <param name="list"></param>
        public static void PrintLabel(PrinterObject pObject, LabelTemplate template, List<Dictionary<string, string>> list)
        {
            // Any failure stops the remaining labels in the list. It is logged and flagged, as is
            // a label the printer refused.
            labelPrintFailed = false;
            try
            {

                bool isRoate = Global.Instance.GlobalConfigBoolValue("LabeRotate", false);

                int printerDpi = pObject.Dpi;
                LabelPrinterControl control = template.LabelControl;
                decimal marginTop = control.PaddingTop;
                decimal marginLeft = control.PaddingLeft;
                // stringBuilder holds the page setup shared by every label: clear, label size and
                // gap in millimetres from the template control, and a print direction chosen by
                // LabeRotate.
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("CLS");
                stringBuilder.AppendLine(string.Format("SIZE {0} mm,{1} mm", control.Width, control.Height));
                stringBuilder.AppendLine(string.Format("GAP {0} mm,0 mm", control.RowGap));
                if (isRoate)
                {
                    stringBuilder.AppendLine("DIRECTION 0,0");
                }
                else
                {
                    stringBuilder.AppendLine("DIRECTION 1,0");
                }


                // Every job ends by printing one copy; header, per-label body and this footer are
                // concatenated for each label.
                StringBuilder stringBuilder2 = new StringBuilder();
                stringBuilder2.AppendLine("PRINT 1");
                stringBuilder2.AppendLine("EOP");

                // All text lines use this one font; their size comes from each content's
                // X_multiplication and Y_multiplication.
                string fontText = "\"TSS24.BF2\"";
                foreach (var item in list)
                {
                    StringBuilder stringBuilder1 = new StringBuilder();
                    // Each content element of the template becomes one TEXT command, or two when a
                    // long 做法 value wraps.
                    foreach (LabelPrinterContent content in template.LabelContentList)
                    {
                        //打印位置计算
                        int x = DpiUtils.PixelsToDots(control.ScreenDpi, content.X, printerDpi) + DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(marginLeft));
                        // Template positions are in screen pixels at control.ScreenDpi. They are
                        // converted to printer dots, and the template padding in millimetres is
                        // converted and added, so the layout follows the printer's dpi.
                        int y = DpiUtils.PixelsToDots(control.ScreenDpi, content.Y, printerDpi) + DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(marginTop));

                        string allText = string.Format("TEXT {0},{1},{2},0,{3},{4},", x, y, fontText, content.X_multiplication, content.Y_multiplication);

                        // Only the first match is used, and the greedy .* runs from the first # to
                        // the last, so each content element carries one placeholder. A placeholder
                        // missing from the dictionary, or holding an empty value, is replaced by
                        // an empty string.
                        MatchCollection matches = Regex.Matches(content.Text, "#(.*)#");
                        if (matches.Count > 0)
                        {
                            string singleItem = content.Text;
                            bool isMore = false;
                            string key = matches[0].ToString();
                            if (item.ContainsKey(key))
                            {
                                if (!string.IsNullOrEmpty(item[key]))
                                {
                                    //做法，判断长度
                                    if (key.Equals("#做法#"))
                                    {
                                        //每行可以写几个字
                                        int rowNum = DpiUtils.GetStrNumOneRow(printerDpi, Convert.ToDouble(control.Width)) - 1;
                                        string text = content.Text.Replace(key, item[key]);
                                        if (GetPrintStringLength(text) > rowNum)
                                        {

                                            // index is the cut point for the first line; the
                                            // remainder goes into a second TEXT command at the
                                            // same x, and isMore keeps the single-line command
                                            // from also being written.
                                            int index = GetCompleteStringLength(text, rowNum);
                                            stringBuilder1.Append(allText).AppendLine("\"" + text.Substring(0, index) + "\"");

                                            //新起一行，向下距离24

                                            stringBuilder1.Append(string.Format("TEXT {0},{1},{2},0,{3},{4},", x, y + 24, fontText, content.X_multiplication, content.Y_multiplication)).AppendLine("\"" + text.Substring(index) + "\"");

                                            isMore = true;
                                        }
                                        else
                                        {
                                            singleItem = content.Text.Replace(key, item[key]);
                                        }

                                    }
                                    else
                                    {
                                        singleItem = content.Text.Replace(key, item[key]);
                                    }
                                }
                                else
                                {
                                    singleItem = content.Text.Replace(key, "");
                                }
                            }
                            else
                            {
                                singleItem = content.Text.Replace(key, "");
                            }

                            if (!isMore)
                            {
                                stringBuilder1.Append(allText).AppendLine("\"" + singleItem + "\"");
                            }
                        }
                        else
                        {


                            // Text without a placeholder is printed exactly as written in the
                            // template.
                            stringBuilder1.Append(allText).AppendLine("\"" + content.Text + "\"");
                        }
                    }
                    // Each label is sent as its own job with RowFormat.None rather than batching
                    // the whole list.
                    StringBuilder allBuilder = new StringBuilder();
                    allBuilder.Append(stringBuilder);
                    allBuilder.Append(stringBuilder1);
                    allBuilder.Append(stringBuilder2);
                    List<PrintContent> all = new List<PrintContent>();

                    PrintContent printContet = new PrintContent();
                    printContet.Content = allBuilder;
                    printContet.Format = RowFormat.None;
                    all.Add(printContet);
                    logger.Info("向打印机发送打印标签：" + allBuilder);
                    // A false Item1 from PrintContent marks the call failed, but the loop still
                    // goes on to the next label.
                    if (!LabelPrinterUtils.PrintContent(pObject, all).Item1) labelPrintFailed = true;
                    logger.Info("打印标签完成");
                    // LabelPrintDelay is in seconds, defaults to 1 and blocks the calling thread
                    // after each label; 0 or less sends labels back to back.
                    int delay = Global.Instance.GlobalConfigIntValue("LabelPrintDelay",1);
                    logger.Info("标签打印延迟时长:<" + delay+">");
                    if (delay>0)
                    {
                        Thread.Sleep(delay*1000);
                    }
                }

            }
            catch (Exception e)
            {
                labelPrintFailed = true;
                logger.Error(e, "标签打印异常");
            }
        }

        /// <summary>
        /// 获取打印字符串长度
        /// 中文占2个字符，其它占1个字符
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>打印长度</returns>
        public static int GetPrintStringLength(string str)
        {
            int length = 0;
            str = str == null ? "" : str;
            string zhrx = "^[\u0391-\uFFE5]+$";
            for (int i = 0; i < str.Length; i++)
            {
                if (Regex.IsMatch(str[i].ToString(), zhrx))
                {
                    length += 2;
                }
                else
                {
                    length += 1;
                }
            }
            return length;
        }

        /// <summary>
        /// 获取完整的字符串，保证字符不会被截断
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static int GetCompleteStringLength(string str, int length)
        {
            // Walks the characters with the same 2-or-1 widths and returns where the width budget
            // is met: the current index when the total equals length, or one before a wide
            // character that would go past it. Example: ab中 with length 3 returns 1. If the budget
            // is never reached, or length is 0 or less, it returns str.Length. PrintLabel uses the
            // result as the Substring cut point.
            int strLength = 0;
            str = str == null ? "" : str;
            string zhrx = "^[\u0391-\uFFE5]+$";
            for (int i = 0; i < str.Length && strLength < length; i++)
            {
                if (Regex.IsMatch(str[i].ToString(), zhrx))
                {
                    if (strLength + 2 > length)
                    {
                        return i - 1;
                    }
                    strLength += 2;
                }
                else
                {
                    strLength += 1;
                }

                if (strLength == length)
                {
                    return i;
                }
            }
            return str.Length;
        }
    }
}
