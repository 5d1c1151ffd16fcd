/*
 * Lets an operator find a member's cards and page through one card's balance-change history over a
 * time range. Typing in the input box, pressing Enter, clicking query or reading a card leads to
 * OnFinishedClick, which classifies the input and has CardInfoMessage fill the card grid.
 * Activating a card row stores its number in cardNo and loads page 1 through CardAmountChange. The
 * time buttons, the query button and the pager then re-run CardAmountChange using cardNo and the
 * two date pickers. CardAmountChange writes the server's paging figures back into the pager, which
 * later queries read again.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Card;
using POSV.Common;
using POSV.Component;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace POSV.Member
{
    public partial class CardAmountChangeForm : BusinessForm
    {
        /// <summary>
        /// Card number whose history is shown, shared by every history query; null or empty means
        /// no card is chosen, and the time and query buttons refuse to run then.
        /// OnTicketRowActivated sets it and CardInfoMessage clears it.
        /// </summary>
        public string cardNo;
        public CardAmountChangeForm()
        {
            InitializeComponent();
            this.controlBox.Text = "金额变动查询";
            this.controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so the default dates and focus are applied only at run time.
            if (DesignMode)
            {
                return;
            }
            this.Focus();
            this.txtInput.Focus();
            this.txtInput.SelectAll();
            this.ActiveControl = this.txtInput;
            this.startPicker.Value = DateTime.Now.Date;
            // Formatting today with a fixed 23:59:59 time and parsing it back gives the last
            // second of today, so the default range covers the whole current day from midnight.
            this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }
        /// <summary>
        /// Pager callback: re-queries the history at the pager's current page and page size, but
        /// only when the reported object is a PagerControl.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int page = this.pagerControl1.CurrentPage;
            int rowsPerPage = this.pagerControl1.RowsPerPage;
            if (obj is PagerControl)
            {
                this.CardAmountChange(page, rowsPerPage);
            }
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owner form is closed before this one, so closing here also closes the form that
            // opened it.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }


        /// <summary>
        /// Opens the on-screen keyboard with the layout of the focused control, falling back to
        /// numeric when that control has no Keyboard property. An open VirtualKeyboard form is
        /// reused by name rather than created again; any failure is only logged.
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                var keyType = KeyboardType.数字;
                var keyboardType = this.ActiveControl.GetType().GetProperty("Keyboard");
                // The Keyboard property is read through reflection, so any control type that
                // exposes one works without a shared base type.
                if(keyboardType!=null) { keyType=(KeyboardType)keyboardType.GetValue(this.ActiveControl,null); }
                var form = Application.OpenForms["VirtualKeyboard"];

                if (form == null)
                {
                    form = new VirtualKeyboard(keyType);
                }
                ((VirtualKeyboard)form).ShowVirtualKeyboard(this, keyType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// Classifies the text as mobile number, electronic code, real card number or face number,
        /// and passes the matching property keyword to CardInfoMessage. An unrecognised value shows
        /// an error; a type not listed in the switch does nothing.
        /// </summary>
        private void OnFinishedClick(object sender, EventArgs e)
        {
            if (InputVerify())
            {
                var mobile = this.txtInput.Text;
                var memberCardNoType = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, mobile);
                if (memberCardNoType == MemberCardNoType.未知)
                {
                    ShowMessage(this.lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }
                switch (memberCardNoType)
                {  
                    case MemberCardNoType.手机号:
                        CardInfoMessage("mobile");
                        break;
                    case MemberCardNoType.电子卡号:
                        CardInfoMessage("scanCode");
                        break;
                    case MemberCardNoType.真实卡号:
                        CardInfoMessage("cardNo");
                        break;
                    case MemberCardNoType.卡面号:
                        CardInfoMessage("surfaceNo");
                        break;
                }
            }
        }

        /// <summary>
        /// Whitespace-only input counts as empty; the untrimmed text is what OnFinishedClick later
        /// classifies.
        /// </summary>
        private bool InputVerify()
        {
            if (string.IsNullOrEmpty(this.txtInput.Text.Trim()))
            {
                ShowMessage(this.lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up the member's cards by the given property and the trimmed input, and returns
        /// true only when the server reports success. On success each card gets a readable status
        /// label and the card grid is rebound; on failure or an exception the card grid is emptied
        /// or left unchanged and an error is shown.
        /// </summary>
        private bool CardInfoMessage(string property)
        {
            var success = false;
            try
            {
                var result = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                // Cleared before the card list is bound: binding activates its first row, which
                // picks that card.
                this.cardNo = null;
                // The history grid is emptied on every lookup so rows from a previously chosen
                // card never sit beside a new card list.
                historyListTable.PrimaryGrid.DataSource = new List<CardAmountChangeResponse>();
                if (result.Item1)
                {
                    success = true;
                    ShowMessage(this.lblInfo, result.Item2, false);
                    List<MemberCard> list = result.Item3.CardList;
                    foreach(MemberCard m in list)
                    {
                        // Status codes 1 to 5 map to normal, presale, reported lost, frozen and
                        // closed; any other code becomes unknown.
                        switch (m.Status)
                        {
                            case 1:
                                m.CardStatus = "正常";
                                break;
                            case 2:
                                m.CardStatus = "预售";
                                break;
                            case 3:
                                m.CardStatus = "挂失";
                                break;
                            case 4:
                                m.CardStatus = "冻结";
                                break;
                            case 5:
                                m.CardStatus = "销户";
                                break;
                            default:
                                m.CardStatus = "未知";
                                break;
                        }
                    }
                    cardListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    success = false;
                    List<MemberCard> list = new List<MemberCard>{};
                    cardListTable.PrimaryGrid.DataSource = list;
                    ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                success = false;
                ShowMessage(this.lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return success;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        /// <summary>
        /// Handles activation of a card row: the row stays active but is drawn unselected, and its
        /// number is read from the cell named cardNo. The history query for page 1 runs even when
        /// no new row is given, using whatever cardNo already holds.
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                GridRow row = e.NewActiveRow as GridRow;
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                this.cardNo = row.Cells["cardNo"].Value.ToString();
            }
            int page = 1;
            int rowsPerPage = this.pagerControl1.RowsPerPage;
            this.CardAmountChange(page, rowsPerPage);
        }
        /// <summary>
        /// Sets the picker range from the clicked button's Tag and then queries page 1 for the
        /// chosen card; an unrecognised tag leaves the pickers as they are but still queries.
        /// </summary>
        private void btn_time_Click(object sender, EventArgs e)
        {
            if (this.cardNo==null || "".Equals(this.cardNo))
            {
                ShowMessage(this.lblInfo, "请先选中要查询的卡号", false);
                return;
            }
            var tag = (sender as ButtonX).Tag as string;
            switch (tag)
            {
                case "today":
                    this.startPicker.Value = DateTime.Now.Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "yesterday":
                    this.startPicker.Value = DateTime.Now.AddDays(-1).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "curWeek":
                    // Weeks start on Monday: Sunday's DayOfWeek of 0 gives -1, which becomes 6. On
                    // a Wednesday (3) the offset is 2, so the start is Monday at midnight.
                    int curWeekOffset = ((int)DateTime.Now.DayOfWeek) - 1;
                    if (curWeekOffset == -1)
                    {
                        curWeekOffset = 6;
                    }
                    this.startPicker.Value = DateTime.Now.AddDays(-curWeekOffset).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastWeek":
                    int lastWeekOffset = ((int)DateTime.Now.DayOfWeek) - 1;
                    if (lastWeekOffset == -1)
                    {
                        lastWeekOffset = 6;
                    }
                    // On a Wednesday the offset of 2 gives a start 9 days back, the previous
                    // Monday, and an end 3 days back, the previous Sunday at 23:59:59.
                    this.startPicker.Value = DateTime.Now.AddDays(-lastWeekOffset - 7).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-lastWeekOffset - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "curMonth":
                    // On the 15th, day is 14, so the start moves back to the 1st of this month at
                    // midnight.
                    int day = DateTime.Now.Day - 1;
                    this.startPicker.Value = DateTime.Now.AddDays(0 - day).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastMonth":
                    int monthDay = DateTime.Now.Day - 1;
                    // On the 15th, monthDay is 14: the start is this month's 1st moved back one
                    // month, and the end is 15 days back, the last day of the previous month.
                    // Month lengths are handled because the end is always the day before this
                    // month's 1st.
                    this.startPicker.Value = DateTime.Now.AddDays(0 - monthDay).AddMonths(-1).Date;
                    this.endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(0 - monthDay - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastDay":
                    // Steps back one day from the current start picker value, not from today, so
                    // repeated clicks walk backwards one whole day at a time.
                    DateTime startTime = Convert.ToDateTime(this.startPicker.Value);
                    this.startPicker.Value = startTime.AddDays(-1).Date;
                    this.endPicker.Value = DateTime.Parse(startTime.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                default:
                    break;
            }
            int page = 1;
            int rowsPerPage = this.pagerControl1.RowsPerPage;
            this.CardAmountChange(page, rowsPerPage);
        }
        /// <summary>
        /// Re-runs the history query with the pickers exactly as the operator left them, always
        /// from page 1.
        /// </summary>
        private void btn_query_Click(object sender, EventArgs e)
        {
            if (this.cardNo == null || "".Equals(this.cardNo))
            {
                ShowMessage(this.lblInfo, "请先选中要查询的卡号", false);
                return;
            }
            int page = 1;
            int rowsPerPage = this.pagerControl1.RowsPerPage;
            this.CardAmountChange(page, rowsPerPage);

        }

        /// <summary>
        /// 查询卡金额变动
        /// </summary>
        /// <param name="PageNum"></param>
        /// <param name="pageSize"></param>
        public void CardAmountChange(int PageNum,int pageSize)
        {
            try
            {
                var result = CardUtils.CardAmountChange(new CardAmountChangeRequest
                {
                    CardNo = this.cardNo,
                    StartTime = this.startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = this.endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageNum = PageNum,
                    pageSize = pageSize,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                if (result.Item1)
                {
                    ShowMessage(this.lblInfo, result.Item2, false);
                    List<CardAmountChangeResponse> list = result.Item7;
                    foreach (CardAmountChangeResponse m in list)
                    {
                        switch (m.Type)
                        {
                            case "recharge":
                                m.TypeName = "充值";
                                break;
                            case "consume":
                                m.TypeName = "消费";
                                break;
                            case "cancel":
                                m.TypeName = "退款";
                                break;
                            default:
                                m.TypeName = "其他";
                                break;
                        }
                    }
                    // The result tuple carries record count, total pages, current page and page
                    // size in items 3 to 6. Copying them into the pager means the next page change
                    // requests with the server's page size, not the one that was sent.
                    pagerControl1.TotalPage = result.Item4;
                    pagerControl1.CurrentPage = result.Item5;
                    pagerControl1.RecordCount = result.Item3;
                    pagerControl1.RowsPerPage = result.Item6;
                    historyListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    List<CardAmountChangeResponse> list = new List<CardAmountChangeResponse> { };
                    historyListTable.PrimaryGrid.DataSource = list;
                    ShowMessage(this.lblInfo, result.Item2, true);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(this.lblInfo, "卡金额变动查询异常", true);
                LOGGER.Error(ex, "卡金额变动查询异常");
            }
        }

        /// <summary>
        /// Reads a card number from the reader. On success it fills the input box and simulates a
        /// Return key press, which reaches the input box's Enter handler when that box has focus
        /// and so starts the same lookup as typing. On failure the reader's message is shown.
        /// </summary>
        private void OnReadCardClick(object sender, EventArgs e)
        {
            var tuple = CardOperateUtils.Instance.ReadCardNo();
            if (tuple.Item1)
            {
                this.txtInput.Text = tuple.Item2;
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                this.ShowMessage(this.lblInfo, tuple.Item2);
            }
        }
    }
}
