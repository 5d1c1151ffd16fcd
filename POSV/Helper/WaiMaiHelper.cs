/*
 * Turns orders from several delivery platforms, and orders from WeiXin, into printer template data
 * and prints them as receipts. Each Builder method flattens one order response into a list of
 * VariableValue entries: a 默认数据源 entry that holds a JSON map of @key@ fields to strings, plus list
 * entries such as 点餐列表 whose rows carry @名称@, @数量@ and @金额@. The caller passes that list and a
 * template prefix to the first PrinterTicket overload. That overload reads the copy, delay, cut
 * and blank-line settings, gets a printer from GetTicketPrinterObject, and calls the second
 * overload once per copy. The second overload finds a .designer template by prefix, tenant and
 * paper width, fills it with the data sources and prints it on a background task.
 */
using NLog;
using POSV.Bean;
using POSV.Card;
using POSV.OtherWaiMai;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Helper
{
    /// <summary>
    /// Holds only static members. The shared state is the global configuration read through
    /// Global.Instance, plus the template files on disk.
    /// </summary>
    public class WaiMaiHelper
    {
        /// <summary>
        /// One NLog logger for the class. The first PrinterTicket overload logs each copy's result
        /// and any exception to it.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 获取小票打印机对象
        /// </summary>
        /// <param name="name">收银台打印机、外卖打印机</param>
        public static PrinterObject GetTicketPrinterObject(string name, bool cutPager, bool openCashbox)
        {
            // A new PrinterObject is built from configuration on every call and never cached, so a
            // settings change takes effect on the next print.
            PrinterObject pobject = new PrinterObject();
            string ticketPrinter = string.Empty;
            // Only the exact name 外卖打印机 selects the delivery printer key. Any other name,
            // including 收银台打印机, reads the cashier ticket printer setting.
            if (name == "外卖打印机")
            {
                ticketPrinter = Global.Instance.GlobalConfigStringValue("WmTicketPrinter");
            }
            else
            {
                ticketPrinter = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");
            }
            // If the chosen setting is empty, the printer falls back to the default peripheral
            // group's cashier ticket value. This happens even when the delivery printer was asked
            // for.
            if (string.IsNullOrEmpty(ticketPrinter))
            {
                ticketPrinter = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            // The setting is a JSON-serialized PrinterItem. Enum.Parse below throws
            // ArgumentException if Port or DynamicLibrary is not a member name of its enum. The
            // exception reaches the caller, and the first PrinterTicket overload catches it there.
            PrinterItem printer = JsonUtils.Deserialize<PrinterItem>(ticketPrinter);
            pobject.Id = printer.Id;
            pobject.Name = printer.Name;
            pobject.PortType = (PortType)Enum.Parse(typeof(PortType), printer.Port);
            pobject.DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), printer.DynamicLibrary);
            pobject.PageWidth = printer.PageWidth;
            pobject.CutPager = cutPager;

            // 不走配置,由设置外卖单的打印设置判断是否打开钱箱
            pobject.OpenCashbox = openCashbox;
            // Copies the connection parameters for every port kind, not just the one selected by
            // PortType. The device layer can then pick whichever one it needs.
            pobject.Data["port"] = printer.Data["port"];
            pobject.Data["baud"] = printer.Data["baud"];
            pobject.Data["lpt"] = printer.Data["lpt"];
            // The source key is driver but the target key is drive. Anything that reads the driver
            // from PrinterObject.Data must use drive.
            pobject.Data["drive"] = printer.Data["driver"];
            pobject.Data["ip"] = printer.Data["ip"];
            pobject.Data["pid"] = printer.Data["pid"];
            pobject.Data["vid"] = printer.Data["vid"];
            // The ESC/POS byte sequences for init, text size, alignment, paper cut and cash drawer
            // all come from the configured printer. This lets templates stay independent of the
            // device model.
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
            return pobject;
        }
        /// <summary>
        /// 构建外卖订单小票打印内容
        /// </summary>
        /// <param name="meituanShop"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderMeiTuanVariable(string meituanShop, MeiTuanOrderResponse response, bool isRprint)
        {
            // 打印机数据源列表
            List<VariableValue> args = new List<VariableValue>();

            // 默认数据源
            VariableValue pvalue = new VariableValue();
            // Every Builder method names its scalar source 默认数据源 and its row source 点餐列表. The
            // templates look these keys up, so renaming them breaks every template.
            pvalue.Key = "默认数据源";
            // Simple marks a single flat map. List marks an array of row maps.
            pvalue.DataType = DataType.Simple;
            Dictionary<String, String> property = new Dictionary<string, string>();
            // Dictionary.Add throws on a duplicate key. Each @key@ below is added exactly once on
            // every branch.
            property.Add("@营业模式@", OrderType.美团外卖.ToString());
            property.Add("@退单标识@", "false");
            property.Add("@外卖门店@", meituanShop);
            property.Add("@外卖单号@", response.OrderIdView);

            // PayType 1 prints cash on delivery and 2 prints online payment. Any other code falls
            // through to a generic label rather than failing.
            if (response.PayType == 1)
            {
                property.Add("@支付方式@", "货到付款");
            }else if(response.PayType == 2){
                property.Add("@支付方式@", "在线支付");
            }
            else
            {
                property.Add("@支付方式@", "其他支付方式");
            }
            // Any PickType other than 0 counts as pickup at the store.
            if (response.PickType == 0)
            {
                property.Add("@是否到店自取@", "false");
            }
            else
            {
                property.Add("@是否到店自取@", "true");
            }
            // A DeliveryTime of the string "0" means deliver now. Any other value is printed as it
            // is and marks the order as pre-booked. The value must not be null, because Equals is
            // called on it.
            if (response.DeliveryTime.Equals("0"))
            {
                property.Add("@是否预定@", "false");
                property.Add("@送达时间@", "立即送达");
            }
            else
            {
                property.Add("@是否预定@", "true");
                property.Add("@送达时间@", response.DeliveryTime);
            }
            // DinnersNumber, Caution, CTime and the recipient fields are copied unformatted. A
            // null value goes into the map as null.
            property.Add("@就餐人数@", response.DinnersNumber);
            property.Add("@订单备注@", response.Caution);
            // A reprint adds the visible (补打单) marker and sets the reprint flag to true.
            if (isRprint)
            {
                property.Add("@是否补打@", "(补打单)");
                property.Add("@重打标识@", "true");
            }
            else
            {
                property.Add("@是否补打@", "");
                property.Add("@重打标识@", "false");
            }
            property.Add("@下单时间@", response.CTime);
            property.Add("@当日序号@", string.Format("{0}", response.DaySeq));
            property.Add("@订餐人@", response.RecipientName);
            property.Add("@订餐电话@", response.RecipientPhone);
            // The address text may carry extra segments after an @# separator, and only the part
            // before the first @# is printed. For example, A@#B prints as A. An address without @#
            // comes back whole from Regex.Split.
            if (!string.IsNullOrEmpty(response.RecipientAddress))
            {
                string[] tmps = System.Text.RegularExpressions.Regex.Split(response.RecipientAddress, "@#", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                property.Add("@送餐地址@", tmps[0]);
            }
            else
            {
                property.Add("@送餐地址@", "");
            }
            property.Add("@配送费用@", string.Format("{0}", response.ShippingFee));
            property.Add("@订单原价@", string.Format("{0}", response.OriginalPrice));
            property.Add("@订单总额@", string.Format("{0}", response.Total));
            if (response.HasInvoiced == 0)
            {
                property.Add("@是否发票@", string.Format("{0}", "false"));
            }
            else
            {
                property.Add("@是否发票@", string.Format("{0}", "true"));
            }
            property.Add("@发票信息@", string.Format("{0}", response.InvoiceTitle));

            // Counts only extras that have a non-empty Remark. This uses the same filter that
            // builds 优惠列表 below, so the flag is true exactly when that list has rows.
            int allowExtrasCount = 0;
            foreach (MeiTuanOrderListExtras extras in response.Extras)
            {
                if (!string.IsNullOrEmpty(extras.Remark))
                {
                    allowExtrasCount++;
                }
            }
            if (allowExtrasCount > 0)
            {
                property.Add("@是否打印优惠明细@", "true");
            }
            else
            {
                property.Add("@是否打印优惠明细@", "false");
            }

            // 美团点餐时,一个口袋算一分餐盒费,将点餐数据按照口袋顺序号排序
            decimal boxFee = 0.00m;
            // OrderBy is a stable sort, so dishes stay in their original order inside each bag
            // (Cart_id). The header rows below rely on this sorted order to group them.
            List<MeiTuanOrderListDetail> details = response.Detail.OrderBy(x => x.Cart_id).ToList();
            foreach (MeiTuanOrderListDetail dish in details)
            {
                // The box fee is the sum of Box_num times Box_price over all dishes. For example,
                // 2 boxes at 1.5 plus 1 box at 2 gives 5.0.
                boxFee = boxFee + (dish.Box_num * dish.Box_price);
            }
            property.Add("@餐盒费@", string.Format("{0}",boxFee));

            // The scalar map is stored as a JSON string. It is serialized here, so later changes
            // to the map or to boxFee do not reach the template.
            pvalue.Value = JsonUtils.Serialize(property);
            args.Add(pvalue);
            // 数组数据源:点餐列表
            pvalue = new VariableValue();
            pvalue.Key = "点餐列表";
            pvalue.DataType = DataType.List;
            List<object> DetailsObject = new List<object>();
            // Starting at -1 makes the first dish emit a bag header. After that, a header is
            // emitted each time Cart_id changes.
            int oldCartId = -1;
            foreach (MeiTuanOrderListDetail dish in details)
            {
                Dictionary<String, String> item = new Dictionary<string, string>();
                if (oldCartId != dish.Cart_id)
                {
                    item = new Dictionary<string, string>();
                    // Bags are numbered from zero in the data but printed from one. Cart_id 0
                    // prints as ----1号口袋----. The quantity and amount cells are blank so the row
                    // reads as a divider.
                    item.Add("@名称@", "----" + (dish.Cart_id + 1) + "号口袋" + "----");
                    item.Add("@数量@", "");
                    item.Add("@金额@", "");
                    DetailsObject.Add(item);
                    oldCartId = dish.Cart_id;
                }
                // Additional supplies the opening and closing text put around each spec and
                // property. If it were a pair of brackets, a dish N with spec S would print as
                // N(S).
                Tuple<string, string> Additional = Global.Instance.Additional;
                item = new Dictionary<string, string>();
                // A spec or property is appended only when it is non-empty, so a plain dish prints
                // its name alone.
                item.Add("@名称@", dish.Food_name 
                    + (string.IsNullOrEmpty(dish.Spec)?"":Additional.Item1 + dish.Spec + Additional.Item2)
                    + (string.IsNullOrEmpty(dish.Food_property)?"":Additional.Item1 + dish.Food_property + Additional.Item2));
                item.Add("@数量@", string.Format("{0}", dish.Quantity));
                // The quantity is converted from its string form with StringUtils.GetDecimal
                // before multiplying. For example, quantity 2 at price 12.5 gives 25.0.
                item.Add("@金额@", string.Format("{0}", (StringUtils.GetDecimal(dish.Quantity) * dish.Price)));
                DetailsObject.Add(item);

                boxFee += dish.Box_num * dish.Box_price;
            }
            // A closing dashed row ends the list, so the last bag is visibly closed on the ticket.
            Dictionary<string, string> lastItem = new Dictionary<string, string>();
            lastItem.Add("@名称@", "-------------");
            lastItem.Add("@数量@", "");
            lastItem.Add("@金额@", "");
            DetailsObject.Add(lastItem);
            pvalue.Value = JsonUtils.Serialize(DetailsObject);
            args.Add(pvalue);

            //数组数据源:优惠列表
            pvalue = new VariableValue();
            pvalue.Key = "优惠列表";
            pvalue.DataType = DataType.List;
            List<object> ExtrasObject = new List<object>();

            // Only extras with a Remark become rows, and each row carries just @名称@ with the
            // remark text.
            foreach (MeiTuanOrderListExtras extras in response.Extras)
            {
                if (!string.IsNullOrEmpty(extras.Remark))
                {
                    Dictionary<String, String> item = new Dictionary<string, string>();
                    item.Add("@名称@", extras.Remark);
                    ExtrasObject.Add(item);
                }
            }
            pvalue.Value = JsonUtils.Serialize(ExtrasObject);
            args.Add(pvalue);

            return args;
        }

        /// <summary>
        /// 构建外卖订单小票打印内容
        /// </summary>
        /// <param name="response">订单的信息</param>
        /// <returns></returns>
        public static List<VariableValue> BuilderEleMeVariable(string elemeShop, EleMeOrderResponse response, bool isRprint)
        {
            // 打印机数据源列表
            List<VariableValue> args = new List<VariableValue>();

            // 默认数据源
            VariableValue pvalue = new VariableValue();
            // Builds the same data source keys as the Meituan builder for the fields it has. It
            // adds no bag headers, pickup flag, box fee or 优惠列表.
            pvalue.Key = "默认数据源";
            pvalue.DataType = DataType.Simple;
            Dictionary<String, String> property = new Dictionary<string, string>();
            property.Add("@营业模式@", OrderType.饿了么.ToString());
            property.Add("@退单标识@", "false");
            property.Add("@外卖单号@", response.OrderId);
            property.Add("@外卖门店@", elemeShop);
            // The payment label depends only on IsOnlinePaid. Every other order prints as cash on
            // delivery.
            if(response.IsOnlinePaid){
                property.Add("@支付方式@", "在线支付");
            } else {
                property.Add("@支付方式@", "货到付款");
            }
            property.Add("@送达时间@", response.DeliverTime);
            // The number of diners is not taken from the order and is fixed at 1.
            property.Add("@就餐人数@", "1");
            property.Add("@订单备注@", response.Description);
            if (isRprint)
            {
                property.Add("@是否补打@", "(补打单)");
                property.Add("@重打标识@", "true");
            } else {
                property.Add("@是否补打@", "");
                property.Add("@重打标识@", "false");
            }
            property.Add("@下单时间@", response.CreatedAt);
            property.Add("@当日序号@", string.Format("{0}", response.DaySn));
            property.Add("@订餐人@", response.Consignee);
            // Strips brackets, line breaks and double quotes from the text form of the phone list.
            // A JSON-style array text such as ["a","b"] ends up as a,b.
            property.Add("@订餐电话@", StringUtils.GetString(response.PhoneList).Replace("[", "").Replace("]","").Replace("\r", "").Replace("\n","").Replace("\"",""));
            property.Add("@送餐地址@", response.Address);
            property.Add("@订单原价@", string.Format("{0}", response.OriginalPrice));
            property.Add("@订单总额@", string.Format("{0}", response.TotalPrice));
            property.Add("@配送费用@", string.Format("{0}", response.DeliverFee));
            if (response.Invoiced)
            {
                property.Add("@是否发票@", string.Format("{0}", "true"));
            }
            else
            {
                property.Add("@是否发票@", string.Format("{0}", "false"));
            }
            property.Add("@发票信息@", string.Format("{0}", response.Invoice));

            pvalue.Value = JsonUtils.Serialize(property);
            args.Add(pvalue);

            // 数组数据源:点餐列表
            pvalue = new VariableValue();
            pvalue.Key = "点餐列表";
            pvalue.DataType = DataType.List;
            // Dishes from all groups are flattened into one list in group order, with no per-group
            // separator rows.
            List<EleMeGroups> groups = response.Groups;
            List<EleMeDishItem> DishItems = new List<EleMeDishItem>();
            foreach (EleMeGroups eg in groups)
            {
                foreach (EleMeDishItem edi in eg.Items)
                {
                    DishItems.Add(edi);
                }
            }
            List<object> DetailsObject = new List<object>();
            foreach (EleMeDishItem dish in DishItems)
            {
                Dictionary<String, String> item = new Dictionary<string, string>();
                item.Add("@名称@", dish.Name);
                item.Add("@数量@", string.Format("{0}", dish.Quantity));
                // The amount printed is the dish's own Total, not a quantity times price computed
                // here.
                item.Add("@金额@", string.Format("{0}", dish.Total));
                DetailsObject.Add(item);
            }
            pvalue.Value = JsonUtils.Serialize(DetailsObject);
            args.Add(pvalue);

            return args;
        }

        /// <summary>
        /// 构建外卖订单小票打印内容
        /// </summary>
        /// <param name="response">订单的信息</param>
        /// <returns></returns>
        public static List<VariableValue> BuilderBaiDuVariable(string baiduShop, BaiDuOrderResponse response, bool isRprint)
        {
            // 打印机数据源列表
            List<VariableValue> args = new List<VariableValue>();

            // 默认数据源
            VariableValue pvalue = new VariableValue();
            pvalue.Key = "默认数据源";
            pvalue.DataType = DataType.Simple;
            Dictionary<String, String> property = new Dictionary<string, string>();
            property.Add("@营业模式@", OrderType.百度外卖.ToString());
            property.Add("@退单标识@", "false");
            // Every field is read through OrderBody.OrderData, so a null anywhere on that path
            // throws NullReferenceException. The first PrinterTicket overload does not catch it
            // here, because the builder runs before it is called.
            property.Add("@外卖单号@", response.OrderBody.OrderData.OrderInfo.Order_id);
            property.Add("@外卖门店@", baiduShop);

            // Only Pay_type 2 counts as online payment. Any other value prints as cash on
            // delivery.
            if (response.OrderBody.OrderData.OrderInfo.Pay_type == 2)
            {
                property.Add("@支付方式@", "在线支付");
            }
            else
            {
                property.Add("@支付方式@", "货到付款");
            }
            // A Send_time above 1000 is treated as a time value and formatted by
            // GetFormatDateTime4Sec. A value of 1000 or less, or one that StringUtils.GetInt
            // cannot read as a number above 1000, prints as deliver now.
            if (StringUtils.GetInt(response.OrderBody.OrderData.OrderInfo.Send_time) > 1000)
            {
                property.Add("@送达时间@", DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Send_time, null));
            }
            else
            {
                property.Add("@送达时间@", "立即送达");
            }
            property.Add("@就餐人数@", "1");
            property.Add("@订单备注@", response.OrderBody.OrderData.OrderInfo.Remark);
            if (isRprint)
            {
                property.Add("@是否补打@", "(补打单)");
                property.Add("@重打标识@", "true");
            }
            else
            {
                property.Add("@是否补打@", "");
                property.Add("@重打标识@", "false");
            }
            property.Add("@下单时间@", DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time, null));
            property.Add("@当日序号@", string.Format("{0}", response.OrderBody.OrderData.OrderInfo.Order_index));
            property.Add("@订餐人@", response.OrderBody.OrderData.OrderUser.Name);
            property.Add("@订餐电话@", response.OrderBody.OrderData.OrderUser.Phone);
            property.Add("@送餐地址@", response.OrderBody.OrderData.OrderUser.Address);
            // Amounts arrive in cents and are divided by 100m to keep decimal precision. For
            // example, 2550 becomes 25.50. The original price and the total both come from
            // Total_fee.
            property.Add("@订单原价@", StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Total_fee / 100m));
            property.Add("@订单总额@", StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Total_fee / 100m));
            property.Add("@配送费用@", StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Send_fee / 100m));

            pvalue.Value = JsonUtils.Serialize(property);
            args.Add(pvalue);

            // 数组数据源:点餐列表
            pvalue = new VariableValue();
            pvalue.Key = "点餐列表";
            pvalue.DataType = DataType.List;
            // Products come as a list of lists. They are flattened in order, and each product
            // object in the response is changed in place with derived yuan prices, spec and
            // features.
            List<List<BaiduOrderProduct>> products = response.OrderBody.OrderData.Products;
            List<BaiduOrderProduct> DishItems = new List<BaiduOrderProduct>();
            foreach (List<BaiduOrderProduct> pd in products)
            {
                foreach (BaiduOrderProduct bd in pd)
                {
                    // Product_fee divided by 100 fills ProductFee, which is the amount printed
                    // below. For example, 1800 becomes 18.00.
                    bd.ProductPrice = bd.Product_price / 100m;
                    bd.ProductFee = bd.Product_fee / 100m;

                    string spec = "";
                    string SpecId = "";
                    if (bd.Product_attr != null)
                    {
                        // Each attribute option is wrapped in brackets and concatenated, so
                        // options a and b give (a)(b). SpecId keeps only the last attribute's id.
                        foreach (BaiduProductAttr attr in bd.Product_attr)
                        {
                            spec += string.Format("({0})",attr.Option);
                            SpecId = attr.Baidu_attr_id;
                        }
                    }
                    bd.Spec = spec;
                    bd.SpecId = SpecId;
                    // 做法
                    String strFeatures = string.Empty;
                    if (bd.Product_features != null)
                    {
                        foreach (BaiduProductFeatures feature in bd.Product_features)
                        {
                            // Feature options are joined with a trailing comma. The last comma is
                            // then removed and the whole is wrapped, so a and b become (a,b).
                            // Without features, Features stays empty.
                            strFeatures += string.Format("{0},", feature.Option);
                        }

                        if (!string.IsNullOrEmpty(strFeatures))
                        {
                            strFeatures = strFeatures.Substring(0, strFeatures.Length - 1);
                            strFeatures = string.Format("({0})",strFeatures);
                        }
                    }

                    bd.Features = strFeatures;
                    DishItems.Add(bd);
                }
            }
            List<object> DetailsObject = new List<object>();
            foreach (BaiduOrderProduct dish in DishItems)
            {
                Dictionary<String, String> item = new Dictionary<string, string>();

                // Only Spec is added to the printed name. An empty or null Spec leaves the bare
                // product name.
                if (dish.Spec != null && !"".Equals(dish.Spec))
                {
                    Tuple<string, string> Additional = Global.Instance.Additional;
                    item.Add("@名称@", dish.Product_name + Additional.Item1 + dish.Spec + Additional.Item2);
                }
                else
                {
                    item.Add("@名称@", dish.Product_name);
                }
                item.Add("@数量@", string.Format("{0}", dish.Product_amount));
                // 单价与数量的乘积
                item.Add("@金额@", string.Format("{0}", dish.ProductFee));
                DetailsObject.Add(item);
            }
            pvalue.Value = JsonUtils.Serialize(DetailsObject);
            args.Add(pvalue);

            return args;
        }

        /// <summary>
        /// 构建普通外卖订单小票打印内容
        /// </summary>
        /// <param name="response">订单的信息</param>
        /// <returns></returns>
        public static List<VariableValue> BuilderWeiXinVariable(WeiXinOrderResponse response, bool isRprint)
        {
            // 打印机数据源列表
            List<VariableValue> args = new List<VariableValue>();

            // 默认数据源
            VariableValue pvalue = new VariableValue();
            // WeiXin orders use their own key set (@单号@, @取餐号@, @付款方式@ and so on), so they need
            // templates written for these keys. This builder takes no shop argument; the shop name
            // comes from the logged-in worker's store PrintName.
            pvalue.Key = "默认数据源";
            pvalue.DataType = DataType.Simple;
            Dictionary<String, String> property = new Dictionary<string, string>();
            property.Add("@单号@", response.TicketNo);
            property.Add("@取餐号@", response.TakeNo);
            property.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            // PayType 1 means online payment, and PayMode 1 means WeiXin Pay. Any other code gets
            // a generic label.
            if (response.PayType == 1)
            {
                property.Add("@付款方式@", "在线支付");
            }
            else
            {
                property.Add("@付款方式@", "其他");
            }

            if (response.PayMode == 1)
            {
                property.Add("@付款类型@", "微信支付");
            }
            else
            {
                property.Add("@付款类型@", "其他支付");
            }
            property.Add("@下单时间@", response.PayDate);

            // Status codes 1 to 5 map to paid, refunded, cancelled, confirmed by the merchant and
            // completed. Any other code adds no @订单状态@ key at all, so the template sees it as
            // missing rather than empty.
            if (response.Status == 1)
            {
                property.Add("@订单状态@", "已支付");
            }
            else if (response.Status == 2)
            {
                property.Add("@订单状态@", "已退单");
            }
            else if (response.Status == 3)
            {
                property.Add("@订单状态@", "已取消");
            }
            else if (response.Status == 4)
            {
                property.Add("@订单状态@", "商家已确认");
            }
            else if (response.Status == 5)
            {
                property.Add("@订单状态@", "已完成");
            }

            property.Add("@就餐人数@", string.Format("{0}", response.People));
            // Every BusMode branch adds the same seven keys. Only the values differ, and the flags
            // switch the box fee, pickup info and delivery info sections on or off. Mode 0 is
            // dine-in, 1 is takeaway and 2 is delivery. Delivery mode takes the phone, name and
            // address from the receiver fields and turns null into empty text.
            if (response.BusMode == 0)
            {
                property.Add("@营业模式@", "堂食");
                property.Add("@手机号@", response.Phone);
                property.Add("@是否打印餐盒费@", "false");
                property.Add("@是否打印取餐信息@", "true");
                property.Add("@是否打印配送信息@", "false");
                property.Add("@点餐人@", "");
                property.Add("@订餐地址@", "");
            }
            else if (response.BusMode == 1)
            {
                property.Add("@营业模式@", "打包");
                property.Add("@手机号@", response.Phone);
                property.Add("@是否打印餐盒费@", "true");
                property.Add("@是否打印取餐信息@", "true");
                property.Add("@是否打印配送信息@", "false");
                property.Add("@点餐人@", "");
                property.Add("@订餐地址@", "");
            }
            else if (response.BusMode == 2)
            {
                property.Add("@营业模式@", "外卖");
                property.Add("@手机号@", response.ReceiveMobile == null ? "" : response.ReceiveMobile);
                property.Add("@是否打印餐盒费@", "true");
                property.Add("@是否打印取餐信息@", "false");
                property.Add("@是否打印配送信息@", "true");
                property.Add("@点餐人@", response.ReceiveName == null ? "" : response.ReceiveName);
                property.Add("@订餐地址@", response.ReceiveAddress == null ? "" : response.ReceiveAddress);
            }
            else
            {
                property.Add("@营业模式@", "其他");
                property.Add("@手机号@", response.Phone);
                property.Add("@是否打印餐盒费@", "false");
                property.Add("@是否打印取餐信息@", "false");
                property.Add("@是否打印配送信息@", "false");
                property.Add("@点餐人@", "");
                property.Add("@订餐地址@", "");
            }
            property.Add("@餐桌号@", response.TableName == null ? "" : response.TableName);
            property.Add("@订单备注@", response.Description == null ? "" : response.Description);
            // Unlike the platform builders, this one sets only the visible reprint marker and no
            // reprint flag.
            if (isRprint)
            {
                property.Add("@是否补打@", "(补打单)");
            }
            else
            {
                property.Add("@是否补打@", "");
            }
            // The money fields are turned into text with StringUtils.GetString. Unlike the fields
            // above, BackCause is copied without a null check.
            property.Add("@订单原价@", StringUtils.GetString( response.Amount));
            property.Add("@优惠金额@", StringUtils.GetString(response.DiscountTotal));
            property.Add("@应收金额@", StringUtils.GetString(response.Receivable));
            property.Add("@餐盒费@", StringUtils.GetString(response.BoxFee));
            property.Add("@配送费用@", StringUtils.GetString(response.DistributionFee));
            property.Add("@退单原因@", response.BackCause);

            pvalue.Value = JsonUtils.Serialize(property);
            args.Add(pvalue);

            // 数组数据源:点餐列表
            pvalue = new VariableValue();
            pvalue.Key = "点餐列表";
            pvalue.DataType = DataType.List;
            List<Dictionary<string, string>> DetailsObject = new List<Dictionary<string, string>>();
            // Each item yields one row. Its cooking notes yield a second row prefixed with - and
            // with blank quantity and amount. Only an exactly empty ProductMakes suppresses that
            // second row.
            foreach (WeiXinOrderItems dish in response.Items)
            {
                Dictionary<String, String> item = new Dictionary<string, string>();

                if (dish.SpecName != null && !"".Equals(dish.SpecName))
                {
                    Tuple<string, string> Additional = Global.Instance.Additional;
                    item.Add("@名称@", dish.ProductName + Additional.Item1 + dish.SpecName + Additional.Item2);
                }
                else
                {
                    item.Add("@名称@", dish.ProductName);
                }
                item.Add("@数量@", string.Format("{0}", dish.ProductCount));
                // 单价与数量的乘积
                item.Add("@金额@", string.Format("{0}", dish.ProductFee));
                DetailsObject.Add(item);

                if (!"".Equals(dish.ProductMakes))
                {
                    item = new Dictionary<string, string>();
                    item.Add("@名称@", "-"+dish.ProductMakes);
                    item.Add("@数量@", "");
                    item.Add("@金额@", "");
                    DetailsObject.Add(item);
                }
                
            }
            pvalue.Value = JsonUtils.Serialize(DetailsObject);
            args.Add(pvalue);

            return args;
        }

        /// <summary>
        /// 小票打印，1,外卖单,2,美团外卖单,3,饿了么外卖单,4,百度外卖单
        /// </summary>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<VariableValue> args)
        {
            // A wrapper around the per-copy print. It decides which printer and settings apply,
            // prints the copies, and can also send extra copies to the cashier printer.
            Tuple<bool, string> result = null;

            try
            {
                // These defaults apply only until one of the two branches below overwrites them
                // from configuration.
                int header_empty_line = 0;
                int footer_empty_line = 0;
                // 打印份数
                int copies = 1;
                // 两次打印间隔时间,秒
                int delay = 1;

                bool isCutPager = false;
                PrinterObject pobject = null;

                // 厨打打印机
                bool kitcherPrinter = Global.Instance.GlobalConfigBoolValue("WmPrinterKitcherTicket", false);
                // 外卖打印机
                bool alone = Global.Instance.GlobalConfigBoolValue("WmPrinterAlone", false);
                // 打印配送类外卖
                Global.Instance.GlobalConfigBoolValue("WmPrinterKit", false);
                // 外卖独立打印,企业配外卖打印机,并且是在线支付(非微信外卖单)
                alone = alone && !prefix.Contains("微信订单");

                // 外卖有独立的打印机
                if (alone)
                {
                    // In separate-printer mode, the cut, delay, copy count and blank-line settings
                    // all come from the Wm-prefixed keys. The other branch reads the cashier
                    // ticket keys. Both branches pass false for the cash drawer.
                    isCutPager = Global.Instance.GlobalConfigBoolValue("WmCashierTicketAllowCutPager", false);
                    delay = Global.Instance.GlobalConfigIntValue("WmCashierTicketPrintDelay", 1);
                    copies = Global.Instance.GlobalConfigIntValue("WmCashierTicketCount", 1);
                    footer_empty_line = Global.Instance.GlobalConfigIntValue("WmCashierTicketFooterEmpty", 0);
                    header_empty_line = Global.Instance.GlobalConfigIntValue("WmCashierTicketHeaderEmpty", 0);

                    pobject = GetTicketPrinterObject("外卖打印机", isCutPager,false);
                }
                else
                {
                    isCutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager", false);
                    delay = Global.Instance.GlobalConfigIntValue("CashierTicketPrintDelay", 1);
                    copies = Global.Instance.GlobalConfigIntValue("CashierTicketCount", 1);
                    footer_empty_line = Global.Instance.GlobalConfigIntValue("CashierTicketFooterEmpty", 0);
                    header_empty_line = Global.Instance.GlobalConfigIntValue("CashierTicketHeaderEmpty", 0);

                    pobject = GetTicketPrinterObject("收银台打印机", isCutPager,false);
                }

                // Copies are counted from 1. A copy count of 0 or less prints nothing, yet the
                // method still returns success.
                for(int i = 1; i <= copies; i++){
                    logger.Info("开始打印外卖收银小票");

                    // When kitchen printing is enabled on the separate printer, every copy uses
                    // the 外卖厨打 template instead of the caller's prefix. The args are the same in
                    // both cases.
                    if(alone && kitcherPrinter)
                    {
                        String prefixLocal = "外卖厨打";

                        var print = PrinterTicket(pobject, prefixLocal,
                                                    args,
                                                    isCutPager,false,
                                                    header_empty_line,footer_empty_line);
                        // The inner call's result is only logged. A missing template or an inner
                        // exception does not change this method's return value.
                        logger.Info("外卖打印机打印厨打模板第<{0}>次小票打印结果<{1},{2}>",i, print.Item1, print.Item2);
                    }
                    else{
                        var print = PrinterTicket(pobject, prefix,
                                                    args,
                                                    isCutPager,false,
                                                    header_empty_line,footer_empty_line);
                        logger.Info("外卖第<{0}>次小票打印结果<{1},{2}>",i, print.Item1, print.Item2);
                    }
                    

                    // Sleeping blocks the calling thread for delay seconds after every copy,
                    // including the last. For example, 3 copies with a 2-second delay hold the
                    // thread for about 6 seconds.
                    if (delay > 0)
                    {
                        System.Threading.Thread.Sleep(delay * 1000);
                    }
                }

                // 外卖单走收银台打印机,并且和收银台小票一起打印
                bool wmTicketToDeskSame = Global.Instance.GlobalConfigBoolValue("WmCashierTicketToDeskSame", false);

                // Extra copies go to the cashier printer only in separate-printer mode, and only
                // when WmCashierTicketToDeskSame is on. With the default count of 0, the loop does
                // nothing.
                if (alone && wmTicketToDeskSame)
                {
                    int wmDeskCount = Global.Instance.GlobalConfigIntValue("WmCashierDeskTicketCount", 0);

                    // The cashier printer here reuses the Wm-prefixed cut and blank-line settings
                    // read above, not the cashier ticket ones. The template is the caller's
                    // prefix, never the kitchen one.
                    PrinterObject pobject_desk = GetTicketPrinterObject("收银台打印机", isCutPager, false);

                    for (int i = 1; i <= wmDeskCount; i++)
                    {
                        logger.Info("开始打印外卖收银小票收银台打印");

                        var print = PrinterTicket(pobject_desk, prefix,
                                                    args,
                                                    isCutPager, false,
                                                    header_empty_line, footer_empty_line);
                        logger.Info("外卖第<{0}>次小票收银台打印结果<{1},{2}>",i, print.Item1, print.Item2);
                        if (delay > 0)
                        {
                            System.Threading.Thread.Sleep(delay * 1000);
                        }
                    }
                }


                // Success means no exception was thrown while setting up and queuing the prints.
                // It does not mean that paper came out.
                result = new Tuple<bool, string>(true, "打印成功");
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad printer setting in GetTicketPrinterObject, is
                // logged and turned into a false result. The caller never sees the exception.
                logger.Error(ex, "外卖小票打印异常");
                result = new Tuple<bool, string>(false, "外卖小票打印异常");
            }
            return result;
        }

        /// <summary>
        /// 小票打印
        /// </summary>
        public static Tuple<bool, string> PrinterTicket(PrinterObject pobject,
                                                        string prefix,
                                                        List<VariableValue> args,
                                                        bool cutPager,bool openCashbox,
                                                        int headerLine,int footerLine)
        {
            // Prints one copy. It resolves the template, fills it from args, and hands the content
            // to a background task.
            Tuple<bool, string> result = null;
            try { 
                 // 外卖小票模版文件格式:外卖订单_模版名称_打印机纸张宽度.designer 外卖订单_通用模版_80.designer
                String templatePath = string.Format("template\\waimaiPrint\\{0}_{1}_{2}.designer", prefix, Global.Instance.Authc.TenantId, pobject.PageWidth);
                // If there is no tenant-specific file, the shared 通用模版 file for the same prefix
                // and width is tried.
                if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templatePath)))
                {
                    templatePath = string.Format("template\\waimaiPrint\\{0}_通用模版_{1}.designer", prefix, pobject.PageWidth);
                }
                String filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templatePath);
                // When neither file exists, the method returns false with a message and prints
                // nothing.
                if (File.Exists(filepath))
                {
                    // 读取模版
                    string datas = File.ReadAllText(filepath);
                    // The file holds a serialized DesignerSurface. designer.Parse must run before
                    // template.Parse, which then lays the content out for this printer's width
                    // with the given blank lines above and below.
                    var designer = JSON.Deserialize<DesignerSurface>(datas);
                    // 解析小票模版
                    PrinterTemplate template = designer.Parse(args);

                    // 解析打印内容
                    List<PrintContent> pcontent = template.Parse(pobject, args,headerLine,footerLine);

                    // 使用线程打印
                    Task.Factory.StartNew(()
                        => PrinterUtils.PrintContent(pobject, pcontent)
                    );//启动任务

                    // Success is reported as soon as the task is queued, before
                    // PrinterUtils.PrintContent runs. A device error inside the task does not
                    // reach this result.
                    result = new Tuple<bool, string>(true, "打印成功");
                }
                else
                {
                    result = new Tuple<bool, string>(false, "打印模版没有配置");
                }

            }
            catch (System.Exception)
            {
                // Any exception while reading or parsing the template is caught without logging,
                // so only this message reaches the caller.
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            return result;
        }
    }
}
