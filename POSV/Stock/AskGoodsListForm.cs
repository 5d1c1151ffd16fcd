/*
 * A point-of-sale screen that lists 要货单 tickets for the current store, shows the lines of
 * whichever ticket is activated, and changes a ticket's state. Every list load goes through
 * AskgoodsTicket, which sends the status filter, ticket number and date range, then turns numeric
 * codes into the display names that the buttons later compare against. Activating a row copies its
 * cells into response and the id, number and status name into fields, then loads its lines through
 * AskgoodsTicketDetail into detailList. Edit, approve, reverse, void and print all act on that
 * remembered ticket, and each successful change reloads the current page.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using POSV.Component;
using POSV.Helper;
using POSV.Printer;
using POSV.Utils;
using System.Reflection;
using POSV.Card;
using POSV.Language;


namespace POSV.Stock
{
    /// <summary>
    /// 要货单信息
    /// </summary>
    public partial class AskGoodsListForm : BusinessForm
    {
        /// <summary>
        /// Status filter code sent with each list query: -1 all, 0 待审核, 1 驳回, 2 已审核, 3 已作废, 4 已配送,
        /// 5 已收货, as set by cb_change_click. Its default of 0 matches the 待审核 box that starts
        /// checked.
        /// </summary>
        public int Status;
        /// <summary>
        /// Sent as the pay-status filter in each list query; this form only reads it.
        /// </summary>
        public int PayStatus;
        /// <summary>
        /// Ticket number of the last activated row, passed to the confirm dialog on the dormevik
        /// approve path.
        /// </summary>
        public String No;
        /// <summary>
        /// Id of the last activated row; every status request and the line query use it.
        /// </summary>
        public string TicketId;
        /// <summary>
        /// Display name of the activated row's status, such as "待审核". Edit, approve, reverse and
        /// void compare this text, not the numeric code, so it must match the names AskgoodsTicket
        /// assigns.
        /// </summary>
        public string TicktStatus;
        /// <summary>
        /// Rebuilt from the grid cells on each row activation and handed to the edit form and the
        /// print template; it stays null until a row is activated, which is what BtnPrint checks.
        /// </summary>
        private AskgoodsTicketResponse response;
        /// <summary>
        /// Lines of the activated ticket. AskgoodsTicketDetail sets it on every path, including an
        /// empty list on failure, so it is never null once response is set.
        /// </summary>
        private List<AskgoodsDetailResponse> detailList;
        

        /// <summary>
        /// InitializeComponent has to run first, because the two lines after it change the title
        /// bar that it creates.
        /// </summary>
        public AskGoodsListForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "要货单信息";
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Stops here in the designer, where the date setup, focus and server query would run
            // at design time.
            if (this.DesignMode) return;

            // 开始日期
            this.startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:00"));
            // 结束日期
            this.endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));

            // The designer already checks this box, and Status already holds its code 0, so the
            // query below filters on 待审核 either way.
            this.radioButton2.Checked = true;
            this.Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            // Makes the number box the active control, so the keyboard button reads its Keyboard
            // property first.
            this.ActiveControl = this.noTextBox;

            // Paging comes from the pager, which starts on page 1 with 10 rows per page.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            AskgoodsTicket(pageNum, pageSize);

            //该版本不显示反审核
            if (Global.tenantVersionType == TenantVersionType.dormevik)
            {
                // Tenants of this version type do not get the reverse-approve button.
                this.buttonX3.Visible = false;
            }
        }

        /// <summary>
        /// 添加按钮的点击动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addClick(object sender, EventArgs e)
        {
            // The add form gets the same reload callback as edit, so a saved ticket appears once
            // the form raises it.
            AskGoodsAddForm form = new AskGoodsAddForm();
            form.OnTicktQuery += Form_OnTicktQuery;
            // Shown modeless over a TransparentForm owned by this form, so this method returns at
            // once and the list is refreshed only through the callback.
            new TransparentForm(this, form).Show(this);
        }

        /// <summary>
        /// 编辑按钮的动作（只能编辑 待审核、驳回状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editClick(object sender, EventArgs e)
        {
            // The check reads the remembered status name; with no activated row TicktStatus is
            // null, Equals is false and the toast is shown.
            if ("待审核".Equals(this.TicktStatus) || "驳回".Equals(this.TicktStatus))
            {
                // Passes the copied header and its lines; both come from the last row activation.
                AskGoodsEditForm form = new AskGoodsEditForm(this.response, this.detailList);
                form.OnTicktQuery += Form_OnTicktQuery;
                new TransparentForm(this, form).Show(this);
            }
            else
            {
                ShowToastNotify(this, "只有[待审核、驳回]的要货单才能修改");
            }
        }

        /// <summary>
        /// 审核按钮的动作（只能审核 待审核状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void applyClick(object sender, EventArgs e)
        {
            try
            {
                // Approval is allowed only from 待审核; any other name, or none, stops here before a
                // request is sent.
                if (!"待审核".Equals(TicktStatus))
                {
                    ShowToastNotify(this, "只有[待审核]的要货单才能审核");
                    return;
                }

                // Tenants of this version type approve through a confirm dialog instead of a
                // direct status request.
                if (Global.tenantVersionType == TenantVersionType.dormevik)
                {
                    LanranoAddRequireGoodsConfirmForm boduoform=new LanranoAddRequireGoodsConfirmForm(TicketId, No);
                    // Modal; the list reloads only when the dialog returns OK, and no toast is
                    // shown here.
                    if (boduoform.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
                    {
                        
                        int pageNum = this.pagerControl1.CurrentPage;
                        int pageSize = this.pagerControl1.RowsPerPage;
                        AskgoodsTicket(pageNum, pageSize);
                    }
                }
                else
                {


                    // Type 2 asks the server to approve; the tuple holds the success flag and a
                    // message shown either way.
                    System.Tuple<bool, string, AskgoodsStatusResponse> tuple = StockUtils.AskgoodsStatus(new AskgoodsStatusRequest()
                    {
                        StoreId = Global.Instance.BusinessPlanLog.StoreId,
                        TicketId = TicketId,
                        Type = 2,  //1-确认 2-审核 3-作废 4-反审核,
                        Operator = Global.Instance.BusinessPlanLog.WorkerNo,
                        Reason = "审核通过"
                    });
                    // Reloads the current page so the row shows its new status; the details grid
                    // keeps its old content until a row is activated again.
                    if (tuple.Item1)
                    {
                        int pageNum = this.pagerControl1.CurrentPage;
                        int pageSize = this.pagerControl1.RowsPerPage;
                        AskgoodsTicket(pageNum, pageSize);

                        ShowToastNotify(this, tuple.Item2);
                    }
                    else
                    {
                        ShowToastNotify(this, tuple.Item2);
                    }
                }


            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "要货单审核异常");
                LOGGER.Error(ex, "要货单审核异常");
            }
        }

        /// <summary>
        /// 反审核按钮的动作（只能反审核 已审核状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unApplyClick(object sender, EventArgs e)
        {
            try
            {
                // Reversal is allowed only from 已审核, the name AskgoodsTicket gives code 2.
                if (!"已审核".Equals(TicktStatus))
                {
                    ShowToastNotify(this, "只有[已审核]的要货单才能反审核");
                    return;
                }

                // Same request as approval but with Type 4, reverse approval.
                System.Tuple<bool, string, AskgoodsStatusResponse> tuple = StockUtils.AskgoodsStatus(new AskgoodsStatusRequest()
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    TicketId = TicketId,
                    Type = 4,  //1-确认 2-审核 3-作废 4-反审核,
                    Operator = Global.Instance.BusinessPlanLog.WorkerNo,
                    Reason = "反审核单据"
                });
                // On success the current page is reloaded before the message toast, the same order
                // as approve and void.
                if (tuple.Item1)
                {
                    int pageNum = this.pagerControl1.CurrentPage;
                    int pageSize = this.pagerControl1.RowsPerPage;
                    AskgoodsTicket(pageNum, pageSize);

                    ShowToastNotify(this, tuple.Item2);
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "要货单审核异常");
                LOGGER.Error(ex, "要货单审核异常");
            }
        }

        /// <summary>
        /// 作废按钮的动作（只能作废 待审核状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelClick(object sender, EventArgs e)
        {
            try
            {
                // Voiding is allowed only from 待审核.
                if (!"待审核".Equals(TicktStatus))
                {
                    ShowToastNotify(this, "只有[待审核]的要货单才能作废");
                    return;
                }

                // Type 3 asks the server to void the ticket; the message comes back in Item2
                // whether or not it succeeds.
                System.Tuple<bool, string, AskgoodsStatusResponse> tuple = StockUtils.AskgoodsStatus(new AskgoodsStatusRequest()
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    TicketId = TicketId,
                    Type = 3,  //1-确认 2-审核 3-作废 4-反审核,
                    Operator = Global.Instance.BusinessPlanLog.WorkerNo,
                    Reason = "作废单据"
                });
                if (tuple.Item1)
                {
                    int pageNum = this.pagerControl1.CurrentPage;
                    int pageSize = this.pagerControl1.RowsPerPage;
                    AskgoodsTicket(pageNum, pageSize);

                    ShowToastNotify(this, tuple.Item2);
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }

            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "要货单审核异常");
                LOGGER.Error(ex, "要货单审核异常");
            }
        }

        /// <summary>
        /// 查询按钮的动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryClick(object sender, EventArgs e)
        {
            // Re-runs the query with the current filters on the page the pager is showing, not on
            // page 1.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            AskgoodsTicket(pageNum, pageSize);
        }

        /// <summary>
        /// 退出按钮的点击动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitClick(object sender, EventArgs e)
        {
            // Closes the owner form as well as this one, so leaving this screen also closes the
            // form that opened it.
            if (this.Owner != null) this.Owner.Close();
            this.Close();
        }

        /// <summary>
        /// 选择的动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_change_click(object sender, EventArgs e)
        {
            CheckBoxX cb = sender as CheckBoxX;
            // The Tag, not the text, selects the code; each box's Tag holds the same word as its
            // label.
            string str = cb.Tag as string;
            // A change fires both for the box being checked and for the one being cleared; the
            // Checked test keeps the cleared box from overwriting Status, but the query at the end
            // still runs for it.
            if ("全部".Equals(str) && cb.Checked)
            {
                this.Status = -1;
            }
            if ("待审核".Equals(str) && cb.Checked)
            {
                this.Status = 0;
            }
            if ("驳回".Equals(str) && cb.Checked)
            {
                this.Status = 1;
            }
            if ("已审核".Equals(str) && cb.Checked)
            {
                this.Status = 2;
            }
            if ("已作废".Equals(str) && cb.Checked)
            {
                this.Status = 3;
            }
            if ("已配送".Equals(str) && cb.Checked)
            {
                this.Status = 4;
            }
            if ("已收货".Equals(str) && cb.Checked)
            {
                this.Status = 5;
            }
            // Queries on the current pager page with the new Status; the page number is not reset.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            AskgoodsTicket(pageNum, pageSize);
        }

        /// <summary>
        /// Same as the exit button: closes the owner first, then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null) this.Owner.Close();
            this.Close();
        }

        /// <summary>
        /// 打开键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                //通过反射获取键盘类型
                KeyboardType type = KeyboardType.中文;
                // Reads a Keyboard property from the active control by reflection; controls
                // without one keep the 中文 layout. A null ActiveControl throws here and is only
                // logged.
                PropertyInfo t = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (t != null)
                {
                    type = (KeyboardType)t.GetValue(this.ActiveControl, null);
                }

                // Reuses an open keyboard form found by its name, so repeated clicks do not create
                // a second keyboard.
                Form form = Application.OpenForms["VirtualKeyboard"];
                if (form == null) form = new POSV.VirtualKeyboard(type);
                (form as VirtualKeyboard).ShowVirtualKeyboard(this, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }

        }

        /// <summary>
        /// 获取PagerControl对象的页码和每页条数，调用AskgoodsTicket方法  
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            // Only a PagerControl as the argument triggers a reload; any other object is ignored.
            if (obj is PagerControl)
                this.AskgoodsTicket(pageNum, pageSize);
        }

        /// <summary>
        /// 要货单查询接口
        /// </summary>
        /// <param name="PageNum"></param>
        /// <param name="pageSize"></param>
        public void AskgoodsTicket(int PageNum, int pageSize)
        {
            try
            {
                POSV.Entity.Authc authc = Global.Instance.Authc;
                // Sends the store, the number typed in the box, paging, both filter codes and the
                // picker dates as text. The tuple carries success, message, record count, total
                // pages, current page, rows per page and the list.
                System.Tuple<bool, string, int, int, int, int, List<AskgoodsTicketResponse>> result = StockUtils.AskgoodsTicket(new AskgoodsTicketRequest()
                {
                    StoreId = authc.StoreId,
                    No = this.noTextBox.Text,
                    PageNumber = PageNum,
                    PageSize = pageSize,
                    Status = Status,
                    PayStatus = PayStatus,
                    StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss")
                });
                if (result.Item1)
                {
                    List<AskgoodsTicketResponse> list = result.Item7;
                    foreach (AskgoodsTicketResponse item in list)
                    {
                        // These names are what the status buttons test later. Code 3 becomes "作废"
                        // and code 4 "已发货", while the filter boxes label them "已作废" and "已配送"; any
                        // code outside 0 to 5 becomes "其他".
                        switch (item.Status)
                        {
                            case 0:
                                item.StatusName = "待审核";
                                break;
                            case 1:
                                item.StatusName = "驳回";
                                break;
                            case 2:
                                item.StatusName = "已审核";
                                break;
                            case 3:
                                item.StatusName = "作废";
                                break;
                            case 4:
                                item.StatusName = "已发货";
                                break;
                            case 5:
                                item.StatusName = "已收货";
                                break;
                            default:
                                item.StatusName = "其他";
                                break;
                        }

                        // Fills the pay-status name for the hidden payStatusName column; codes
                        // outside 0 to 5 become "其他".
                        switch (item.PayStatus)
                        {
                            case 0:
                                item.PayStatusName = "未支付";
                                break;
                            case 1:
                                item.PayStatusName = "部分支付";
                                break;
                            case 2:
                                item.PayStatusName = "已支付";
                                break;
                            case 3:
                                item.PayStatusName = "部分退款";
                                break;
                            case 4:
                                item.PayStatusName = "全额退款";
                                break;
                            case 5:
                                item.PayStatusName = "已结算";
                                break;
                            default:
                                item.PayStatusName = "其他";
                                break;

                        }
                    }

                    // The pager takes its values from the server reply, so the server can correct
                    // the page and page size that were asked for.
                    this.pagerControl1.TotalPage = result.Item4;
                    this.pagerControl1.CurrentPage = result.Item5;
                    this.pagerControl1.RecordCount = result.Item3;
                    this.pagerControl1.RowsPerPage = result.Item6;

                    // Binding raises DataBindingComplete, where OnOrderDataBindingComplete
                    // reformats the money cells.
                    this.ticketListTable.PrimaryGrid.DataSource = list;
                    
                }
                else
                {
                    // On failure the grid is bound to an empty list, so stale rows do not stay
                    // visible, and the server message is shown.
                    string msg = result.Item2;
                    List<AskgoodsTicketResponse> list = new List<AskgoodsTicketResponse>();
                    this.ticketListTable.PrimaryGrid.DataSource = list;

                    ShowToastNotify(this, msg);
                }
            }
            catch (Exception ex)
            {
                // An exception leaves both grids and the pager as they were; only a toast and a
                // log entry follow.
                ShowToastNotify(this, "要货单列表查询异常");
                LOGGER.Error(ex, "要货单列表查询异常");
            }
        }

        /// <summary>
        /// 要货单行点击，动态查询该单的明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                // Old lines are cleared at once, so they are not shown under a new ticket while
                // its lines load.
                this.detailListTable.PrimaryGrid.Rows.Clear();
                GridRow gridRow = e.NewActiveRow as GridRow;

                // Clears the selection and sets the row active directly, keeping the single-row
                // grid pointing at the clicked ticket.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // Cells are looked up by column Name as set in the designer, such as "id" and
                // "statusName".
                string ticketId = StringUtils.GetString(gridRow.Cells["id"].Value);
                string stautsName = StringUtils.GetString(gridRow.Cells["statusName"].Value);

                // A new object each time, so the edit form and print never see fields left over
                // from an earlier row.
                response = new AskgoodsTicketResponse();

                //单号
                string no = StringUtils.GetString(gridRow.Cells["no"].Value);
                //备注
                string description = StringUtils.GetString(gridRow.Cells["description"].Value);

                //商品销售金额
                string productMoney = StringUtils.GetString(gridRow.Cells["productMoney"].Value);
                //会员配送费
                string dispatchMoney = StringUtils.GetString(gridRow.Cells["dispatchMoney"].Value);
                //销售总金额
                string totalMoney = StringUtils.GetString(gridRow.Cells["totalMoney"].Value);
                //配送方式
                string deliveryMode = StringUtils.GetString(gridRow.Cells["deliveryMode"].Value);
                //配送方式名称
                string deliveryModeDesc = StringUtils.GetString(gridRow.Cells["deliveryModeDesc"].Value);

                string setMan = StringUtils.GetString(gridRow.Cells["setMan"].Value);
                string checkMan = StringUtils.GetString(gridRow.Cells["checkMan"].Value);
                

                this.response.Id = ticketId;
                this.response.No = no;
                this.response.SetMan = setMan;
                this.response.CheckMan = checkMan;
                this.response.StatusName = stautsName;
                this.response.Description = description;

                // The money values are the cell text after OnOrderDataBindingComplete has
                // reformatted them, not the numbers from the server.
                this.response.ProductMoney = productMoney;
                this.response.DispatchMoney = dispatchMoney;
                this.response.TotalMoney = totalMoney;
                this.response.DeliveryMode = deliveryMode;
                this.response.DeliveryModeDesc = deliveryModeDesc;

                // These three fields are what the edit, approve, reverse, void and print handlers
                // act on until another row is activated.
                this.TicketId = ticketId;
                this.No = no;
                this.TicktStatus = stautsName;




                // Lines are fetched as page 1 with up to 1000 entries; lines past that count are
                // not loaded.
                AskgoodsTicketDetail(ticketId, 1, 1000);
            }
            else
            {
                // With no active row only the line grid is cleared; the remembered ticket fields
                // keep their last values.
                this.detailListTable.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// 要货单详情查询接口
        /// </summary>
        /// <param name="PageNum"></param>
        /// <param name="pageSize"></param>
        public void AskgoodsTicketDetail(string ticketId, int PageNum, int pageSize)
        {
            try
            {
                POSV.Entity.Authc authc = Global.Instance.Authc;
                // The tuple has the same layout as the list query, but only the success flag,
                // message and list are used here.
                System.Tuple<bool, string, int, int, int, int, List<AskgoodsDetailResponse>> result = StockUtils.AskgoodsDetail(new AskgoodsDetailRequest()
                {
                    StoreId = authc.StoreId,
                    TicketId = ticketId,
                    PageNumber = PageNum,
                    PageSize = pageSize
                });
                if (result.Item1)
                {
                    List<AskgoodsDetailResponse> list = result.Item7;
                    this.detailListTable.PrimaryGrid.DataSource = list;
                    // Kept for the edit form and for printing, which uses its Count.
                    detailList = list;

                    
                }
                else
                {
                    string msg = result.Item2;
                    List<AskgoodsDetailResponse> list = new List<AskgoodsDetailResponse>();
                    this.detailListTable.PrimaryGrid.DataSource = list;
                    // On failure both the grid and detailList get an empty list, so printing then
                    // asks for a ticket.
                    detailList = list;
                    ShowToastNotify(this, msg);
                }
            }
            catch (Exception ex)
            {
                // An exception empties detailList but leaves the grid as it was, so printing is
                // refused even if rows are still shown.
                detailList = new List<AskgoodsDetailResponse>();
                ShowToastNotify(this, "要货单明细查询异常");
                LOGGER.Error(ex, "要货单明细查询异常");
            }
        }

        /// <summary>
        /// 编辑的点击事件调用父页面的查询方法
        /// </summary>
        private void Form_OnTicktQuery(object sender)
        {
            // Called by the add and edit forms; reloads the current page with the filters as they
            // stand.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            AskgoodsTicket(pageNum, pageSize);
        }

        /// <summary>
        /// 双击要货单行，弹出编辑窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketDoubleClick(object sender, GridRowDoubleClickEventArgs e)
        {
            // Same status check as the edit button, but a ticket in any other status is ignored
            // without a toast.
            if ("待审核".Equals(this.TicktStatus) || "驳回".Equals(this.TicktStatus))
            {
                AskGoodsEditForm form = new AskGoodsEditForm(this.response, this.detailList);
                form.OnTicktQuery += Form_OnTicktQuery;
                new TransparentForm(this, form).Show(this);
            }
        }

        /// <summary>
        /// 按回车键触发的查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void in_KeyWord_Enter(object sender, EnterEventArg e)
        {
            // Runs the same query as the 查询 button on the current page.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.AskgoodsTicket(pageNum, pageSize);
        }

        /// <summary>
        /// 对表格行数据绑定进行处理，金额保留两位小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Runs after each bind of the ticket grid. Convert.ToDecimal turns a null cell into 0
            // and throws on text that is not a number.
            foreach (GridRow row in e.GridPanel.Rows)
            {
                // Each money cell is replaced by the text FormatDataTwoDigit returns, and that
                // text is what row activation copies into response.
                row.Cells["productMoney"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["productMoney"].Value));
                row.Cells["dispatchMoney"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["dispatchMoney"].Value));
                row.Cells["totalMoney"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["totalMoney"].Value));
            }

        }

        /// <summary>
        /// 明细表格行数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDetailDataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridRow row in e.GridPanel.Rows)
            {
                // Quantity, price and amount cells in the line grid get the same two-decimal
                // formatting as the ticket money cells.
                row.Cells["packUnitAmount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["packUnitAmount"].Value));
                row.Cells["amount"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["amount"].Value));
                row.Cells["price"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["price"].Value));
                row.Cells["money"].Value = StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["money"].Value));
            }

        }

        /// <summary>
        /// 打印按钮点击动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint(object sender, EventArgs e)
        {
            // Needs an activated ticket with at least one line; response is set only on row
            // activation, which always assigns detailList afterwards, so Count is read on a list.
            if (response != null && detailList.Count>0)
            {
                ShowToastNotify(this, "开始打印");

                //打印小票
                List<VariableValue> printDatas = POSV.Helper.StockHelper.BuilderAskGoodsVariable(response, detailList);

                // Prints through the template named "要货单_通用模版" with the variables built from the
                // header and lines; the message in Item2 is shown whatever the outcome.
                var result = StockHelper.PrinterTicket("要货单_通用模版", printDatas, true, false);
                ShowToastNotify(this, string.Format("{0}", result.Item2));
                return;
            }
            else
            {
                ShowToastNotify(this, "请选择要打印的要货单!");
                return;
            }

        }

    }
}
