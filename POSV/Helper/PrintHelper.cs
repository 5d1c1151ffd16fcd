/*
 * Turns orders and member records into printer jobs. Builder methods flatten data into a list of
 * VariableValue entries: each names a data source and holds the JSON form of a dictionary (Simple)
 * or a list of dictionaries (List), keyed by @name@ placeholders. Print methods resolve a
 * PrinterObject, pick a tenant-specific designer template or the shared one, parse it against
 * those variables and pass the rows to PrinterUtils.PrintContent. PrintOrderObject fans one order
 * out to background tasks for the cashier ticket, labels, the KDS upload and the kitchen,
 * kitchen-label and made printers. Most switches are Global.Instance config values read on each
 * call, so a change applies to the next print.
 */
using NLog;
using POSV.Bean;
using POSV.Card;
using POSV.Entity;
using POSV.Printer;
using POSV.ServiceCenter;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading.Tasks;

namespace POSV.Helper
{
    /// <summary>
    /// Static helper with no instance state; the logger is shared by all methods, and the printer
    /// objects are rebuilt for each print rather than cached.
    /// </summary>
    public class PrintHelper
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private static object _lock = new object();

        /// <summary>
        ///     获取收款员票据打印机对象
        /// </summary>
        /// <param name="cutPager"></param>
        /// <param name="openCashbox"></param>
        /// <returns></returns>
        public static PrinterObject GetTicketPrinterObject(bool cutPager, bool openCashbox)
        {
            PrinterObject pobject = new PrinterObject();
            // The cashier printer is stored as a JSON PrinterItem under the
            // PeripheralCashierTicket config key. When that value is null or empty, the built-in
            // default from ConfigConstant.PeripheralGroupDefaultValue is used instead, so a
            // printer object is still produced on a fresh configuration.
            var innerCashierTicket = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");
            if (string.IsNullOrEmpty(innerCashierTicket))
            {
                innerCashierTicket = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            // Port and DynamicLibrary must be exact member names of the PortType and
            // DynamicLibrary enums, or Enum.Parse below throws ArgumentException. PrinterTicket
            // and PrinterMemberRegister catch that inside their try blocks; OpenCashBox calls this
            // method outside any try block.
            PrinterItem printer = JsonUtils.Deserialize<PrinterItem>(innerCashierTicket);

            pobject.Id = printer.Id;
            pobject.Name = printer.Name;
            pobject.PortType = (PortType)Enum.Parse(typeof(PortType), printer.Port);
            pobject.DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), printer.DynamicLibrary);
            pobject.PageWidth = printer.PageWidth;

            // Cutting and the drawer kick are supplied by the caller, so the same configured
            // printer serves tickets, member slips and a bare drawer-open job.
            pobject.CutPager = cutPager;
            pobject.OpenCashbox = openCashbox;

            // Connection settings are copied key by key. The source key "driver" is stored under
            // "drive" on the printer object, and GetKitchenPrinterObject uses the same mapping.
            pobject.Data["port"] = printer.Data["port"];
            pobject.Data["baud"] = printer.Data["baud"];
            pobject.Data["lpt"] = printer.Data["lpt"];
            pobject.Data["drive"] = printer.Data["driver"];
            pobject.Data["ip"] = printer.Data["ip"];
            pobject.Data["pid"] = printer.Data["pid"];
            pobject.Data["vid"] = printer.Data["vid"];

            // The ESC/POS control sequences are passed through exactly as configured. Unlike the
            // kitchen printer object, this one also carries FeedBackCommand.
            pobject.EscPosCommand.InitCommand = printer.InitCommand;
            pobject.EscPosCommand.NormalCommand = printer.NormalCommand;
            pobject.EscPosCommand.DoubleHeightCommand = printer.DoubleHeightCommand;
            pobject.EscPosCommand.DoubleWidthCommand = printer.DoubleWidthCommand;
            pobject.EscPosCommand.DoubleWidthHeightCommand = printer.DoubleWidthHeightCommand;
            pobject.EscPosCommand.CutPageCommand = printer.CutPageCommand;
            pobject.EscPosCommand.CashboxCommand = printer.CashboxCommand;
            pobject.EscPosCommand.AlignCenterCommand = printer.AlignCenterCommand;
            pobject.EscPosCommand.AlignLeftCommand = printer.AlignLeftCommand;
            pobject.EscPosCommand.AlignRightCommand = printer.AlignRightCommand;
            pobject.EscPosCommand.FeedBackCommand = printer.FeedBackCommand;

            // The number of feed-back rows comes from CashierPaperFeedBackRow and defaults to 0.
            // Kitchen printer objects never set FeedBackRow.
            var feedback = Global.Instance.GlobalConfigIntValue("CashierPaperFeedBackRow", 0);
            pobject.FeedBackRow = feedback;

            return pobject;
        }

        /// <summary>
        ///     打印整单
        /// </summary>
        /// <param name="order"></param>
        public static void PrintOrderObject(OrderObject order)
        {
            // The copy is taken once, before any task starts, and that single cacheOrder is handed
            // to all six jobs. The printers therefore work on what ObjectUtils.Copy returned at
            // this moment rather than on the caller's order reference.
            var cacheOrder = ObjectUtils.Copy(order);
            // Each job runs as its own task, with no ordering between them and nothing waiting on
            // them. This method returns at once, and a slow printer does not delay the others.
            // Exceptions thrown inside a task are not observed here.
            Task.Factory.StartNew(() =>
            {
                PrintHelper.PrintOrderObjectTicket(cacheOrder);
            });

            Task.Factory.StartNew(() =>
            {
                LabelPrintHelper.PrintOrderLabel(cacheOrder, true);
            });

            Task.Factory.StartNew(() =>
            {
                UploadSCNewOrder.UploadNewOrder2SC4KDS(cacheOrder);
            });

            Task.Factory.StartNew(() =>
            {
                ChuDaHelper.KitchenPrinter(cacheOrder, true);
            });

            Task.Factory.StartNew(() =>
            {
                ChuDaHelper.KitchenLabelPrinter(cacheOrder, true);
            });

            Task.Factory.StartNew(() =>
            {
                ChuDaHelper.MadePrinter(cacheOrder, true);
            });
        }

        /// <summary>
        ///     打印订单小票
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns>true失败,false成功</returns>
        public static bool PrintOrderObjectTicket(OrderObject orderObject)
        {
            // The return value is inverted: true means failure. isError is set only when an
            // exception escapes this try block. A false result from PrinterTicket is written to
            // the log but still returns false.
            var isError = false;

            try
            {
                List<VariableValue> args = null;
                // Phone delivery orders get the delivery variable set; every other order type gets
                // the cashier ticket variables. The list is built once and reused for every copy
                // printed below.
                if (orderObject.OrderType == OrderType.电话外卖)
                {
                    args = BuilderDeliveryTicketVariable(orderObject);
                }
                else
                {
                    args = BuilderTicketVariable(orderObject);
                }
                var cutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager", false);//允许切纸
                var openCashbox = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowOpenCashBox", false);//允许开钱箱
                // The drawer opens only when CashierTicketAllowOpenCashBox && !notAllowCashDrawer.
                // notAllowCashDrawer comes from CashierTicketNotAllowCashOpenCashBox (default
                // true) but is forced to false when any payment has No "01" or "03". Example:
                // allow=true with only a "02" payment keeps the drawer shut; adding a "01" payment
                // opens it.
                var notAllowCashDrawer = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowCashOpenCashBox", true);//现金不开钱箱
                if (orderObject.Pays.Exists(x => x.No == "01" || x.No == "03"))
                {
                    notAllowCashDrawer = false;
                }
                openCashbox = openCashbox && !notAllowCashDrawer;

                // Counts of blank lines for the top and bottom of the ticket, passed through
                // PrinterTicket to the template parser. Both default to 0.
                var headerLine = Global.Instance.GlobalConfigIntValue("CashierTicketHeaderEmpty", 0);
                var footerLine = Global.Instance.GlobalConfigIntValue("CashierTicketFooterEmpty", 0);

                // CashierTicketCount copies are printed, default 1; a count of 0 or less prints
                // nothing and returns false. The loop sleeps printDelay seconds after every copy,
                // including the last. With count 2 and the default delay of 1, this thread blocks
                // about 2 seconds in sleeps alone.
                var count = Global.Instance.GlobalConfigIntValue("CashierTicketCount", 1);
                var printDelay = Global.Instance.GlobalConfigIntValue("CashierTicketPrintDelay", 1);
                for (int i = 1; i <= count; i++)
                {
                    // Only the first copy may kick the drawer; openCashbox is cleared from copy 2
                    // onward.
                    if (openCashbox && i != 1)
                    {
                        openCashbox = false;
                    }

                    switch (orderObject.OrderType)
                    {
                        // Delivery tickets pass false for the drawer whatever openCashbox was
                        // computed as, and they use the 电话外卖 template prefix.
                        case OrderType.电话外卖:
                            logger.Info("开始打印电话外送小票<{0}>", orderObject.TradeNo);
                            var hope = PrinterTicket("电话外卖", args, cutPager, false, headerLine, footerLine);
                            logger.Info("电话外送小票打印结果<{0},{1},{2}>", orderObject.TradeNo, hope.Item1, hope.Item2);
                            break;
                        default:
                            logger.Info("开始打印收银小票<{0}>", orderObject.TradeNo);
                            // Item1 and Item2 of the returned tuple are only logged here. A failed
                            // print does not stop the remaining copies.
                            var result = PrinterTicket("收银小票", args, cutPager, openCashbox, headerLine, footerLine);
                            logger.Info("收银第<{0}>次小票打印结果<{1},{2},{3}>", i, orderObject.TradeNo, result.Item1, result.Item2);
                            break;
                    }
                    if (printDelay > 0)
                    {
                        System.Threading.Thread.Sleep(printDelay * 1000);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions reach this catch from the variable builders or the config reads.
                // PrinterTicket catches its own exceptions and returns a tuple instead.
                isError = true;
                logger.Error(ex, "打印订单小票信息异常");
            }

            return isError;
        }

        /// <summary>
        ///  组装收银小票列表
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderTicketVariable(OrderObject orderObject)
        {
            // The returned list holds, in this order: the default data source, the item list, the
            // payment list, member card info, the stored-card list and stored-card list 2. Each
            // entry's Value is JSON built from @name@ keyed dictionaries.
            List<VariableValue> list = new List<VariableValue>();

            var variable1 = new VariableValue();
            variable1.Key = "默认数据源";
            variable1.DataType = DataType.Simple;
            Dictionary<string, string> kvs1 = new Dictionary<string, string>();
            // In study mode, an order with no OrderNo prints 999 as its sequence number. Outside
            // study mode, an empty or null OrderNo is passed through unchanged.
            if (Global.Instance.IsStudyMode() && string.IsNullOrEmpty(orderObject.OrderNo))
            {
                kvs1.Add("@序号@", "999");
            }
            else
            {
                kvs1.Add("@序号@", orderObject.OrderNo);
            }
            kvs1.Add("@营业模式@", orderObject.OrderType.ToString());
            string TradeNo = orderObject.TradeNo; //小票使用的单号

            // When CashierRandomTicketNo is on, ObjectId replaces the trade number.
            // CashierTicketNoLength then keeps only the last N characters when the number is
            // longer than N. Example: N=6 and an 11-character number gives Substring(5), the final
            // 6 characters. A number of 6 or fewer characters, or N<=0, prints whole. The barcode
            // and QR fields still use orderObject.TradeNo.
            int ticketNoLength = Global.Instance.GlobalConfigIntValue("CashierTicketNoLength", 0);
            var useRadomTicketNo = Global.Instance.GlobalConfigBoolValue("CashierRandomTicketNo", false);
            if (useRadomTicketNo)
            {
                TradeNo = orderObject.ObjectId;
            }

            if (ticketNoLength > 0)
            {
                if (TradeNo.Length - ticketNoLength > 0)
                {
                    kvs1.Add("@票号@", TradeNo.Substring(TradeNo.Length - ticketNoLength));
                }
                else
                {
                    kvs1.Add("@票号@", TradeNo);
                }
            }
            else
            {
                kvs1.Add("@票号@", TradeNo);
            }

            // Store name, address and telephone come from the logged-in worker's StoreInfo, not
            // from the order. Only the store code is taken from orderObject.
            kvs1.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            kvs1.Add("@门店编码@", orderObject.StoreNo);
            // PrintType 0 adds 结账单 and 1 adds 退单. Any other value adds no @单据类型@ key at all.
            if (orderObject.PrintType == 0)
            {
                kvs1.Add("@单据类型@", "结账单");
            }
            if (orderObject.PrintType == 1)
            {
                kvs1.Add("@单据类型@", "退单");
            }

            // string.Format renders the bool as "True" or "False" with a capital letter. The
            // @是否...@ flags below are lower-cased instead.
            kvs1.Add("@重打标识@", string.Format("{0}", orderObject.RPrint));
            kvs1.Add("@门店地址@", Global.Instance.Worker.StoreInfo.Address);
            kvs1.Add("@门店电话@", Global.Instance.Worker.StoreInfo.OrderTel);
            kvs1.Add("@收银员编码@", orderObject.WorkerNo);
            kvs1.Add("@收银员名称@", orderObject.WorkerName);
            kvs1.Add("@POS编码@", orderObject.PosNo);
            kvs1.Add("@桌号@", orderObject.TableName);
            kvs1.Add("@消费金额@", StringUtils.GetString(orderObject.Amount));
            kvs1.Add("@优惠金额@", StringUtils.GetString(orderObject.DiscountAmount));
            kvs1.Add("@应收金额@", StringUtils.GetString(orderObject.ReceivableAmount));
            // Received amount is printed net of the rounding-off amount. ReceivedAmount 100.00
            // with MalingAmount 0.50 gives 99.50, formatted by StringUtils.GetString.
            kvs1.Add("@实收金额@", StringUtils.GetString(orderObject.ReceivedAmount - orderObject.MalingAmount));
            kvs1.Add("@找零金额@", StringUtils.GetString(orderObject.ChangeAmount));
            kvs1.Add("@抹零金额@", StringUtils.GetString(orderObject.MalingAmount));
            kvs1.Add("@打印时间@", orderObject.FinishDate);
            // The barcode and QR code always encode the real TradeNo, even when the printed ticket
            // number was trimmed or replaced by ObjectId above.
            kvs1.Add("@条码内容@", orderObject.TradeNo);
            kvs1.Add("@条码说明@", orderObject.TradeNo);
            kvs1.Add("@二维码内容@", orderObject.TradeNo);
            kvs1.Add("@二维码说明@", orderObject.TradeNo);

            // Config switches are either negative (NotAllow...) or positive (Allow...). The
            // negative ones are inverted, so in each of these four flags "true" means print it.
            // bool.ToString() gives "True"/"False", and ToLower turns that into the same
            // "true"/"false" literals used elsewhere in this method.
            var printTitle = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowTitle", false);//不打印标题
            kvs1.Add("@是否打印标题@", (!printTitle).ToString().ToLower());
            var printOrderID = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowOrderNo", false);//允许打印序号
            kvs1.Add("@是否打印序号@", (printOrderID).ToString().ToLower());
            var printStoreAddress = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreAddrss", false);//不打印门店地址
            kvs1.Add("@是否打印地址@", (!printStoreAddress).ToString().ToLower());
            var printStoreTelphone = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreTelphone", false);//不打印门店电话
            kvs1.Add("@是否打印电话@", (!printStoreTelphone).ToString().ToLower());
            // Images are looked up under <base directory>/images/bmp, using the platform
            // separator. The folder is created if it is missing, so the File.Exists checks below
            // always run against an existing directory.
            var rootPath = System.AppDomain.CurrentDomain.BaseDirectory;
            var imagePath = System.IO.Path.Combine(rootPath, "images" + System.IO.Path.DirectorySeparatorChar + "bmp");
            if (!System.IO.Directory.Exists(imagePath))
            {
                System.IO.Directory.CreateDirectory(imagePath);
            }
            List<StorePrintImage> images = null;
            // All StorePrintImage rows are read from the local database on every ticket build. The
            // connection is disposed when the using block ends, before any file check runs.
            using (var db = Global.Instance.OpenDataBase)
            {
                images = db.Query<POSV.Entity.StorePrintImage>().ToList();
            }
            if (images != null && images.Count > 0)
            {
                // Only the first 票头 image row is considered. It prints only when that row exists,
                // CashierTicketAllowHeaderBitmap is on, and the file named after the last '/' of
                // StorageFileName exists locally. Example: "x/y/head.bmp" maps to
                // <imagePath>/head.bmp. A name with no '/' leaves fileName empty; the path is then
                // the folder plus a separator, File.Exists is false, and the flag becomes "false".
                var header = images.FirstOrDefault(x => x.Type == StorePrintImageType.票头);
                var allowHeader = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowHeaderBitmap", false);//允许打印表头
                if (header != null && allowHeader)
                {
                    var fileName = string.Empty;
                    if (!string.IsNullOrEmpty(header.StorageFileName) && header.StorageFileName.Contains("/"))
                    {
                        fileName = header.StorageFileName.Substring(header.StorageFileName.LastIndexOf('/') + 1);
                    }
                    var headerfile = imagePath + System.IO.Path.DirectorySeparatorChar + fileName;
                    if (System.IO.File.Exists(headerfile))
                    {
                        // The @票头图片@ path key is written only on this branch. The other branches
                        // set just the flag and an empty description.
                        kvs1.Add("@是否票头图片@", "true");
                        kvs1.Add("@票头图片@", headerfile);
                        kvs1.Add("@票头图片说明@", header.Description == null ? "" : header.Description);
                    }
                    else
                    {
                        kvs1.Add("@是否票头图片@", "false");
                        kvs1.Add("@票头图片说明@", "");
                    }
                }
                else
                {
                    kvs1.Add("@是否票头图片@", "false");
                    kvs1.Add("@票头图片说明@", "");
                }
                // The footer follows the same rules as the header, using the first 票尾 row,
                // CashierTicketAllowFooterBitmap and the same local folder.
                var footer = images.FirstOrDefault(x => x.Type == StorePrintImageType.票尾);
                var allowFooter = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowFooterBitmap", false);//允许打印表尾
                if (footer != null && allowFooter)
                {
                    var fileName = string.Empty;
                    if (!string.IsNullOrEmpty(footer.StorageFileName) && footer.StorageFileName.Contains("/"))
                    {
                        fileName = footer.StorageFileName.Substring(footer.StorageFileName.LastIndexOf('/') + 1);
                    }
                    var footerfile = imagePath + System.IO.Path.DirectorySeparatorChar + fileName;
                    if (System.IO.File.Exists(footerfile))
                    {
                        kvs1.Add("@是否票尾图片@", "true");
                        kvs1.Add("@票尾图片@", footerfile);
                        kvs1.Add("@票尾图片说明@", footer.Description == null ? "" : footer.Description);
                    }
                    else
                    {
                        kvs1.Add("@是否票尾图片@", "false");
                        kvs1.Add("@票尾图片说明@", "");
                    }
                }
                else
                {
                    kvs1.Add("@是否票尾图片@", "false");
                    kvs1.Add("@票尾图片说明@", "");
                }
            }
            else
            {
                // With no image rows at all, the same flag and description keys are written as on
                // the other "false" branches. Templates therefore see one consistent key set
                // whichever path was taken.
                kvs1.Add("@票头图片说明@", "");
                kvs1.Add("@是否票头图片@", "false");
                kvs1.Add("@票尾图片说明@", "");
                kvs1.Add("@是否票尾图片@", "false");
            }
            var allowBarCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowBarCode", false);//允许打印条码
            kvs1.Add("@是否打印条码@", (allowBarCode).ToString().ToLower());
            var allowQRCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowQRCode", false);//允许打印二维码
            kvs1.Add("@是否打印二维码@", (allowQRCode).ToString().ToLower());

            // The member separator flag is only ever written as "false", and only when there is no
            // member number and no payment with No "02". In every other case the key is simply
            // absent from the dictionary.
            if (string.IsNullOrEmpty(orderObject.MemberNo))
            {
                if (!orderObject.Pays.Exists(x => x.No == "02"))
                {
                    kvs1.Add("@是否打印会员分隔线@", "false");
                }
            }
            variable1.Value = JsonUtils.Serialize(kvs1);
            list.Add(variable1);

            // This item-list source is a List-type variable: one dictionary per printed row,
            // ending with a 合计 total row.
            var variable2 = new VariableValue();
            variable2.Key = "点单列表";
            variable2.DataType = DataType.List;
            List<Dictionary<string, string>> kvs2 = new List<Dictionary<string, string>>();

            decimal totalQty = 0M;
            decimal totalAmount = 0M;
            decimal totalDisAmount = 0M;

            // In study mode this marker is placed in front of each item name. Set and promotion
            // markers added later are prepended, so they end up to the left of it.
            string ieslan = string.Empty;
            if (Global.Instance.IsStudyMode())
            {
                ieslan = "!练习!";

            }
            // Rows print in OrderNo order, whatever order the Items list is stored in.
            var orderItems = orderObject.Items.OrderBy(x => x.OrderNo);
            // These item-level switches are read once per ticket. The delivery and kitchen
            // builders read the same keys inside their item loops instead.
            var szMode = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowSuitDetail", false);//不显示套餐明细
            var showDisPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);//显示优惠后价格
            var szMode4 = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowSpec", false); //不显示规格

            var szmode5 = Global.Instance.GlobalConfigBoolValue("CashierOrderShowShortName", false);//显示菜品别名
            var szMode6 = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowFlavor", false); //不打印口味

            var szMode7 = Global.Instance.GlobalConfigBoolValue("CashierTicketFreeMakeInOneRow", false); //口味免费同一行

            foreach (var item in orderItems)
            {
                Dictionary<string, string> kvs = new Dictionary<string, string>();
                // The short name is used only when CashierOrderShowShortName is on and the item
                // has a non-empty ShortName; otherwise the full Name is used.
                string pmmc = szmode5 && !string.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.Name;  //菜品名称
                // The spec is wrapped in the Global.Instance.Additional pair (Item1 before, Item2
                // after). It is left out when CashierTicketNotAllowSpec is on or SpecName is
                // empty. If the pair were "(" and ")", spec S would read "(S)".
                string gg = szMode4 || string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;  //规格
                string cfy = ieslan + pmmc + gg;
                // Set-detail rows are skipped entirely when CashierTicketNotAllowSuitDetail is on,
                // which also drops their flavors and any contribution to the totals. Otherwise
                // they are tagged with the 套 marker.
                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    if (szMode) //不显示套餐明细
                    {
                        continue;
                    }

                    cfy = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + cfy;
                }
                // Promotion markers apply only to ordinary and set-main rows. Each marker is
                // prepended, so the last one applied ends up leftmost: an item with both a gift
                // and a 双数 promotion reads Item1+双+Item2+Item1+赠+Item2+name. The gift, discount
                // and bargain markers are hidden unless their NotAllow setting is false (default
                // true). The 双 marker has no switch.
                if (item.RowState == OrderRowState.普通 || item.RowState == OrderRowState.套餐主) //是普通菜或套餐
                {
                    if (item.Promotions != null)
                    {
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowGive", true))//不打印赠送
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.赠送))
                            {
                                cfy = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowDiscount", true))//不显示折扣
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.折扣 || x.PromotionType == PromotionType.整单折扣))
                            {
                                cfy = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowBargain", true))//不显示议价
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.议价 || x.PromotionType == PromotionType.整单议价))
                            {
                                cfy = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (item.Promotions.Exists(x => x.PromotionType == PromotionType.双数特价优惠 || x.PromotionType == PromotionType.双数特价赠送))  //存在买1送1的活动
                        {
                            cfy = Global.Instance.Additional.Item1 + "双" + Global.Instance.Additional.Item2 + cfy;
                        }
                    }
                }

                kvs.Add("@品名@", cfy);
                // Quantity is printed net of refunds: Quantity 3 with RefundQuantity 1 prints 2.
                kvs.Add("@数量@", string.Concat(item.Quantity - item.RefundQuantity));
                // CashierOrderShowDiscountPrice swaps the unit price for DiscountPrice and the
                // subtotal for Amount - DiscountAmount (30 - 5 gives 25). The total row still sums
                // the undiscounted item.Amount.
                decimal price = item.Price;
                if (showDisPrice)
                {
                    price = item.DiscountPrice;
                }
                decimal amount = item.Amount;
                if (showDisPrice)
                {
                    amount = item.Amount - item.DiscountAmount;
                }

                // Set-detail rows show blank price columns, but the keys are still added with "".
                // Every row therefore carries the same five keys.
                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    kvs.Add("@单价@", "");
                    kvs.Add("@小计@", "");
                    kvs.Add("@优惠@", "");
                }
                else
                {
                    kvs.Add("@单价@", string.Concat(price));
                    kvs.Add("@小计@", string.Concat(amount));
                    kvs.Add("@优惠@", string.Concat(item.DiscountAmount));
                }
                kvs2.Add(kvs);

                // Flavors print when CashierTicketNotAllowFlavor is off. When it is on, they still
                // print if any flavor has a non-zero price, and in that case the free ones print
                // as well.
                var hasAddFlavor = item.Flavors.Exists(x => x.Price != 0);
                if (!szMode6 || hasAddFlavor)  //打印口味
                {
                    // Merged mode joins the free flavors into one indented row, adding a flavor's
                    // net quantity only when it exceeds 1: A (net 1) and B (net 3) give "  A,B3".
                    // This row is added even when every flavor is priced, leaving an indented
                    // empty name. Each priced flavor then gets its own row.
                    if (szMode7)  //免费合并成一行,加钱的打印在免费上面
                    {
                        List<FlavorItem> freeFlavors = item.Flavors.FindAll(x => x.Price == 0);
                        var allFreeFlavors = string.Join(",", freeFlavors.ConvertAll(x => x.Name + ((x.Quantity - x.RefundQuantity) > 1 ? (x.Quantity - x.RefundQuantity).ToString() : "")).ToArray());
                        kvs = new Dictionary<string, string>();
                        kvs.Add("@品名@", "  " + allFreeFlavors);
                        kvs.Add("@数量@", string.Empty);
                        kvs.Add("@单价@", string.Empty);
                        kvs.Add("@小计@", string.Empty);
                        kvs.Add("@优惠@", string.Empty);
                        kvs2.Add(kvs);

                        // A priced flavor row reads name + "X" + net quantity, for example "
                        // AX2". It adds its Amount and DiscountAmount to the totals but nothing to
                        // totalQty. Free flavors add nothing in this mode.
                        List<FlavorItem> hasPriceFlavors = item.Flavors.FindAll(x => x.Price != 0);

                        foreach (FlavorItem flavor in hasPriceFlavors)
                        {
                            kvs = new Dictionary<string, string>();
                            kvs.Add("@品名@", "  " + flavor.Name + "X" + (flavor.Quantity - flavor.RefundQuantity));
                            kvs.Add("@数量@", string.Empty);
                            kvs.Add("@单价@", string.Concat(flavor.Price));
                            kvs.Add("@小计@", string.Concat(flavor.Amount));
                            kvs.Add("@优惠@", string.Concat(flavor.DiscountAmount));
                            kvs2.Add(kvs);

                            totalAmount += flavor.Amount;
                            totalDisAmount += flavor.DiscountAmount;
                        }
                    }
                    else
                    {
                        // Separate mode prints one indented row per flavor. Prices show only when
                        // non-zero. Every flavor's Amount and DiscountAmount are added to the
                        // totals, but quantity is printed and counted only when QtyFlag is 1.
                        foreach (var flavor in item.Flavors)
                        {
                            kvs = new Dictionary<string, string>();
                            kvs.Add("@品名@", "  " + flavor.Name);

                            if (flavor.QtyFlag == 1)
                            {
                                kvs.Add("@数量@", string.Concat(flavor.Quantity - flavor.RefundQuantity));
                            }
                            else
                            {
                                kvs.Add("@数量@", string.Empty);
                            }

                            if (flavor.Price != 0)
                            {
                                kvs.Add("@单价@", string.Concat(flavor.Price));
                                kvs.Add("@小计@", string.Concat(flavor.Amount));
                                kvs.Add("@优惠@", string.Concat(flavor.DiscountAmount));
                            }
                            else
                            {
                                kvs.Add("@单价@", string.Empty);
                                kvs.Add("@小计@", string.Empty);
                                kvs.Add("@优惠@", string.Empty);
                            }

                            kvs2.Add(kvs);

                            if (flavor.QtyFlag == 1)
                            {
                                totalQty += (flavor.Quantity - flavor.RefundQuantity);
                            }
                            totalAmount += flavor.Amount;
                            totalDisAmount += flavor.DiscountAmount;
                        }
                    }
                }
                // Set-detail rows add nothing to the totals. Flavors attached to them were already
                // counted above when they were printed.
                if (item.RowState != OrderRowState.套餐明)
                {
                    totalQty += item.Quantity - item.RefundQuantity;
                    totalAmount += item.Amount;
                    totalDisAmount += item.DiscountAmount;
                }
            }
            // The total row is the last row of the item list, with a blank unit price. Example:
            // two items of net quantity 1 and 2, amounts 10 and 20, give 3 and 30.
            Dictionary<string, string> kvs3 = new Dictionary<string, string>();
            kvs3.Add("@品名@", "合计");
            kvs3.Add("@数量@", string.Concat(totalQty));
            kvs3.Add("@单价@", "");
            kvs3.Add("@小计@", string.Concat(totalAmount));
            kvs3.Add("@优惠@", string.Concat(totalDisAmount));
            kvs2.Add(kvs3);
            variable2.Value = JsonUtils.Serialize(kvs2);
            list.Add(variable2);

            var variable3 = new VariableValue();
            variable3.Key = "支付方式列表";
            variable3.DataType = DataType.List;
            List<Dictionary<string, string>> kvs4 = new List<Dictionary<string, string>>();
            #region 结账方式
            // When CashierTicketNotAllowMaling is on (default true), the payment whose No matches
            // the rounding-off pay mode is left off. If GetMalingPayMode returns null, every
            // payment is listed.
            var malingPayModel = OrderUtils.GetMalingPayMode();
            var limitMaling = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowMaling", true);
            foreach (var item in orderObject.Pays)
            {
                if (limitMaling && malingPayModel != null && malingPayModel.No.Equals(item.No))  //不显示抹零的支付方式
                {
                    continue;
                }
                Dictionary<string, string> kvs = new Dictionary<string, string>();
                // Null payment names and voucher numbers are printed as empty strings.
                kvs.Add("@支付名称@", item.Name ?? "");
                kvs.Add("@支付金额@", string.Concat(item.Amount));
                kvs.Add("@支付凭证@", item.TradeVoucherNo ?? "");
                kvs4.Add(kvs);
            }
            #endregion
            variable3.Value = JsonUtils.Serialize(kvs4);
            list.Add(variable3);

            #region 会员信息
            // With a member, the card face number is preferred over MemberNo, passed through
            // CardUtils.CardNoEncrypt, and printed with the points before, earned and after.
            // Without a member, the dictionary holds only the "false" print flag.
            Dictionary<string, string> kvs5 = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(orderObject.MemberNo))
            {
                string cardNo = string.IsNullOrEmpty(orderObject.CardFaceNo) ? orderObject.MemberNo : orderObject.CardFaceNo;
                kvs5.Add("@会员号@", CardUtils.CardNoEncrypt(cardNo));
                kvs5.Add("@消费前积分@", string.Concat(orderObject.PrePoint));
                kvs5.Add("@本次积分@", string.Concat(orderObject.AddPoint));
                kvs5.Add("@当前积分@", string.Concat(orderObject.AftPoint));
            }
            else
            {
                kvs5.Add("@是否打印会员信息@", "false");
            }
            VariableValue variable5 = new VariableValue();
            variable5.Key = "会员卡信息";
            variable5.DataType = DataType.Simple;
            variable5.Value = JsonUtils.Serialize(kvs5);
            list.Add(variable5);
            #endregion

            #region 储值卡支付列表
            var variable6 = new VariableValue();
            variable6.Key = "储值卡列表";
            variable6.DataType = DataType.List;
            List<Dictionary<string, string>> kvstored = new List<Dictionary<string, string>>();
            // One row per payment with No "02", preferring CardFaceNo over CardNo, with
            // CardAftAmount as the balance. When there are no such payments, the list holds a
            // single row containing only the "false" flag.
            var pays = orderObject.Pays.FindAll(x => x.No == "02");
            if (pays.Count > 0)
            {
                foreach (var pay in pays)
                {
                    string storedCardNo = string.IsNullOrEmpty(pay.CardFaceNo) ? pay.CardNo : pay.CardFaceNo;
                    Dictionary<string, string> kvss = new Dictionary<string, string>();
                    kvss.Add("@卡号@", CardUtils.CardNoEncrypt(storedCardNo));  //级联卡显示级联的卡号
                    kvss.Add("@可用余额@", string.Concat(pay.CardAftAmount));
                    kvstored.Add(kvss);
                }
            }
            else
            {
                Dictionary<string, string> kvss = new Dictionary<string, string>();
                kvss.Add("@是否打印储值卡信息@", "false");
                kvstored.Add(kvss);
            }
            variable6.Value = JsonUtils.Serialize(kvstored);
            list.Add(variable6);

            #endregion

            #region 储值卡支付数据
            // The second stored-card list expands each "02" payment into four text rows: card
            // number, balance before, amount paid, balance after. Two cards give 8 rows. With no
            // such payments the list is empty and carries no flag row.
            var variable7 = new VariableValue();
            variable7.Key = "储值卡列表2";
            variable7.DataType = DataType.List;
            List<Dictionary<string, string>> kvstored2 = new List<Dictionary<string, string>>();
            var pays2 = orderObject.Pays.FindAll(x => x.No == "02");
            if (pays2.Count > 0)
            {
                foreach (var pay in pays2)
                {
                    string storedCardNo = string.IsNullOrEmpty(pay.CardFaceNo) ? pay.CardNo : pay.CardFaceNo;
                    Dictionary<string, string> kvss = new Dictionary<string, string>();
                    kvss.Add("@卡信息@", string.Format("卡号:{0}", CardUtils.CardNoEncrypt(storedCardNo)));
                    kvstored2.Add(kvss);

                    kvss = new Dictionary<string, string>();
                    kvss.Add("@卡信息@", string.Format("消费前余额:{0}", string.Concat(pay.CardBeforeBalance)));
                    kvstored2.Add(kvss);

                    kvss = new Dictionary<string, string>();
                    kvss.Add("@卡信息@", string.Format("本次消费:{0}", string.Concat(pay.PaidAmount)));
                    kvstored2.Add(kvss);

                    kvss = new Dictionary<string, string>();
                    kvss.Add("@卡信息@", string.Format("消费后余额:{0}", string.Concat(pay.CardAftAmount)));
                    kvstored2.Add(kvss);
                }
            }

            variable7.Value = JsonUtils.Serialize(kvstored2);
            list.Add(variable7);

            #endregion
            return list;
        }

        /// <summary>
        /// Delivery counterpart of BuilderTicketVariable, using the same default fields and
        /// ticket-number rule. Study mode neither substitutes 999 nor prefixes names, both image
        /// flags are fixed to "false", and there is no document type, payment, member or
        /// stored-card section. A 外送信息 source is appended when Delivery is set.
        /// </summary>
        public static List<VariableValue> BuilderDeliveryTicketVariable(OrderObject orderObject)
        {
            List<VariableValue> list = new List<VariableValue>();

            var variable1 = new VariableValue();
            variable1.Key = "默认数据源";
            variable1.DataType = DataType.Simple;
            Dictionary<string, string> kvs1 = new Dictionary<string, string>();
            kvs1.Add("@序号@", orderObject.OrderNo);
            kvs1.Add("@营业模式@", orderObject.OrderType.ToString());
            string TradeNo = orderObject.TradeNo; //小票使用的单号

            int ticketNoLength = Global.Instance.GlobalConfigIntValue("CashierTicketNoLength", 0);
            var useRadomTicketNo = Global.Instance.GlobalConfigBoolValue("CashierRandomTicketNo", false);
            if (useRadomTicketNo)
            {
                TradeNo = orderObject.ObjectId;
            }

            if (ticketNoLength > 0)
            {
                if (TradeNo.Length - ticketNoLength > 0)
                {
                    kvs1.Add("@票号@", TradeNo.Substring(TradeNo.Length - ticketNoLength));
                }
                else
                {
                    kvs1.Add("@票号@", TradeNo);
                }
            }
            else
            {
                kvs1.Add("@票号@", TradeNo);
            }

            kvs1.Add("@重打标识@", string.Format("{0}", orderObject.RPrint));
            // The ticket header name falls back to the order's StoreName when StoreInfo.PrintName
            // is empty. BuilderTicketVariable uses PrintName as is.
            var printName = string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.PrintName) ? orderObject.StoreName : Global.Instance.Worker.StoreInfo.PrintName;//首先取门店小票抬头
            kvs1.Add("@门店名称@", printName);
            kvs1.Add("@门店编码@", orderObject.StoreNo);
            kvs1.Add("@门店地址@", Global.Instance.Worker.StoreInfo.Address);
            kvs1.Add("@门店电话@", Global.Instance.Worker.StoreInfo.OrderTel);
            kvs1.Add("@收银员编码@", orderObject.WorkerNo);
            kvs1.Add("@收银员名称@", orderObject.WorkerName);
            kvs1.Add("@POS编码@", orderObject.PosNo);
            kvs1.Add("@桌号@", orderObject.TableName);
            kvs1.Add("@单注@", "");
            kvs1.Add("@消费金额@", StringUtils.GetString(orderObject.Amount));
            kvs1.Add("@优惠金额@", StringUtils.GetString(orderObject.DiscountAmount));
            kvs1.Add("@应收金额@", StringUtils.GetString(orderObject.ReceivableAmount));
            kvs1.Add("@实收金额@", StringUtils.GetString(orderObject.ReceivedAmount - orderObject.MalingAmount));
            kvs1.Add("@找零金额@", StringUtils.GetString(orderObject.ChangeAmount));
            kvs1.Add("@抹零金额@", StringUtils.GetString(orderObject.MalingAmount));
            kvs1.Add("@打印时间@", orderObject.FinishDate);

            kvs1.Add("@条码内容@", orderObject.TradeNo);
            kvs1.Add("@条码说明@", orderObject.TradeNo);
            kvs1.Add("@二维码内容@", orderObject.TradeNo);
            kvs1.Add("@二维码说明@", orderObject.TradeNo);

            var printTitle = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowTitle", false);//不打印标题
            kvs1.Add("@是否打印标题@", (!printTitle).ToString().ToLower());
            var printOrderID = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowOrderNo", false);//允许打印序号
            kvs1.Add("@是否打印序号@", (printOrderID).ToString().ToLower());
            var printStoreAddress = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreAddrss", false);//不打印门店地址
            kvs1.Add("@是否打印地址@", (!printStoreAddress).ToString().ToLower());
            var printStoreTelphone = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreTelphone", false);//不打印门店电话
            kvs1.Add("@是否打印电话@", (!printStoreTelphone).ToString().ToLower());
            kvs1.Add("@是否票头图片@", "false");
            kvs1.Add("@是否票尾图片@", "false");

            var allowBarCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowBarCode", false);//允许打印条码
            kvs1.Add("@是否打印条码@", (allowBarCode).ToString().ToLower());
            var allowQRCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowQRCode", false);//允许打印二维码
            kvs1.Add("@是否打印二维码@", (allowQRCode).ToString().ToLower());

            variable1.Value = JsonUtils.Serialize(kvs1);
            list.Add(variable1);

            var variable2 = new VariableValue();
            variable2.Key = "点单列表";
            variable2.DataType = DataType.List;
            List<Dictionary<string, string>> kvs2 = new List<Dictionary<string, string>>();

            decimal totalQty = 0M;
            decimal totalAmount = 0M;
            decimal totalDisAmount = 0M;
            var orderItems = orderObject.Items.OrderBy(x => x.OrderNo);
            foreach (var item in orderItems)
            {
                Dictionary<string, string> kvs = new Dictionary<string, string>();
                // The config switches are read again for each item. The naming and spec rules
                // match BuilderTicketVariable.
                string pmmc = Global.Instance.GlobalConfigBoolValue("CashierOrderShowShortName", false) && !string.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.Name;  //菜品名称
                string gg = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowSpec", false) || string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;  //规格
                string cfy = pmmc + gg;

                // Set-detail rows are tagged 套 but never skipped here;
                // CashierTicketNotAllowSuitDetail is not consulted.
                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    cfy = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + cfy;
                }

                if (item.RowState == OrderRowState.普通 || item.RowState == OrderRowState.套餐主) //是普通菜或套餐
                {
                    if (item.Promotions != null)
                    {
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowGive", true))//不打印赠送
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.赠送))
                            {
                                cfy = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowDiscount", true))//不显示折扣
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.折扣 || x.PromotionType == PromotionType.整单折扣))
                            {
                                cfy = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowBargain", true))//不显示议价
                        {
                            if (item.Promotions.Exists(x => x.PromotionType == PromotionType.议价 || x.PromotionType == PromotionType.整单议价))
                            {
                                cfy = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2 + cfy;
                            }
                        }
                        if (item.Promotions.Exists(x => x.PromotionType == PromotionType.双数特价优惠 || x.PromotionType == PromotionType.双数特价赠送))  //存在买1送1的活动
                        {
                            cfy = Global.Instance.Additional.Item1 + "双" + Global.Instance.Additional.Item2 + cfy;
                        }
                    }
                }
                kvs.Add("@品名@", cfy);
                kvs.Add("@数量@", string.Concat(item.Quantity - item.RefundQuantity));
                // The discounted-price switch has the same effect as on the cashier ticket. Totals
                // still add the undiscounted Amount.
                var showDisPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);//显示优惠后价格
                decimal price = item.Price;
                if (showDisPrice)
                {
                    price = item.DiscountPrice;
                }
                decimal amount = item.Amount;
                if (showDisPrice)
                {
                    amount = item.Amount - item.DiscountAmount;
                }
                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    kvs.Add("@单价@", "");
                    kvs.Add("@小计@", "");
                    kvs.Add("@优惠@", "");
                }
                else
                {
                    kvs.Add("@单价@", string.Concat(price));
                    kvs.Add("@小计@", string.Concat(amount));
                    kvs.Add("@优惠@", string.Concat(item.DiscountAmount));
                }
                kvs2.Add(kvs);

                // The condition is true whenever the item has any flavors, so every flavor is
                // listed whatever CashierTicketNotAllowFlavor says. Each flavor's net quantity is
                // shown and added to totalQty with no QtyFlag check.
                if (!Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowFlavor", false) || item.Flavors.Count > 0)
                {
                    foreach (var flavor in item.Flavors)
                    {
                        kvs = new Dictionary<string, string>();
                        kvs.Add("@品名@", "  " + flavor.Name);
                        kvs.Add("@数量@", string.Concat(flavor.Quantity - flavor.RefundQuantity));

                        if (flavor.Price != 0)
                        {
                            kvs.Add("@单价@", string.Concat(flavor.Price));
                            kvs.Add("@小计@", string.Concat(flavor.Amount));
                            kvs.Add("@优惠@", string.Concat(flavor.DiscountAmount));
                        }
                        else
                        {
                            kvs.Add("@单价@", string.Empty);
                            kvs.Add("@小计@", string.Empty);
                            kvs.Add("@优惠@", string.Empty);
                        }
                        kvs2.Add(kvs);

                        totalQty += (flavor.Quantity - flavor.RefundQuantity);
                        totalAmount += flavor.Amount;
                        totalDisAmount += flavor.DiscountAmount;
                    }
                }
                if (item.RowState != OrderRowState.套餐明)
                {
                    totalQty += item.Quantity - item.RefundQuantity;
                    totalAmount += item.Amount;
                    totalDisAmount += item.DiscountAmount;
                }
            }
            Dictionary<string, string> kvs3 = new Dictionary<string, string>();
            kvs3.Add("@品名@", "合计");
            kvs3.Add("@数量@", string.Concat(totalQty));
            kvs3.Add("@单价@", "");
            kvs3.Add("@小计@", string.Concat(totalAmount));
            kvs3.Add("@优惠@", string.Concat(totalDisAmount));
            kvs2.Add(kvs3);
            variable2.Value = JsonUtils.Serialize(kvs2);
            list.Add(variable2);

            // Without Delivery details, the list holds only the default source and the item list.
            if (orderObject.Delivery != null)
            {
                var variable3 = new VariableValue();
                variable3.Key = "外送信息";
                variable3.DataType = DataType.Simple;
                Dictionary<string, string> kvs5 = new Dictionary<string, string>();
                kvs5.Add("@订餐人称呼@", orderObject.Delivery.Customer);
                kvs5.Add("@订餐人电话@", orderObject.Delivery.Telephone);
                kvs5.Add("@订餐人地址@", orderObject.Delivery.Address);
                kvs5.Add("@外送描述@", orderObject.Delivery.Description);
                variable3.Value = JsonUtils.Serialize(kvs5);
                list.Add(variable3);
            }
            return list;
        }

        public static PrinterObject GetKitchenPrinterObject(PrinterItem printer, bool cutPager)
        {
            // Builds the printer object directly from the given PrinterItem rather than from
            // config. Data = {...} and EscPosCommand = {...} are nested initializers without new,
            // so they assign into the instances the PrinterObject constructor already holds. A
            // null Data or EscPosCommand there would throw NullReferenceException. The drawer is
            // always off, and FeedBackCommand and FeedBackRow keep their default values.
            PrinterObject pobject = new PrinterObject()
            {
                Id = printer.Id,
                Name = printer.Name,

                PortType = (PortType)Enum.Parse(typeof(PortType), printer.Port),
                DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), printer.DynamicLibrary),
                PageWidth = printer.PageWidth,
                CutPager = cutPager,
                OpenCashbox = false,

                Data = {
                    ["port"] = printer.Data["port"],
                    ["baud"] = printer.Data["baud"],
                    ["lpt"] = printer.Data["lpt"],
                    ["drive"] = printer.Data["driver"],
                    ["ip"] = printer.Data["ip"],
                    ["pid"] = printer.Data["pid"],
                    ["vid"] = printer.Data["vid"]
                },
                EscPosCommand =
                {
                    InitCommand = printer.InitCommand,
                    NormalCommand = printer.NormalCommand,
                    DoubleHeightCommand = printer.DoubleHeightCommand,
                    DoubleWidthCommand = printer.DoubleWidthCommand,
                    DoubleWidthHeightCommand = printer.DoubleWidthHeightCommand,
                    CutPageCommand = printer.CutPageCommand,
                    CashboxCommand = printer.CashboxCommand,
                    AlignCenterCommand = printer.AlignCenterCommand,
                    AlignLeftCommand = printer.AlignLeftCommand,
                    AlignRightCommand = printer.AlignRightCommand
                }
            };

            return pobject;
        }

        /// <summary>
        ///     打印小票
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="cutPager"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<VariableValue> args, bool cutPager, bool openCashbox, int headerLine, int footerLine)
        {
            // The stopwatch covers the whole call. The finally block logs the elapsed time even
            // after the early return for a disabled printer or after an exception.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            Tuple<bool, string> result = null;
            try
            {
                // Bad printer JSON or an unknown enum name throws inside GetTicketPrinterObject
                // and ends up in the catch below.
                PrinterObject printerObject = GetTicketPrinterObject(cutPager, openCashbox);
                // A printer named exactly "None" means ticket printing is switched off. The method
                // reports (false, message) and sends nothing.
                if ("None".Equals(printerObject.Name))
                {
                    PrintHelper.logger.Warn("收银参数设置不启用小票打印");
                    result = new Tuple<bool, string>(false, "不启用小票打印");
                    return result;
                }
                // Template lookup order: template\printer\{prefix}_{TenantId}_{PageWidth}.designer
                // under the application base directory, then the shared
                // {prefix}_通用模版_{PageWidth}.designer. For tenant T at width W, the prefix 收银小票
                // tries 收银小票_T_W.designer first. The paths are built with backslashes.
                var filename = string.Format("template\\printer\\{0}_{1}_{2}.designer", prefix, Global.Instance.Authc.TenantId, printerObject.PageWidth);

                if (!System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename)))
                {
                    filename = string.Format(@"template\printer\{0}_通用模版_{1}.designer", prefix, printerObject.PageWidth);
                }
                var file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
                if (System.IO.File.Exists(file))
                {
                    // The designer file is JSON. Parse(args) fills the placeholders, and the
                    // second Parse lays the rows out for this printer with headerLine and
                    // footerLine. PrintContent's tuple becomes this method's result.
                    var printContent = Printer.JSON.Deserialize<DesignerSurface>(System.IO.File.ReadAllText(file)).Parse(args).Parse(printerObject, args, headerLine, footerLine);

                    result = PrinterUtils.PrintContent(printerObject, printContent);
                }
                else
                {
                    // When neither the tenant template nor the shared one exists, the method
                    // returns false without touching the printer.
                    result = new Tuple<bool, string>(false, "打印模版没有配置");
                }
            }
            catch (Exception)
            {
                // The exception is discarded without logging, so the caller sees only this generic
                // message and the log shows only the elapsed time.
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            finally
            {
                stopwatch.Stop();
                PrintHelper.logger.Info("收银小票打印耗时<{0}>", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// Convenience overload that prints with no extra blank lines at the top or bottom.
        /// </summary>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<VariableValue> args, bool cutPager, bool openCashbox)
        {
            return PrinterTicket(prefix, args, cutPager, openCashbox, 0, 0);
        }


        /// <summary>
        ///     厨打列表
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="printer"></param>
        /// <param name="isChuda"></param>
        /// <returns></returns>
        public static Tuple<bool, List<VariableValue>> BuilderKitchenVariable(OrderObject orderObject, List<OrderItem> items, KitchenPrinterItem printer, bool isChuda)
        {
            // Builds the default source and item list for one kitchen or made printer, covering
            // only the items the caller selected, in the order given. It returns (false, null)
            // when no item row survives the quantity rules below, so the caller can skip printing;
            // otherwise it returns (true, list) with two entries.
            List<VariableValue> list = new List<VariableValue>();

            var variable1 = new VariableValue();
            variable1.Key = "默认数据源";
            variable1.DataType = DataType.Simple;
            Dictionary<string, string> kvs1 = new Dictionary<string, string>();
            if (Global.Instance.IsStudyMode() && string.IsNullOrEmpty(orderObject.OrderNo))
            {
                kvs1.Add("@序号@", "999");
            }
            else
            {
                kvs1.Add("@序号@", orderObject.OrderNo);
            }
            kvs1.Add("@营业模式@", orderObject.OrderType.ToString());
            // A positive printer Length left-pads the trade number with '0' and then keeps its
            // last Length characters. With Length 4, "57" becomes "0057" and "123456" becomes
            // "3456". A Length of 0 or less prints TradeNo whole.
            if (printer.Length > 0)
            {
                var tradeNo = orderObject.TradeNo;
                if (tradeNo.Length < printer.Length)
                {
                    tradeNo = tradeNo.PadLeft(printer.Length, '0');
                }
                kvs1.Add("@票号@", tradeNo.Substring(tradeNo.Length - printer.Length));
            }
            else
            {
                kvs1.Add("@票号@", orderObject.TradeNo);
            }
            // The store name falls back to the order's StoreName when StoreInfo.PrintName is
            // empty, as on the delivery ticket.
            var printName = string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.PrintName) ? orderObject.StoreName : Global.Instance.Worker.StoreInfo.PrintName;//首先取门店小票抬头
            kvs1.Add("@门店名称@", printName);
            kvs1.Add("@门店编码@", orderObject.StoreNo);
            kvs1.Add("@门店地址@", Global.Instance.Worker.StoreInfo.Address);
            kvs1.Add("@门店电话@", Global.Instance.Worker.StoreInfo.OrderTel);
            kvs1.Add("@收银员编码@", orderObject.WorkerNo);
            kvs1.Add("@收银员名称@", orderObject.WorkerName);
            kvs1.Add("@POS编码@", orderObject.PosNo);
            kvs1.Add("@桌号@", orderObject.TableName);
            kvs1.Add("@打印时间@", orderObject.FinishDate);
            kvs1.Add("@重打标识@", string.Format("{0}", orderObject.RPrint));
            // The refund flag is "true" only for orders whose status is 已退单. The quantities below
            // turn negative in that case.
            if (orderObject.OrderStatus == OrderStatus.已退单)
            {
                kvs1.Add("@退单标识@", "true");
            }
            else
            {
                kvs1.Add("@退单标识@", "false");
            }


            variable1.Value = JsonUtils.Serialize(kvs1);
            list.Add(variable1);

            var variable2 = new VariableValue();
            variable2.Key = "点单列表";
            variable2.DataType = DataType.List;

            // Here the study marker is added in front of the whole name, including the 套 marker,
            // which is the reverse of the cashier ticket's order.
            string ieslan = "";
            if (Global.Instance.IsStudyMode())
            {
                ieslan = "!练习!";
            }
            List<Dictionary<string, string>> datas = new List<Dictionary<string, string>>();

            // index counts printed items only. A skipped item hits continue before index++, so the
            // numbers stay consecutive: items A, B (already fully sent) and C print as "1." A and
            // "2." C.
            var index = 1;
            foreach (var item in items)
            {
                string seqNo = index + ".";
                Dictionary<string, string> kvs = new Dictionary<string, string>();
                string pmmc = Global.Instance.GlobalConfigBoolValue("CashierOrderShowShortName", false) && !string.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.Name;  //菜品名称
                string gg = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowSpec", false) || string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;  //规格
                string cfy = pmmc + gg;

                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    cfy = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + cfy;
                }
                kvs.Add("@品名@", ieslan + cfy);
                decimal tempQty = 0.00M;
                // isChuda selects the kitchen counter ChudaQty; otherwise the made-printer counter
                // ChupinQty is used. The quantity rules are otherwise identical.
                if (isChuda)   //是厨打
                {
                    // A refunded order prints the negated refund quantity: RefundQuantity 2 prints
                    // -2. A reprint prints the full Quantity.
                    if (orderObject.OrderStatus == OrderStatus.已退单)//退单打印
                    {
                        tempQty = System.Decimal.Zero - item.RefundQuantity; //数据库为正,厨打为负
                    }
                    else if (orderObject.RPrint)//是否是重打
                    {
                        tempQty = item.Quantity;
                    }
                    else
                    {
                        // A normal print sends only the part not yet sent: Quantity 5 with
                        // ChudaQty 3 prints 2. Quantity 3 with ChudaQty 3 skips the item together
                        // with its flavors. The counters are only read here, never updated.
                        if (item.Quantity > item.ChudaQty)
                        {
                            tempQty = (item.Quantity - item.ChudaQty);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                else  //是出品厨打
                {
                    if (orderObject.OrderStatus == OrderStatus.已退单)//退单打印
                    {
                        tempQty = System.Decimal.Zero - item.RefundQuantity; //数据库为正,厨打为负
                    }
                    else if (orderObject.RPrint)//是否是重打
                    {
                        tempQty = item.Quantity;
                    }
                    else
                    {
                        // Same delta rule as above, measured against ChupinQty for the made
                        // printer.
                        if (item.Quantity > item.ChupinQty)
                        {
                            tempQty = item.Quantity - item.ChupinQty;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                kvs.Add("@数量@", string.Concat(tempQty));
                var showDisPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);//显示优惠后价格
                decimal price = item.Price;
                if (showDisPrice)
                {
                    price = item.DiscountPrice;
                }
                decimal amount = item.Amount;
                if (showDisPrice)
                {
                    amount = item.Amount - item.DiscountAmount;
                }
                // Both branches add @序号@ so every item row carries the same six keys. Set-detail
                // rows leave the price columns blank.
                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    kvs.Add("@序号@", seqNo);
                    kvs.Add("@单价@", "");
                    kvs.Add("@小计@", "");
                    kvs.Add("@优惠@", "");
                }
                else
                {
                    kvs.Add("@序号@", seqNo);
                    kvs.Add("@单价@", string.Concat(price));
                    kvs.Add("@小计@", string.Concat(amount));
                    kvs.Add("@优惠@", string.Concat(item.DiscountAmount));
                }
                datas.Add(kvs);
                // Flavors are listed whenever present, with an empty sequence number. Their
                // quantity is the flavor's own net quantity, not adjusted by tempQty, so on a
                // refund or delta print the flavor rows keep their full count.
                if (item.Flavors.Count > 0)
                {
                    foreach (var flavor in item.Flavors)
                    {
                        kvs = new Dictionary<string, string>();
                        kvs.Add("@序号@", "");
                        kvs.Add("@品名@", "  " + flavor.Name);
                        kvs.Add("@数量@", string.Concat(flavor.Quantity - flavor.RefundQuantity));

                        if (flavor.Price != 0)
                        {
                            kvs.Add("@单价@", string.Concat(flavor.Price));
                            kvs.Add("@小计@", string.Concat(flavor.Amount));
                            kvs.Add("@优惠@", string.Concat(flavor.DiscountAmount));
                        }
                        else
                        {
                            kvs.Add("@单价@", string.Empty);
                            kvs.Add("@小计@", string.Empty);
                            kvs.Add("@优惠@", string.Empty);
                        }
                        datas.Add(kvs);
                    }
                }
                index++;
            }

            // An empty datas list means every item was skipped, and no item source is built.
            if (datas.Count > 0)
            {
                variable2.Value = JsonUtils.Serialize(datas);
                list.Add(variable2);
                return new Tuple<bool, List<VariableValue>>(true, list);
            }
            return new Tuple<bool, List<VariableValue>>(false, null);
        }

        public static List<VariableValue> BuilderKitchenVariable(OrderObject orderObject)
        {
            // Whole-order variant that takes no printer. It prints SaleDate instead of FinishDate,
            // uses no ticket-number trimming and no study-mode handling, and keeps items in stored
            // order. Every row, set-detail rows included, is priced and totalled.
            List<VariableValue> list = new List<VariableValue>();

            var variable1 = new VariableValue();
            variable1.Key = "默认数据源";
            variable1.DataType = DataType.Simple;
            Dictionary<string, string> kvs1 = new Dictionary<string, string>();
            kvs1.Add("@序号@", orderObject.OrderNo);
            kvs1.Add("@票号@", orderObject.TradeNo);

            var printName = string.IsNullOrEmpty(Global.Instance.Worker.StoreInfo.PrintName) ? orderObject.StoreName : Global.Instance.Worker.StoreInfo.PrintName;//首先取门店小票抬头
            kvs1.Add("@门店名称@", printName);
            kvs1.Add("@门店编码@", orderObject.StoreNo);
            kvs1.Add("@门店地址@", Global.Instance.Worker.StoreInfo.Address);
            kvs1.Add("@门店电话@", Global.Instance.Worker.StoreInfo.OrderTel);
            kvs1.Add("@收银员编码@", orderObject.WorkerNo);
            kvs1.Add("@收银员名称@", orderObject.WorkerName);
            kvs1.Add("@POS编码@", orderObject.PosNo);
            kvs1.Add("@桌号@", orderObject.TableName);

            kvs1.Add("@打印时间@", orderObject.SaleDate);
            kvs1.Add("@条码内容@", orderObject.TradeNo);
            kvs1.Add("@条码说明@", orderObject.TradeNo);
            kvs1.Add("@二维码内容@", orderObject.TradeNo);
            kvs1.Add("@二维码说明@", orderObject.TradeNo);
            // Both image keys are filled with TradeNo. The image flags below come straight from
            // config, with no file check.
            kvs1.Add("@票头图片@", orderObject.TradeNo);
            kvs1.Add("@票尾图片@", orderObject.TradeNo);
            var printTitle = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowTitle", false);//不打印标题
            kvs1.Add("@是否打印标题@", (!printTitle).ToString().ToLower());
            var printOrderID = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowOrderNo", false);//允许打印序号
            kvs1.Add("@是否打印序号@", (printOrderID).ToString().ToLower());
            var printStoreAddress = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreAddrss", false);//不打印门店地址
            kvs1.Add("@是否打印地址@", (!printStoreAddress).ToString().ToLower());
            var printStoreTelphone = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowStoreTelphone", false);//不打印门店电话
            kvs1.Add("@是否打印电话@", (!printStoreTelphone).ToString().ToLower());

            var allowHeader = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowHeaderBitmap", false);//允许打印表头
            kvs1.Add("@是否票头图片@", allowHeader.ToString().ToLower());
            var allowFooter = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowFooterBitmap", false);//允许打印表尾
            kvs1.Add("@是否票尾图片@", allowFooter.ToString().ToLower());

            var allowBarCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowBarCode", false);//允许打印条码
            kvs1.Add("@是否打印条码@", (allowBarCode).ToString().ToLower());
            var allowQRCode = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowQRCode", false);//允许打印二维码
            kvs1.Add("@是否打印二维码@", (allowQRCode).ToString().ToLower());

            variable1.Value = JsonUtils.Serialize(kvs1);
            list.Add(variable1);

            var variable2 = new VariableValue();
            variable2.Key = "点单列表";
            variable2.DataType = DataType.List;
            List<Dictionary<string, string>> kvs2 = new List<Dictionary<string, string>>();

            decimal totalQty = 0M;
            decimal totalAmount = 0M;
            decimal totalDisAmount = 0M;
            foreach (var item in orderObject.Items)
            {
                Dictionary<string, string> kvs = new Dictionary<string, string>();
                string pmmc = Global.Instance.GlobalConfigBoolValue("CashierOrderShowShortName", false) && !string.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.Name;  //菜品名称
                string gg = Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowSpec", false) || string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;  //规格
                string cfy = pmmc + gg;

                if (item.RowState == OrderRowState.套餐明)   //是套餐明细项
                {
                    cfy = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + cfy;
                }
                kvs.Add("@品名@", cfy);
                kvs.Add("@数量@", string.Concat(item.Quantity - item.RefundQuantity));
                var showDisPrice = Global.Instance.GlobalConfigBoolValue("CashierOrderShowDiscountPrice", false);//显示优惠后价格
                decimal price = item.Price;
                if (showDisPrice)
                {
                    price = item.DiscountPrice;
                }
                decimal amount = item.Amount;
                if (showDisPrice)
                {
                    amount = item.Amount - item.DiscountAmount;
                }

                kvs.Add("@单价@", string.Concat(price));
                kvs.Add("@小计@", string.Concat(amount));
                kvs.Add("@优惠@", string.Concat(item.DiscountAmount));
                kvs2.Add(kvs);

                // Zero-priced flavors print 0 in the price columns instead of blanks. Every flavor
                // is listed when present, whatever CashierTicketNotAllowFlavor says.
                if (!Global.Instance.GlobalConfigBoolValue("CashierTicketNotAllowFlavor", false) || item.Flavors.Count > 0)  //打印口味
                {
                    foreach (var flavor in item.Flavors)
                    {
                        kvs = new Dictionary<string, string>();
                        kvs.Add("@品名@", "  " + flavor.Name);
                        kvs.Add("@数量@", string.Concat(flavor.Quantity - flavor.RefundQuantity));
                        kvs.Add("@单价@", string.Concat(flavor.Price));
                        kvs.Add("@小计@", string.Concat(flavor.Amount));
                        kvs.Add("@优惠@", string.Concat(flavor.DiscountAmount));
                        kvs2.Add(kvs);

                        totalQty += (flavor.Quantity - flavor.RefundQuantity);
                        totalAmount += flavor.Amount;
                        totalDisAmount += flavor.DiscountAmount;
                    }
                }
                // Set-detail rows are added to the totals here, unlike in the cashier and delivery
                // builders.
                totalQty += item.Quantity - item.RefundQuantity;
                totalAmount += item.Amount;
                totalDisAmount += item.DiscountAmount;
            }
            Dictionary<string, string> kvs3 = new Dictionary<string, string>();
            kvs3.Add("@品名@", "合计");
            kvs3.Add("@数量@", string.Concat(totalQty));
            kvs3.Add("@单价@", "");
            kvs3.Add("@小计@", string.Concat(totalAmount));
            kvs3.Add("@优惠@", string.Concat(totalDisAmount));
            kvs2.Add(kvs3);
            variable2.Value = JsonUtils.Serialize(kvs2);
            list.Add(variable2);
            return list;
        }

        /// <summary>
        ///     打印厨打
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="cutPager"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrinterKitchen(KitchenPrinterItem kpi, string prefix, List<VariableValue> args, bool cutPager, int headerLine, int footerLine)
        {
            // Same template flow as PrinterTicket, but the printer comes from kpi.PrinterItem and
            // there is never a drawer kick. The parser gets 0 and 0 for blank lines; the blank
            // rows are inserted afterwards in this method.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            Tuple<bool, string> result = null;
            try
            {
                PrinterObject printerObject = GetKitchenPrinterObject(kpi.PrinterItem, cutPager);
                // "None" here means the kitchen plan has no printer assigned, which is reported as
                // a failure tuple.
                if ("None".Equals(printerObject.Name))
                {
                    PrintHelper.logger.Warn("没有配置厨打方案对应的打印机");
                    result = new Tuple<bool, string>(false, "厨打方案打印机未配置");
                    return result;
                }
                var filename = string.Format("template\\printer\\{0}_{1}_{2}.designer", prefix, Global.Instance.Authc.TenantId, printerObject.PageWidth);

                if (!System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename)))
                {
                    filename = string.Format(@"template\printer\{0}_通用模版_{1}.designer", prefix, printerObject.PageWidth);
                }
                var file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
                if (System.IO.File.Exists(file))
                {
                    var content = Printer.JSON.Deserialize<DesignerSurface>(System.IO.File.ReadAllText(file)).Parse(args).Parse(printerObject, args, 0, 0);
                    if (content != null)
                    {
                        // Blank rows are inserted at index 0 headerLine times and appended
                        // footerLine times: headerLine 2 and footerLine 1 give two empty rows
                        // before the first line and one after the last. This happens only when
                        // parsing returned a list; a null content is still passed to PrintContent.
                        for (int i = 0; i < headerLine; i++)
                        {
                            PrintContent newContent = new PrintContent();
                            newContent.Format = RowFormat.None;
                            newContent.Content = new StringBuilder();
                            newContent.AlignStyle = AlignStyle.居左;
                            newContent.FontStyle = FontStyle.正常字体;
                            newContent.BitmapFile = string.Empty;
                            content.Insert(0, newContent);
                        }
                        for (int i = 0; i < footerLine; i++)
                        {
                            PrintContent newContent = new PrintContent();
                            newContent.Format = RowFormat.None;
                            newContent.Content = new StringBuilder();
                            newContent.AlignStyle = AlignStyle.居左;
                            newContent.FontStyle = FontStyle.正常字体;
                            newContent.BitmapFile = string.Empty;
                            content.Add(newContent);
                        }
                    }

                    result = PrinterUtils.PrintContent(printerObject, content);
                }
                else
                {
                    result = new Tuple<bool, string>(false, "厨打模版没有配置");
                }
            }
            catch (Exception)
            {
                // As in PrinterTicket, the exception is dropped and only a generic message is
                // returned.
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            finally
            {
                stopwatch.Stop();
                PrintHelper.logger.Info("厨打耗时<{0}>", stopwatch.ElapsedMilliseconds);
            }
            return result;
        }

        /// <summary>
        ///  组装会员登记小票列表
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderMemberRegisterVariable(string storeNo, string storeName, string workerNo, string workerName, string posNo, MemberInfoQueryResponse member)
        {
            // Produces only the default source. Store and worker fields come from the parameters
            // rather than the logged-in worker's StoreInfo, and member must not be null. Only the
            // first card is printed; with no cards, card number and type are empty strings. The
            // print time is the local clock formatted yyyy-MM-dd HH:mm:ss.
            List<VariableValue> list = new List<VariableValue>();

            var variable1 = new VariableValue();
            variable1.Key = "默认数据源";
            variable1.DataType = DataType.Simple;
            Dictionary<string, string> kvs1 = new Dictionary<string, string>();
            kvs1.Add("@门店名称@", storeName);
            kvs1.Add("@门店编码@", storeNo);
            kvs1.Add("@收银员编码@", workerNo);
            kvs1.Add("@收银员名称@", workerName);
            kvs1.Add("@POS编码@", posNo);
            if (member.CardList != null && member.CardList.Count > 0)
            {
                MemberCard card = member.CardList[0];
                kvs1.Add("@会员卡号@", card.CardNo);
                kvs1.Add("@卡类型@", card.CardTypeName);
            }
            else
            {
                kvs1.Add("@会员卡号@", "");
                kvs1.Add("@卡类型@", "");
            }
            kvs1.Add("@手机号码@", member.Mobile);
            kvs1.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            kvs1.Add("@会员姓名@", member.Name);
            kvs1.Add("@会员类型@", member.MemberTypeName);
            kvs1.Add("@备注@", member.Description);

            variable1.Value = JsonUtils.Serialize(kvs1);
            list.Add(variable1);
            return list;
        }

        /// <summary>
        ///     打印会员登记
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="cutPager"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrinterMemberRegister(string prefix, List<VariableValue> args, bool cutPager)
        {
            // Uses the cashier ticket printer with the caller's cut setting, the drawer off and no
            // extra blank lines. Otherwise it follows the same template lookup and failure tuples
            // as PrinterTicket.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            Tuple<bool, string> result = null;
            try
            {
                PrinterObject printerObject = GetTicketPrinterObject(cutPager, false);
                if ("None".Equals(printerObject.Name))
                {
                    PrintHelper.logger.Warn("收银参数设置不启用会员登记打印");
                    result = new Tuple<bool, string>(false, "不启用会员登记打印");
                    return result;
                }
                var filename = string.Format("template\\printer\\{0}_{1}_{2}.designer", prefix, Global.Instance.Authc.TenantId, printerObject.PageWidth);

                if (!System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename)))
                {
                    filename = string.Format(@"template\printer\{0}_通用模版_{1}.designer", prefix, printerObject.PageWidth);
                }
                var file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
                if (System.IO.File.Exists(file))
                {
                    var printContent = Printer.JSON.Deserialize<DesignerSurface>(System.IO.File.ReadAllText(file)).Parse(args).Parse(printerObject, args, 0, 0);
                    result = PrinterUtils.PrintContent(printerObject, printContent);
                }
                else
                {
                    result = new Tuple<bool, string>(false, "会员登记模版没有配置");
                }
            }
            catch (Exception)
            {
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            finally
            {
                stopwatch.Stop();
                PrintHelper.logger.Info("会员登记小票打印耗时<{0}>", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// 手动触发开钱箱
        /// </summary>
        /// <returns></returns>
        public static Tuple<bool, string> OpenCashBox()
        {
            // GetTicketPrinterObject is called outside any try block, so a bad printer
            // configuration throws to the caller instead of returning a failure tuple.
            PrinterObject pobject = GetTicketPrinterObject(false, true);

            if ("None".Equals(pobject.Name))
            {
                PrintHelper.logger.Warn("收银参数未设置小票打印机，无法开钱箱");
                return new Tuple<bool, string>(false, "未配置打印机，无法开钱箱");
            }
            // The worker number is logged before the job is queued, giving a record of every
            // manual drawer open.
            PrintHelper.logger.Info("工号[{0}]手动打开钱箱", Global.Instance.Worker.No);
            List<PrintContent> content = new List<PrintContent>();
            PrinterTemplate template = new PrinterTemplate();

            // The job is a single row produced by PrinterTemplate.OpenCashbox for this printer,
            // with no template file involved.
            content.Add(template.OpenCashbox(pobject));
            // The print runs on a background task that is never awaited. The success tuple is
            // returned as soon as the task starts, and PrintContent's own result is not checked.
            Task.Factory.StartNew(() =>
            {
                PrinterUtils.PrintContent(pobject, content);
            });
            return new Tuple<bool, string>(true, "执行开钱箱成功！");
        }
    }
}
