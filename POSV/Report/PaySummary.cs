/*
 * Shows per-payment-method totals for finished orders in a date range and can print them. The
 * radio handlers store a business-mode code in orderType and an income code in incomeFlag, where
 * -1 means no filter. QueryTicket reads those fields, the cashier number and both pickers, then
 * calls getDishList. getDishList runs one grouped SQL query, adds count and amount shares, and
 * appends a "合计" total row. QueryTicket binds the result to the grid. listPay is replaced on each
 * query and is later read by the print handler, so printing uses the last query's rows.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Component;
using POSV.Entity.Report;
using POSV.Utils;
using System.Drawing;
using System.Windows.Forms;
using POSV.Helper;
using POSV.Entity.ReportPrint;
using System.Collections.Generic;
using POSV.Printer;
using NPoco.Expressions;
using System.Text;
using NPoco;
using System;
using System.Linq;


namespace POSV.Report
{
  public partial class PaySummary : BusinessForm
  {
    /// <summary>
    /// Business-mode filter used as pos_order.orderType; -1 adds no condition. Only cb_change_click
    /// changes it.
    /// </summary>
    public int orderType =-1;
    /// <summary>
    /// Income filter used as pos_order_pay.incomeFlag; -1 adds no condition, 1 comes from "实收" and
    /// 0 from "虚收".
    /// </summary>
    public int incomeFlag = -1;
    /// <summary>
    /// Rows last shown in the grid, including the trailing "合计" row; btn_print_Click reads it.
    /// </summary>
    private List<SalesPaySummary> listPay = new List<SalesPaySummary>();
    public PaySummary()
    {
      InitializeComponent();
      this.controlBox1.Text = "支付方式汇总";
      this.controlBox1.ShowApplicationVersion = false;
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);

      if (this.DesignMode)
      {
        return;
      }

      // The pickers start at the business plan's simple start and end times, so the first query
      // covers that window.
      this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
      this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);

      QueryTicket();
    }

    /// <summary>
    /// Builds the summary rows, stores them in listPay and returns them. The dates are compared
    /// with pos_order.finishDate inclusively at both ends, and the time strings arrive already
    /// formatted as yyyy-MM-dd HH:mm:ss by QueryTicket.
    /// </summary>
    public List<SalesPaySummary> getDishList(string workerNo,
          int incomeF,int busMode,
          string startTime, string endTime)
    {
      try
      {
        using (Database dataBase = Global.Instance.OpenDataBase)
        {
          StringBuilder sb = new StringBuilder();
          sb.Append(" select pos_order_pay.no as payTypeNo ,pos_order_pay.name as payTypeName, count(pos_order_pay.id) as payCount,    ");
          sb.Append(" sum(pos_order_pay.amount) as amount,sum(pos_order_pay.paidAmount) as paidAmount,sum(pos_order_pay.changeAmount)  as changeAmount,    ");
          sb.Append(" sum(pos_order_pay.overAmount) as overAmount,incomeFlag    ");
          sb.Append(" from pos_order_pay   ");
          sb.Append(" left join pos_order on pos_order_pay.orderId= pos_order.id    ");
          // Start and end times bind to @0 and @1; workerNo is always passed as the third argument
          // but is only referenced as @2 when it is non-empty.
          sb.Append(" where pos_order.finishDate >= @0 and pos_order.finishDate <= @1 ");
          //营业模式选择
          if (busMode >= 0)
          {
            // Mode and income codes are integers from this form's own handlers, and are appended
            // only when they are 0 or greater.
            sb.Append(" and pos_order.orderType = " + busMode + " ");
          }
          if (incomeF >= 0)
          {
            sb.Append(" and pos_order_pay.incomeFlag = " + incomeF + " ");
          }
          if (!"".Equals(workerNo))
          {
            sb.Append(" and pos_order.workerNo = @2 ");
          }
          // Only orders whose orderStatus is 2 or 4 are counted; grouping by payment number gives
          // one row per method, and the busiest method comes first.
          sb.Append(" and pos_order.orderStatus in(2,4) ");
          sb.Append(" group by pos_order_pay.no ");
          sb.Append(" order by payCount desc");
          string sql = sb.ToString();

          this.listPay = dataBase.Query<SalesPaySummary>(sql, startTime, endTime, workerNo).ToList<SalesPaySummary>();

          if (this.listPay == null)
          {
            this.listPay = new List<SalesPaySummary>();
          }

          //构建支付方式统计
          decimal countSum = 0; //支付数量总计
          decimal amountSum = 0.0m; //支付金额总计
          decimal overAmountSum = 0.0m; //溢收金额

          foreach (SalesPaySummary salesPay in this.listPay)
          {
            //总次数
            countSum += salesPay.PayCount;
            //实付	总额
            amountSum += salesPay.Amount;
            //溢收金额
            overAmountSum += salesPay.OverAmount;
            // Any IncomeFlag other than 0 shows as "是", including values other than 1.
            if (salesPay.IncomeFlag == 0)
            {
              salesPay.Income = "否";
            }
            else
            {
              salesPay.Income = "是";
            }
          }
          //计算支付方式的占比
          foreach (SalesPaySummary salesPay in this.listPay)
          {
            // Shares use the totals from the first pass, so both loops must stay in this order.
            // Example: PayCount 3 of a countSum of 12 gives 3/12*100 = "25.0000%"; a zero total
            // yields "0%" instead of dividing by zero.
            if (countSum > 0)
              salesPay.CountScale = string.Format("{0}%", ((decimal)salesPay.PayCount / countSum * 100).ToString("#0.0000"));
            else
              salesPay.CountScale = "0%";
            if (amountSum > 0)
              salesPay.SumRealMoneyScale = string.Format("{0}%", (salesPay.Amount / amountSum * 100).ToString("#0.0000"));
            else
              salesPay.SumRealMoneyScale = "0%";
          }
          // The total row is marked only by PayTypeNo "合计"; OnBind and btn_print_Click both detect
          // it by that text, so the marker must not change.
          SalesPaySummary payOther = new SalesPaySummary();
          payOther.PayTypeNo = "合计";
          payOther.PayCount = (int)countSum;
          payOther.Amount = amountSum;
          payOther.OverAmount = overAmountSum;
          this.listPay.Add(payOther);

        }
      }
      catch (Exception e)
      {
        // On an error the exception is logged and whatever listPay already holds is returned, so
        // the grid may show earlier rows.
        this.LOGGER.Error(e);
      }

      return this.listPay;
    }
    private void OnControlBoxCloseClick(object sender, EventArgs e)
		{
			OnCloseTouchClick(sender, e);
		}

		#region 退出

		/// <summary>
		/// Closes the owner form first, when there is one, and then this form.
		/// </summary>
		private void OnCloseTouchClick(object sender, EventArgs e)
		{
			if (this.Owner != null)
			{
				this.Owner.Close();
			}
			this.Close();
		}

		#endregion 退出
    private void btn_exit_Click(object sender, EventArgs e)
    {
      OnCloseTouchClick(sender, e);
    }

    private void btn_time_Click(object sender, EventArgs e)
    {
      string param = (sender as ButtonX).Tag as string;
      // The button's Tag must be a ReportQuickDate member name, or Enum.Parse throws. The computed
      // range is written to both pickers before the requery, so the query uses the new dates.
      Tuple<DateTime, DateTime> dateRange = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(typeof(ReportQuickDate), param), startPicker.Value, endPicker.Value);
      this.startPicker.Value = dateRange.Item1;
      this.endPicker.Value = dateRange.Item2;

      this.QueryTicket();
    }

    private void btn_query_Click(object sender, EventArgs e)
    {
      this.QueryTicket();
    }

    private void tab_onclick(object sender, EventArgs e)
    {
      string param = (sender as SuperTabItem).Tag as string;
      // Only the tab whose Tag is "superTabItem1" triggers a requery.
      if (param == "superTabItem1")
      {
        this.QueryTicket();
      }
    }

    private void OnGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
    {
      GridRow row = e.GridRow as GridRow;
      // Runs after every row is drawn, giving each row an AliceBlue background.
      row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
    }
    private void OnBind(object sender, GridDataBindingCompleteEventArgs e)
    {
      foreach (GridElement element in e.GridPanel.Rows)
      {
        GridRow aRow = element as GridRow;
        // Reads the cell by the column Name "payTypeNo", not by its data property name.
        string payTypeNo = (aRow.Cells["payTypeNo"].Value).ToString();
        // The total row also gets a bold 14-pixel font so it stands out from the method rows.
        if ("合计".Equals(payTypeNo))
        {
          aRow.CellStyles.Default.Background.Color1 = Color.AliceBlue;
          aRow.CellStyles.Default.Font = new Font("宋体", 14F, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
        }
      }
    }
    /// <summary>
    /// 打印支付方式汇总
    /// </summary>
    private void btn_print_Click(object sender, EventArgs e)
    {
      //打印支付方式统计:
      PrintSalesPaySummary printDish = new PrintSalesPaySummary();
      printDish.StoreNo = Global.Instance.Worker.StoreInfo.No;
      printDish.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
      printDish.WorkerNo = Global.Instance.Worker.No;
      printDish.WorkerName = Global.Instance.Worker.Name;
      printDish.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
      printDish.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
      printDish.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
      // Totals default to 0 and 0.00 so the ticket still prints if listPay has no "合计" row.
      printDish.TotalCount = string.Format("{0}", 0);
      printDish.TotalMoney = string.Format("{0}", 0.00m);

      List<SalesPaySummary> itemList = new List<SalesPaySummary>();
      // Splits listPay into method rows for the ticket body and the total row, whose count and
      // amount fill the ticket totals.
      foreach (SalesPaySummary sps in this.listPay)
      {
        if (!"合计".Equals(sps.PayTypeNo))
        {
          itemList.Add(sps);
        }
        else
        {
          printDish.TotalCount = string.Format("{0}", sps.PayCount);
          printDish.TotalMoney = string.Format("{0}", sps.Amount);
        }
      }
      printDish.Items = itemList;
      base.ShowToastNotify(this, "开始打印");
      List<VariableValue> variables = ReportHelper.BuilderPayVariable(printDish);

      // Prints with the named template; the message in the result tuple is shown to the user
      // afterwards.
      Tuple<bool, string> result = ReportHelper.PrinterTicket("收银方式汇总_通用模版", variables, true, false);

      base.ShowToastNotify(this, string.Format("{0}", result.Item2));
    }
    private void OnControlBoxMinClick(object sender, EventArgs e)
    {
      this.WindowState = FormWindowState.Minimized;
    }

    private void onDateChange(object sender, EventArgs e)
    {

    }

    public void QueryTicket()
    {
      string workerNo = StringUtils.GetString(this.txtWorkNo.Text);
      // Short cashier numbers are left-padded with zeros to five characters; for example "12"
      // becomes "00012". Empty input stays empty, and no worker condition is applied then.
      if (!"".Equals(workerNo)&& workerNo.Length < 5)
      {
        for (int i = 5 - workerNo.Length, j = 0; j < i; j++)
        {
          workerNo = "0" + workerNo;
        }
      }
      listPay = getDishList(workerNo,this.incomeFlag,this.orderType,
          this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
          this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
      // The returned list replaces the grid's data source, which raises DataBindingComplete and so
      // styles the total row.
      this.payListTable.PrimaryGrid.DataSource = listPay;

    }

    /// <summary>
    /// 营业模式：来源
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cb_change_click(object sender, EventArgs e)
    {
      CheckBoxX checkBoxX = sender as CheckBoxX;
      string param = checkBoxX.Tag as string;
      // Each tag maps to one orderType code: 全部 -1, 堂食 0, 外带 1, 电话外卖 2, 餐桌 3, 美团外卖 4, 饿了么 5, 百度外卖
      // 6, 微信点餐 7. An unknown tag leaves the previous value.
      if ("全部".Equals(param))
      {
        this.orderType = -1;
      }
      if ("堂食".Equals(param))
      {
        this.orderType = 0;
      }
      if ("外带".Equals(param))
      {
        this.orderType = 1;
      }
      if ("电话外卖".Equals(param))
      {
        this.orderType = 2;
      }
      if ("餐桌".Equals(param))
      {
        this.orderType = 3;
      }
      if ("美团外卖".Equals(param))
      {
        this.orderType = 4;
      }
      if ("饿了么".Equals(param))
      {
        this.orderType = 5;
      }
      if ("百度外卖".Equals(param))
      {
        // For these two modes the code is set only while the box is checked; otherwise orderType
        // keeps its earlier value, and the query below still runs.
        if (checkBoxX.Checked)
        {
          this.orderType = 6;
        }
      }
      if ("微信点餐".Equals(param))
      {
        if (checkBoxX.Checked)
        {
          this.orderType = 7;
        }
      }
      QueryTicket();
    }

    private void CbIncomeChangeClick(object sender, EventArgs e)
    {
      string param = (sender as CheckBoxX).Tag as string;
      if ("全部".Equals(param))
      {
        this.incomeFlag = -1;
      }
      if ("实收".Equals(param))
      {
        this.incomeFlag = 1;
      }
      if ("虚收".Equals(param))
      {
        this.incomeFlag = 0;
      }
      QueryTicket();
    }
  }
}
