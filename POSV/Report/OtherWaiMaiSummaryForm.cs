/*
 * Shows per-platform takeaway order statistics for a chosen time range and prints them. On load
 * the two pickers are filled from the business plan times and QueryTicket runs. The query button,
 * the quick-date buttons and the tab click also call QueryTicket. QueryTicket fetches the figures
 * on a background task, then on the UI thread stores them in statisticsResponse, maps sign codes
 * to display names, appends a "合计" total row and binds the grid. OnBind then highlights that total
 * row. Printing reads the same statisticsResponse list, so it prints whatever the last successful
 * query loaded.
 */
using DevComponents.DotNetBar;
using POSV.Card;
using POSV.Entity.ReportPrint;
using POSV.Helper;
using POSV.OtherWaiMai;
using POSV.Printer;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Report
{
    public partial class OtherWaiMaiSummaryForm : BusinessForm
    {
        public OtherWaiMaiSummaryForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "第三方外卖汇总";
            this.controlBox1.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // The business plan's start and end strings are parsed into the pickers before the
            // first query, because QueryTicket reads its time range from the pickers.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
            this.QueryTicket();
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            this.QueryTicket();
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            // The button Tag, such as "本周", must be exactly a ReportQuickDate member name; a Tag
            // that names no member makes Enum.Parse throw. The current picker values are passed in
            // with it, and the returned pair replaces both pickers before the query runs.
            string str = (sender as ButtonX).Tag as string;
            Tuple<DateTime, DateTime> tuple = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), str), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = tuple.Item1;
            this.endPicker.Value = tuple.Item2;
            this.QueryTicket();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            PrintOtherWaiMaiSummary printOtherWaiMaiSummary = new PrintOtherWaiMaiSummary();
            printOtherWaiMaiSummary.StoreNo = Global.Instance.Worker.StoreInfo.No;
            printOtherWaiMaiSummary.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
            printOtherWaiMaiSummary.WorkerNo = Global.Instance.Worker.No;
            printOtherWaiMaiSummary.WorkerName = Global.Instance.Worker.Name;
            printOtherWaiMaiSummary.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            printOtherWaiMaiSummary.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            printOtherWaiMaiSummary.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The totals are summed again here rather than read from the total row.
            int total = 0;
            int success = 0;
            int failed = 0;
            int other = 0;
            decimal originalAmount = 0.00M;
            decimal shippingFee = 0.00M;
            decimal receiveAmount = 0.00M;
            decimal totalAmount = 0.00M;
            // The loop stops at the "合计" row, which QueryTicket appends last, so it is not counted
            // twice. For example, rows with Total 3 and 5 followed by 合计 8 give total 8. If no
            // query has succeeded yet, the list is empty and every figure prints as 0.
            foreach (OtherWaiMai.WaimaiOrderStatisticsResponse statisticsResponse in this.statisticsResponse)
            {
                if ("合计".Equals(statisticsResponse.SignName))
                {
                    break;
                }
                total += statisticsResponse.Total;
                success += statisticsResponse.Success;
                failed += statisticsResponse.Failed;
                other += statisticsResponse.Other;
                originalAmount += statisticsResponse.OriginalAmount;
                shippingFee += statisticsResponse.ShippingFee;
                receiveAmount += statisticsResponse.ReceiveAmount;
                totalAmount += statisticsResponse.TotalAmount;
            }
            printOtherWaiMaiSummary.Total = string.Format("{0}", total);
            printOtherWaiMaiSummary.Success = string.Format("{0}", success);
            printOtherWaiMaiSummary.Failed = string.Format("{0}", failed);
            printOtherWaiMaiSummary.Other = string.Format("{0}", other);
            printOtherWaiMaiSummary.OriginalAmount = string.Format("{0}", originalAmount);
            printOtherWaiMaiSummary.ShippingFee = string.Format("{0}", shippingFee);
            printOtherWaiMaiSummary.ReceiveAmount = string.Format("{0}", receiveAmount);
            printOtherWaiMaiSummary.TotalAmount = string.Format("{0}", totalAmount);
            base.ShowToastNotify(this, "开始打印");
            // The variable list is built from the summary and from the full list, total row
            // included.
            List<VariableValue> variableValues = ReportHelper.BuilderOtherWaiMaiSummaryVariable(printOtherWaiMaiSummary, this.statisticsResponse);
            // Item2 of the result is shown as a toast whether or not Item1 reports success.
            Tuple<bool, string> tuple = ReportHelper.PrinterTicket("外卖汇总_通用模版",variableValues, true, false);
            base.ShowToastNotify(this, string.Format("{0}", tuple.Item2));
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Closes the owner form first when there is one, then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, System.EventArgs e)
        {
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Blocks overlapping queries. It is set on the UI thread before the task starts and
        /// cleared on the worker thread when the task ends.
        /// </summary>
        private bool querying = false;
        /// <summary>
        /// Starts as an empty list, so printing before any successful query still has a list to
        /// iterate.
        /// </summary>
        private List<WaimaiOrderStatisticsResponse> statisticsResponse = new List<WaimaiOrderStatisticsResponse>();
        public void QueryTicket()
        {
            if (querying)
            {
                ShowToastNotify(this, "查询中.....");
                return;
            }
            querying = true;
            // The request is built inside the task, so the picker values are read on the worker
            // thread.
            Task.Factory.StartNew(() =>
            {
                var request = new WaimaiOrderStatisticsRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                request.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                var response = OtherWaiMaiUtils.WaimaiOrderStatistics(request);
                // When the response is null or Item1 is false, the grid and statisticsResponse
                // keep their previous contents.
                if(response!=null && response.Item1)
                {
                    // Invoke needs a live window handle, so the UI update is skipped once the form
                    // is disposed or has no handle.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.Invoke(new Action(() =>
                    {
                        // The items are summed before the total row is added, so the total row
                        // never counts itself. For example, meituan with Total 4 and eleme with
                        // Total 6 give a 合计 row with Total 10.
                        this.statisticsResponse = response.Item3.List;
                        int total = 0;
                        int success = 0;
                        int failed = 0;
                        int other = 0;
                        decimal originalAmount = 0.00M;
                        decimal shippingFee = 0.00M;
                        decimal receiveAmount = 0.00M;
                        decimal totalAmount = 0.00M;
                        foreach(var item in statisticsResponse)
                        {
                            total += item.Total;
                            success += item.Success;
                            failed += item.Failed;
                            other += item.Other;
                            originalAmount += item.OriginalAmount;
                            shippingFee += item.ShippingFee;
                            receiveAmount += item.ReceiveAmount;
                            totalAmount += item.TotalAmount;
                            // Sign codes other than these three keep whatever SignName the
                            // response already carried.
                            switch (item.Sign)
                            {
                                case "meituan":
                                    item.SignName = "美团外卖";
                                    break;
                                case "eleme":
                                    item.SignName = "饿了么";
                                    break;
                                case "baidu":
                                    item.SignName = "百度外卖";
                                    break;
                            }
                        }

                        // This row is appended last. btn_print_Click and OnBind both find it by
                        // its SignName "合计".
                        var tot = new WaimaiOrderStatisticsResponse();
                        tot.SignName = "合计";
                        tot.Total = total;
                        tot.Success = success;
                        tot.Failed = failed;
                        tot.Other = other;
                        tot.OriginalAmount = originalAmount;
                        tot.ShippingFee = shippingFee;
                        tot.ReceiveAmount = receiveAmount;
                        tot.TotalAmount = totalAmount;
                        statisticsResponse.Add(tot);
                        // Setting DataSource raises DataBindingComplete, which runs OnBind.
                        this.payListTable.PrimaryGrid.DataSource = statisticsResponse;
                    }));
                }
                querying = false;
            });
          
        }

        /// <summary>
        /// Reads each row's "signName" cell, the Name of the SignName column, and gives only the
        /// "合计" row a light blue background and a bold 14-pixel font.
        /// </summary>
        private void OnBind(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            foreach (var element in e.GridPanel.Rows)
            {
                var childRow = element as DevComponents.DotNetBar.SuperGrid.GridRow;
                var orderType = Convert.ToString(childRow.Cells["signName"].Value);
                if ("合计".Equals(orderType))
                {
                    childRow.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    childRow.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        private void OnGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {

        }

        /// <summary>
        /// Only the tab tagged "superTabItem1" runs the query again; clicks on any other tab do
        /// nothing.
        /// </summary>
        private void tab_onclick(object sender, EventArgs e)
        {
            string Tag = (sender as SuperTabItem).Tag as string;
            switch (Tag)
            {
                case "superTabItem1":
                    QueryTicket();
                    break;
                default:
                    break;
            }
        }
    }
}
