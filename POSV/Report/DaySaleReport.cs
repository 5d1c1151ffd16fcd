/*
 * Builds a daily business report for a chosen time range from local SQLite order, payment, expense
 * and card tables, shows it in labels and grids, and prints it through a ticket template. OnLoad
 * fills the date pickers from the business plan and restores seven per-section print checkboxes
 * from a saved config. Any checkbox change saves all seven flags back as one JSON config.
 * OnQueryClick clears the view, runs a chain of aggregate queries and fills the grids. It also
 * fills a set of shared fields: businessDic, the tuple lists, startTime and endTime. OnPrintClick
 * reads only those fields, so a printout shows the last query, or empty sections if none has run
 * yet.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POSV.Report
{
    /// <summary>
    /// Report form on a BusinessForm base. Its controls are created and laid out in
    /// InitializeComponent; the report data lives in the private fields filled by OnQueryClick.
    /// </summary>
    public class DaySaleReport : BusinessForm
    {
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
        private ControlBox controlBox1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// End of the query range; together with startPicker it is turned into "yyyy-MM-dd
        /// HH:mm:ss" text when a query runs.
        /// </summary>
        private DatePicker endPicker;
        /// <summary>
        /// Start of the query range; quick-date buttons overwrite it through OnDateClick.
        /// </summary>
        private DatePicker startPicker;
        /// <summary>
        /// The "查询" button, wired to OnQueryClick in InitializeComponent.
        /// </summary>
        private ButtonX ButtonOk;
        /// <summary>
        /// The "退出" button, wired to OnExitClick, which closes this form and its owner.
        /// </summary>
        private ButtonX buttonX10;
        /// <summary>
        /// The buttons carrying a Tag are quick-date buttons. Their Tag text is parsed as a
        /// ReportQuickDate name in OnDateClick, so a Tag must match an enum member exactly.
        /// buttonX8 has no Tag and prints instead.
        /// </summary>
        private ButtonX buttonX1;
        private ButtonX buttonX9;
        private ButtonX buttonX2;
        private ButtonX buttonX8;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        /// <summary>
        /// Shows the overpayment detail rows plus a trailing "小计" row; columns bind to tradeNo and
        /// overAmount.
        /// </summary>
        private SuperGridControl overDetailGrid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private LabelX labelX85;
        private LabelX labelX2;
        private LabelX lblRefund;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX lblAverageOrder;
        private LabelX lblAveragePerson;
        private LabelX lblPaid;
        private LabelX lblPromotion;
        private LabelX lblAmount;
        private LabelX lblOrderNum;
        private LabelX lblKl;
        private LabelX labelX10;
        private LabelX lblNonoperatingIn;
        private LabelX labelX1;
        private LabelX lblOverAmount;
        private DevComponents.DotNetBar.Controls.Line line1;
        /// <summary>
        /// Shows expense and income entries plus a "小计" row; the inputDate and type columns are
        /// bound but hidden.
        /// </summary>
        private SuperGridControl nonoperatingGrid;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        /// <summary>
        /// Shows per-payment-method counts, amounts and ratios, bound to the name, orderNum, amount
        /// and amountRatio columns of the payment query.
        /// </summary>
        private SuperGridControl payWayGrid;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        /// <summary>
        /// Shows per-order-type results; typeName, averageOrder and amountRatio are columns that
        /// OnQueryClick adds to the query table before binding.
        /// </summary>
        private SuperGridControl orderTypeGrid;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        /// <summary>
        /// Shows per-category quantity, receivable amount and ratio, ending with a "小计" row.
        /// </summary>
        private SuperGridControl categoryGrid;
        private GridColumn gridColumn14;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        /// <summary>
        /// Bound to a rebuilt table with a header, ranked product rows and a subtotal per category,
        /// followed by a grand total.
        /// </summary>
        private SuperGridControl categorySeqGrid;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private LabelX labelX12;
        private LabelX lblNonoperatingOut;
        private LabelX lblMaling;
        private LabelX lblMalingt;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn25;
        /// <summary>
        /// Shows discount totals per promotion, ending with a "小计" row whose ratio cell stays
        /// empty.
        /// </summary>
        private SuperGridControl promotionGrid;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        /// <summary>
        /// Each of the seven print checkboxes decides whether one section goes into the printout.
        /// Their states are stored together under the config key "CashierDaySaleReportPrint".
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX printNonoperatingChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printOverChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printCategoryChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printCategorySeqChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printPayWayChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printOrderTypeChk;
        private DevComponents.DotNetBar.Controls.CheckBoxX printPromotionChk;
        private GridColumn gridColumn29;
        private DevComponents.DotNetBar.Controls.Line line2;

        /// <summary>
        /// 业绩数据
        /// </summary>
        private Dictionary<string, string> businessDic = new Dictionary<string, string>();
        /// <summary>
        /// 优惠统计
        /// </summary>
        private List<Tuple<string, string, string, string>> promotionList = new List<Tuple<string, string, string, string>>();
        /// <summary>
        /// 非营业收支
        /// </summary>
        private List<Tuple<string, string, string>> nonoperatingList = new List<Tuple<string, string, string>>();
        /// <summary>
        /// 溢收明细
        /// </summary>
        private List<Tuple<string, string>> overAmountList = new List<Tuple<string, string>>();
        /// <summary>
        /// 收银方式
        /// </summary>
        private List<Tuple<string, string, string, string>> payWayList = new List<Tuple<string, string, string, string>>();
        /// <summary>
        /// 订单类型
        /// </summary>
        private List<Tuple<string, string, string, string, string>> orderTypeList = new List<Tuple<string, string, string, string, string>>();
        /// <summary>
        /// 分类数据
        /// </summary>
        private List<Tuple<string, string, string, string, string>> categoryList = new List<Tuple<string, string, string, string, string>>();
        /// <summary>
        /// 分类排行
        /// </summary>
        private List<Tuple<string, string, string, string, string>> categorySeqList = new List<Tuple<string, string, string, string, string>>();
        /// <summary>
        /// Card labels: recharge count and money, then card refund count and money, filled near the
        /// end of OnQueryClick.
        /// </summary>
        private LabelX labelX9;
        private LabelX lblCardChargeCount;
        private LabelX labelX13;
        private LabelX lblCardChargeMoney;
        private LabelX labelX15;
        private LabelX lblCardDestroyCount;
        private LabelX labelX17;
        private LabelX lblCardDestroyMoney;

        /// <summary>
        /// Creates the controls first, because the lines after it change properties that
        /// InitializeComponent has just set.
        /// </summary>
        public DaySaleReport()
        {
            this.InitializeComponent();

            // Overrides the designer settings: the title bar gets the report name, and the version
            // display is turned off.
            this.controlBox1.Text = "营业日报";
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// Bounds of the last run query, set only inside OnQueryClick and not when a picker
        /// changes. OnPrintClick prints these, so the header shows the range actually queried; both
        /// stay empty until the first query.
        /// </summary>
        private string startTime = string.Empty;
        private string endTime = string.Empty;
        /// <summary>
        /// Fills the pickers and print options but runs no query, so labels and grids keep their
        /// designer defaults until the user queries.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // DateTime.Parse throws a FormatException if the plan's time text cannot be parsed,
            // and the exception leaves OnLoad.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);

            // Called once per load; it hooks the change handlers only after restoring the saved
            // states.
            this.InitPrintChk();
        }

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        private void InitPageData()
        {
            // Labels are blanked first, so a query that throws partway leaves later values empty
            // rather than showing figures from the previous range.
            this.lblKl.Text = string.Empty;
            this.lblOrderNum.Text = string.Empty;
            this.lblAmount.Text = string.Empty;
            this.lblPromotion.Text = string.Empty;
            this.lblMaling.Text = string.Empty;
            this.lblPaid.Text = string.Empty;
            this.lblAveragePerson.Text = string.Empty;
            this.lblAverageOrder.Text = string.Empty;
            this.lblRefund.Text = string.Empty;
            this.lblOverAmount.Text = string.Empty;
            this.lblNonoperatingIn.Text = string.Empty;
            this.lblNonoperatingOut.Text = string.Empty;

            // Rows are cleared here; each section later assigns a new DataSource to its grid.
            this.promotionGrid.PrimaryGrid.Rows.Clear();
            this.nonoperatingGrid.PrimaryGrid.Rows.Clear();
            this.overDetailGrid.PrimaryGrid.Rows.Clear();
            this.payWayGrid.PrimaryGrid.Rows.Clear();
            this.orderTypeGrid.PrimaryGrid.Rows.Clear();
            this.categoryGrid.PrimaryGrid.Rows.Clear();
            this.categorySeqGrid.PrimaryGrid.Rows.Clear();
        }

        /// <summary>
        /// 初始化打印条件
        /// </summary>
        private void InitPrintChk()
        {
            //初始化默认值
            this.printOverChk.Checked = true;
            // Every section defaults to printed, so a missing config or a missing key means that
            // section prints.
            this.printNonoperatingChk.Checked = true;
            this.printCategoryChk.Checked = true;
            this.printCategorySeqChk.Checked = true;
            this.printOrderTypeChk.Checked = true;
            this.printPayWayChk.Checked = true;
            this.printPromotionChk.Checked = true;

            // Empty or missing config leaves all seven defaults in place.
            string config = Global.Instance.GlobalConfigStringValue("CashierDaySaleReportPrint");
            if (!string.IsNullOrEmpty(config))
            {
                // A null result from deserialising also keeps the defaults.
                Dictionary<string, string> dic = JsonUtils.Deserialize<Dictionary<string, string>>(config);
                if (dic != null)
                {
                    // Unknown keys fall through the switch and are ignored; known keys may appear
                    // in any order.
                    foreach (string key in dic.Keys)
                    {
                        switch (key)
                        {
                            case "打印溢收明细":
                                // Only the exact text "true" checks a box; "false" or any other
                                // value unchecks it. OnPrintCheckChanged writes lower-case values
                                // so they match this test.
                                this.printOverChk.Checked = dic[key] == "true";
                                break;
                            case "打印非营业收支":
                                this.printNonoperatingChk.Checked = dic[key] == "true";
                                break;
                            case "打印优惠统计":
                                this.printPromotionChk.Checked = dic[key] == "true";
                                break;
                            case "打印订单类型":
                                this.printOrderTypeChk.Checked = dic[key] == "true";
                                break;
                            case "打印收银方式":
                                this.printPayWayChk.Checked = dic[key] == "true";
                                break;
                            case "打印商品分类":
                                this.printCategoryChk.Checked = dic[key] == "true";
                                break;
                            case "打印分类排行":
                                this.printCategorySeqChk.Checked = dic[key] == "true";
                                break;
                        }
                    }
                }
            }

            // The handlers are attached after restoring, so setting Checked above does not trigger
            // a save during load.
            this.printOverChk.CheckedChanged += OnPrintCheckChanged;
            this.printNonoperatingChk.CheckedChanged += OnPrintCheckChanged;
            this.printCategoryChk.CheckedChanged += OnPrintCheckChanged;
            this.printCategorySeqChk.CheckedChanged += OnPrintCheckChanged;
            this.printOrderTypeChk.CheckedChanged += OnPrintCheckChanged;
            this.printPayWayChk.CheckedChanged += OnPrintCheckChanged;
            this.printPromotionChk.CheckedChanged += OnPrintCheckChanged;
        }

        /// <summary>
        /// 选中状态更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintCheckChanged(object sender, EventArgs e)
        {
            // Saves a full snapshot of all seven flags whichever box changed, so the stored JSON
            // always has every key InitPrintChk reads.
            Dictionary<string, string> config = new Dictionary<string, string>();
            // bool.ToString gives "True" or "False"; ToLower turns them into the "true" and
            // "false" that InitPrintChk compares against.
            config["打印溢收明细"] = this.printOverChk.Checked.ToString().ToLower();
            config["打印非营业收支"] = this.printNonoperatingChk.Checked.ToString().ToLower();
            config["打印优惠统计"] = this.printPromotionChk.Checked.ToString().ToLower();
            config["打印订单类型"] = this.printOrderTypeChk.Checked.ToString().ToLower();
            config["打印收银方式"] = this.printPayWayChk.Checked.ToString().ToLower();
            config["打印商品分类"] = this.printCategoryChk.Checked.ToString().ToLower();
            config["打印分类排行"] = this.printCategorySeqChk.Checked.ToString().ToLower();

            // Builds a Config record under group "cashier" with the same key that InitPrintChk
            // reads through GlobalConfigStringValue.
            Config c = new Config();
            // A fresh id is drawn on every change.
            c.Id = IdWorkerUtils.Instance.NextId();
            c.Group = "cashier";
            c.TenantId = Global.Instance.Authc.TenantId;
            c.Keys = "CashierDaySaleReportPrint";
            c.Values = JsonUtils.Serialize(config);
            bool success = true;
            string tips = "参数更新成功";
            try
            {
                // Database access runs inside Global.Instance.SyncLock, so it is serialised with
                // other code that takes the same lock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            // The save is committed only by trans.Complete; if Save throws,
                            // Complete is skipped and the exception goes to the catch below.
                            db.Save(c);
                            trans.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged with the tips text, and the config reload below
                // is skipped.
                success = false;
                tips = "日营业报表打印参数更新异常";
                LOGGER.Error(ex, tips);
            }
            finally
            {
                // The in-memory cashier config is reloaded only after a successful save, so later
                // reads of the key see the new flags.
                if (success)
                {
                    Global.Instance.ReloadConfig("cashier");
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryClick(object sender, EventArgs e)
        {
            // Every section runs in one try. An exception from any query or parse stops the
            // remaining sections, and the earlier sections stay filled; the error is only logged.
            try
            {
                // The view is cleared before any query runs.
                this.InitPageData();

                // New instances replace the previous run's data. Without this, the businessDic.Add
                // calls below would throw on keys that already exist, and the print lists would
                // keep growing.
                businessDic = new Dictionary<string, string>();
                promotionList = new List<Tuple<string, string, string, string>>();
                nonoperatingList = new List<Tuple<string, string, string>>();
                overAmountList = new List<Tuple<string, string>>();
                payWayList = new List<Tuple<string, string, string, string>>();
                orderTypeList = new List<Tuple<string, string, string, string, string>>();
                categoryList = new List<Tuple<string, string, string, string, string>>();
                categorySeqList = new List<Tuple<string, string, string, string, string>>();

                // The queries compare these strings with the stored date columns as text, with
                // both ends inclusive. For example, an end of "2000-01-01 23:59:59" includes an
                // order finished at exactly that second.
                this.startTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                this.endTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");

                //流水、优惠、抹零、客流、单数、实收、人均、单均
                DataTable dt = SqliteUtils.Query($@"select cast(sum(p.people) as text) as peopleNum, count(1) as orderNum, cast(round(sum(p.amount),2) as text) as amount, cast(round(sum(p.discountAmount),2) as text) as discountAmount, 
                                    cast(round(sum(p.malingAmount),2) as text) as malingAmount, cast(round(sum(p.paidAmount),2) as text) as paidAmount
                                    from pos_order p 
                                    where p.orderStatus in (0,4) and orgTradeNo = '' and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}';", "data").Tables["data"];
                // An aggregate query without GROUP BY returns one row even when no order matches.
                // In that case count is 0 and the sums are NULL, so the values below depend on how
                // GetDecimal and StringUtils.GetString treat a null cell.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    //客流
                    decimal peopleNum = dr["peopleNum"].GetDecimal();
                    // Keys added to businessDic must match a case in OnPrintClick's switch; any
                    // key it does not know is left out of the printout.
                    this.businessDic.Add("peopleNum", $"{peopleNum}");
                    this.lblKl.Text = peopleNum.ToString();
                    //单数
                    decimal orderNum = dr["orderNum"].GetDecimal();
                    this.businessDic.Add("orderNum", $"{orderNum}");
                    this.lblOrderNum.Text = orderNum.ToString();
                    //流水
                    decimal amount = dr["amount"].GetDecimal();
                    this.businessDic.Add("amount", $"{amount}");
                    this.lblAmount.Text = amount.ToString();
                    //优惠
                    string discountAmountStr = StringUtils.GetString(dr["discountAmount"]);
                    this.lblPromotion.Text = discountAmountStr;
                    this.businessDic.Add("discountAmount", $"{discountAmountStr}");
                    //抹零
                    string malingAmount = StringUtils.GetString(dr["malingAmount"]);
                    // Reads the same cell again, so the label and the stored value are identical.
                    this.lblMaling.Text = StringUtils.GetString(dr["malingAmount"]);
                    this.businessDic.Add("malingAmount", $"{malingAmount}");
                    //实收
                    decimal paidAmount = dr["paidAmount"].GetDecimal();
                    this.businessDic.Add("paidAmount", $"{paidAmount}");
                    this.lblPaid.Text = paidAmount.ToString();
                    //人均
                    string averagePerson = "0";
                    string averageOrder = "0";
                    if (peopleNum != 0)
                    {
                        // Example: paid 250.00 over 4 people gives 62.5, which is then formatted
                        // by FormatDataTwoDigit.
                        averagePerson = StringUtils.FormatDataTwoDigit(paidAmount / peopleNum);
                    }
                    this.lblAveragePerson.Text = averagePerson;
                    this.businessDic.Add("peopleAverage", $"{averagePerson}");
                    //单均
                    if (orderNum != 0)
                    {
                        // Example: paid 250.00 over 5 orders gives 50, formatted the same way.
                        averageOrder = StringUtils.FormatDataTwoDigit(paidAmount / orderNum);
                    }
                    this.lblAverageOrder.Text = averageOrder;
                    this.businessDic.Add("orderAverage", $"{averageOrder}");
                }

                //退款金额、客流、单数
                dt = SqliteUtils.Query($@"select cast(sum(p.paidAmount) as text) as refundAmount, count(1) as refundCount, cast(sum(p.people) as text) as peopleNum
                                from pos_order p 
                                where p.orderStatus = 2 and p.orgTradeNo != '' and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}';", "data").Tables["data"];
                // Refunds are counted by status 2 with a non-empty orgTradeNo, which the first
                // query excluded. This is also a single-row aggregate, so the else branch runs
                // only when the table has no rows at all.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    //退款金额
                    decimal refundAmount = dr["refundAmount"].GetDecimal();
                    this.lblRefund.Text = refundAmount.ToString();
                    // Only the refund amount is displayed and printed.
                    businessDic.Add("refundAmount", $"{refundAmount}");
                    //退款次数
                    decimal refundCount = dr["refundCount"].GetDecimal();
                    //退款客流不计入客流报表，由于退款与当天的已完成订单，存在重叠的可能性，客流数不剔除
                    decimal refund_peopleNum = dr["peopleNum"].GetDecimal();
                }
                else
                {
                    // The fallback keeps refundAmount present, so the summary list always has a
                    // refund line.
                    this.lblRefund.Text = "0";
                    businessDic.Add("refundAmount", "0");
                }

                //溢收总金额(已支付success paying order 新单、反结单、退款单)
                dt = SqliteUtils.Query($@"select cast(sum(p.overAmount) as text) as overAmount from pos_order_pay p 
                         inner join pos_order r on p.tradeNo = r.tradeNo
                         where r.orderStatus in (0,2,4) and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}';", "data").Tables["data"];
                // Overpayment is summed from payment rows and filtered by the payment's own
                // finishDate, for orders with status 0, 2 or 4.
                if (dt.Rows.Count > 0)
                {
                    // The sum is NULL when nothing matches; the label shows whatever
                    // StringUtils.GetString returns for it.
                    string overAmount = StringUtils.GetString(dt.Rows[0]["overAmount"]);
                    this.lblOverAmount.Text = overAmount;
                    this.businessDic.Add("overAmount", $"{overAmount}");
                }
                else
                {
                    this.lblOverAmount.Text = "0";
                    this.businessDic.Add("overAmount", "0");
                }

                /*优惠统计
                退菜由于会自动抹平所有优惠，因此查询时也过滤了退菜的数据行。
                退菜订单只统计订单类型，其他统计口径均按订单退菜之前的数据项目做的。
                反结账按结账订单的数据计算，反结账只本身不计算任何数据。
                退款统计退款本身的数据，退款金额统计于辅营业数据中，不参与其他星系数据类型。
                如果订单发生了退菜，则该订单的退菜商品金额在业绩计算中则会不存在，但退款行为是按全单的退款方式进行退款的。
                */
                decimal quantityTotal = 0.00M;
                // Running totals across all promotion rows, needed before any ratio can be
                // computed.
                decimal discountAmount = 0.00M;
                // The inner query gives one row per order and plan (grouped by tradeNo, planNo,
                // type and name) and leaves out promotionType '50'. The outer query groups those
                // by type and name, so num counts orders, not items. Example: plan A on three
                // items of one order and one item of another gives num 2.
                dt = SqliteUtils.Query($@"select d.promotionType, d.planName,cast(round(sum(d.discountAmount),2) as text) as discountAmount ,count(1) as num from
                        (select a.promotionType, a.planName,cast(round(sum(a.discountAmount),2) as text) as discountAmount ,a.tradeNo
                        from pos_order_item_promotion a
                        left join pos_order_item b on a.itemId = b.id
                        left join pos_order c on b.orderId = c.id
                        where c.orderStatus in (0, 4)
                        and c.orgTradeNo = ''
                        and c.finishDate >= '{startTime}' and c.finishDate <= '{endTime}'
                        and a.promotionType <> '50'
                        group by a.tradeNo, a.planNo, a.promotionType, a.planName) d 
                        group by d.promotionType, d.planName; ", "data").Tables["data"];
                // Extra column for the display name that the grid's first column binds to.
                dt.Columns.Add(new DataColumn("promotionTypeName"));
                foreach (DataRow row in dt.Rows)
                {
                    var promotionTypeStr = StringUtils.GetString(row["promotionType"]);
                    var planName = StringUtils.GetString(row["planName"]);

                    // A plan name is shown when present. Otherwise the type code is parsed as a
                    // PromotionType, and an empty code makes Enum.Parse throw into the outer
                    // catch.
                    if (!string.IsNullOrEmpty(planName))
                    {
                        row["promotionTypeName"] = planName;
                    }
                    else
                    {
                        // A numeric code that matches no enum member still parses, and ToString
                        // then returns the number itself.
                        ShoppingCart.PromotionType promotionType = (ShoppingCart.PromotionType)Enum.Parse(typeof(ShoppingCart.PromotionType), promotionTypeStr);
                        row["promotionTypeName"] = promotionType.ToString();
                    }

                    // Totals are summed in this first pass because each row's ratio in the second
                    // pass needs the grand total.
                    quantityTotal += row["num"].GetDecimal();
                    discountAmount += row["discountAmount"].GetDecimal();
                }
                //计算优惠占比
                dt.Columns.Add(new DataColumn("amountRatio"));
                foreach (DataRow row in dt.Rows)
                {
                    // Example: two rows of 30 and 10 give a total of 40, so the ratios are 75.00%
                    // and 25.00%. A total of zero or less gives "0%" for every row.
                    if (discountAmount > 0.00M)
                    {
                        row["amountRatio"] = StringUtils.FormatDataTwoDigit(row["discountAmount"].GetDecimal() / discountAmount * 100.00M) + "%";
                    }
                    else
                    {
                        row["amountRatio"] = "0%";
                    }
                    promotionList.Add(new Tuple<string, string, string, string>(
                        $"{row["promotionTypeName"]}", $"{row["num"]}", $"{row["discountAmount"]}", $"{row["amountRatio"]}"));
                }
                //小计
                DataRow drQuantity = dt.NewRow();
                drQuantity["promotionTypeName"] = "小计";
                drQuantity["num"] = quantityTotal;
                drQuantity["discountAmount"] = StringUtils.FormatDataNoDigit(discountAmount);
                // The row is added to the table only after its values are set; its tuple has an
                // empty ratio.
                dt.Rows.Add(drQuantity);
                promotionList.Add(new Tuple<string, string, string, string>(
                    $"{drQuantity["promotionTypeName"]}", $"{drQuantity["num"]}", $"{drQuantity["discountAmount"]}", string.Empty));
                // Binding happens last, so the grid shows the subtotal row as well.
                this.promotionGrid.PrimaryGrid.DataSource = dt;

                //非营业收支
                dt = SqliteUtils.Query($@"select cast(sum(p.money) as text) as money, p.type from pos_store_cost_revenue p where p.inputDate >= '{startTime}' and p.inputDate <= '{endTime}' group by p.type;", "data").Tables["data"];
                // Grouped by type. Type 1 fills the 营业外支 label and type 2 fills the 营业外收 label;
                // other types are ignored. When nothing matches, neither label nor key is set, so
                // the printout has no lines for them.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // A row's type cell is read as an int to choose the branch.
                        int type = row["type"].GetInt();
                        switch (type)
                        {
                            // The case bodies do not overlap, so each key is added at most once,
                            // because the query groups by type.
                            case 1:
                                string nonoperatingOut = StringUtils.GetString(row["money"]);
                                this.lblNonoperatingOut.Text = nonoperatingOut;
                                this.businessDic.Add("nonoperatingOut", $"{nonoperatingOut}");
                                break;
                            case 2:
                                string nonoperatingIn = StringUtils.GetString(row["money"]);
                                this.lblNonoperatingIn.Text = nonoperatingIn;
                                this.businessDic.Add("nonoperatingIn", $"{nonoperatingIn}");
                                break;
                        }
                    }
                }

                //非营业收支明细
                decimal nonoperativeTotal = 0.00M;
                // Detail rows come in entry-time order and are listed with their stored amount,
                // without any sign.
                dt = SqliteUtils.Query($@"select p.money, p.type, p.description, p.inputDate from pos_store_cost_revenue p where p.inputDate >= '{startTime}' and p.inputDate <= '{endTime}' order by p.inputDate;", "data").Tables["data"];
                foreach (DataRow row in dt.Rows)
                {
                    var money = row["money"].GetDecimal();
                    // Expenses (type 1) are subtracted. Example: income 100 and expense 30 give a
                    // subtotal of 70.
                    nonoperativeTotal += (row["type"].GetInt() == 1 ? money * -1 : money);
                    nonoperatingList.Add(new Tuple<string, string, string>(
                        $"{row["description"]}", $"{row["money"]}", $"{row["inputDate"]}"));
                }
                // The subtotal row leaves inputDate and type empty.
                DataRow drNonoperative = dt.NewRow();
                drNonoperative["description"] = "小计";
                drNonoperative["money"] = StringUtils.FormatDataNoDigit(nonoperativeTotal);
                nonoperatingList.Add(new Tuple<string, string, string>(
                    $"{drNonoperative["description"]}", $"{drNonoperative["money"]}", string.Empty));
                // The row is added after its tuple is built, matching the order in the other
                // sections.
                dt.Rows.Add(drNonoperative);
                this.nonoperatingGrid.PrimaryGrid.DataSource = dt;

                //计算当日充值抹零
                decimal chargeMalingMoney = 0.00M;
                // Recharge totals combine two tables: completed recharges and paid card sales.
                int chargeMalingCount = 0;
                // Recharges count only when rechargeStatus is 2, filtered by createDate. Example:
                // two recharges totalling 200 plus one card sale of 50 give 250 and 3.
                dt = SqliteUtils.Query($@"select round(sum(money),2) as cardRealMoney ,count(1) as cardCount from pos_card_recharge where rechargeStatus = 2 and createDate >= '{startTime}' and createDate <= '{endTime}';", "data").Tables["data"];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    decimal cardRealMoney = dr["cardRealMoney"].GetDecimal();
                    chargeMalingMoney += cardRealMoney;

                    int cardCount = dr["cardCount"].GetInt();
                    chargeMalingCount += cardCount;
                }
                // Card sales count here only with payStatus 1; payStatus 2 rows are counted as
                // refunds further down.
                dt = SqliteUtils.Query($@"select round(sum(money),2) as cardRealMoney ,count(1) as cardCount from pos_card_sale where payStatus = 1 and createDate >= '{startTime}' and createDate <= '{endTime}';", "data").Tables["data"];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    decimal cardRealMoney = dr["cardRealMoney"].GetDecimal();
                    chargeMalingMoney += cardRealMoney;

                    int cardCount = dr["cardCount"].GetInt();
                    chargeMalingCount += cardCount;
                }
                // The money and count keys map to the 卡充金额 and 充值笔数 lines in OnPrintClick.
                this.businessDic.Add("cardRealMoney", $"{chargeMalingMoney}");
                this.businessDic.Add("cardCount", $"{chargeMalingCount}");
                this.lblCardChargeMoney.Text = $"{chargeMalingMoney}";
                this.lblCardChargeCount.Text = $"{chargeMalingCount}";
                
                //计算当日退卡抹零
                decimal refundCardMalingMoney = 0.00M;
                // Card refund totals combine account-destroy refunds with card sales of payStatus
                // 2.
                int refundCardMalingCount = 0;
                // This part sums refundMoney and counts ids from the destroy table. Example: two
                // records refunding 80 plus one refunded card sale of 20 give 100 and 3.
                dt = SqliteUtils.Query($@"select round(sum(refundMoney),2) as cardRefundMoney ,count(id) as cardRefundCount from pos_card_account_destroy where createDate >= '{startTime}' and createDate <= '{endTime}';", "data").Tables["data"];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    decimal cardRealMoney = dr["cardRefundMoney"].GetDecimal();
                    refundCardMalingMoney += cardRealMoney;

                    int cardCount = dr["cardRefundCount"].GetInt();
                    refundCardMalingCount += cardCount;
                }
                // Same single-row aggregate as above, with the alias renamed so the shared reading
                // code below works.
                dt = SqliteUtils.Query($@"select round(sum(money),2) as cardRefundMoney ,count(1) as cardRefundCount from pos_card_sale where payStatus = 2 and createDate >= '{startTime}' and createDate <= '{endTime}';", "data").Tables["data"];
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    decimal cardRealMoney = dr["cardRefundMoney"].GetDecimal();
                    refundCardMalingMoney += cardRealMoney;

                    int cardCount = dr["cardRefundCount"].GetInt();
                    refundCardMalingCount += cardCount;
                }
                this.businessDic.Add("cardRefundMoney", $"{refundCardMalingMoney}");
                this.businessDic.Add("cardRefundCount", $"{refundCardMalingCount}");
                this.lblCardDestroyMoney.Text = $"{refundCardMalingMoney}";
                this.lblCardDestroyCount.Text = $"{refundCardMalingCount}";

                //溢收明细(已支付success paying order 新单、反结单、退款单)
                decimal overTotal = 0.00M;
                // Only non-zero overpayments are listed, in payment-time order, using the same
                // status filter as the total above.
                dt = SqliteUtils.Query($@"select p.overAmount, p.tradeNo, p.finishDate from pos_order_pay p
                         inner join pos_order r on p.tradeNo = r.tradeNo
                         where r.orderStatus in (0,2,4) and p.overAmount != 0 and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}' order by p.finishDate;", "data").Tables["data"];
                foreach (DataRow row in dt.Rows)
                {
                    // The running total is summed from the listed rows, not taken from the earlier
                    // aggregate.
                    overTotal += row["overAmount"].GetDecimal();
                    overAmountList.Add(new Tuple<string, string>(
                        $"{row["tradeNo"]}", $"{row["overAmount"]}"));
                }
                // The subtotal text goes into the tradeNo column, which the grid's first column
                // shows.
                DataRow drOver = dt.NewRow();
                drOver["tradeNo"] = "小计";
                drOver["overAmount"] = StringUtils.FormatDataNoDigit(overTotal);
                overAmountList.Add(new Tuple<string, string>(
                    $"{drOver["tradeNo"]}", $"{drOver["overAmount"]}"));
                dt.Rows.Add(drOver);
                this.overDetailGrid.PrimaryGrid.DataSource = dt;

                //收银方式
                decimal payWayTotalAmount = 0.00M;
                // Net count across payment methods for the subtotal row.
                decimal payWayOrderNum = 0.00M;
                // Grouped by payment no. Each payment row counts +1, or -1 when its order has
                // status 2. Example: five payments on normal orders and one on a refund order give
                // 4.
                dt = SqliteUtils.Query($@"select p.[no], p.name, sum(case when r.orderStatus == 2 then -1 else 1 end) as orderNum, cast(round(sum(p.amount),2) as text) as amount from pos_order_pay p
                            inner join pos_order r on p.tradeNo = r.tradeNo
                            where r.orderStatus in (0,2,4) and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}' group by p.[no];", "data").Tables["data"];
                foreach (DataRow row in dt.Rows)
                {
                    // Totals come first because the ratios below divide by them.
                    payWayTotalAmount += row["amount"].GetDecimal();
                    payWayOrderNum += row["orderNum"].GetDecimal();
                }
                dt.Columns.Add(new DataColumn("amountRatio"));
                foreach (DataRow row in dt.Rows)
                {
                    // Ratios are computed only when the total is positive; otherwise every row
                    // shows "0%".
                    if (payWayTotalAmount > 0.00M)
                    {
                        row["amountRatio"] = StringUtils.FormatDataTwoDigit(row["amount"].GetDecimal() / payWayTotalAmount * 100.00M) + "%";
                    }
                    else
                    {
                        row["amountRatio"] = "0%";
                    }
                    payWayList.Add(new Tuple<string, string, string, string>(
                        $"{row["name"]}", $"{row["orderNum"]}", $"{row["amount"]}", $"{row["amountRatio"]}"));
                }
                // The subtotal row has an empty ratio and an empty no.
                DataRow drPayWay = dt.NewRow();
                drPayWay["name"] = "小计";
                drPayWay["amount"] = StringUtils.FormatDataNoDigit(payWayTotalAmount);
                drPayWay["orderNum"] = StringUtils.FormatDataNoDigit(payWayOrderNum);
                payWayList.Add(new Tuple<string, string, string, string>(
                    $"{drPayWay["name"]}", $"{drPayWay["orderNum"]}", $"{drPayWay["amount"]}", string.Empty));
                dt.Rows.Add(drPayWay);
                this.payWayGrid.PrimaryGrid.DataSource = dt;

                //订单类型业绩
                decimal orderTypeTotalAmount = 0.00M;
                // Net order count across order types for the subtotal row and its average.
                decimal orderTypeOrderNum = 0.00M;
                // Uses the same ±1 counting over statuses 0, 2 and 4 and has no orgTradeNo filter,
                // so these counts can differ from the 单数 label, which left out refunds.
                dt = SqliteUtils.Query($@"select p.orderType, sum(case when p.orderStatus == 2 then -1 else 1 end) as orderNum, cast(sum(p.paidAmount) as text) as paidAmount from pos_order p
                            where p.orderStatus in (0,2,4) and p.finishDate >= '{startTime}' and p.finishDate <= '{endTime}' group by p.orderType;", "data").Tables["data"];
                dt.Columns.Add(new DataColumn("typeName"));
                foreach (DataRow row in dt.Rows)
                {
                    var orderTypeStr = StringUtils.GetString(row["orderType"]);
                    // The orderType code is parsed as an OrderType; the enum's name becomes the
                    // displayed type name.
                    ShoppingCart.OrderType orderType = (ShoppingCart.OrderType)Enum.Parse(typeof(ShoppingCart.OrderType), orderTypeStr);
                    row["typeName"] = orderType.ToString();

                    orderTypeTotalAmount += row["paidAmount"].GetDecimal();
                    orderTypeOrderNum += row["orderNum"].GetDecimal();
                }
                dt.Columns.Add(new DataColumn("averageOrder"));
                dt.Columns.Add(new DataColumn("amountRatio"));
                foreach (DataRow row in dt.Rows)
                {
                    var num = row["orderNum"].GetDecimal();
                    var amount = row["paidAmount"].GetDecimal();
                    // The average stays empty when the net count is zero, for example one sale and
                    // one refund of the same type. Example: 300 over 4 orders gives 75.
                    if (num != 0.00M)
                    {
                        row["averageOrder"] = StringUtils.FormatDataNoDigit(amount / num);
                    }

                    // The ratio uses each type's paidAmount against the total over all types.
                    if (orderTypeTotalAmount > 0.00M)
                    {
                        row["amountRatio"] = StringUtils.FormatDataTwoDigit(row["paidAmount"].GetDecimal() / orderTypeTotalAmount * 100.00M) + "%";
                    }
                    else
                    {
                        row["amountRatio"] = "0%";
                    }
                    orderTypeList.Add(new Tuple<string, string, string, string, string>(
                        $"{row["typeName"]}", $"{row["orderNum"]}", $"{row["averageOrder"]}", $"{row["paidAmount"]}", $"{row["amountRatio"]}"));
                }
                DataRow drOrderType = dt.NewRow();
                drOrderType["typeName"] = "小计";
                drOrderType["paidAmount"] = StringUtils.FormatDataNoDigit(orderTypeTotalAmount);
                drOrderType["orderNum"] = StringUtils.FormatDataNoDigit(orderTypeOrderNum);
                // The subtotal average is the total amount divided by the net count, formatted by
                // FormatDataTwoDigit.
                if (orderTypeOrderNum != 0.00M)
                {
                    drOrderType["averageOrder"] = StringUtils.FormatDataTwoDigit(orderTypeTotalAmount / orderTypeOrderNum);
                }
                orderTypeList.Add(new Tuple<string, string, string, string, string>(
                    $"{drOrderType["typeName"]}", $"{drOrderType["orderNum"]}", $"{drOrderType["averageOrder"]}", $"{drOrderType["paidAmount"]}", string.Empty));
                dt.Rows.Add(drOrderType);
                this.orderTypeGrid.PrimaryGrid.DataSource = dt;

                //商品分类业绩
                decimal categoryTotalAmount = 0.00M;
                // Running totals over categories, summed before any ratio.
                decimal categoryTotalReceivableAmount = 0.00M;
                decimal categoryTotalQuantity = 0.00M;
                // Takes items from orders with status 0, 2 or 4, leaves out isSuit 3 lines, and
                // counts quantity net of rquantity. Rows are grouped by typeId and sorted by net
                // quantity, highest first. The WHERE test on r's columns drops items that have no
                // matching order.
                dt = SqliteUtils.Query($@"select p.typeId, p.typeName, cast(sum(p.totalAmount) as text) as totalAmount, cast(sum(p.quantity - p.rquantity) as text) as quantity,  cast(sum(p.totalReceivableAmount) as text) as totalReceivableAmount 
                            from pos_order_item p
                            left join pos_order r on p.tradeNo = r.tradeNo
                            where r.orderStatus in (0,2,4) and p.isSuit != 3 and r.finishDate >= '{startTime}' and r.finishDate <= '{endTime}' 
                            group by p.typeId order by sum(p.quantity - p.rquantity) desc;", "data").Tables["data"];
                foreach (DataRow row in dt.Rows)
                {
                    categoryTotalQuantity += row["quantity"].GetDecimal();
                    categoryTotalAmount += row["totalAmount"].GetDecimal();
                    categoryTotalReceivableAmount += row["totalReceivableAmount"].GetDecimal();
                }
                dt.Columns.Add(new DataColumn("amountRatio"));
                foreach (DataRow row in dt.Rows)
                {
                    // The test is != 0, so a negative total still produces percentages. Example:
                    // 60 out of 240 gives 25.00%.
                    if (categoryTotalReceivableAmount != 0.00M)
                    {
                        row["amountRatio"] = StringUtils.FormatDataTwoDigit(row["totalReceivableAmount"].GetDecimal() / categoryTotalReceivableAmount * 100.00M) + "%";
                    }
                    else
                    {
                        row["amountRatio"] = "0%";
                    }
                    categoryList.Add(new Tuple<string, string, string, string, string>(
                        $"{row["typeName"]}", $"{row["quantity"]}", $"{row["totalAmount"]}", $"{row["totalReceivableAmount"]}", $"{row["amountRatio"]}"));
                }
                // The subtotal row carries the three totals and an empty ratio.
                DataRow drCategory = dt.NewRow();
                drCategory["typeName"] = "小计";
                drCategory["quantity"] = StringUtils.FormatDataNoDigit(categoryTotalQuantity);
                drCategory["totalAmount"] = StringUtils.FormatDataNoDigit(categoryTotalAmount);
                drCategory["totalReceivableAmount"] = StringUtils.FormatDataNoDigit(categoryTotalReceivableAmount);
                categoryList.Add(new Tuple<string, string, string, string, string>(
                    $"{drCategory["typeName"]}", $"{drCategory["quantity"]}", $"{drCategory["totalAmount"]}", $"{drCategory["totalReceivableAmount"]}", string.Empty));
                dt.Rows.Add(drCategory);
                this.categoryGrid.PrimaryGrid.DataSource = dt;

                /*分类排行
                 总销量总金额总统计 = sum(isSuit != 3)
                 总销量总金额套餐统计 = sum(isSuit == 3)
                 */
                decimal categoryTypeSuitQuantity2 = 0.00M;
                // Two sets of accumulators: the Type ones reset at each category change and feed
                // the per-category subtotals, while the Total ones never reset and feed the final
                // Σ合计 row.
                decimal categoryTotalReceivableAmount2 = 0.00M;
                decimal categoryTotalQuantity2 = 0.00M;
                decimal categoryTotalSuitQuantity2 = 0.00M;
                decimal categoryTypeQuantity2 = 0.00M;
                decimal categoryTypeTotalReceivableAmount2 = 0.00M;
                // Grouped by specId and ordered by typeId first, so each category's rows are
                // contiguous; the loop below relies on this to detect category breaks.
                // suitQuantity sums gross quantity of isSuit 3 lines, and the amount sums only
                // lines that are not isSuit 3.
                dt = SqliteUtils.Query($@"select p.typeId, p.typeName, p.productName, p.specName, cast(sum(p.quantity - p.rquantity) as text) as quantity, 
                            cast(sum(case when isSuit = 3 then p.quantity else 0 end) as text) as suitQuantity,
                            cast(round(sum(case when isSuit != 3 then p.totalReceivableAmount else 0 end),2) as text) as totalReceivableAmount 
                            from pos_order_item p
                            left join pos_order r on p.tradeNo = r.tradeNo
                            where r.orderStatus in (0,2,4) and r.finishDate >= '{startTime}' and r.finishDate <= '{endTime}'
                            group by p.specId
                            order by p.typeId, sum(p.quantity - p.rquantity) desc;", "data").Tables["data"];
                // Column for each product's rank within its category.
                dt.Columns.Add(new DataColumn("seq"));
                // Starting from null means the first row always opens a new category.
                string typeId = null;
                int order = 1;
                // Clone copies the schema, including seq, but no rows; the output is built in
                // display order in this new table.
                DataTable dtNew = dt.Clone();
                foreach (DataRow row in dt.Rows)
                {
                    var typeIdNow = StringUtils.GetString(row["typeId"]);
                    // On a category change, the previous category's subtotal is written first,
                    // then a header row for the new category. Example with categories A (two
                    // products) and B (one): ★★A, 1, 2, 小计, ★★B, 1, 小计, Σ合计.
                    if (typeIdNow != typeId)
                    {
                        // Skipped for the first category, when nothing has been written yet.
                        if (dtNew.Rows.Count > 0)
                        {
                            DataRow drTypeQuantity = dt.NewRow();
                            drTypeQuantity["productName"] = "小计";
                            drTypeQuantity["quantity"] = StringUtils.FormatDataNoDigit(categoryTypeQuantity2);
                            drTypeQuantity["totalReceivableAmount"] = StringUtils.FormatDataNoDigit(categoryTypeTotalReceivableAmount2);
                            drTypeQuantity["suitQuantity"] = StringUtils.FormatDataNoDigit(categoryTypeSuitQuantity2);
                            categorySeqList.Add(new Tuple<string, string, string, string, string>(
                                string.Empty, $"{drTypeQuantity["productName"]}", $"{drTypeQuantity["quantity"]}", $"{drTypeQuantity["suitQuantity"]}", $"{drTypeQuantity["totalReceivableAmount"]}"));
                            categoryTypeSuitQuantity2 = 0.00M;
                            categoryTypeQuantity2 = 0.00M;
                            categoryTypeTotalReceivableAmount2 = 0.00M;
                            // Rows are made with dt.NewRow but added to dtNew through ItemArray,
                            // because a DataRow can only belong to the table that created it.
                            dtNew.Rows.Add(drTypeQuantity.ItemArray);
                        }

                        // The header row holds only the product name, marked with ★★ and the
                        // category name.
                        DataRow drTypeName = dt.NewRow();
                        drTypeName["productName"] = $"★★{StringUtils.GetString(row["typeName"])}";
                        categorySeqList.Add(new Tuple<string, string, string, string, string>(
                                string.Empty, $"{drTypeName["productName"]}", string.Empty, string.Empty, string.Empty));
                        dtNew.Rows.Add(drTypeName.ItemArray);
                        // Rank numbering restarts at 1 in each category.
                        order = 1;
                    }
                    typeId = typeIdNow;
                    decimal quantity = row["quantity"].GetDecimal();
                    categoryTotalQuantity2 += quantity;
                    categoryTypeQuantity2 += quantity;
                    decimal suitQuantity = row["suitQuantity"].GetDecimal();
                    categoryTypeSuitQuantity2 += suitQuantity;
                    categoryTotalSuitQuantity2 += suitQuantity;
                    decimal totalReceivableAmount = row["totalReceivableAmount"].GetDecimal();
                    categoryTypeTotalReceivableAmount2 += totalReceivableAmount;
                    categoryTotalReceivableAmount2 += totalReceivableAmount;

                    // The rank follows the query's quantity order within the category.
                    row["seq"] = $"{order}";
                    // The spec is appended in parentheses when present. Example: "Latte" with spec
                    // "Large" becomes "Latte(Large)".
                    row["productName"] = Convert.ToString(row["productName"]) + (string.IsNullOrEmpty(Convert.ToString(row["specName"])) ? "" : string.Format("({0})", Convert.ToString(row["specName"])));
                    dtNew.Rows.Add(row.ItemArray);
                    order++;
                    categorySeqList.Add(new Tuple<string, string, string, string, string>(
                                $"{row["seq"]}", $"{row["productName"]}", $"{row["quantity"]}", $"{row["suitQuantity"]}", $"{row["totalReceivableAmount"]}"));
                }
                // The loop writes subtotals only on a category change, so the last category's
                // subtotal is added here. With no rows at all, this still adds a zero subtotal and
                // a zero total.
                DataRow drQuantity2 = dt.NewRow();
                drQuantity2["productName"] = "小计";
                drQuantity2["quantity"] = StringUtils.FormatDataNoDigit(categoryTypeQuantity2);
                drQuantity2["totalReceivableAmount"] = StringUtils.FormatDataNoDigit(categoryTypeTotalReceivableAmount2);
                drQuantity2["suitQuantity"] = StringUtils.FormatDataNoDigit(categoryTypeSuitQuantity2);
                categorySeqList.Add(new Tuple<string, string, string, string, string>(
                                string.Empty, $"{drQuantity2["productName"]}", $"{drQuantity2["quantity"]}", $"{drQuantity2["suitQuantity"]}", $"{drQuantity2["totalReceivableAmount"]}"));
                dtNew.Rows.Add(drQuantity2.ItemArray);
                // Grand total over all categories, taken from the accumulators that were never
                // reset.
                DataRow drTotal = dt.NewRow();
                drTotal["productName"] = "Σ合计";
                drTotal["quantity"] = StringUtils.FormatDataNoDigit(categoryTotalQuantity2);
                drTotal["totalReceivableAmount"] = StringUtils.FormatDataNoDigit(categoryTotalReceivableAmount2);
                drTotal["suitQuantity"] = StringUtils.FormatDataNoDigit(categoryTotalSuitQuantity2);
                categorySeqList.Add(new Tuple<string, string, string, string, string>(
                                string.Empty, $"{drTotal["productName"]}", $"{drTotal["quantity"]}", $"{drTotal["suitQuantity"]}", $"{drTotal["totalReceivableAmount"]}"));
                dtNew.Rows.Add(drTotal.ItemArray);
                // The rebuilt dtNew is bound, not the raw query table.
                this.categorySeqGrid.PrimaryGrid.DataSource = dtNew;

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "日营业报表查询异常");
            }
        }

        /// <summary>
        /// 快速查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateClick(object sender, EventArgs e)
        {
            // The sender must be a ButtonX whose Tag is text. Enum.Parse throws if the Tag matches
            // no ReportQuickDate member.
            var tag = (sender as ButtonX).Tag as string;
            // The current picker values are passed in along with the chosen preset, and the
            // returned pair becomes the new range.
            var times = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), tag), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = times.Item1;
            this.endPicker.Value = times.Item2;

            // Reruns the query at once, so startTime and endTime match the new range.
            this.OnQueryClick(sender, e);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintClick(object sender, EventArgs e)
        {
            // Collects the template variables: list sections as JSON under named keys, plus one
            // simple header dictionary.
            List<VariableValue> variableValues = new List<VariableValue>();

            // Header placeholders come from the current worker, the store and the print time.
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            header.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            header.Add("@收银员编码@", Global.Instance.Worker.No);
            header.Add("@收银员名称@", Global.Instance.Worker.Name);
            header.Add("@打印时间@", DateTimeUtils.GetNowFormat());
            // These are the bounds of the last query, not the current picker values; they are
            // empty if no query has run.
            header.Add("@开始时间@", startTime);
            header.Add("@结束时间@", endTime);

            //汇总数据
            List<Dictionary<string, string>> busiData = new List<Dictionary<string, string>>();
            // Each summary key becomes a name/value row. The print order follows the enumeration
            // of businessDic, which was filled in query order.
            foreach (string key in businessDic.Keys)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("@数值@", businessDic[key]);
                switch (key)
                {
                    case "peopleNum":
                        data.Add("@名称@", "客流");
                        break;
                    case "orderNum":
                        data.Add("@名称@", "单数");
                        break;
                    case "amount":
                        data.Add("@名称@", "流水");
                        break;
                    case "discountAmount":
                        data.Add("@名称@", "优惠");
                        break;
                    case "malingAmount":
                        data.Add("@名称@", "抹零");
                        break;
                    case "paidAmount":
                        data.Add("@名称@", "实收");
                        break;
                    case "peopleAverage":
                        data.Add("@名称@", "人均");
                        break;
                    case "orderAverage":
                        data.Add("@名称@", "单均");
                        break;
                    case "refundAmount":
                        data.Add("@名称@", "退款金额");
                        break;
                    case "overAmount":
                        data.Add("@名称@", "溢收合计");
                        break;
                    case "nonoperatingOut":
                        data.Add("@名称@", "营业外支");
                        break;
                    case "nonoperatingIn":
                        data.Add("@名称@", "营业外收");
                        break;
                    case "cardCount":
                        data.Add("@名称@", "充值笔数");
                        break;
                    case "cardRealMoney":
                        data.Add("@名称@", "卡充金额");
                        break;
                    case "cardRefundCount":
                        data.Add("@名称@", "退卡次数");
                        break;
                    case "cardRefundMoney":
                        data.Add("@名称@", "退卡金额");
                        break;
                }

                // Keys with no matching case have no name and are left out.
                if (data.ContainsKey("@名称@"))
                {
                    busiData.Add(data);
                }
            }
            // The summary list is always sent, with no checkbox controlling it.
            variableValues.Add(new VariableValue() { Key = "综合数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });

            //非营业收支
            if (printNonoperatingChk.Checked)
            {
                // Each checked section rebuilds busiData from its tuple list. The list already
                // includes the subtotal row that OnQueryClick appended.
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string> t in nonoperatingList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@名称@", t.Item1);
                    data.Add("@金额@", t.Item2);
                    data.Add("@时间@", t.Item3);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "营业外收支明细", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                // For an unchecked section, no list is sent; instead the header gets a "false"
                // flag under that section's placeholder.
                header.Add("@是否打印非营业收支@", "false");
            }

            //溢收
            if (printOverChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string> t in overAmountList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@订单@", t.Item1);
                    data.Add("@金额@", t.Item2);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "溢收数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印溢收明细@", "false");
            }

            //优惠
            if (printPromotionChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string, string> t in promotionList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@名称@", t.Item1);
                    data.Add("@数量@", t.Item2);
                    data.Add("@金额@", t.Item3);
                    data.Add("@占比@", t.Item4);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "优惠数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印优惠统计@", "false");
            }

            //订单类型
            if (printOrderTypeChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string, string, string> t in orderTypeList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@名称@", t.Item1);
                    data.Add("@单数@", t.Item2);
                    data.Add("@单均@", t.Item3);
                    data.Add("@实收金额@", t.Item4);
                    data.Add("@占比@", t.Item5);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "订单类型数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印订单类型@", "false");
            }

            //收银方式
            if (printPayWayChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string, string> t in payWayList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@名称@", t.Item1);
                    data.Add("@数量@", t.Item2);
                    data.Add("@金额@", t.Item3);
                    data.Add("@占比@", t.Item4);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "收银方式数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印收银方式@", "false");
            }

            //分类排行
            if (printCategorySeqChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string, string, string> t in categorySeqList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@序号@", t.Item1);
                    data.Add("@名称@", t.Item2);
                    data.Add("@总销量@", t.Item3);
                    data.Add("@套餐量@", t.Item4);
                    data.Add("@金额@", t.Item5);
                    busiData.Add(data);

                    // Adds a blank row after each category subtotal except the last one, which is
                    // second-to-last in the list because Σ合计 comes last. Tuple has no != overload,
                    // so this compares references, and each list entry is a separate instance.
                    if (t.Item2 == "小计" && t != categorySeqList[categorySeqList.Count - 2])
                    {
                        Dictionary<string, string> data2 = new Dictionary<string, string>();
                        data2.Add("@序号@", "");
                        data2.Add("@名称@", "");
                        data2.Add("@总销量@", "");
                        data2.Add("@套餐量@", "");
                        data2.Add("@金额@", "");
                        busiData.Add(data2);
                    }
                }
                variableValues.Add(new VariableValue() { Key = "分类排行数据", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印分类排行@", "false");
            }

            //分类汇总
            if (printCategoryChk.Checked)
            {
                busiData = new List<Dictionary<string, string>>();
                foreach (Tuple<string, string, string, string, string> t in categoryList)
                {
                    Dictionary<string, string> data = new Dictionary<string, string>();
                    data.Add("@名称@", t.Item1);
                    data.Add("@数量@", t.Item2);
                    data.Add("@销售金额@", t.Item3);
                    data.Add("@实收金额@", t.Item4);
                    data.Add("@占比@", t.Item5);
                    busiData.Add(data);
                }
                variableValues.Add(new VariableValue() { Key = "分类汇总列表", DataType = DataType.List, Value = JsonUtils.Serialize(busiData) });
            }
            else
            {
                header.Add("@是否打印商品分类@", "false");
            }
            
            // The header is serialised last, so it includes every "false" flag added above.
            variableValues.Add(new VariableValue() { Key = "默认数据源", DataType = DataType.Simple, Value = JsonUtils.Serialize(header) });

            ShowToastNotify(this, "开始打印");
            // Prints with the named template; the message returned in Item2 is shown as a toast
            // afterwards.
            var ret = ReportHelper.PrinterTicket("营业日报_通用模版", variableValues, true, false);
            ShowToastNotify(this, $"{ret.Item2}");
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            this.OnCloseClick(sender, e);
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// When this form has an owner, the owner is closed first and then this form.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// Standard disposal: the container is released only on explicit disposal, and the base
        /// form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and wires the events: ButtonOk to OnQueryClick, the
        /// tagged buttons to OnDateClick, buttonX8 to OnPrintClick, buttonX10 to OnExitClick, and
        /// the control box's close and minimise actions. Every grid has AutoGenerateColumns off,
        /// and its columns bind by DataPropertyName to the aliases and added columns in
        /// OnQueryClick. Renaming a SQL alias or an added column therefore needs the matching
        /// binding here changed too.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.printOverChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printCategoryChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printCategorySeqChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printPayWayChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printOrderTypeChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printPromotionChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printNonoperatingChk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.promotionGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.categorySeqGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.categoryGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.orderTypeGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.payWayGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.nonoperatingGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lblCardDestroyMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lblCardDestroyCount = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lblCardChargeMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblCardChargeCount = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.lblMaling = new DevComponents.DotNetBar.LabelX();
            this.lblMalingt = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblNonoperatingOut = new DevComponents.DotNetBar.LabelX();
            this.lblAverageOrder = new DevComponents.DotNetBar.LabelX();
            this.lblAveragePerson = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblPaid = new DevComponents.DotNetBar.LabelX();
            this.lblNonoperatingIn = new DevComponents.DotNetBar.LabelX();
            this.lblPromotion = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblOrderNum = new DevComponents.DotNetBar.LabelX();
            this.lblKl = new DevComponents.DotNetBar.LabelX();
            this.lblOverAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblRefund = new DevComponents.DotNetBar.LabelX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.overDetailGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.endPicker = new DatePicker();
            this.startPicker = new DatePicker();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.controlBox1 = new ControlBox();
            this.doubleBufferPanelX2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX2
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.printOverChk);
            this.doubleBufferPanelX2.Controls.Add(this.printCategoryChk);
            this.doubleBufferPanelX2.Controls.Add(this.printCategorySeqChk);
            this.doubleBufferPanelX2.Controls.Add(this.printPayWayChk);
            this.doubleBufferPanelX2.Controls.Add(this.printOrderTypeChk);
            this.doubleBufferPanelX2.Controls.Add(this.printPromotionChk);
            this.doubleBufferPanelX2.Controls.Add(this.printNonoperatingChk);
            this.doubleBufferPanelX2.Controls.Add(this.promotionGrid);
            this.doubleBufferPanelX2.Controls.Add(this.categorySeqGrid);
            this.doubleBufferPanelX2.Controls.Add(this.categoryGrid);
            this.doubleBufferPanelX2.Controls.Add(this.orderTypeGrid);
            this.doubleBufferPanelX2.Controls.Add(this.payWayGrid);
            this.doubleBufferPanelX2.Controls.Add(this.nonoperatingGrid);
            this.doubleBufferPanelX2.Controls.Add(this.groupPanel1);
            this.doubleBufferPanelX2.Controls.Add(this.overDetailGrid);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 125);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 608);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 254;
            // 
            // printOverChk
            // 
            // 
            // 
            // 
            this.printOverChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printOverChk.Location = new System.Drawing.Point(361, 18);
            this.printOverChk.Name = "printOverChk";
            this.printOverChk.Size = new System.Drawing.Size(53, 14);
            this.printOverChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printOverChk.TabIndex = 267;
            this.printOverChk.Text = "打印";
            // 
            // printCategoryChk
            // 
            // 
            // 
            // 
            this.printCategoryChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printCategoryChk.Location = new System.Drawing.Point(921, 376);
            this.printCategoryChk.Name = "printCategoryChk";
            this.printCategoryChk.Size = new System.Drawing.Size(53, 14);
            this.printCategoryChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printCategoryChk.TabIndex = 266;
            this.printCategoryChk.Text = "打印";
            // 
            // printCategorySeqChk
            // 
            // 
            // 
            // 
            this.printCategorySeqChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printCategorySeqChk.Location = new System.Drawing.Point(573, 376);
            this.printCategorySeqChk.Name = "printCategorySeqChk";
            this.printCategorySeqChk.Size = new System.Drawing.Size(53, 14);
            this.printCategorySeqChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printCategorySeqChk.TabIndex = 265;
            this.printCategorySeqChk.Text = "打印";
            // 
            // printPayWayChk
            // 
            // 
            // 
            // 
            this.printPayWayChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printPayWayChk.Location = new System.Drawing.Point(925, 192);
            this.printPayWayChk.Name = "printPayWayChk";
            this.printPayWayChk.Size = new System.Drawing.Size(53, 14);
            this.printPayWayChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printPayWayChk.TabIndex = 264;
            this.printPayWayChk.Text = "打印";
            // 
            // printOrderTypeChk
            // 
            // 
            // 
            // 
            this.printOrderTypeChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printOrderTypeChk.Location = new System.Drawing.Point(579, 192);
            this.printOrderTypeChk.Name = "printOrderTypeChk";
            this.printOrderTypeChk.Size = new System.Drawing.Size(53, 14);
            this.printOrderTypeChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printOrderTypeChk.TabIndex = 263;
            this.printOrderTypeChk.Text = "打印";
            // 
            // printPromotionChk
            // 
            // 
            // 
            // 
            this.printPromotionChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printPromotionChk.Location = new System.Drawing.Point(927, 18);
            this.printPromotionChk.Name = "printPromotionChk";
            this.printPromotionChk.Size = new System.Drawing.Size(53, 14);
            this.printPromotionChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printPromotionChk.TabIndex = 262;
            this.printPromotionChk.Text = "打印";
            // 
            // printNonoperatingChk
            // 
            // 
            // 
            // 
            this.printNonoperatingChk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.printNonoperatingChk.Location = new System.Drawing.Point(591, 18);
            this.printNonoperatingChk.Name = "printNonoperatingChk";
            this.printNonoperatingChk.Size = new System.Drawing.Size(53, 14);
            this.printNonoperatingChk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.printNonoperatingChk.TabIndex = 261;
            this.printNonoperatingChk.Text = "打印";
            // 
            // promotionGrid
            // 
            this.promotionGrid.BackColor = System.Drawing.Color.White;
            this.promotionGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.promotionGrid.ForeColor = System.Drawing.Color.Black;
            this.promotionGrid.HScrollBarVisible = false;
            this.promotionGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.promotionGrid.Location = new System.Drawing.Point(668, 14);
            this.promotionGrid.Name = "promotionGrid";
            // 
            // 
            // 
            this.promotionGrid.PrimaryGrid.AllowEdit = false;
            this.promotionGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.promotionGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.promotionGrid.PrimaryGrid.Caption.Text = "优惠统计";
            this.promotionGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.promotionGrid.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.promotionGrid.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.promotionGrid.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.promotionGrid.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.promotionGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.promotionGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.promotionGrid.PrimaryGrid.ShowRowHeaders = false;
            this.promotionGrid.Size = new System.Drawing.Size(332, 168);
            this.promotionGrid.TabIndex = 260;
            this.promotionGrid.Text = "superGridControl3";
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "promotionTypeName";
            this.gridColumn24.HeaderText = "名称";
            this.gridColumn24.Name = "";
            // 
            // gridColumn26
            // 
            this.gridColumn26.DataPropertyName = "num";
            this.gridColumn26.HeaderText = "数量";
            this.gridColumn26.Name = "";
            this.gridColumn26.Width = 70;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "discountAmount";
            this.gridColumn27.HeaderText = "金额";
            this.gridColumn27.Name = "gridColumn7";
            this.gridColumn27.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "amountRatio";
            this.gridColumn28.HeaderText = "占比";
            this.gridColumn28.Name = "gridColumn8";
            this.gridColumn28.Width = 80;
            // 
            // categorySeqGrid
            // 
            this.categorySeqGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.categorySeqGrid.BackColor = System.Drawing.Color.White;
            this.categorySeqGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.categorySeqGrid.ForeColor = System.Drawing.Color.Black;
            this.categorySeqGrid.HScrollBarVisible = false;
            this.categorySeqGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.categorySeqGrid.Location = new System.Drawing.Point(226, 372);
            this.categorySeqGrid.Name = "categorySeqGrid";
            // 
            // 
            // 
            this.categorySeqGrid.PrimaryGrid.AllowEdit = false;
            this.categorySeqGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.categorySeqGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.categorySeqGrid.PrimaryGrid.Caption.Text = "分类排行";
            this.categorySeqGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.categorySeqGrid.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.categorySeqGrid.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.categorySeqGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.categorySeqGrid.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.categorySeqGrid.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.categorySeqGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.categorySeqGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.categorySeqGrid.PrimaryGrid.ShowRowHeaders = false;
            this.categorySeqGrid.Size = new System.Drawing.Size(425, 231);
            this.categorySeqGrid.TabIndex = 259;
            this.categorySeqGrid.Text = "superGridControl6";
            // 
            // gridColumn25
            // 
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn25.DataPropertyName = "seq";
            this.gridColumn25.HeaderText = "No";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Width = 50;
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "productName";
            this.gridColumn18.HeaderText = "名称";
            this.gridColumn18.Name = "";
            this.gridColumn18.Width = 180;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "quantity";
            this.gridColumn19.HeaderText = "总销量";
            this.gridColumn19.Name = "";
            this.gridColumn19.Width = 60;
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "suitQuantity";
            this.gridColumn20.HeaderText = "套餐量";
            this.gridColumn20.Name = "gridColumn7";
            this.gridColumn20.Width = 60;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn21.DataPropertyName = "totalReceivableAmount";
            this.gridColumn21.HeaderText = "金额";
            this.gridColumn21.Name = "gridColumn8";
            this.gridColumn21.Width = 80;
            // 
            // categoryGrid
            // 
            this.categoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.categoryGrid.BackColor = System.Drawing.Color.White;
            this.categoryGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.categoryGrid.ForeColor = System.Drawing.Color.Black;
            this.categoryGrid.HScrollBarVisible = false;
            this.categoryGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.categoryGrid.Location = new System.Drawing.Point(668, 372);
            this.categoryGrid.Name = "categoryGrid";
            // 
            // 
            // 
            this.categoryGrid.PrimaryGrid.AllowEdit = false;
            this.categoryGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.categoryGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.categoryGrid.PrimaryGrid.Caption.Text = "商品分类";
            this.categoryGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.categoryGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.categoryGrid.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.categoryGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.categoryGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.categoryGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.categoryGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.categoryGrid.PrimaryGrid.ShowRowHeaders = false;
            this.categoryGrid.Size = new System.Drawing.Size(332, 231);
            this.categoryGrid.TabIndex = 258;
            this.categoryGrid.Text = "superGridControl5";
            // 
            // gridColumn14
            // 
            this.gridColumn14.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn14.DataPropertyName = "typeName";
            this.gridColumn14.HeaderText = "名称";
            this.gridColumn14.Name = "";
            this.gridColumn14.Width = 120;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "quantity";
            this.gridColumn29.HeaderText = "数量";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Width = 60;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "totalReceivableAmount";
            this.gridColumn16.HeaderText = "实收金额";
            this.gridColumn16.Name = "gridColumn7";
            this.gridColumn16.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn17.DataPropertyName = "amountRatio";
            this.gridColumn17.HeaderText = "占比";
            this.gridColumn17.Name = "gridColumn8";
            this.gridColumn17.Width = 80;
            // 
            // orderTypeGrid
            // 
            this.orderTypeGrid.BackColor = System.Drawing.Color.White;
            this.orderTypeGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.orderTypeGrid.ForeColor = System.Drawing.Color.Black;
            this.orderTypeGrid.HScrollBarVisible = false;
            this.orderTypeGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.orderTypeGrid.Location = new System.Drawing.Point(226, 188);
            this.orderTypeGrid.Name = "orderTypeGrid";
            // 
            // 
            // 
            this.orderTypeGrid.PrimaryGrid.AllowEdit = false;
            this.orderTypeGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.orderTypeGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.orderTypeGrid.PrimaryGrid.Caption.Text = "订单类型";
            this.orderTypeGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.orderTypeGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.orderTypeGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.orderTypeGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.orderTypeGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.orderTypeGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.orderTypeGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.orderTypeGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.orderTypeGrid.PrimaryGrid.ShowRowHeaders = false;
            this.orderTypeGrid.Size = new System.Drawing.Size(425, 168);
            this.orderTypeGrid.TabIndex = 257;
            this.orderTypeGrid.Text = "superGridControl4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "typeName";
            this.gridColumn9.HeaderText = "名称";
            this.gridColumn9.Name = "typeName";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "orderNum";
            this.gridColumn10.HeaderText = "单数";
            this.gridColumn10.Name = "";
            this.gridColumn10.Width = 70;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "averageOrder";
            this.gridColumn13.HeaderText = "单均";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "paidAmount";
            this.gridColumn11.HeaderText = "实收金额";
            this.gridColumn11.Name = "gridColumn7";
            this.gridColumn11.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn12.DataPropertyName = "amountRatio";
            this.gridColumn12.HeaderText = "占比";
            this.gridColumn12.Name = "gridColumn8";
            this.gridColumn12.Width = 80;
            // 
            // payWayGrid
            // 
            this.payWayGrid.BackColor = System.Drawing.Color.White;
            this.payWayGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.payWayGrid.ForeColor = System.Drawing.Color.Black;
            this.payWayGrid.HScrollBarVisible = false;
            this.payWayGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.payWayGrid.Location = new System.Drawing.Point(668, 188);
            this.payWayGrid.Name = "payWayGrid";
            // 
            // 
            // 
            this.payWayGrid.PrimaryGrid.AllowEdit = false;
            this.payWayGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.payWayGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.payWayGrid.PrimaryGrid.Caption.Text = "收银方式";
            this.payWayGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.payWayGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.payWayGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.payWayGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.payWayGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.payWayGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.payWayGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.payWayGrid.PrimaryGrid.ShowRowHeaders = false;
            this.payWayGrid.Size = new System.Drawing.Size(332, 168);
            this.payWayGrid.TabIndex = 256;
            this.payWayGrid.Text = "superGridControl3";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "name";
            this.gridColumn5.HeaderText = "名称";
            this.gridColumn5.Name = "";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "orderNum";
            this.gridColumn6.HeaderText = "单数";
            this.gridColumn6.Name = "";
            this.gridColumn6.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "amount";
            this.gridColumn7.HeaderText = "金额";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "amountRatio";
            this.gridColumn8.HeaderText = "占比";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 80;
            // 
            // nonoperatingGrid
            // 
            this.nonoperatingGrid.BackColor = System.Drawing.Color.White;
            this.nonoperatingGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.nonoperatingGrid.ForeColor = System.Drawing.Color.Black;
            this.nonoperatingGrid.HScrollBarVisible = false;
            this.nonoperatingGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.nonoperatingGrid.Location = new System.Drawing.Point(441, 14);
            this.nonoperatingGrid.Name = "nonoperatingGrid";
            // 
            // 
            // 
            this.nonoperatingGrid.PrimaryGrid.AllowEdit = false;
            this.nonoperatingGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.nonoperatingGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.nonoperatingGrid.PrimaryGrid.Caption.Text = "非营业收支明细";
            this.nonoperatingGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.nonoperatingGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.nonoperatingGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.nonoperatingGrid.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.nonoperatingGrid.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.nonoperatingGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.nonoperatingGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.nonoperatingGrid.PrimaryGrid.ShowRowHeaders = false;
            this.nonoperatingGrid.Size = new System.Drawing.Size(210, 168);
            this.nonoperatingGrid.TabIndex = 255;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "description";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "description";
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "money";
            this.gridColumn4.HeaderText = "金额";
            this.gridColumn4.Name = "money";
            // 
            // gridColumn22
            // 
            this.gridColumn22.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn22.DataPropertyName = "inputDate";
            this.gridColumn22.HeaderText = "时间";
            this.gridColumn22.Name = "inputDate";
            this.gridColumn22.Visible = false;
            this.gridColumn22.Width = 150;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "type";
            this.gridColumn23.Name = "type";
            this.gridColumn23.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.lblCardDestroyMoney);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.lblCardDestroyCount);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.lblCardChargeMoney);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.lblCardChargeCount);
            this.groupPanel1.Controls.Add(this.line2);
            this.groupPanel1.Controls.Add(this.lblMaling);
            this.groupPanel1.Controls.Add(this.lblMalingt);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.line1);
            this.groupPanel1.Controls.Add(this.lblNonoperatingOut);
            this.groupPanel1.Controls.Add(this.lblAverageOrder);
            this.groupPanel1.Controls.Add(this.lblAveragePerson);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.lblPaid);
            this.groupPanel1.Controls.Add(this.lblNonoperatingIn);
            this.groupPanel1.Controls.Add(this.lblPromotion);
            this.groupPanel1.Controls.Add(this.lblAmount);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lblOrderNum);
            this.groupPanel1.Controls.Add(this.lblKl);
            this.groupPanel1.Controls.Add(this.lblOverAmount);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.lblRefund);
            this.groupPanel1.Controls.Add(this.labelX85);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel1.Location = new System.Drawing.Point(4, 7);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(208, 525);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.Gray;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 254;
            this.groupPanel1.Text = "营业综合数据";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.Location = new System.Drawing.Point(5, 460);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 23);
            this.labelX17.TabIndex = 90;
            this.labelX17.Text = "退卡金额:";
            // 
            // lblCardDestroyMoney
            // 
            this.lblCardDestroyMoney.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCardDestroyMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardDestroyMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardDestroyMoney.Location = new System.Drawing.Point(91, 460);
            this.lblCardDestroyMoney.Name = "lblCardDestroyMoney";
            this.lblCardDestroyMoney.Size = new System.Drawing.Size(102, 23);
            this.lblCardDestroyMoney.TabIndex = 89;
            this.lblCardDestroyMoney.Text = "0.00";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.Location = new System.Drawing.Point(5, 431);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(80, 23);
            this.labelX15.TabIndex = 88;
            this.labelX15.Text = "退卡次数:";
            // 
            // lblCardDestroyCount
            // 
            this.lblCardDestroyCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCardDestroyCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardDestroyCount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardDestroyCount.Location = new System.Drawing.Point(91, 431);
            this.lblCardDestroyCount.Name = "lblCardDestroyCount";
            this.lblCardDestroyCount.Size = new System.Drawing.Size(102, 23);
            this.lblCardDestroyCount.TabIndex = 87;
            this.lblCardDestroyCount.Text = "0.00";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(5, 402);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(80, 23);
            this.labelX13.TabIndex = 86;
            this.labelX13.Text = "卡充金额:";
            // 
            // lblCardChargeMoney
            // 
            this.lblCardChargeMoney.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCardChargeMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardChargeMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardChargeMoney.Location = new System.Drawing.Point(91, 402);
            this.lblCardChargeMoney.Name = "lblCardChargeMoney";
            this.lblCardChargeMoney.Size = new System.Drawing.Size(102, 23);
            this.lblCardChargeMoney.TabIndex = 85;
            this.lblCardChargeMoney.Text = "0.00";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(5, 373);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 23);
            this.labelX9.TabIndex = 84;
            this.labelX9.Text = "充值笔数:";
            // 
            // lblCardChargeCount
            // 
            this.lblCardChargeCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblCardChargeCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardChargeCount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardChargeCount.Location = new System.Drawing.Point(91, 373);
            this.lblCardChargeCount.Name = "lblCardChargeCount";
            this.lblCardChargeCount.Size = new System.Drawing.Size(102, 23);
            this.lblCardChargeCount.TabIndex = 83;
            this.lblCardChargeCount.Text = "0.00";
            // 
            // line2
            // 
            this.line2.Location = new System.Drawing.Point(3, 351);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(188, 23);
            this.line2.TabIndex = 82;
            this.line2.Text = "line2";
            // 
            // lblMaling
            // 
            this.lblMaling.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMaling.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaling.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaling.Location = new System.Drawing.Point(89, 117);
            this.lblMaling.Name = "lblMaling";
            this.lblMaling.Size = new System.Drawing.Size(102, 23);
            this.lblMaling.TabIndex = 81;
            this.lblMaling.Text = "0.00";
            // 
            // lblMalingt
            // 
            this.lblMalingt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMalingt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMalingt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMalingt.Location = new System.Drawing.Point(3, 117);
            this.lblMalingt.Name = "lblMalingt";
            this.lblMalingt.Size = new System.Drawing.Size(49, 23);
            this.lblMalingt.TabIndex = 80;
            this.lblMalingt.Text = "抹零:";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(5, 332);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(80, 23);
            this.labelX12.TabIndex = 79;
            this.labelX12.Text = "营业外支:";
            // 
            // line1
            // 
            this.line1.Location = new System.Drawing.Point(2, 280);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(188, 23);
            this.line1.TabIndex = 73;
            this.line1.Text = "line1";
            // 
            // lblNonoperatingOut
            // 
            this.lblNonoperatingOut.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNonoperatingOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNonoperatingOut.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNonoperatingOut.Location = new System.Drawing.Point(91, 332);
            this.lblNonoperatingOut.Name = "lblNonoperatingOut";
            this.lblNonoperatingOut.Size = new System.Drawing.Size(102, 23);
            this.lblNonoperatingOut.TabIndex = 78;
            this.lblNonoperatingOut.Text = "0.00";
            // 
            // lblAverageOrder
            // 
            this.lblAverageOrder.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAverageOrder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAverageOrder.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAverageOrder.Location = new System.Drawing.Point(89, 204);
            this.lblAverageOrder.Name = "lblAverageOrder";
            this.lblAverageOrder.Size = new System.Drawing.Size(102, 23);
            this.lblAverageOrder.TabIndex = 72;
            this.lblAverageOrder.Text = "0.00";
            // 
            // lblAveragePerson
            // 
            this.lblAveragePerson.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAveragePerson.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAveragePerson.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAveragePerson.Location = new System.Drawing.Point(89, 175);
            this.lblAveragePerson.Name = "lblAveragePerson";
            this.lblAveragePerson.Size = new System.Drawing.Size(102, 23);
            this.lblAveragePerson.TabIndex = 71;
            this.lblAveragePerson.Text = "0.00";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(5, 303);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(80, 23);
            this.labelX10.TabIndex = 77;
            this.labelX10.Text = "营业外收:";
            // 
            // lblPaid
            // 
            this.lblPaid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPaid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPaid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaid.Location = new System.Drawing.Point(89, 146);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(102, 23);
            this.lblPaid.TabIndex = 70;
            this.lblPaid.Text = "0.00";
            // 
            // lblNonoperatingIn
            // 
            this.lblNonoperatingIn.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNonoperatingIn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNonoperatingIn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNonoperatingIn.Location = new System.Drawing.Point(91, 303);
            this.lblNonoperatingIn.Name = "lblNonoperatingIn";
            this.lblNonoperatingIn.Size = new System.Drawing.Size(102, 23);
            this.lblNonoperatingIn.TabIndex = 76;
            this.lblNonoperatingIn.Text = "0.00";
            // 
            // lblPromotion
            // 
            this.lblPromotion.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPromotion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPromotion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPromotion.Location = new System.Drawing.Point(89, 89);
            this.lblPromotion.Name = "lblPromotion";
            this.lblPromotion.Size = new System.Drawing.Size(102, 23);
            this.lblPromotion.TabIndex = 69;
            this.lblPromotion.Text = "0.00";
            // 
            // lblAmount
            // 
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.Location = new System.Drawing.Point(89, 61);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(102, 23);
            this.lblAmount.TabIndex = 68;
            this.lblAmount.Text = "0.00";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(3, 262);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 75;
            this.labelX1.Text = "溢收合计:";
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblOrderNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNum.Location = new System.Drawing.Point(89, 32);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new System.Drawing.Size(102, 23);
            this.lblOrderNum.TabIndex = 67;
            this.lblOrderNum.Text = "0.00";
            // 
            // lblKl
            // 
            this.lblKl.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblKl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKl.Location = new System.Drawing.Point(89, 3);
            this.lblKl.Name = "lblKl";
            this.lblKl.Size = new System.Drawing.Size(102, 23);
            this.lblKl.TabIndex = 66;
            this.lblKl.Text = "0.00";
            // 
            // lblOverAmount
            // 
            this.lblOverAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblOverAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOverAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOverAmount.Location = new System.Drawing.Point(89, 262);
            this.lblOverAmount.Name = "lblOverAmount";
            this.lblOverAmount.Size = new System.Drawing.Size(102, 23);
            this.lblOverAmount.TabIndex = 74;
            this.lblOverAmount.Text = "0.00";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(3, 233);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 23);
            this.labelX8.TabIndex = 65;
            this.labelX8.Text = "退款金额:";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(3, 204);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(49, 23);
            this.labelX7.TabIndex = 64;
            this.labelX7.Text = "单均:";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(3, 175);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(49, 23);
            this.labelX6.TabIndex = 63;
            this.labelX6.Text = "人均:";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(3, 146);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(49, 23);
            this.labelX5.TabIndex = 62;
            this.labelX5.Text = "实收:";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(3, 89);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(49, 23);
            this.labelX4.TabIndex = 61;
            this.labelX4.Text = "优惠:";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(3, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 23);
            this.labelX3.TabIndex = 60;
            this.labelX3.Text = "流水:";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(3, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(49, 23);
            this.labelX2.TabIndex = 59;
            this.labelX2.Text = "单数:";
            // 
            // lblRefund
            // 
            this.lblRefund.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblRefund.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefund.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefund.Location = new System.Drawing.Point(89, 233);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(102, 23);
            this.lblRefund.TabIndex = 58;
            this.lblRefund.Text = "0.00";
            // 
            // labelX85
            // 
            this.labelX85.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX85.Location = new System.Drawing.Point(3, 3);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(49, 23);
            this.labelX85.TabIndex = 57;
            this.labelX85.Text = "客流:";
            // 
            // overDetailGrid
            // 
            this.overDetailGrid.BackColor = System.Drawing.Color.White;
            this.overDetailGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.overDetailGrid.ForeColor = System.Drawing.Color.Black;
            this.overDetailGrid.HScrollBarVisible = false;
            this.overDetailGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.overDetailGrid.Location = new System.Drawing.Point(226, 14);
            this.overDetailGrid.Name = "overDetailGrid";
            // 
            // 
            // 
            this.overDetailGrid.PrimaryGrid.AllowEdit = false;
            this.overDetailGrid.PrimaryGrid.AllowNullCellMerge = false;
            this.overDetailGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.overDetailGrid.PrimaryGrid.Caption.Text = "溢收明细";
            this.overDetailGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.overDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.overDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.overDetailGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Cell;
            this.overDetailGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.overDetailGrid.PrimaryGrid.ShowRowHeaders = false;
            this.overDetailGrid.Size = new System.Drawing.Size(209, 168);
            this.overDetailGrid.TabIndex = 253;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "tradeNo";
            this.gridColumn1.HeaderText = "订单";
            this.gridColumn1.Name = "订单";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "overAmount";
            this.gridColumn2.HeaderText = "金额";
            this.gridColumn2.Name = "金额";
            this.gridColumn2.Width = 80;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.endPicker);
            this.doubleBufferPanelX1.Controls.Add(this.startPicker);
            this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX9);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX6);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX5);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1024, 93);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 249;
            // 
            // endPicker
            // 
            this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.endPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endPicker.HeaderColor = System.Drawing.Color.Empty;
            this.endPicker.Location = new System.Drawing.Point(198, 9);
            this.endPicker.Name = "endPicker";
            this.endPicker.Size = new System.Drawing.Size(190, 26);
            this.endPicker.TabIndex = 0;
            // 
            // startPicker
            // 
            this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.startPicker.Font = new System.Drawing.Font("宋体", 12F);
            this.startPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startPicker.HeaderColor = System.Drawing.Color.Empty;
            this.startPicker.Location = new System.Drawing.Point(0, 9);
            this.startPicker.Name = "startPicker";
            this.startPicker.Size = new System.Drawing.Size(190, 26);
            this.startPicker.TabIndex = 237;
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonOk.Location = new System.Drawing.Point(389, 1);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(85, 45);
            this.ButtonOk.TabIndex = 226;
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.OnQueryClick);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX10.Location = new System.Drawing.Point(936, 47);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 236;
            this.buttonX10.Text = "退出";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.OnExitClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(1, 47);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 45);
            this.buttonX1.TabIndex = 227;
            this.buttonX1.Tag = "今天";
            this.buttonX1.Text = "今天";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.Maroon;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX9.FadeEffect = false;
            this.buttonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX9.Location = new System.Drawing.Point(173, 47);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(85, 45);
            this.buttonX9.TabIndex = 235;
            this.buttonX9.Tag = "前一天";
            this.buttonX9.Text = "前一天";
            this.buttonX9.TextColor = System.Drawing.Color.White;
            this.buttonX9.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Gray;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(87, 47);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(85, 45);
            this.buttonX2.TabIndex = 228;
            this.buttonX2.Tag = "昨天";
            this.buttonX2.Text = "昨天";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX8.FadeEffect = false;
            this.buttonX8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX8.Location = new System.Drawing.Point(849, 47);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(85, 45);
            this.buttonX8.TabIndex = 234;
            this.buttonX8.Text = "打印";
            this.buttonX8.TextColor = System.Drawing.Color.White;
            this.buttonX8.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX3.Location = new System.Drawing.Point(259, 47);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(85, 45);
            this.buttonX3.TabIndex = 229;
            this.buttonX3.Tag = "本周";
            this.buttonX3.Text = "本周";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX4.Location = new System.Drawing.Point(345, 47);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(85, 45);
            this.buttonX4.TabIndex = 230;
            this.buttonX4.Tag = "上周";
            this.buttonX4.Text = "上周";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX6.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX6.FadeEffect = false;
            this.buttonX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX6.Location = new System.Drawing.Point(517, 47);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(85, 45);
            this.buttonX6.TabIndex = 232;
            this.buttonX6.Tag = "上月";
            this.buttonX6.Text = "上月";
            this.buttonX6.TextColor = System.Drawing.Color.White;
            this.buttonX6.Click += new System.EventHandler(this.OnDateClick);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX5.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX5.FadeEffect = false;
            this.buttonX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX5.Location = new System.Drawing.Point(431, 47);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(85, 45);
            this.buttonX5.TabIndex = 231;
            this.buttonX5.Tag = "本月";
            this.buttonX5.Text = "本月";
            this.buttonX5.TextColor = System.Drawing.Color.White;
            this.buttonX5.Click += new System.EventHandler(this.OnDateClick);
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = true;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 4;
            this.controlBox1.CloseClick += new ControlBox.EventHandler(this.OnCloseClick);
            this.controlBox1.MinimizedClick += new ControlBox.EventHandler(this.OnControlBoxMinClick);
            // 
            // DaySaleReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 733);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "DaySaleReport";
            this.Text = "DaySaleReport";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
