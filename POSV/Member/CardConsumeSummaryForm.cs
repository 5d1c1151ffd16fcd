/*
 * Shows consumption totals per card type for the current store over a chosen time range. Two date
 * pickers hold the range. The preset buttons, the query button and a click on the title bar all
 * end in CardConsumeType, which sends both times and the store number through
 * CardUtils.CardConsumeTypeList and binds the result list to the grid. The cancel button and the
 * title-bar close button also close the owner form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Card;
using POSV.Entity;
using DevComponents.DotNetBar.SuperGrid;

namespace POSV.Member
{
    public partial class CardConsumeSummaryForm : BusinessForm
    { 
        public CardConsumeSummaryForm()
        {
            InitializeComponent();
            controlBox.Text = "卡类型消费汇总";
            controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if(DesignMode == true)
            {
                return;
            }
            Focus();
            // Formatting today's date with fixed times and parsing it back sets the default range
            // from 00:00:00 to 23:59:59 today.
            startPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")); 
        }
 
        private void BtnQueryClick(object sender, EventArgs e)
        {
            this.CardConsumeType();
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            // When the form was shown with an owner, the owner is closed too, before this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
         
        private void BtnTimeClick(object sender, EventArgs e)
        {
            // The Tag string set on each preset button picks the case. An unknown tag leaves the
            // pickers unchanged but still runs the query below.
            var btn = (sender as DevComponents.DotNetBar.ButtonX).Tag as string;
            switch (btn)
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
                    // Weeks start on Monday. DayOfWeek numbers Sunday as 0, so fd counts the days
                    // since Monday, with Sunday mapped to 6. For example, Wednesday (3) gives 2,
                    // so the start is the Monday two days back.
                    var fd = (int)DateTime.Now.DayOfWeek - 1;
                    if (fd == -1)
                    {
                        fd = 6;
                    }
                    startPicker.Value = DateTime.Now.AddDays(-fd).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastWeek":
                    var ld = (int)DateTime.Now.DayOfWeek - 1;
                    if (ld == -1)
                    {
                        ld = 6;
                    }
                    // Last week runs from the Monday seven days before this week's Monday to the
                    // Sunday just before it. On a Wednesday (ld 2), the start is 9 days back and
                    // the end is 3 days back.
                    startPicker.Value = DateTime.Now.AddDays(-ld - 7).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-ld - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "curMonth":
                    var fdm = DateTime.Now.Day - 1;
                    startPicker.Value = DateTime.Now.AddDays(-fdm).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastMonth":
                    var dd = DateTime.Now.Day - 1;
                    // Stepping back to the 1st of this month and then one month earlier gives the
                    // start. The day before this month's 1st is the end. On 15 March the range is
                    // 1 February to the last day of February.
                    startPicker.Value = DateTime.Now.AddDays(-dd).AddMonths(-1).Date;
                    endPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-dd - 1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
                case "lastDay":
                    // Steps back from the start picker's value, not from today, so repeated clicks
                    // walk back one day at a time.
                    var date = Convert.ToDateTime(startPicker.Value);
                    startPicker.Value = date.AddDays(-1).Date;
                    endPicker.Value = DateTime.Parse(date.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
                    break;
            }


            CardConsumeType();
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 客户卡类型消费汇总
        /// </summary>
        public void CardConsumeType()
        {
            try
            { 
                var response = CardUtils.CardConsumeTypeList(new CardConsumeTypeListRequest
                {
                    StartTime=startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime= endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    ShopNo=Global.Instance.Authc.StoreNo
                });

                // Item1 is the success flag and Item2 the message shown in both branches. On
                // success, Item3.List feeds the grid.
                if (response.Item1 == true)
                {
                    this.ShowToastNotify(this, response.Item2);
                    var list = response.Item3.List;
                    historyListTable.PrimaryGrid.DataSource = list;
                }
                else
                {
                    // On failure an empty list is bound, so rows from an earlier query are not
                    // left on screen.
                    var list = new List<CardConsumeTypeListResponse>();
                    historyListTable.PrimaryGrid.DataSource = list;
                    this.ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ee)
            {
                this.ShowToastNotify(this, "消费历史查询异常");
                LOGGER.Error(ee, "消费历史查询异常");
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            CardConsumeType();
        }
    }
}
