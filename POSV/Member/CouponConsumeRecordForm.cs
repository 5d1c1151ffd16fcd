/*
 * Shows a store's coupon redemption records in a paged grid, filtered by a time range, a keyword
 * sent as a mobile number and a coupon type. The query button, Enter in the text box, a change of
 * coupon-type radio and a pager page change all reach CouponConsumeRecordList. That method reads
 * the pickers, the text box and the shared CouponType field, then applies the server's paging
 * figures back to the pager. The pager's page size feeds later requests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using POSV.Card;
using POSV.Component;

namespace POSV.Member
{
    public partial class CouponConsumeRecordForm : BusinessForm
    {
        public CouponConsumeRecordForm()
        {
            InitializeComponent();
            controlBox.Text = "卡券核销记录";
            controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // Formatting and reparsing the current time sets the range to the whole of today, for
            // example 00:00:00 to 23:59:59 whenever the form opens.
            startPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
        }

        private void BtnQueryClick(object sender, EventArgs e)
        {
            DoQuery();
        }

        /// <summary>
        /// Queries from page 1, so a new search never asks for a page past its last one.
        /// </summary>
        public void DoQuery()
        {
            int pageIndex = 1;
            // RowsPerPage starts at 50 but is overwritten by the server's page size after each
            // successful query, so later searches request that size.
            int pageSzie = pagerControl1.RowsPerPage;
            CouponConsumeRecordList(pageIndex, pageSzie);
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            // Closes the owning form as well as this one, so cancelling leaves the whole chain
            // rather than returning to the owner.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the Chinese layout when the focused control exposes no Keyboard
                // property.
                KeyboardType keyboardType = KeyboardType.中文;
                PropertyInfo prop = ActiveControl.GetType().GetProperty("Keyboard");
                if (prop != null)
                {
                    keyboardType = (KeyboardType)prop.GetValue(ActiveControl, null);
                }
                // Reuses an already open keyboard form by name instead of creating a second one.
                Form vk = Application.OpenForms["VirtualKeyboard"];
                if (vk == null)
                {
                    vk = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)vk).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception exception)
            {
                // Any failure, such as ActiveControl being null, is logged and the keyboard is
                // simply not shown.
                LOGGER.Error(exception, "打开屏幕键盘异常");
            }
        }
        /// <summary>
        /// Empty means all types. The other values sent are CASH, DISCOUNT and GIFT, chosen from
        /// the radio Tags.
        /// </summary>
        public string CouponType = string.Empty;
        private void CbChangeClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX cb = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            String type = cb.Tag as String;
            if ("全部".Equals(type) && cb.Checked)
            {
                CouponType = string.Empty;
            }
            if ("代金券".Equals(type) && cb.Checked)
            {
                CouponType = "CASH";
            }
            if ("折扣券".Equals(type) && cb.Checked)
            {
                CouponType = "DISCOUNT";
            }
            if ("兑换券".Equals(type) && cb.Checked)
            {
                CouponType = "GIFT";
            }
            // Runs for every CheckedChanged, including a box being unchecked, in which case
            // CouponType is left unchanged before querying.
            int pageIndex = 1;
            int pageSzie = pagerControl1.RowsPerPage;
            CouponConsumeRecordList(pageIndex, pageSzie);
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageIndex = pagerControl1.CurrentPage;
            int pageSzie = pagerControl1.RowsPerPage;
            // Only pager-raised changes trigger a query. CurrentPage has already been moved by the
            // pager when this runs.
            if (obj is PagerControl)
            {
                CouponConsumeRecordList(pageIndex, pageSzie);
            }
        }

        public void CouponConsumeRecordList(int PageNum, int pageSize)
        {
            try
            {
                string st = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string et = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // Item1 is the success flag, Item2 the message for the user and Item3 the page of
                // results. Times are sent in the same text format the pickers display.
                Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>> record = CardUtils.CouponConsumeRecord(new CouponConsumeRecordRequest(){
                    StartTime = st,
                    EndTime = et,
                    Keyword = txtInput.Text,
                    Property = "mobile",
                    PageNum = PageNum,
                    PageSize = pageSize,
                    CouponType = CouponType,
                    ShopNo = Global.Instance.Authc.StoreNo
                });
                if (record.Item1)
                {
                    ShowToastNotify(this, record.Item2);
                    List<CouponConsumeRecordResponse> records = record.Item3.List;
                    // The pager is synced to what the server actually returned, which may differ
                    // from the requested page or size.
                    pagerControl1.TotalPage = record.Item3.PageCount;
                    pagerControl1.CurrentPage = record.Item3.PageNum;
                    pagerControl1.RecordCount = record.Item3.TotalCount;
                    pagerControl1.RowsPerPage = record.Item3.PageSize;
                    couponConsumeListTable.PrimaryGrid.DataSource = records;
                }
                else
                {
                    // A failed query clears the grid, so stale rows from an earlier search are
                    // never left showing.
                    List<CouponConsumeRecordResponse> records = new List<CouponConsumeRecordResponse>();
                    couponConsumeListTable.PrimaryGrid.DataSource = records;
                    ShowToastNotify(this,record.Item2);
                }

            }
            catch (Exception ex)
            {
                // Any exception, for example a null result page, is reported and logged without
                // changing the grid.
                ShowToastNotify(this, "优惠券核销记录查询异常");
                LOGGER.Error(ex, "优惠券核销记录查询异常");
            }
        }

        private void OnEnterClick(object sender, EnterEventArg e)
        {
            DoQuery();
        }
    }
}
