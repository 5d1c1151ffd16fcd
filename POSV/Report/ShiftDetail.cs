/*
 * A Windows Forms screen for browsing saved shift handover records, showing their per-payment and
 * per-spec breakdowns and reprinting a summary ticket. A date range from the two pickers, set on
 * load, by quick-date buttons or by hand, drives a query whose rows fill the ticket grid.
 * Activating a row loads that record's detail and part rows into the two right-hand grids and
 * stores the assembled record in the handOverTicket field. The print button reads only that field,
 * adds sales statistics queried by worker, shift and store, and passes everything to ShiftHelper
 * for the template print. Printing therefore prints whichever row was last activated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POSV.Printer;
using POSV.Entity;
using NPoco;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Helper;
using POSV.Utils;

namespace POSV.Report
{
    public partial class ShiftDetail : BusinessForm
    {
        /// <summary>
        /// The record shared between row activation and printing. Until a row is activated it is
        /// this empty instance, so printing before any selection works on blank values.
        /// </summary>
        private HandOverTicket handOverTicket = new HandOverTicket();
        
        public ShiftDetail()
        {
            InitializeComponent();
            // The title and the hidden version text are set here, after InitializeComponent, so
            // they replace what the layout code configured (it enables ShowApplicationVersion).
            this.controlBox1.Text = "交班记录查询";
            this.controlBox1.ShowApplicationVersion = false;
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips database access and Global lookups when the form is hosted by the designer.
            if (base.DesignMode)
            {
                return;
            }
            // DateTime.Parse throws on text it cannot read, so the business plan's start and end
            // strings must be parseable date-times.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);
            // Both pickers are formatted the same way as the stored values so that the string
            // comparison in getHandOverList lines up.
            List<HandOverTicket> list = this.getHandOverList(this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.ticketListTable.PrimaryGrid.DataSource = list;
        }
        
        
        
        //查询交班数据
        public List<HandOverTicket> getHandOverList(string startTime, string endTime)
        {
            List<HandOverTicket> list = null;
            try
            {
                // Each query method opens its own connection and disposes it at the end of the
                // using block. No connection is held by the form.
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append( " select * " );
                    sb.Append( " from pos_store_handover " );
                    // Both bounds are inclusive. Newest shifts come first because of the
                    // descending order.
                    sb.Append( " where datetimeShift >= @0 and datetimeShift <= @1" );
                    sb.Append( " order by datetimeShift desc" );
                    string sql = sb.ToString();
                    
                    list = db.Query<HandOverTicket>(sql, startTime, endTime).ToList();
                }
            } catch (Exception e) {
                // Errors are logged and swallowed. The caller then receives an empty list rather
                // than an exception, so a failed query shows an empty grid.
                LOGGER.Error(e);
            }
            if (list == null) {
                list = new List<HandOverTicket>();
            }
            return list;
        }

        //查询交班数据
        public HandOverTicket getHandOverByTicketId(string ticketId)
        {
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append( " select * " );
                    sb.Append( " from pos_store_handover " );
                    sb.Append( " where id = @0 " );
                    string sql = sb.ToString();
                    
                    // This writes the form's shared field directly. If the query throws, the field
                    // keeps whatever it held before and that value is returned. If no row matches,
                    // FirstOrDefault yields the type's default.
                    handOverTicket = db.FirstOrDefault<HandOverTicket>(sql, ticketId);
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            return handOverTicket;
        }
        
        //查询交班详情
        public List<HandOverDetail> getHandOverDetailByTicketId(string ticketId)
        {
            List<HandOverDetail> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append( " select * " );
                    sb.Append( " from pos_store_handover_detail " );
                    sb.Append( " where ticketId = @0 " );
                    string sql = sb.ToString();
                    
                    // Returns one row per stored detail line of the ticket. It feeds
                    // detailListTable and later the cash difference in btn_print_Click.
                    list = db.Query<HandOverDetail>(sql, ticketId).ToList();
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            if (list == null) {
                list = new List<HandOverDetail>();
            }
            // Never null, matching getHandOverList, so the caller can bind it straight to a grid.
            return list;
        }
        
        //查询交班详情
        public List<HandOverDetailPart> getHandOverPartDetailByTicketId(string ticketId)
        {
            List<HandOverDetailPart> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append( " select * " );
                    sb.Append( " from pos_store_handover_detail_part " );
                    sb.Append( " where ticketId = @0 " );
                    string sql = sb.ToString();
                    
                    list = db.Query<HandOverDetailPart>(sql, ticketId).ToList();
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            if (list == null) {
                list = new List<HandOverDetailPart>();
            }
            // Same empty-list fallback as the other per-ticket detail query.
            return list;
        }
        
        //查询交班商品详情
        public List<HandOverProduct> loadHandOverProduct(string workerNo, string shiftNo, string storeId)
        {
            List<HandOverProduct> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("  SELECT a.typeId AS typeId,  ");
                    sb.Append("  ifnull(a.typeName,'') AS typeName, ifnull(a.productName,'') AS productName,a.specName as specName, ");
                    // count nets returned quantity against sold quantity. suitQuantity sums only
                    // lines with isSuit = 3. amount sums receivable only for lines whose isSuit is
                    // not 3. The left join behaves like an inner join because the WHERE filters on
                    // columns of b.
                    sb.Append("  a.productNo AS productNo,round(SUM(a.quantity - a.rquantity),2) AS count,");
                    sb.Append("  round(sum(case when a.isSuit = 3 then a.quantity else 0 end), 2) as suitQuantity,");
                    sb.Append("  round(sum(case when a.isSuit != 3 then a.totalReceivableAmount else 0 end),2) as amount ");
                    sb.Append("  FROM pos_order_item a ");
                    sb.Append("  left join pos_order b on a.orderId = b.id ");
                    sb.Append("  WHERE b.workerNo = @0 ");
                    sb.Append("  and b.shiftNo = @1 ");
                    sb.Append("  and b.storeId = @2 ");
                    sb.Append("  and b.orderStatus in (0, 2, 4) ");
                    // Rows arrive sorted by typeId. The loop below depends on that order, since it
                    // starts a new category whenever typeId changes.
                    sb.Append("  GROUP BY a.productId , a.specId");
                    sb.Append("  ORDER BY a.typeId,a.productNo ");
                    string sql = sb.ToString();
                    
                    List<HandOverProduct> tempList = db.Query<HandOverProduct>(sql, workerNo, shiftNo, storeId).ToList();
                    
                    //内部统计
                    string oldTypeId = "";
                    string oldTypeName = "";
                    Dictionary<string, object> tempDic = new Dictionary<string, object>();
                    Dictionary<string, object> productDic = new Dictionary<string, object>();
                    Decimal type_count = 0.00M, type_suitQuantity = 0.00M, type_amount = 0.00M;
                    Decimal grand_count = 0.00M, grand_suitQuantity = 0.00M, grand_amount = 0.00M;
                    int tempIndex = 0;
                    List<Dictionary<string, object>> tempTotal = new List<Dictionary<string, object>>();
                    int tempCount = tempList.Count;
                    foreach (HandOverProduct p in tempList) 
                    {
                        string thisTypeId = p.TypeId;
                        if (!oldTypeId.Equals(thisTypeId)) 
                        {
                            // On every change of category except the first row, the finished
                            // category's subtotal is emitted before its header and products are
                            // reset. The last category's subtotal is added instead by the
                            // tempIndex == tempCount check further down.
                            if (tempIndex != 0) {
                                tempDic.Add("type", 1);
                                tempDic.Add("name", oldTypeName);
                                
                                tempDic.Add("count", type_count);
                                tempDic.Add("suitQuantity", type_suitQuantity);
                                tempDic.Add("amount", type_amount);
                                tempTotal.Add(tempDic);
                                
                                productDic = new Dictionary<string, object>();
                            }
                            
                            // A fresh dictionary is needed because the previous one is now held in
                            // tempTotal, and Add would throw on a reused key.
                            tempDic = new Dictionary<string, object>();
                            
                            type_count = 0.00M;
                            type_suitQuantity = 0.00M;
                            type_amount = 0.00M;
                            
                            oldTypeId = thisTypeId;
                            oldTypeName = p.TypeName;
                        }
                        
                        type_count = type_count + p.Count;
                        type_suitQuantity = type_suitQuantity + p.SuitQuantity;
                        type_amount = type_amount + p.Amount;
                        
                        grand_count = grand_count + p.Count;
                        grand_suitQuantity = grand_suitQuantity + p.SuitQuantity;
                        grand_amount = grand_amount + p.Amount;
                        
                        // The header is added once per category. Because this check compares the
                        // type name, not typeId, productDic is replaced with an empty dictionary
                        // whenever a subtotal is written so the next category's header is not
                        // skipped.
                        if (!(productDic.ContainsKey("name") && productDic["name"].Equals(p.TypeName))) 
                        {
                            productDic.Add("type", 3);
                            productDic.Add("name", p.TypeName);
                            productDic.Add("count", "");
                            productDic.Add("suitQuantity", "");
                            productDic.Add("amount", "");
                            tempTotal.Add(productDic);
                        }
                        
                        Dictionary<string, object> dic = new Dictionary<string, object>();
                        dic.Add("type", 0);
                        // A non-empty spec name is appended in parentheses, so a product "Tea"
                        // with spec "Large" prints as "Tea(Large)".
                        if ((p.SpecName != null) && !"".Equals(p.SpecName)) {
                            dic.Add("name", p.ProductName + "(" + p.SpecName + ")");
                        } else {
                            dic.Add("name", p.ProductName);
                        }
                        
                        dic.Add("count", p.Count);
                        dic.Add("suitQuantity", p.SuitQuantity);
                        dic.Add("amount", p.Amount);
                        tempTotal.Add(dic);
                        
                        tempIndex++;
                        // The final row closes the last category. With an empty tempList the loop
                        // never runs, and only the grand total row with zero sums is produced.
                        if (tempIndex == tempCount) {
                            tempDic.Add("type", 1);
                            tempDic.Add("name", oldTypeName);
                            
                            tempDic.Add("count", type_count);
                            tempDic.Add("suitQuantity", type_suitQuantity);
                            tempDic.Add("amount", type_amount);
                            tempTotal.Add(tempDic);
                            
                            productDic = new Dictionary<string, object>();
                        }
                    }
                    
                    // The grand total goes last, after every category block, and accumulates
                    // across all categories.
                    Dictionary<string, object> total = new Dictionary<string, object>();
                    total.Add("name", "销售");
                    total.Add("type", 2);
                    total.Add("count", grand_count);
                    total.Add("suitQuantity", grand_suitQuantity);
                    total.Add("amount", grand_amount);
                    tempTotal.Add(total);
                    
                    //数据层转换
                    list = new List<HandOverProduct>();
                    // Header rows carry empty strings for the numbers. Whatever
                    // StringUtils.GetDecimal makes of those is what they hold in the result.
                    foreach (Dictionary<string, object> odic in tempTotal)
                    {
                        HandOverProduct handOverProduct = new HandOverProduct();
                        handOverProduct.Type = StringUtils.GetInt(odic["type"]);
                        handOverProduct.Name = StringUtils.GetString(odic["name"]);
                        handOverProduct.Count = StringUtils.GetDecimal(odic["count"]);
                        handOverProduct.SuitQuantity = StringUtils.GetDecimal(odic["suitQuantity"]);
                        handOverProduct.Amount = StringUtils.GetDecimal(odic["amount"]);
                        
                        list.Add(handOverProduct);
                    }
                    
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            // If anything above throws, list is still null at this point, because it is only
            // assigned after the grouping succeeds.
            return list;
        }
        
        //查询交班其它统计
        public List<HandOverInfo> loadHandOverInfo(string workerNo, string shiftNo, string storeId)
        {
            List<HandOverInfo> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    // Counts item promotion records and sums their discount per promotionType,
                    // leaving out type '50'. Only orders whose status is 0, 2 or 4 count, the same
                    // status filter as the other shift statistics.
                    sb.Append("  select a.promotionType,count(a.id) as count,round(sum(a.discountAmount),2) as amount from pos_order_item_promotion a ");
                    sb.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    sb.Append("  where a.promotionType<> '50' ");
                    sb.Append("  and b.workerNo = @0 ");
                    sb.Append("  and b.shiftNo = @1 ");
                    sb.Append("  and b.storeId = @2 ");
                    sb.Append("  and b.orderStatus in (0, 2, 4) ");
                    sb.Append("  GROUP BY  a.promotionType ");
                    string sql = sb.ToString();
                    
                    list = db.Query<HandOverInfo>(sql, workerNo, shiftNo, storeId).ToList();
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            // Unlike the ticket and detail queries, a failure here returns null rather than an
            // empty list.
            return list;
        }
        
        //查询交班其它统计
        public List<HandOverSaleMode> loadHandOverSaleMode(string workerNo, string shiftNo, string storeId)
        {
            List<HandOverSaleMode> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    // Groups the shift's orders by orderType with order count and rounded
                    // receivable total. Also returns null on failure.
                    sb.Append(" select orderType ,count(id) as count,round(sum(receivableAmount),2) as amount from pos_order ");
                    sb.Append(" where workerNo = @0 ");
                    sb.Append(" and shiftNo = @1 ");
                    sb.Append(" and storeId = @2 ");
                    sb.Append(" and orderStatus in (0, 2, 4) ");
                    sb.Append(" GROUP BY orderType ");
                    string sql = sb.ToString();
                    
                    list = db.Query<HandOverSaleMode>(sql, workerNo, shiftNo, storeId).ToList();
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            return list;
        }
        
        /// <summary>
        /// Per-category totals limited to items with isSuit 1 or 2, joined on tradeNo
        /// (loadHandOverProduct joins on orderId). Returns null on failure.
        /// </summary>
        public List<HandOverProductType> loadHandOverProductType(string workerNo, string shiftNo, string storeId)
        {
            List<HandOverProductType> list = null;
            try
            {
                using (NPoco.Database db = Global.Instance.OpenDataBase) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("  select a.typeId AS typeId,a.typeName AS typeName,round(SUM(a.quantity - a.rquantity),2) AS count, ");
                    sb.Append("  round(SUM(a.totalReceivableAmount),2) AS amount from pos_order_item a  ");
                    sb.Append("  left join pos_order b on a.tradeNo = b.tradeNo ");
                    sb.Append("  where  b.workerNo = @0 ");
                    sb.Append("  and b.shiftNo = @1 ");
                    sb.Append("  and b.storeId = @2 ");
                    sb.Append("  and a.isSuit in (1, 2) ");
                    sb.Append("  and b.orderStatus in (0, 2, 4) ");
                    sb.Append("  GROUP BY  a.typeId  ");
                    sb.Append("  ORDER BY a.typeId");
                    string sql = sb.ToString();
                    
                    list = db.Query<HandOverProductType>(sql, workerNo, shiftNo, storeId).ToList();
                }
            } catch (Exception e) {
                LOGGER.Error(e);
            }
            return list;
        }
        
        #region UI
        private void btn_time_Click(object sender, EventArgs e)
        {
            // The Tag text must equal a ReportQuickDate member name, otherwise Enum.Parse throws.
            // Tags in use are 今天, 昨天, 前一天, 本周, 上周, 本月 and 上月.
            string tag = (sender as DevComponents.DotNetBar.ButtonX).Tag as string;
            // The current picker values are passed in as well, so the resulting range may depend
            // on what is already selected.
            Tuple<DateTime, DateTime> dateRange = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate) Enum.Parse(typeof(ReportQuickDate), tag), this.startPicker.Value, this.endPicker.Value);
            this.startPicker.Value = dateRange.Item1;
            this.endPicker.Value = dateRange.Item2;
            
            // The picker values are written before querying, so the grid always matches the range
            // shown on screen.
            List<HandOverTicket> list = this.getHandOverList(this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.ticketListTable.PrimaryGrid.DataSource = list;
        }
        
        /// <summary>
        /// Re-runs the range query with whatever the pickers currently hold. Selection in the
        /// detail grids is not touched here.
        /// </summary>
        private void btn_query_Click(object sender, EventArgs e)
        {
            List<HandOverTicket> list = this.getHandOverList(this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            this.ticketListTable.PrimaryGrid.DataSource = list;
        }
        
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }
        
        private void OnControlBoxCloseClick(object sender, System.EventArgs e) {
			this.OnCloseTouchClick(sender, e);
		}
		
		private void OnCloseTouchClick(object sender, System.EventArgs e) {
			// The owning form is closed first, then this one. When shown without an owner, only
			// this form closes.
			if (this.Owner != null) {
				this.Owner.Close();
			}
			base.Close();
		}
		
		private void OnTicketRowActivated(object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e) {
			GridPanel panel = e.GridPanel;
			// Both detail grids are cleared before rebinding, so an activation with no row simply
			// leaves them empty.
			if (e.NewActiveRow != null)
            {
				this.detailListTable.PrimaryGrid.Rows.Clear();
				this.detailPartListTable.PrimaryGrid.Rows.Clear();
				
				GridRow gr = e.NewActiveRow as GridRow;
                // Clears the selection highlight but keeps the row active.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                
				// Reads the hidden Id column bound to the record's key. The grid configuration has
				// MultiSelect off, so one ticket is handled at a time.
				string ticketId = gr.Cells["Id"].Value.ToString();
				
				List<HandOverDetail> detailList = this.getHandOverDetailByTicketId(ticketId);
				this.detailListTable.PrimaryGrid.DataSource = detailList;
				
				List<HandOverDetailPart> detailPartList = this.getHandOverPartDetailByTicketId(ticketId);
				this.detailPartListTable.PrimaryGrid.DataSource = detailPartList;
				
				// The header record is fetched last and then given the detail and part lists just
				// loaded. This is what attaches Detail and Part to the ticket that printing reads.
				this.handOverTicket = this.getHandOverByTicketId(ticketId);
				this.handOverTicket.Detail = detailList;
				this.handOverTicket.Part = detailPartList;
            } 
			else 
			{
				this.detailListTable.PrimaryGrid.Rows.Clear();
				this.detailPartListTable.PrimaryGrid.Rows.Clear();
			}
		}

		private void btn_print_Click(object sender, EventArgs e)
        {
            this.ShowToastNotify(this, "开始打印");
            
            handOverTicket.PrintType = "";
            // Fills handMoney and diffMoney only when there is a detail row with PayModeNo "01".
            // Otherwise those fields keep their existing values.
            if (handOverTicket.Detail != null && handOverTicket.Detail.Count > 0)
            {
            	HandOverDetail tempDetail = handOverTicket.Detail.Find(x => "01".Equals(x.PayModeNo));
            	if (tempDetail != null)
            	{
            		handOverTicket.handMoney = tempDetail.HandsMoney;
            		// dif is the counted amount minus the expected amount, where expected is
            		// system total plus non-business income minus expenses. For example,
            		// HandsMoney 500, SumMoney 480, Inmoney 30 and Outmoney 20 give expected 490
            		// and dif 10.
            		var dif = tempDetail.HandsMoney - (tempDetail.SumMoney + handOverTicket.Inmoney - handOverTicket.Outmoney);
            		handOverTicket.diffMoney = dif;
            	}
            }
            
            //统计信息
            bool cashPrint = Global.Instance.GlobalConfigBoolValue ("CashierShiftPrint", false);
            // The per-product breakdown is queried only when the CashierShiftPrint setting is on.
            // The same flag tells BuilderTicketVariable whether to use it.
            if (cashPrint) {
                List<HandOverProduct> product = this.loadHandOverProduct(handOverTicket.WorkNo, handOverTicket.ShiftNo, handOverTicket.StoreId);
    			handOverTicket.Product = product;
            }
			// These statistics are looked up by the ticket's worker, shift and store, not by its
			// id, so they reflect the current order tables for that shift.
			List<HandOverInfo> info = this.loadHandOverInfo(handOverTicket.WorkNo, handOverTicket.ShiftNo, handOverTicket.StoreId);
			handOverTicket.Info = info;
			List<HandOverSaleMode> mode = this.loadHandOverSaleMode(handOverTicket.WorkNo, handOverTicket.ShiftNo, handOverTicket.StoreId);
			handOverTicket.Mode = mode;
			List<HandOverProductType> productType = this.loadHandOverProductType(handOverTicket.WorkNo, handOverTicket.ShiftNo, handOverTicket.StoreId);
			handOverTicket.ProductType = productType;
            
            List<VariableValue> variableValues = ShiftHelper.BuilderTicketVariable(handOverTicket, cashPrint, true);
            // Prints with the named template. Item2 of the result is shown to the user as the
            // outcome message.
            Tuple<bool, string> finalResult = ShiftHelper.PrinterTicket("交班汇总_通用模板", variableValues, true, false);
            this.ShowToastNotify(this, string.Format ("{0}", finalResult.Item2));
        }
        
        private void OnControlBoxMinClick(object sender, EventArgs e) {
			// Only minimizes this form. The owner's state is unchanged, unlike the close path.
			base.WindowState = FormWindowState.Minimized;
		}
        #endregion
    }
}
