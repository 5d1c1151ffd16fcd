/*
 * Lists stored OrderTemp records whose saleDate lies between the two pickers and lets the user
 * pick one to hand back. The constructor seeds the range from the business plan, OnLoad runs the
 * first query, and the quick-date buttons and query button re-run QueryGd, which rebuilds the grid
 * each time. Each data row carries its order JSON in Tag. Clicking the operate cell passes that
 * JSON to OnAcceptButtonClick, then closes this form and its owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Entity;
using System.Drawing.Printing;
using POSV.Printer;
using POSV.Utils;
using POSV.Language;
using POSV.Common;
using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Report {
    public partial class QdForm : BusinessForm {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public QdForm() {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            this.controlBox1.Text = "挂单列表";
            this.controlBox1.ShowApplicationVersion = false;
            // DateTime.Parse throws if these business-plan strings cannot be parsed, so the form
            // would fail to construct.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
        }

        /// <summary>
        /// 处理窗体装载事件
        /// </summary>
        /// <param name="e">事件参数</param>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The designer also loads the form; the database query is skipped there.
			if (DesignMode)
            {
				return;
			}
			this.QueryGd();
		}

        /// <summary>
        /// 查询挂单
        /// </summary>
        private void QueryGd() {
            try {
                // Both bounds use the same text format as the query, and the range is inclusive at
                // both ends.
                string start = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string end = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // The grid is cleared before the query, so a failed query leaves it empty rather
                // than showing stale rows.
                this.superGridControl1.PrimaryGrid.Rows.Clear();
                List<OrderTemp> list = null;
                using (var db = Global.Instance.OpenDataBase) {
                    //基于查询条件查询挂单记录
                    list = db.Query<OrderTemp>("where saleDate >= @0 and saleDate <= @1 order by saleDate desc", start, end).ToList();
                }
                List<GridRow> rows = new List<GridRow>();
                decimal paidAmount = 0.00m;
                decimal totalQuantity = 0.00m;
                for (int i = 0; i < list.Count; i++) {
                    OrderTemp trans = list[i];
                    paidAmount += trans.Paid;
                    totalQuantity += trans.TotalQuantity;
                    // Values are positional and must follow the column order: date, trade number,
                    // action text, paid, table, quantity, worker.
                    GridRow row1 = new GridRow(new object[] { trans.SaleDate, trans.TradeNo, "提取", trans.Paid, trans.TableName, trans.TotalQuantity, trans.WorkerName });
                    row1.RowHeight = 40;
                    // QdForm.OnCellClick reads this Tag to get the order to hand back.
                    row1.Tag = trans.OrderJson;
                    rows.Add(row1);
                }
                // The totals row is added only when there are orders. For example, orders paid
                // 12.50 and 7.50 with quantities 3 and 2 give a totals row of 20.00 and 5.
                if (rows.Count > 0) {
                    // No Tag is set here, so clicking this row's operate cell does nothing.
                    GridRow row = new GridRow(new object[] { "合计", string.Empty, string.Empty, paidAmount, string.Empty, totalQuantity, string.Empty });
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                    rows.Add(row);
                }
                if (rows.Count > 0) {
                    this.superGridControl1.PrimaryGrid.Rows.AddRange(rows.ToArray());
                }
            } catch (Exception e) {
                logger.Error(e, "获取取单列表异常");
            }
        }

        /// <summary>
        /// 处理今天、昨天、本周、上周、本月、上月按钮单击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnTimeButtonClick(object sender, EventArgs e) {
            string value = (sender as ButtonX).Tag as string;
            // Each button's Tag text must exactly match a ReportQuickDate member name, or
            // Enum.Parse throws; the current picker values are passed in with the chosen period.
            Tuple<DateTime, DateTime> result = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), value), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = result.Item1;
            this.endPicker.Value = result.Item2;
            this.QueryGd();
        }

        /// <summary>
        /// 查询参数录入完成后，点击查询按钮时，查询前面录入的，符合条件的记录
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnQueryClick(object sender, EventArgs e) {
            this.QueryGd();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnControlBoxCloseClick(object sender, EventArgs e) {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnCloseTouchClick(object sender, EventArgs e) {
            // The owner is closed before this form.
            if (base.Owner != null) {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnExitClick(object sender, EventArgs e) {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnCellClick(object sender, GridCellClickEventArgs e) {
            // Only the operate column, which has no bound property and shows the action text,
            // triggers a hand-back.
            if (e.GridCell.GridColumn.Name == "operate") {
                object json = e.GridCell.GridRow.Tag;
                if (json != null) {
                    // The accept event is raised before closing, so its handler runs while the
                    // form is still open.
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "取单", json.ToString()));
                    this.OnCloseTouchClick(sender, e);
                }
            }
        }
    }
}
