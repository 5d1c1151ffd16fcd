/*
 * Prints stock tickets from layout templates. The three builder methods each turn stock data into
 * two template variables. The first is a simple header dictionary with store and print-time
 * fields; the second is a list holding one dictionary per detail row. Both are serialized to JSON
 * strings. PrinterTicket resolves the cashier ticket printer through GetTicketPrinterObject, then
 * picks a template file from the caller's prefix and the printer's page width. It fills the
 * template with those variables and sends the result to the printer. Store, worker and printer
 * settings come from the shared Global.Instance state, so that state must be loaded before any
 * method here runs.
 */
using POSV.Bean;
using POSV.Card;
using POSV.Entity;
using POSV.Printer;
using POSV.Stock;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace POSV.Helper
{
    /// <summary>
    /// Stateless static helpers that turn stock documents into printable template variables and
    /// print them.
    /// </summary>
    public class StockHelper
    {
        /// <summary>
        /// Builds a PrinterObject for the cashier ticket printer from stored settings. cutPager and
        /// openCashbox are copied onto the result unchanged.
        /// </summary>
        public static PrinterObject GetTicketPrinterObject(bool cutPager, bool openCashbox)
        {
            PrinterObject pobject = new PrinterObject();
            String printerMasterData = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");
            // With no saved cashier ticket printer, the group's default ticket printer is parsed
            // instead, so both paths go through the same deserialization below.
            if (String.IsNullOrEmpty(printerMasterData))
            {
                // With no saved cashier ticket printer, the group's default ticket printer is
                // parsed instead, so both paths go through the same deserialization below.
                printerMasterData = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            PrinterItem item = JsonUtils.Deserialize<PrinterItem>(printerMasterData);

            pobject.Id = item.Id;
            pobject.Name = item.Name;
            // Enum.Parse throws ArgumentException when the stored string is not a member name of
            // the enum. Inside PrinterTicket such a failure turns into the generic failure tuple.
            pobject.PortType = (PortType)Enum.Parse(typeof(PortType), item.Port);
            pobject.DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), item.DynamicLibrary);
            pobject.PageWidth = item.PageWidth;
            pobject.CutPager = cutPager;
            pobject.OpenCashbox = openCashbox;
            pobject.Data["port"] = item.Data["port"];
            pobject.Data["baud"] = item.Data["baud"];
            pobject.Data["lpt"] = item.Data["lpt"];
            // The source entry is read under "driver" but written to the printer data under
            // "drive".
            pobject.Data["drive"] = item.Data["driver"];
            pobject.Data["ip"] = item.Data["ip"];
            pobject.Data["pid"] = item.Data["pid"];
            pobject.Data["vid"] = item.Data["vid"];

            pobject.EscPosCommand.InitCommand = item.InitCommand;
            pobject.EscPosCommand.NormalCommand = item.NormalCommand;
            pobject.EscPosCommand.DoubleHeightCommand = item.DoubleHeightCommand;
            pobject.EscPosCommand.DoubleWidthCommand = item.DoubleWidthCommand;
            pobject.EscPosCommand.DoubleWidthHeightCommand = item.DoubleWidthHeightCommand;
            pobject.EscPosCommand.CutPageCommand = item.CutPageCommand;
            pobject.EscPosCommand.CashboxCommand = item.CashboxCommand;
            pobject.EscPosCommand.AlignCenterCommand = item.AlignCenterCommand;
            pobject.EscPosCommand.AlignLeftCommand = item.AlignLeftCommand;
            pobject.EscPosCommand.AlignRightCommand = item.AlignRightCommand;
            pobject.EscPosCommand.FeedBackCommand = item.FeedBackCommand;
            int paperback;
            // When the feed-back row setting is absent, the default of 0 is used.
            paperback = Global.Instance.GlobalConfigIntValue("CashierPaperFeedBackRow", 0);
            pobject.FeedBackRow = Convert.ToInt32(paperback);

            return pobject;
        }

        /// <summary>
        /// 构造要货单模版参数
        /// </summary>
        /// <param name="response">要货单总信息</param>
        /// <param name="detailList">要货单明细列表</param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderAskGoodsVariable(AskgoodsTicketResponse response, List<AskgoodsDetailResponse> detailList)
        {
            // Entry one of the result is the simple header named "默认数据源". Entry two is the list of
            // requested goods, and the template reads them by these keys.
            List<POSV.Printer.VariableValue> list = new List<POSV.Printer.VariableValue>();

            var dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "默认数据源";
            dataVariable.DataType = DataType.Simple;
            var dataDictary = new Dictionary<String, String>();
            dataDictary.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            dataDictary.Add("@门店编码@", Global.Instance.BusinessPlanLog.StoreNo);
            // Header fields that are null become empty strings, so the template never sees a
            // missing value. Detail rows below get no such replacement.
            dataDictary.Add("@单号@", response.No == null ? "" : response.No);
            dataDictary.Add("@单据状态@", response.StatusName == null ? "" : response.StatusName);
            dataDictary.Add("@制单人@", response.SetMan == null ? "" : response.SetMan);
            dataDictary.Add("@审核人@", response.CheckMan == null ? "" : response.CheckMan);
            dataDictary.Add("@备注@", response.Description == null ? "" : response.Description);
            // The print time is taken at build time, not when the ticket reaches the printer.
            dataDictary.Add("@打印时间@", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dataVariable.Value = JsonUtils.Serialize(dataDictary);

            list.Add(dataVariable);

            dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "要货列表";
            dataVariable.DataType = DataType.List;
            var listDictary = new List<Dictionary<string, string>>();
            // One dictionary per detail, in input order. An empty detailList still adds the list
            // entry, just with no rows; a null detailList throws before anything is returned.
            foreach (AskgoodsDetailResponse detail in detailList)
            {
                var dictDictary = new Dictionary<String, String>();
                dictDictary.Add("@原料名称@", detail.ProductName);
                dictDictary.Add("@单位@", detail.DispatchUnitName);
                // String.Format with {0} writes the amount using the current culture's number
                // format.
                dictDictary.Add("@要货数量@", String.Format("{0}", detail.Amount));
                listDictary.Add(dictDictary);
            }
            dataVariable.Value = JsonUtils.Serialize(listDictary);

            list.Add(dataVariable);

            return list;
        }

        /// <summary>
        /// 构造盘点单模版参数
        /// </summary>
        /// <param name="ticketNo">盘点单号</param>
        /// <param name="listDetail">盘点单明细列表</param>
        /// <returns></returns>
        public static List<POSV.Printer.VariableValue> BuilderCheckTicketVariable(string ticketNo, List<StoreStockCheckTicketDetailResponse> listDetail)
        {
            // Same two-entry shape as BuilderAskGoodsVariable, with cashier code and name from the
            // business plan log. The stock-check number goes into the header as given, with no
            // null replacement.
            List<POSV.Printer.VariableValue> list = new List<POSV.Printer.VariableValue>();

            var dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "默认数据源";
            dataVariable.DataType = DataType.Simple;
            var dataDictary = new Dictionary<String, String>();
            dataDictary.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            dataDictary.Add("@门店编码@", Global.Instance.BusinessPlanLog.StoreNo);
            dataDictary.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            dataDictary.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            dataDictary.Add("@盘点单号@", ticketNo);
            dataDictary.Add("@打印时间@", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dataVariable.Value = JsonUtils.Serialize(dataDictary);

            list.Add(dataVariable);

            dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "盘点列表";
            dataVariable.DataType = DataType.List;
            var listDictary = new List<Dictionary<string, string>>();
            // Each row carries storage, product, stock unit and checked amount. The same keys are
            // used by BuilderCheckVariable, so one template layout can render either list.
            foreach (StoreStockCheckTicketDetailResponse detail in listDetail)
            {
                var dictDictary = new Dictionary<String, String>();
                dictDictary.Add("@仓库@", detail.StorageName);
                dictDictary.Add("@名称@", detail.ProductName);
                dictDictary.Add("@单位@", detail.StockUnitName);
                dictDictary.Add("@数量@", String.Format("{0}", detail.CheckAmount));
                listDictary.Add(dictDictary);
            }
            dataVariable.Value = JsonUtils.Serialize(listDictary);

            list.Add(dataVariable);

            return list;
        }

        /// <summary>
        /// 构造未盘点模版参数
        /// </summary>
        /// <param name="listDetail">未盘点信息</param>
        public static List<POSV.Printer.VariableValue> BuilderCheckVariable(List<StockUncheckTicketDetailResponse> listDetail)
        {
            // Builds variables for items not yet counted. It has the same header as
            // BuilderCheckTicketVariable minus the ticket number, and its list entry uses the same
            // key and row keys.
            List<POSV.Printer.VariableValue> list = new List<POSV.Printer.VariableValue>();

            var dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "默认数据源";
            dataVariable.DataType = DataType.Simple;
            var dataDictary = new Dictionary<String, String>();
            dataDictary.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            dataDictary.Add("@门店编码@", Global.Instance.BusinessPlanLog.StoreNo);
            dataDictary.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            dataDictary.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            dataDictary.Add("@打印时间@", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dataVariable.Value = JsonUtils.Serialize(dataDictary);

            list.Add(dataVariable);

            dataVariable = new POSV.Printer.VariableValue();
            dataVariable.Key = "盘点列表";
            dataVariable.DataType = DataType.List;
            var listDictary = new List<Dictionary<string, string>>();
            foreach (StockUncheckTicketDetailResponse detail in listDetail)
            {
                var dictDictary = new Dictionary<String, String>();
                dictDictary.Add("@仓库@", detail.StorageName);
                dictDictary.Add("@名称@", detail.ProductName);
                dictDictary.Add("@单位@", detail.StockUnitName);
                // CheckAmount is formatted the same way as in the stock-check ticket, through
                // String.Format with the current culture.
                dictDictary.Add("@数量@", String.Format("{0}", detail.CheckAmount));
                listDictary.Add(dictDictary);
            }
            dataVariable.Value = JsonUtils.Serialize(listDictary);

            list.Add(dataVariable);

            return list;
        }

        /// <summary>
        /// Prints args with the template named by prefix and returns (success, message). The result
        /// only says whether the template was found and parsed and printing was started, not
        /// whether the paper actually printed.
        /// </summary>
        public static Tuple<bool, string> PrinterTicket(string prefix, List<POSV.Printer.VariableValue> args, bool cutPager, bool openCashbox)
        {
            // Every path assigns the tuple, so null is never returned.
            Tuple<bool, string> rspTuple = null;

            try
            {
                //构造打印
                PrinterObject pobject = GetTicketPrinterObject(cutPager, false);

                // The template file is chosen per paper width. For example, a prefix of "check"
                // with PageWidth 80 resolves to template\stock\check_80.designer under the
                // application base directory.
                string templateFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, String.Format("template\\stock\\{0}_{1}.designer", prefix, pobject.PageWidth));
                if (File.Exists(templateFilePath))
                {
                    // The template is parsed in two steps: first against the variables, then
                    // against the printer settings. The result is the final content to send.
                    var designerSurface = JSON.Deserialize<DesignerSurface>(File.ReadAllText(templateFilePath));
                    var pt = designerSurface.Parse(args);
                    var pcontent = pt.Parse(pobject, args, 0, 0);
                    // Printing runs on a background task, so the success tuple is returned before
                    // output finishes. Errors raised while printing do not reach the catch below.
                    Task.Factory.StartNew(() =>
                    {
                        PrinterUtils.PrintContent(pobject, pcontent);
                    });
                    rspTuple = new Tuple<bool, string>(true, "打印成功");
                }
                else
                {
                    // A missing template for this prefix and width reports failure without
                    // contacting the printer.
                    rspTuple = new Tuple<bool, string>(false, "打印模版没有配置");
                }
            }
            catch (Exception)
            {
                // Any failure before the task starts gives the same failure tuple, and the
                // exception details are discarded. This covers printer settings, enum parsing,
                // file reading and template parsing.
                rspTuple = new Tuple<bool, string>(false, "打印异常了");
            }

            return rspTuple;
        }
    }
}
