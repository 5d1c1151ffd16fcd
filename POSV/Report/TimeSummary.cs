/*
 * Shows how completed orders spread over time slots in a two-tab report window, and prints the
 * result. Every refresh path ends in getTimeList with the two picker values: load, the query
 * button, the quick-date buttons, the slot-width radio boxes and tab clicks. getTimeList reads
 * pos_order, folds the grouped rows into slots of Index hours and appends a total row. Timetype
 * picks the tab: 0 merges all days into hour-of-day slots, and 1 keeps each date apart. The result
 * is cached in listTimeType0 or listTimeType1 and bound to that tab's grid. Printing reads the
 * cache, so it shows what was last loaded and does not query again.
 */
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Entity.ReportPrint;
using POSV.Helper;
using POSV.Printer;
using POSV.Utils;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;

namespace POSV.Report
{
    /// <summary>
    /// 时段分析
    /// </summary>
    public class TimeSummary : BusinessForm
    {
        /// <summary>
        /// Builds the controls and sets the title; no data is loaded here, that happens in OnLoad.
        /// </summary>
        public TimeSummary()
        {
            // 窗体初始化
            InitializeComponent();
            // 标题
            controlBox1.Text = "时段分析";
            // Runs after InitializeComponent, so it overrides the true value the designer code
            // sets on this control box.
            controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// 时间类型
        /// </summary>
        public int Timetype = 0;

        /// <summary>
        /// 时间切片 小时
        /// </summary>
        public int Index = 1;

        /// <summary>
        /// Last result for the hour-of-day tab (Timetype 0), total row included; btn_print_Click
        /// reads it instead of querying again.
        /// </summary>
        List<TimeSummaryTicket> listTimeType0 = new List<TimeSummaryTicket>();
        /// <summary>
        /// Last result for the per-date tab (Timetype 1); it stays empty until that tab is first
        /// loaded, so printing before then yields no item rows and zero totals.
        /// </summary>
        List<TimeSummaryTicket> listTimeType1 = new List<TimeSummaryTicket>();

        /// <summary>                                       
        /// 窗口加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the Global and database lookups when the form is hosted by the designer.
            if (DesignMode) return;
            // The business plan's simple start and end strings must parse as DateTime; text
            // DateTime.Parse rejects throws here and the load fails.
            startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
            // The form opens on the first tab with Timetype still 0, so only the hour-of-day list
            // is loaded.
            listTimeType0 = getTimeList(startPicker.Value, endPicker.Value);
            timeListTable.PrimaryGrid.DataSource = listTimeType0;
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Shared by the control box and the exit button; closes the owning form first, when there
        /// is one, then this window.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            QueryTicket();
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            // The button's Tag must equal a ReportQuickDate member name (今天, 昨天, 本周 and so on);
            // Enum.Parse throws for any other text or a missing Tag.
            var Tag = (sender as ButtonX).Tag as string;
            // The current picker values are passed along, and the new start/end pair comes back as
            // Item1/Item2.
            var time = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), Tag),startPicker.Value,endPicker.Value);
            startPicker.Value = time.Item1;
            endPicker.Value = time.Item2;
            // Only the active tab's list is rebuilt; the other cache keeps its older range until
            // its tab is clicked.
            if (Timetype == 0)
            {
                listTimeType0 = getTimeList(startPicker.Value, endPicker.Value);
                timeListTable.PrimaryGrid.DataSource = listTimeType0;
            }
            else if(Timetype == 1)
            {
                listTimeType1 = getTimeList(startPicker.Value, endPicker.Value);
                timeDateListTable.PrimaryGrid.DataSource = listTimeType1;
            }
            
        }

        /// <summary>
        /// 获取据时段统计数据。
        /// </summary> 
        public List<TimeSummaryTicket> getTimeList(DateTime startTime, DateTime endTime)
        {
            // The returned list. On an exception the catch only logs, so the caller gets whatever
            // had been added by then, possibly nothing and without a total row.
            List<TimeSummaryTicket> ListTimeSummaryTicket = new List<TimeSummaryTicket>();
            List<TimeSummaryTicket> Ticketlist = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    if (Timetype==0)
                    {
                        // Text positions 12-13 (1-based) of a 'yyyy-MM-dd HH:mm:ss' finishDate are
                        // the hour, so all days in the range are grouped by hour of day, e.g.
                        // '09'.
                        sb.Append(" select SUBSTR(finishDate,12,2) as dateHour, count(*) as sumCount,sum(amount) as sumAmount,sum(receivableAmount) as sumReceivableAmount ");
                        sb.Append(" from pos_order  ");
                        // Bounds arrive as @0/@1 from startTime/endTime, formatted in the same
                        // 'yyyy-MM-dd HH:mm:ss' pattern; only orders whose orderStatus is 2 or 4
                        // are counted.
                        sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
                        sb.Append(" and pos_order.orderStatus in(2,4) ");
                        sb.Append(" group by dateHour order by dateHour ");
                    }
                    else
                    {
                        // Keeps the date-and-hour prefix of finishDate as the key, so each
                        // date-hour is its own group; the per-date loop appends ':00:00' to this
                        // key and parses it back.
                        sb.Append(" select SUBSTR(finishDate,0,14)  as dateHour, count(*) as sumCount,sum(amount) as sumAmount,sum(receivableAmount) as sumReceivableAmount ");
                        sb.Append(" from pos_order  ");
                        sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
                        sb.Append(" and pos_order.orderStatus in(2,4) ");
                        sb.Append(" group by dateHour order by dateHour ");
                    }
                    string sql = sb.ToString();
                    // Each group row becomes one TimeSummaryTicket; these are raw hourly groups,
                    // not yet the slots the grid shows.
                    Ticketlist = db.Query<TimeSummaryTicket>(sql, startTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss")).ToList();
                    if (Ticketlist == null)
                    {
                        Ticketlist = new List<TimeSummaryTicket>();
                    }
                    // Timetype 0: slots cover today's clock from 00:00 in steps of Index hours.
                    // Every offered width (1, 2, 3, 4, 6) divides 24, so the slots tile the day;
                    // Index 6 gives 00-06, 06-12, 12-18, 18-00.
                    if(Timetype==0)
                    {
                        // Today's date is only an anchor for comparing hours; which dates are
                        // counted was already decided by the SQL range.
                        DateTime begin = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
                        DateTime end = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                        while (begin<end)
                        {
                            string dateHour = string.Format("{0}-{1}", begin.ToString("HH"), begin.AddHours(Index).ToString("HH"));
                            TimeSummaryTicket TimeSummaryTicket = new TimeSummaryTicket();
                            decimal sumCount = 0.0M;
                            decimal sumAmount = 0.0M;
                            decimal sumReceivableAmount = 0.0M;
                            foreach (TimeSummaryTicket ticket in Ticketlist)
                            {
                                // Puts the group's hour onto the anchor day; a group falls in the
                                // slot when begin <= hour < begin+Index. With Index 2, group '09'
                                // lands in 08-10 and group '10' in 10-12.
                                DateTime Tickethour = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " " + ticket.DateHour + ":00:00") ;
                                if (DateTime.Compare(begin, Tickethour) <= 0 && DateTime.Compare(begin.AddHours(Index), Tickethour) > 0)
                                {
                                    sumCount += ticket.SumCount;
                                    sumAmount += ticket.SumAmount;
                                    sumReceivableAmount += ticket.SumReceivableAmount;
                                }
                            }
                            TimeSummaryTicket.DateHour = dateHour;
                            // Counts are summed as decimal and cast back to int for the row.
                            TimeSummaryTicket.SumCount = (int)sumCount;
                            TimeSummaryTicket.SumAmount = sumAmount;
                            TimeSummaryTicket.SumReceivableAmount = sumReceivableAmount;
                            ListTimeSummaryTicket.Add(TimeSummaryTicket);
                            // Steps to the next slot start on the whole hour; the loop ends once
                            // begin passes 23:59:59, right after the slot that reaches midnight.
                            begin = DateTime.Parse(begin.AddHours(Index).ToString("yyyy-MM-dd HH:00:00"));
                        }
                    }else
                    {
                        // Timetype 1: slots run from midnight of the start date to the end of the
                        // end date, whatever times the pickers hold, so two days with Index 6 give
                        // eight rows before the total.
                        DateTime begin = DateTime.Parse(startTime.ToString("yyyy-MM-dd 00:00:00"));
                        DateTime end = DateTime.Parse(endTime.ToString("yyyy-MM-dd 23:59:59"));
                        while (begin < end)
                        {
                            // The label spans begin to the last second of the slot's final hour;
                            // Index 3 from 06:00 gives '… 06:00:00-… 08:59:59', with the date on
                            // both sides.
                            string dateHour = string.Format("{0}-{1}", begin.ToString("yyyy-MM-dd HH:00:00"), begin.AddHours(Index - 1).ToString("yyyy-MM-dd HH:59:59"));
                            TimeSummaryTicket TimeSummaryTicket = new TimeSummaryTicket();
                            decimal sumCount = 0.0M;
                            decimal sumAmount = 0.0M;
                            decimal sumReceivableAmount = 0.0M;
                            foreach (TimeSummaryTicket ticket in Ticketlist)
                            {
                                // Each group key plus ':00:00' must parse as a DateTime; a key
                                // that fails throws into the catch below. The same half-open test
                                // as the hour-of-day branch then assigns the group to one slot.
                                DateTime Tickethour = DateTime.Parse(ticket.DateHour + ":00:00");
                                if (DateTime.Compare(begin, Tickethour) <= 0 && DateTime.Compare(begin.AddHours(Index), Tickethour) > 0)
                                {
                                    sumCount += ticket.SumCount;
                                    sumAmount += ticket.SumAmount;
                                    sumReceivableAmount += ticket.SumReceivableAmount;
                                }
                            }
                            TimeSummaryTicket.DateHour = dateHour;
                            TimeSummaryTicket.SumCount = (int)sumCount;
                            TimeSummaryTicket.SumAmount = sumAmount;
                            TimeSummaryTicket.SumReceivableAmount = sumReceivableAmount;
                            ListTimeSummaryTicket.Add(TimeSummaryTicket);
                            begin = DateTime.Parse(begin.AddHours(Index).ToString("yyyy-MM-dd HH:00:00"));
                        }
                    }
                    // Totals are summed from the slot rows just built, not from the raw groups.
                    decimal sumCountTotal = 0.0M;
                    decimal sumAmountTotal = 0.0M; 
                    decimal sumReceivableAmountTotal = 0.0M;
                    foreach (TimeSummaryTicket ticket in ListTimeSummaryTicket)
                    {
                        sumCountTotal += ticket.SumCount;
                        sumAmountTotal += ticket.SumAmount;
                        sumReceivableAmountTotal += ticket.SumReceivableAmount;
                    }
                    TimeSummaryTicket TimeSummaryTicketTotal = new TimeSummaryTicket();
                    // The 合计 label marks the total row; OnBind styles it and btn_print_Click pulls
                    // it out as the ticket totals, so all three places must use the same text.
                    TimeSummaryTicketTotal.DateHour = "合计";
                    TimeSummaryTicketTotal.SumCount = (int)sumCountTotal;
                    TimeSummaryTicketTotal.SumAmount = sumAmountTotal;
                    TimeSummaryTicketTotal.SumReceivableAmount = sumReceivableAmountTotal;
                    ListTimeSummaryTicket.Add(TimeSummaryTicketTotal);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the method still returns, and the caller binds the
                // partial list.
                LOGGER.Error(ex);
            }
            return ListTimeSummaryTicket;
        }

        /// <summary>
        /// 退出键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Wired to CheckedChanged of five radio-style boxes whose Tags Box1, Box2, Box3, Box4 and
        /// Box6 set Index to 1, 2, 3, 4 or 6 hours.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            CheckBoxX cb = sender as CheckBoxX;
            string Tag = cb.Tag as string;
            // The event also fires for the box being cleared. Then no branch matches and Index
            // keeps its value, yet the list is still reloaded below.
            if("Box1".Equals(Tag) && cb.Checked)
            {
                Index = 1;
            }
            else if ("Box2".Equals(Tag) && cb.Checked)
            {
                Index = 2;
            }
            else if ("Box3".Equals(Tag) && cb.Checked)
            {
                Index = 3;
            }
            else if ("Box4".Equals(Tag) && cb.Checked)
            {
                Index = 4;
            }
            else if ("Box6".Equals(Tag) && cb.Checked)
            {
                Index = 6;
            }
            // Reloads the active tab with the current width.
            if (Timetype == 0)
            {
                listTimeType0 = getTimeList(startPicker.Value, endPicker.Value);
                timeListTable.PrimaryGrid.DataSource = listTimeType0;
            }
            else if (Timetype == 1)
            {
                listTimeType1 = getTimeList(startPicker.Value, endPicker.Value);
                timeDateListTable.PrimaryGrid.DataSource = listTimeType1;
            }
        }

        /// <summary>
        /// Handles DataBindingComplete for both grids; the first column of each is named dateHour,
        /// which the cell lookup below relies on.
        /// </summary>
        private void OnBind(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (var item in ((GridPanel)e.GridPanel).Rows)
            {
                GridRow row = item as GridRow;
                // Rows bound from getTimeList always carry a DateHour, since one is set for each
                // slot and for the total.
                string value = row.Cells["dateHour"].Value.ToString();
                if ("合计".Equals(value))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    // A light background and a 14-pixel bold font set the total row apart from the
                    // slots.
                    row.CellStyles.Default.Font = new Font("宋体", 14F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }

            }
        }

        private void tab_onclick(object sender, EventArgs e)
        {
            // Tags superTabItem1 and superTabItem2 map to Timetype 0 and 1; any other Tag leaves
            // Timetype as it was and just reloads the current tab.
            var Tag = (sender as SuperTabItem).Tag as string;
            switch (Tag)
            {
                case "superTabItem1":
                    Timetype = 0;
                    break;
                case "superTabItem2":
                    Timetype = 1;
                    break;
            }
            if (Timetype == 0)
            {
                listTimeType0 = getTimeList(startPicker.Value, endPicker.Value);
                timeListTable.PrimaryGrid.DataSource = listTimeType0;
            }
            else if (Timetype == 1)
            {
                listTimeType1 = getTimeList(startPicker.Value, endPicker.Value);
                timeDateListTable.PrimaryGrid.DataSource = listTimeType1;
            }
        }
        /// <summary>
        /// 打印 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Both cases build the same ticket from their tab's cached list and print it with the
            // same template.
            switch (Timetype)
            {
                case 0:
                    {
                        PrintTimeSummaryTicket ticket = new PrintTimeSummaryTicket();
                        // The store name comes from PrintName here, but from Name in the per-date
                        // case.
                        ticket.StoreNo = Global.Instance.Worker.StoreInfo.No;
                        ticket.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                        ticket.WorkerNo = Global.Instance.Worker.No;
                        ticket.WorkerName = Global.Instance.Worker.Name;
                        ticket.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        ticket.StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        ticket.EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        // These zero totals stay when the cached list has no 合计 row, as after a
                        // failed or never-run load.
                        ticket.TotalCount = string.Format("{0}", 0);
                        ticket.TotalMoney = string.Format("{0}", 0.00M);
                        List<TimeSummaryTicket> list = new List<TimeSummaryTicket>();
                        foreach (TimeSummaryTicket temp in listTimeType0)
                        {
                            if (!"合计".Equals(temp.DateHour))
                            {
                                list.Add(temp);
                            }
                            else
                            {
                                ticket.TotalCount = string.Format("{0}", temp.SumCount);
                                // TotalMoney takes SumAmount; receivable amounts reach the print
                                // only through the item rows.
                                ticket.TotalMoney = string.Format("{0}", temp.SumAmount);
                            }
                        }
                        ticket.Items = list;
                        ShowToastNotify(this, "开始打印");
                        List<VariableValue> variables = ReportHelper.BuilderTimeVariable(ticket);
                        // Item2 of the result is shown to the user as it comes back; Item1 is not
                        // read.
                        Tuple<bool, string> resultTuple = ReportHelper.PrinterTicket("时段分析_通用模版", variables, true, false);
                        this.ShowToastNotify(this, string.Format("{0}", resultTuple.Item2));
                        break;
                    }
                case 1:
                    {
                        PrintTimeSummaryTicket ticket = new PrintTimeSummaryTicket();
                        ticket.StoreNo = Global.Instance.Worker.StoreInfo.No;
                        ticket.StoreName = Global.Instance.Worker.StoreInfo.Name;
                        ticket.WorkerNo = Global.Instance.Worker.No;
                        ticket.WorkerName = Global.Instance.Worker.Name;
                        ticket.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        ticket.StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        ticket.EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        ticket.TotalCount = string.Format("{0}", 0);
                        ticket.TotalMoney = string.Format("{0}", 0.00M);
                        List<TimeSummaryTicket> list = new List<TimeSummaryTicket>();
                        foreach (TimeSummaryTicket temp in listTimeType1)
                        {
                            if (!"合计".Equals(temp.DateHour))
                            {
                                list.Add(temp);
                            }
                            else
                            {
                                ticket.TotalCount = string.Format("{0}", temp.SumCount);
                                ticket.TotalMoney = string.Format("{0}", temp.SumAmount);
                            }
                        }
                        ticket.Items = list;
                        ShowToastNotify(this, "开始打印");
                        List<VariableValue> variables = ReportHelper.BuilderTimeVariable(ticket);
                        Tuple<bool, string> resultTuple = ReportHelper.PrinterTicket("时段分析_通用模版", variables, true, false);
                        this.ShowToastNotify(this, string.Format("{0}", resultTuple.Item2));
                        break;
                    }
            }
        }

        /// <summary>
        /// 窗口控制框 右上角 窗体最小化
        /// </summary>
        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void onDateChange(object sender, EventArgs e)
        {
        }
     
        /// <summary>
        /// Re-runs the query for the active tab with the current pickers; the query button calls
        /// it.
        /// </summary>
        public void QueryTicket()
        {
            if (Timetype == 0)
            {
                listTimeType0 = getTimeList(startPicker.Value, endPicker.Value);
                timeListTable.PrimaryGrid.DataSource = listTimeType0;
            }
            else if (Timetype == 1)
            {
                listTimeType1 = getTimeList(startPicker.Value, endPicker.Value);
                timeDateListTable.PrimaryGrid.DataSource = listTimeType1;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件初始化

        /// <summary>
        /// Designer container, checked for null in Dispose.
        /// </summary>
        private IContainer components;
        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.DatePicker endPicker;
        private POSV.Component.DatePicker startPicker;
        private ButtonX ButtonOk;
        private ButtonX buttonX10;
        private ButtonX buttonX1;
        private ButtonX buttonX9;
        private ButtonX buttonX2;
        private ButtonX buttonX8;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private SuperTabControlPanel superTabControlPanel1;
        /// <summary>
        /// Grid of the hour-of-day tab, bound to listTimeType0.
        /// </summary>
        private SuperGridControl timeListTable;
        private GridColumn gridColumn43;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private SuperTabItem superTabItem1;
        /// <summary>
        /// The five slot-width radio boxes; checkBoxX1 (1 hour) starts checked to match the initial
        /// Index of 1.
        /// </summary>
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX5;
        /// <summary>
        /// Grid of the per-date tab, bound to listTimeType1.
        /// </summary>
        private SuperGridControl timeDateListTable;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;

        /// <summary>
        ///  控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.endPicker = new POSV.Component.DatePicker();
            this.startPicker = new POSV.Component.DatePicker();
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
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.timeListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn43 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.timeDateListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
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
            this.controlBox1.TabIndex = 3;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox1.MinimizedClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxMinClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)((DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled | DevComponents.DotNetBar.eDotNetBarStyle.C2010)));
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
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 245;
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
            this.endPicker.ValueChanged += new System.EventHandler(this.onDateChange);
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
            this.startPicker.ValueChanged += new System.EventHandler(this.onDateChange);
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.DodgerBlue;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.ButtonOk.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX10.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX1.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX9.BackColor = System.Drawing.Color.Maroon;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX9.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Gray;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX2.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX8.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX8.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX3.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX4.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX6.BackColor = System.Drawing.Color.SkyBlue;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX6.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX5.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.buttonX5.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)((DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled | DevComponents.DotNetBar.eDotNetBarStyle.C2010)));
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX5);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX4);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX3);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX2);
            this.doubleBufferPanelX2.Controls.Add(this.checkBoxX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 125);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1024, 41);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 252;
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX5.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX5.Location = new System.Drawing.Point(436, 6);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(100, 30);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX5.TabIndex = 4;
            this.checkBoxX5.Tag = "Box6";
            this.checkBoxX5.Text = "6小时";
            this.checkBoxX5.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX4.Location = new System.Drawing.Point(330, 5);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(100, 30);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX4.TabIndex = 3;
            this.checkBoxX4.Tag = "Box4";
            this.checkBoxX4.Text = "4小时";
            this.checkBoxX4.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX3.Location = new System.Drawing.Point(224, 6);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(100, 30);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX3.TabIndex = 2;
            this.checkBoxX3.Tag = "Box3";
            this.checkBoxX3.Text = "3小时";
            this.checkBoxX3.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX2.Location = new System.Drawing.Point(118, 6);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(100, 30);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Tag = "Box2";
            this.checkBoxX2.Text = "2小时";
            this.checkBoxX2.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(12, 6);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(100, 30);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Tag = "Box1";
            this.checkBoxX1.Text = "1小时";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.cb_change_click);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Font = new System.Drawing.Font("宋体", 15F);
            this.superTabControl1.ForeColor = System.Drawing.Color.White;
            this.superTabControl1.Location = new System.Drawing.Point(0, 166);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1024, 602);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 14F);
            this.superTabControl1.TabIndex = 253;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.timeListTable);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1024, 568);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // timeListTable
            // 
            this.timeListTable.BackColor = System.Drawing.Color.White;
            this.timeListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.timeListTable.ForeColor = System.Drawing.Color.White;
            this.timeListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.timeListTable.Location = new System.Drawing.Point(0, 0);
            this.timeListTable.Name = "timeListTable";
            this.timeListTable.PrimaryGrid.AllowEdit = false;
            this.timeListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.timeListTable.PrimaryGrid.Columns.Add(this.gridColumn43);
            this.timeListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.timeListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.timeListTable.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.timeListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.timeListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.timeListTable.PrimaryGrid.MultiSelect = false;
            this.timeListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.timeListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.timeListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.timeListTable.Size = new System.Drawing.Size(1024, 568);
            this.timeListTable.TabIndex = 191;
            this.timeListTable.Text = "superGridControl1";
            this.timeListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind);
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "DateHour";
            this.gridColumn43.HeaderText = "时间段";
            this.gridColumn43.Name = "dateHour";
            this.gridColumn43.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "SumCount";
            this.gridColumn2.HeaderText = "支付次数";
            this.gridColumn2.Name = "sumCount";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "SumAmount";
            this.gridColumn3.HeaderText = "消费总额";
            this.gridColumn3.Name = "sumAmount";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "SumReceivableAmount";
            this.gridColumn1.HeaderText = "应收金额";
            this.gridColumn1.Name = "sumReceivableAmount";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Tag = "superTabItem1";
            this.superTabItem1.Text = "时段汇总";
            this.superTabItem1.Click += new System.EventHandler(this.tab_onclick);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.timeDateListTable);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1024, 568);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // timeDateListTable
            // 
            this.timeDateListTable.BackColor = System.Drawing.Color.White;
            this.timeDateListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeDateListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.timeDateListTable.ForeColor = System.Drawing.Color.White;
            this.timeDateListTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.timeDateListTable.Location = new System.Drawing.Point(0, 0);
            this.timeDateListTable.Name = "timeDateListTable";
            this.timeDateListTable.PrimaryGrid.AllowEdit = false;
            this.timeDateListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.timeDateListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.timeDateListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.timeDateListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.timeDateListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.timeDateListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.timeDateListTable.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.timeDateListTable.PrimaryGrid.MultiSelect = false;
            this.timeDateListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.timeDateListTable.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.timeDateListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.timeDateListTable.Size = new System.Drawing.Size(1024, 568);
            this.timeDateListTable.TabIndex = 192;
            this.timeDateListTable.Text = "superGridControl1";
            this.timeDateListTable.DataBindingComplete += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.OnBind);
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "DateHour";
            this.gridColumn4.HeaderText = "时间段";
            this.gridColumn4.Name = "dateHour";
            this.gridColumn4.Width = 300;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "SumCount";
            this.gridColumn5.FillWeight = 80;
            this.gridColumn5.HeaderText = "支付次数";
            this.gridColumn5.Name = "sumCount";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "SumAmount";
            this.gridColumn6.FillWeight = 80;
            this.gridColumn6.HeaderText = "消费总额";
            this.gridColumn6.Name = "sumAmount";
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "SumReceivableAmount";
            this.gridColumn7.FillWeight = 80;
            this.gridColumn7.HeaderText = "应收金额";
            this.gridColumn7.Name = "sumReceivableAmount";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Tag = "superTabItem2";
            this.superTabItem2.Text = "按日期时段汇总";
            this.superTabItem2.Click += new System.EventHandler(this.tab_onclick);
            // 
            // TimeSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "TimeSummary";
            this.Text = "TimeSummary";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
