/*
 * Lets the user switch the sales summary form between eight report tabs, load each one's rows into
 * its grid, restyle its summary rows, and print it to a ticket template. A tab click sets
 * PrintType and then calls QueyTicket. QueyTicket switches on PrintType, queries with the
 * zero-padded work number and the two date pickers, and stores the result in a list field for that
 * tab before binding it to a grid. The grid binding-complete handlers then highlight summary rows
 * by their name cell. btn_print_Click switches on the same PrintType and reads those stored list
 * fields, so a print shows whatever the last query for the current tab loaded.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Entity.ReportPrint;
using POSV.Helper;
using POSV.Language;
using POSV.Payment;
using POSV.Printer;
using POSV.Utils;

#endregion

namespace POSV.Report
{
    public partial class SaleSummary : BusinessForm
    {
       
        /// <summary>
        /// Maps the clicked tab's Tag string to a PrintType from 1 to 8 and reloads that tab's
        /// data. The sender is cast with as, so a sender that is not a SuperTabItem makes the Tag
        /// access throw, and the catch below logs it.
        /// </summary>
        private void tab_onclick(object sender, EventArgs e)
        {
            try
            {
                String tag = (sender as SuperTabItem).Tag as String;
                // These four controls are hidden on every click, before the switch, so they are
                // visible only while tab six is active and disappear again when the user leaves
                // it.
                this.TypeLabelX.Visible = false;
                this.checkBoxX1.Visible=false;
                this.checkBoxX2.Visible=false;
                this.checkBoxX3.Visible=false;
                // A tag that matches no case leaves PrintType as it was, so the QueyTicket call
                // below reloads the report that was already showing.
                switch (tag)
                {
                    case "superTabItem1":
                        this.PrintType = 1;
                        break;
                    case "superTabItem2":
                        this.PrintType = 2;
                        break;
                    case "superTabItem3":
                        this.PrintType = 3;
                        break;
                    case "superTabItem4":
                        this.PrintType = 4;
                        break;
                    case "superTabItem5":
                        this.PrintType = 5;
                        break;
                    case "superTabItem6":
                        this.PrintType = 6;
                        // Only the tab with PrintType 6 shows the type label and the three check
                        // boxes.
                        this.TypeLabelX.Visible = true;
                        this.checkBoxX1.Visible = true;
                        this.checkBoxX2.Visible = true;
                        this.checkBoxX3.Visible = true;
                        break;
                    case "superTabItem7":
                        this.PrintType = 7;
                        break;
                    case "superTabItem8":
                        this.PrintType = 8;
                        break;
                }
                // This call must come after the switch, because QueyTicket picks its query from
                // PrintType and would otherwise reload the previous tab.
                this.QueyTicket();
            }
            catch (Exception ee)
            {
                // Any exception from the switch or the query is logged and swallowed. The grid
                // keeps whatever data it last had.
                LOGGER.Error(ee);
            }
        }

        /// <summary>
        /// Runs the query for the current PrintType and binds the result to that tab's grid. The
        /// list it stores is also the data btn_print_Click prints, so the grid and a later print
        /// stay in step until the next query. A PrintType outside 1 to 8 matches no case, and
        /// nothing is loaded.
        /// </summary>
        public void QueyTicket()
        {
            String ticketNo = StringUtils.GetString(this.txtWorkNo.Text);
            // Left-pads a non-empty work number shorter than five characters with zeros. For
            // example, "42" gives jiaNum = 5 - 2 = 3, and the loop yields "00042". An empty value
            // stays empty, and a value of five or more characters is passed through unchanged.
            if (!"".Equals(ticketNo) && ticketNo.Length < 5)
            {
                int jiaNum = 5 - ticketNo.Length;
                for (int i = 0; i < jiaNum; i++)
                {
                    ticketNo = "0" + ticketNo;
                }
            }
            // Every case formats both pickers as yyyy-MM-dd HH:mm:ss, a 24-hour format with
            // seconds, and passes them with the padded work number.
            switch (PrintType)
            {
                case 1:
                    this.listDish = this.getDishList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    // listDish is kept in a field, not a local, because btn_print_Click walks it
                    // to build the printed ticket.
                    this.productListTable.PrimaryGrid.DataSource = listDish;
                    break;
                case 2:
                    this.listCategory = this.getCategoryList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.typeListTable.PrimaryGrid.DataSource = this.listCategory;
                    break;
                case 3:
                    this.listSpec = this.getSpecList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.specListTable.PrimaryGrid.DataSource = this.listSpec;
                    break;
                case 4:
                    this.listMake = this.getMakeList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.makeListTable.PrimaryGrid.DataSource = listMake;
                    break;
                case 5:
                    // The result goes into listOrderOromotion, which is the list that PrintType 5
                    // prints from.
                    this.listOrderOromotion = this.getOrderOromotionList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.OrderOromotionListTable.PrimaryGrid.DataSource = listOrderOromotion;
                    break;
                case 6:
                    // listBusinessSummary is the list that case 6 of btn_print_Click reads to fill
                    // the people, count, amount and average totals.
                    this.listBusinessSummary = this.getBusinessSummaryList(ticketNo, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.BusinessSummaryListTable.PrimaryGrid.DataSource = listBusinessSummary;
                    break;
                case 7:
                    // Cases 7 and 8 follow the same steps and read the same config key. Each loads
                    // the selected product types into a side grid, derives series ids from the
                    // same id string, and then loads the summary rows filtered by those series.
                    // The two cases differ only in the load method and in the target grids and
                    // fields.
                    String computerTypeIds = Global.Instance.GlobalConfigStringValue("type_path_parameter");
                    this.selectProductType = this.LoadSelectProductType(computerTypeIds);
                    this.summaryListTypeYunTable.PrimaryGrid.DataSource = this.selectProductType;
                    String computerSeriesIds=this.LoadSeriesIds(computerTypeIds);
                    // The result is stored in yunSummary, which case 7 of btn_print_Click prints
                    // as is.
                    this.yunSummary=this.LoadHandOverProduct(ticketNo, computerSeriesIds, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.yunSummaryListTable.PrimaryGrid.DataSource = this.yunSummary;
                    break;
                case 8:
                    String localComputerTypeIds = Global.Instance.GlobalConfigStringValue("type_path_parameter");
                    // selectProductType is shared by cases 7 and 8, so switching between these two
                    // tabs overwrites it.
                    this.selectProductType = this.LoadSelectProductType(localComputerTypeIds);
                    this.summaryListTypeTable.PrimaryGrid.DataSource = this.selectProductType;
                    String localComputerSeriesIds = this.LoadSeriesIds(localComputerTypeIds);
                    // The result is stored in localSummary, which case 8 of btn_print_Click
                    // prints.
                    this.localSummary = this.LoadLocalHandOverProduct(ticketNo, localComputerSeriesIds, this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.summaryListTable.PrimaryGrid.DataSource = this.localSummary;
                    break;
            }
        }

        /// <summary>
        /// Runs after the dish grid finishes binding and restyles every row whose product name is
        /// "合计" or "小计", or starts with two star characters. Because the check needs a length above
        /// 2, a name that is exactly the two stars is not highlighted. The Substring call never
        /// goes out of range under that check.
        /// </summary>
        private void OnBind_dish(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement ge in e.GridPanel.Rows)
            {
                GridRow row = ge as GridRow;
                // The cell value is converted with ToString directly, so this handler expects
                // every row to have a product name.
                string productName = row.Cells["productName"].Value.ToString();
                if ("合计".Equals(productName) || "小计".Equals(productName) ||
                    (productName.Length>2 && productName.Substring(0,2).Equals("★★")))
                {
                    // Setting the row's default cell style overrides the style of every cell in
                    // that row.
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    // The font size is given in pixels through GraphicsUnit.Pixel, so it is 14
                    // pixels high whatever the display's point scaling.
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Highlights only the row whose type name is "合计" in the category grid, using the same
        /// background and font as the dish grid.
        /// </summary>
        private void OnBind_category(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement ge in e.GridPanel.Rows)
            {
                GridRow row = ge as GridRow;
                // A null type name is mapped to an empty string first, so a row without a name is
                // left unstyled.
                string typeName = row.Cells["typeName"].Value == null ? "" : row.Cells["typeName"].Value.ToString();
                if ("合计".Equals(typeName))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        private void OnBind_spec(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement ge in e.GridPanel.Rows)
            {
                GridRow row = ge as GridRow;
                // The raw value is compared, not its ToString text. string.Equals(object) is true
                // only for a string with the same characters, so a null or non-string value never
                // matches.
                Object specName = row.Cells["specName"].Value;
                if ("合计".Equals(specName))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Highlights the "合计" row in the make grid. The value is converted with ToString, as in
        /// the dish handler.
        /// </summary>
        private void OnBind_make(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement ge in e.GridPanel.Rows)
            {
                GridRow row = ge as GridRow;
                string makeName = row.Cells["makeName"].Value.ToString();
                if ("合计".Equals(makeName))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Highlights the "合计" row in the business summary grid, matched on its name cell.
        /// </summary>
        private void OnBindBusiness(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement ge in e.GridPanel.Rows)
            {
                GridRow row = ge as GridRow;
                string name = row.Cells["name"].Value.ToString();
                if ("合计".Equals(name))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Builds a print model for the current PrintType from the list that QueyTicket last
        /// loaded, and sends it to a named ticket template. For cases 1 to 6, the row named "合计" is
        /// taken out of the item list and its values become the header totals. Every other row is
        /// printed as an item in list order. A PrintType outside 1 to 8 prints nothing.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            switch (PrintType)
            {
                case 1:
                    PrintSalesSummaryDish printDish = new PrintSalesSummaryDish();
                    // Store and worker details come from the logged-in worker in Global.Instance,
                    // not from the grid.
                    printDish.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printDish.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printDish.WorkerNo = Global.Instance.Worker.No;
                    printDish.WorkerName = Global.Instance.Worker.Name;
                    printDish.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printDish.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printDish.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // The totals start at zero so that a list with no "合计" row, such as an empty
                    // result, still prints 0 and 0.00.
                    printDish.TotalCount = string.Format("{0}", 0);
                    printDish.TotalMoney = string.Format("{0}", 0.00m);
                    List<SalesSummaryDish> items = new List<SalesSummaryDish>();
                    foreach (SalesSummaryDish model in listDish)
                    {
                        // If more than one row is named "合计", each one overwrites the totals, so
                        // the last one wins, and none of them is added to the items.
                        if ("合计".Equals(model.ProductName))
                        {
                            printDish.TotalCount = String.Format("{0}", model.SumCount);
                            printDish.TotalMoney = String.Format("{0}", model.SumRealMoney);
                        }
                        else
                        {
                            items.Add(model);
                        }
                    }
                    printDish.Items = items;
                    // A toast is shown before printing starts. After it, a second toast shows
                    // Item2 of the tuple that PrinterTicket returns.
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> variable = ReportHelper.BuilderDishVariable(printDish);
                    // The template is chosen by name, and ReportHelper.BuilderDishVariable
                    // produces the variables that fill it.
                    var result = ReportHelper.PrinterTicket("单品汇总_通用模版", variable, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", result.Item2));
                    break;

                case 2: 
                    PrintSalesSummaryCategory printCategory = new PrintSalesSummaryCategory();
                    printCategory.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printCategory.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printCategory.WorkerNo = Global.Instance.Worker.No;
                    printCategory.WorkerName = Global.Instance.Worker.Name;
                    printCategory.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printCategory.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printCategory.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printCategory.TotalCount = string.Format("{0}", 0);
                    printCategory.TotalMoney = string.Format("{0}", 0.00m);
                    List<SalesSummaryCategory> cateItems = new List<SalesSummaryCategory>();
                    foreach (SalesSummaryCategory model in listCategory)
                    {
                        // Category rows are matched on TypeName, and the total row's SumCount and
                        // SumRealMoney fill the header.
                        if ("合计".Equals(model.TypeName))
                        {
                            printCategory.TotalCount = String.Format("{0}", model.SumCount);
                            printCategory.TotalMoney = String.Format("{0}", model.SumRealMoney);
                        }
                        else
                        {
                            cateItems.Add(model);
                        }
                    }
                    printCategory.Items = cateItems;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> categoryVar = ReportHelper.BuilderCategoryVariable(printCategory);
                    var categoryResult = ReportHelper.PrinterTicket("分类汇总_通用模版", categoryVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", categoryResult.Item2));
                    break;

                case 3:
                    PrintSalesSummarySpec printSpec = new PrintSalesSummarySpec();
                    printSpec.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printSpec.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printSpec.WorkerNo = Global.Instance.Worker.No;
                    printSpec.WorkerName = Global.Instance.Worker.Name;
                    printSpec.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printSpec.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printSpec.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printSpec.TotalCount = string.Format("{0}", 0);
                    printSpec.TotalMoney = string.Format("{0}", 0.00m);
                    List<SalesSummarySpec> specItems = new List<SalesSummarySpec>();
                    foreach (SalesSummarySpec model in listSpec)
                    {
                        // Spec rows are matched on SpecName. This is the same field the spec grid
                        // handler checks for styling.
                        if ("合计".Equals(model.SpecName))
                        {
                            printSpec.TotalCount = String.Format("{0}", model.SumCount);
                            printSpec.TotalMoney = String.Format("{0}", model.SumRealMoney);
                        }
                        else
                        {
                            specItems.Add(model);
                        }
                    }
                    printSpec.Items = specItems;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> specVar = ReportHelper.BuilderSpecVariable(printSpec);
                    var specResult = ReportHelper.PrinterTicket("规格分析_通用模版", specVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", specResult.Item2));
                    break;

                case 4:
                    PrintSalesSummaryMake printMake = new PrintSalesSummaryMake();
                    printMake.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printMake.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printMake.WorkerNo = Global.Instance.Worker.No;
                    printMake.WorkerName = Global.Instance.Worker.Name;
                    printMake.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printMake.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printMake.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printMake.TotalCount = string.Format("{0}", 0);
                    printMake.TotalMoney = string.Format("{0}", 0.00m);
                    List<SalesSummaryMake> makeItems = new List<SalesSummaryMake>();
                    foreach (SalesSummaryMake model in listMake)
                    {
                        // Make rows are matched on MakeName, using the same split of total row and
                        // item rows as the cases above.
                        if ("合计".Equals(model.MakeName))
                        {
                            printMake.TotalCount = String.Format("{0}", model.SumCount);
                            printMake.TotalMoney = String.Format("{0}", model.SumRealMoney);
                        }
                        else
                        {
                            makeItems.Add(model);
                        }
                    }
                    printMake.Items = makeItems;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> makeVar = ReportHelper.BuilderMakeVariable(printMake);
                    var makeResult = ReportHelper.PrinterTicket("做法分析_通用模版", makeVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", makeResult.Item2));
                    break;

                case 5:
                    PrintSalesSummaryDiscount printDiscount = new PrintSalesSummaryDiscount();
                    printDiscount.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printDiscount.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printDiscount.WorkerNo = Global.Instance.Worker.No;
                    printDiscount.WorkerName = Global.Instance.Worker.Name;
                    printDiscount.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printDiscount.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printDiscount.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printDiscount.TotalCount = string.Format("{0}", 0);
                    printDiscount.TotalMoney = string.Format("{0}", 0.00m);
                    List<OrderOromotionSummary> discountItems = new List<OrderOromotionSummary>();
                    foreach (OrderOromotionSummary model in listOrderOromotion)
                    {
                        // Discount rows use Count and DiscountAmount as their totals, not the
                        // SumCount and SumRealMoney fields the other reports use.
                        if ("合计".Equals(model.ProductName))
                        {
                            printDiscount.TotalCount = String.Format("{0}", model.Count);
                            printDiscount.TotalMoney = String.Format("{0}", model.DiscountAmount);
                        }
                        else
                        {
                            discountItems.Add(model);
                        }
                    }
                    printDiscount.Items = discountItems;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> discountVar = ReportHelper.BuilderDiscountVariable(printDiscount);
                    var discountResult = ReportHelper.PrinterTicket("优惠明细_通用模版", discountVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", discountResult.Item2));
                    break;

                case 6:
                    PrintBusinessSummary printBusiness = new PrintBusinessSummary();
                    printBusiness.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printBusiness.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printBusiness.WorkerNo = Global.Instance.Worker.No;
                    printBusiness.WorkerName = Global.Instance.Worker.Name;
                    printBusiness.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printBusiness.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printBusiness.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // The business report has seven header totals, each defaulted to zero, where
                    // the other reports have two.
                    printBusiness.TotalPeople = string.Format("{0}", 0);
                    printBusiness.TotalCount = string.Format("{0}", 0);
                    printBusiness.TotalAmount = string.Format("{0}", 0.00m);
                    printBusiness.TotalDiscount = string.Format("{0}", 0.00m);
                    printBusiness.TotalMoney = string.Format("{0}", 0.00m);
                    printBusiness.Dj = string.Format("{0}", 0.00m);
                    printBusiness.Rj = string.Format("{0}", 0.00m);
                    List<BusinessSummary> businessItems = new List<BusinessSummary>();
                    foreach (BusinessSummary model in listBusinessSummary)
                    {
                        if ("合计".Equals(model.Name))
                        {
                            printBusiness.TotalPeople = string.Format("{0}", model.People);
                            printBusiness.TotalCount = string.Format("{0}", model.Count);
                            // The amount totals are rounded to two decimal places with
                            // DecimalUtils.ToRound before formatting. The people and count totals
                            // are printed as they are.
                            printBusiness.TotalAmount = string.Format("{0}", DecimalUtils.ToRound(model.Amount, 2));
                            printBusiness.TotalDiscount = string.Format("{0}", DecimalUtils.ToRound(model.DiscountAmount, 2));
                            printBusiness.TotalMoney = string.Format("{0}", DecimalUtils.ToRound(model.ReceivableAmount, 2));
                            // Dj is filled from TicketPrice and Rj from PeoplePrice on the total
                            // row.
                            printBusiness.Dj = string.Format("{0}", DecimalUtils.ToRound(model.TicketPrice, 2));
                            printBusiness.Rj = string.Format("{0}", DecimalUtils.ToRound(model.PeoplePrice, 2));
                        }
                        else
                        {
                            businessItems.Add(model);
                        }
                    }
                    printBusiness.Items = businessItems;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> businessVar = ReportHelper.BuilderBusinessSummaryVariable(printBusiness);
                    var businessResult = ReportHelper.PrinterTicket("营业分析_通用模版", businessVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", businessResult.Item2));
                    break;
                case 7: //销售分析
                    // The two sales analysis cases hand their whole list to the model without
                    // pulling out a total row. They print with the same template and the same
                    // variable builder.
                    PrintSalesSummary printYunSummary = new PrintSalesSummary();
                    printYunSummary.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printYunSummary.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printYunSummary.WorkerNo = Global.Instance.Worker.No;
                    printYunSummary.WorkerName = Global.Instance.Worker.Name;
                    printYunSummary.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printYunSummary.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printYunSummary.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // yunSummary holds whatever case 7 of QueyTicket last loaded, so the printout
                    // matches the grid from the last refresh.
                    printYunSummary.Items = this.yunSummary;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> retailVar7 = ReportHelper.BuilderPrintSalesSummaryVariable(printYunSummary);
                    var result7 = ReportHelper.PrinterTicket("销售分析_通用模版", retailVar7, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", result7.Item2));
                    break;

                case 8:
                    PrintSalesSummary printLocalSummary = new PrintSalesSummary();
                    printLocalSummary.StoreNo = Global.Instance.Worker.StoreInfo.No;
                    printLocalSummary.StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                    printLocalSummary.WorkerNo = Global.Instance.Worker.No;
                    printLocalSummary.WorkerName = Global.Instance.Worker.Name;
                    printLocalSummary.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    printLocalSummary.StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    printLocalSummary.EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // Case 8 differs from case 7 only in taking localSummary, the list filled by
                    // LoadLocalHandOverProduct.
                    printLocalSummary.Items = localSummary;
                    this.ShowToastNotify(this, "开始打印");
                    List<VariableValue> retailVar = ReportHelper.BuilderPrintSalesSummaryVariable(printLocalSummary);
                    var result8 = ReportHelper.PrinterTicket("销售分析_通用模版", retailVar, true, false);
                    this.ShowToastNotify(this, String.Format("{0}", result8.Item2));
                    break;
            }
        }
       
        /// <summary>
        /// The control box's minimize button minimizes the form by setting WindowState directly.
        /// </summary>
        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Date changes do not trigger a query here. New picker values take effect on the next tab
        /// click, which calls QueyTicket.
        /// </summary>
        private void onDateChange(object sender, EventArgs e)
        {

        }
    }
}
