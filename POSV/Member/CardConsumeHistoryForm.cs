/*
 * Looks up a member's cards from typed, scanned or card-reader input, then shows the chosen card's
 * consumption history for a date range, one page at a time. Input goes through OnFinishedClick,
 * which classifies it and calls CardInfoMessage. That method fills the card grid, and activating a
 * row sets the shared cardNo field. The date buttons, the query button and the pager all need
 * cardNo, and each of them feeds CardConsumeHistory, which fills the history grid and the pager
 * from the server reply.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Utils;
using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Member
{
    public partial class CardConsumeHistoryForm : BusinessForm
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also runs OnLoad, so this guard stops the runtime setup below from
            // running there.
            if (DesignMode)return;
            base.Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            this.ActiveControl = txtInput;
            // The default range is the whole of today: 00:00:00 to 23:59:59. The end is built by
            // formatting the date as text and parsing it back.
            startPicker.Value = DateTime.Now.Date;
            endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            this.controlBox.Text = "消费历史查询";
            this.controlBox.ShowApplicationVersion = false;
        }
        #region construct
        public CardConsumeHistoryForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 分页数据改变时触发
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The page number and size are read from the pager, not from the event argument. The
            // reload only happens when the sender object is the PagerControl itself.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            if (obj is PagerControl)
            {
                this.CardConsumeHistory(pageNum, pageSize);
            }
        }
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing also closes the owning form, so closing this screen returns past whatever
            // opened it.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType type = KeyboardType.数字;
                // The keyboard type comes from a "Keyboard" property on the focused control, found
                // by reflection. Controls without that property get the numeric layout.
                PropertyInfo info = ActiveControl.GetType().GetProperty("Keyboard");
                if (info != null)
                {
                    type = (KeyboardType)info.GetValue(ActiveControl, null);
                }
                // An already open VirtualKeyboard form is reused by its form name, so repeated
                // taps do not stack new keyboards.
                Form fm = Application.OpenForms["VirtualKeyboard"];
                if (fm == null)
                {
                    fm = new VirtualKeyboard(type);
                }
                ((VirtualKeyboard)fm).ShowVirtualKeyboard(this, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }
        private void OnFinishedClick(object sender, EventArgs e)
        {
            if (this.InputVerify())
            {
                string input = txtInput.Text;
                // JudgeCardWay decides whether the text is a phone number, electronic card number,
                // real card number or face number. It needs the tenant id to decide. Both Enter in
                // txtInput and the query button beside it lead here.
                MemberCardNoType ctp = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, input);
                if (ctp == MemberCardNoType.未知)
                {
                    ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }

                // Each recognised type maps to the property key that the member query searches by.
                // The input text itself is sent as the keyword.
                switch (ctp)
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
        private bool InputVerify()
        {
            // Text made only of spaces counts as empty, because it is trimmed before the check.
            if (string.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            }
            return true;
        }
        private bool CardInfoMessage(string property)
        {
            bool result = false;
            try
            {
                // Item1 of the reply is success, Item2 is the message to show and Item3 holds the
                // card list.
                Tuple<bool, string, MemberInfoQueryResponse> data = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest()
                {
                    Property = property,
                    Keyword = txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                // Cleared before the card list is bound: binding activates its first row, which
                // picks that card.
                cardNo = null;
                // Old history rows are cleared before the new lookup result is shown, so they
                // never sit beside a different card list.
                historyListTable.PrimaryGrid.DataSource = new List<CardConsumeHistoryResponse>();
                if (data.Item1)
                {
                    result = true;
                    ShowMessage(lblInfo, data.Item2, false);
                    List<MemberCard> cards = data.Item3.CardList;
                    foreach (MemberCard card in cards)
                    {
                        // Status codes 1 to 5 become display text. Any other value, including 0,
                        // shows as unknown.
                        switch (card.Status)
                        {
                            case 1:
                                card.CardStatus = "正常";
                                break;
                            case 2:
                                card.CardStatus = "预售";
                                break;
                            case 3:
                                card.CardStatus = "挂失";
                                break;
                            case 4:
                                card.CardStatus = "冻结";
                                break;
                            case 5:
                                card.CardStatus = "销户";
                                break;
                            default:
                                card.CardStatus = "未知";
                                break;
                        }
                    }
                    cardListTable.PrimaryGrid.DataSource = cards;
                }
                else
                {
                    result = false;
                    // On failure the card grid is bound to an empty list, so cards from an earlier
                    // lookup disappear.
                    List<MemberCard> card = new List<MemberCard>();
                    this.cardListTable.PrimaryGrid.DataSource = card;
                    ShowMessage(lblInfo, data.Item2, true);
                }
            }
            catch (Exception ex)
            {
                result = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex,"会员卡信息查询异常");
            }
            // The result is false both when the server reports failure and when an exception is
            // caught. OnFinishedClick ignores it.
            return result;
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // This behaves the same as the title-bar close: the owner form is closed first.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        #endregion
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                GridRow row = e.NewActiveRow as GridRow;
                // The row is deselected but kept active, so the grid shows no highlight while the
                // active row still decides the card.
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // The card number is read from the cell in the column named "cardNo", and that
                // value is later used by every history query.
                cardNo = row.Cells["cardNo"].Value.ToString();
            }
            // Picking a card always reloads from page 1 with the current dates. If no row became
            // active, the query uses whatever cardNo already holds.
            int pageNum = 1;
            int pageSize = pagerControl1.RowsPerPage;
            CardConsumeHistory(pageNum, pageSize);
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            // Every date shortcut needs a chosen card. Without one, the pickers are left
            // unchanged.
            if (cardNo == null || "".Equals(cardNo))
            {
                ShowMessage(lblInfo, "请先选中要查询的卡号", false);
                return;
            }
            // The shortcut is chosen by the button's Tag string. An unknown tag leaves the dates
            // as they are but still runs the query.
            string tag = (sender as DevComponents.DotNetBar.ButtonX).Tag as string;
            switch (tag)
            {
                case "today":
                    startPicker.Value = DateTime.Now.Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "yesterday":
                    startPicker.Value = DateTime.Now.AddDays(-1).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "curWeek":
                    // Weeks start on Monday. Sunday (DayOfWeek 0) gives -1, which is turned into
                    // 6. For example, on a Wednesday the value is 3 - 1 = 2, so the start is two
                    // days back, on Monday.
                    int week = (int)DateTime.Now.DayOfWeek - 1;
                    if (week == -1) { week = 6; }
                    startPicker.Value = DateTime.Now.AddDays(-week).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastWeek":
                    int weed = (int)DateTime.Now.DayOfWeek - 1;
                    if (weed == -1) { weed = 6; }
                    // The start is the Monday of the week before. For example, on Wednesday the
                    // 10th, weed is 2, so the start is 10 - 2 - 7 = the 3rd.
                    startPicker.Value = DateTime.Now.AddDays(-weed - 7).Date;
                    // The end is the Sunday just before this week's Monday. In the same example
                    // that is 10 - 2 - 1 = the 7th, at 23:59:59.
                    endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-weed - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "curMonth":
                    // Going back Day - 1 days lands on the 1st. For example, on the 15th that is
                    // 14 days back.
                    int dayNum = DateTime.Now.Day - 1;
                    startPicker.Value = DateTime.Now.AddDays(-dayNum).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastMonth":
                    int daysNum = DateTime.Now.Day - 1;
                    // The start moves to the 1st of this month first and then back one month. On
                    // 15 March this gives 14 days back to 1 March, then 1 February.
                    startPicker.Value = DateTime.Now.AddDays(-daysNum).AddMonths(-1).Date;
                    // The end is the day before this month's 1st, which is the last day of the
                    // previous month (28 or 29 February in the example), at 23:59:59.
                    endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-daysNum - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastDay":
                    // This steps back from the date currently shown in the start picker, not from
                    // today. Repeated presses therefore walk back one whole day at a time.
                    DateTime startDate = Convert.ToDateTime(startPicker.Value);
                    startPicker.Value = startDate.AddDays(-1).Date;
                    endPicker.Value = DateTime.Parse(startDate.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
            }
            // All date shortcuts restart at page 1, because the record count changes with the
            // range.
            int pageNum = 1;
            int pageSize = pagerControl1.RowsPerPage;
            CardConsumeHistory(pageNum, pageSize);
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            if (cardNo == null || "".Equals(cardNo))
            {
                ShowMessage(lblInfo, "请先选中要查询的卡号", false);
                return;
            }
            int pageNum = 1;
            int pageSize = pagerControl1.RowsPerPage;
            this.CardConsumeHistory(pageNum, pageSize);
        }
        public void CardConsumeHistory(int PageNum, int pageSize)
        {
            try
            {
                // Both times are sent as "yyyy-MM-dd HH:mm:ss" text. A null cardNo is passed
                // through unchanged.
                Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>> data = CardUtils.CardConsumeHistory(new CardConsumeHistoryRequest()
                {
                    CardNo = cardNo,
                    StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    PageNum = PageNum,
                    pageSize = pageSize,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                if (data.Item1)
                {
                    ShowMessage(lblInfo, data.Item2, false);
                    List<CardConsumeHistoryResponse> cardList = data.Item7;
                    // The pager takes its values from the reply: Item3 is the record count, Item4
                    // the total pages, Item5 the current page and Item6 the rows per page. Item7
                    // holds the rows to show.
                    pagerControl1.TotalPage = data.Item4;
                    pagerControl1.CurrentPage = data.Item5;
                    pagerControl1.RecordCount = data.Item3;
                    pagerControl1.RowsPerPage = data.Item6;
                    historyListTable.PrimaryGrid.DataSource = cardList;
                }
                else
                {
                    // On failure the history grid is emptied, but the pager keeps its previous
                    // totals.
                    List<CardConsumeHistoryResponse> histories = new List<CardConsumeHistoryResponse>();
                    this.historyListTable.PrimaryGrid.DataSource = histories;
                    ShowMessage(lblInfo, data.Item2, true);
                }
            }
            catch (Exception ex)
            {
                // After an exception the grid and the pager are left as they were. Only the
                // message and the log change.
                ShowMessage(lblInfo, "消费历史查询异常", true);
                LOGGER.Error(ex, "消费历史查询异常");
            }
        }

        private void OnReadCardClick(object sender, EventArgs e)
        {
            // Item1 reports whether a card was read. Item2 holds either the card number or the
            // error text.
            Tuple<bool, string> data = CardOperateUtils.Instance.ReadCardNo();
            if (data.Item1)
            {
                this.txtInput.Text = data.Item2;
                // A Return key press is simulated instead of calling OnFinishedClick directly. It
                // goes to the focused control, and when that is txtInput, its Enter handler runs
                // the same lookup as typed input.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                ShowMessage(this.lblInfo, data.Item2);
            }
        }
    }
}
