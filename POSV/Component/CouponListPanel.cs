/*
 * Shows a member's electronic coupons one page at a time, one ElectronCouponItemControl per
 * coupon, stacked top to bottom. RefreshCoupons stores the full list, works out the page size from
 * the panel height, disposes the previous item controls and builds new ones for the current page.
 * PageUp and PageDown move PageNum and call RefreshCoupons again with the stored list. A
 * "memberCoupon:changed" message redraws just the item whose coupon code matches, without
 * rebuilding the page. Item button clicks are forwarded through OnButtonClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using POSV;
using POSV.Entity.Pormotion;
using POSV.MessageEvent;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public class CouponListPanel : AbstractNotifyPanelEx
    {
        /// <summary>
        /// Full coupon list from the last RefreshCoupons call; null until then, so paging and
        /// change messages do nothing before it.
        /// </summary>
        private List<ElectronCoupon> _list;
        /// <summary>
        /// Paging state: PageNum is 1-based and TotalPage is recomputed on every RefreshCoupons
        /// call.
        /// </summary>
        private int PageSize;
        private int PageNum;
        private int TotalPage;
        private IContainer components;
        /// <summary>
        /// Item controls currently on the panel, in display order; RefreshCoupons uses this to find
        /// each item's predecessor.
        /// </summary>
        private List<ElectronCouponItemControl> _controlList = new List<ElectronCouponItemControl>();
        public CouponListPanel()
        {
            InitializeComponent();
            PageNum = 1;
            MsgEvent.Receive("memberCoupon:changed",CouponChangedEventNotify);
        }

        /// <summary>
        /// The message data is a tuple whose first item is the changed coupon; the change is
        /// applied only if that coupon belongs to the stored list and its code matches an item on
        /// the current page.
        /// </summary>
        protected void CouponChangedEventNotify(object sender,MsgEventArgs args)
        {
            Tuple<ElectronCoupon, bool> tuple = args.Data as Tuple<ElectronCoupon, bool>;
            if (_list != null && _list.Contains(tuple.Item1))
            {
                foreach (ElectronCouponItemControl control in _controlList)
                {
                    ElectronCoupon coupon = control.Tag as ElectronCoupon;
                    if (coupon.Code == tuple.Item1.Code)
                    {
                        control.RefreshView(coupon);
                        break;
                    }
                }
            }
        }

        public void RefreshCoupons(List<ElectronCoupon> coupons)
        {
            _list = coupons;
            // Each page holds as many 56-pixel rows as fit, e.g. height 282 gives 5 per page.
            PageSize = this.Height / 56;
            // Ceiling division: 12 coupons at 5 per page gives (12+4)/5 = 3 pages.
            TotalPage = (coupons.Count + PageSize - 1) / PageSize;
            if (PageNum > TotalPage)
            {
                // Keeps the current page valid after the list shrinks; an empty list gives 0
                // pages, and PageNum then stays at 1.
                PageNum = Math.Max(TotalPage, 1);
            }
            List<ElectronCoupon> list = this.ListPager();
            // Old items are disposed before Controls.Clear, which only detaches them.
            foreach (ElectronCouponItemControl oldControl in this._controlList)
            {
                oldControl.Dispose();
            }
            this._controlList = new List<ElectronCouponItemControl>();
            this.Controls.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                ElectronCouponItemControl control = new ElectronCouponItemControl();
                control.Width = this.Width - 3;
                control.RefreshView(list[i]);
                control.Tag = list[i];
                control.ButtonClick += (o,args) =>
                {
                    OnButtonClick(args);
                };
                
                // Each item is placed 1 pixel below the previous one, so differing item heights
                // still stack without overlap.
                if (i == 0)
                {
                    control.Location = new Point(0, 0);
                }
                else
                {
                    ElectronCouponItemControl control2 = this._controlList[i - 1];
                    control.Location = new Point(0, control2.Location.Y + control2.Height + 1);
                }
                this._controlList.Add(control);
                this.Controls.Add(control);
            }
            this.Invalidate();
        }

        private List<ElectronCoupon> ListPager()
        {
            List<ElectronCoupon> list = new List<ElectronCoupon>();
            if (this._list != null)
            {
                // Page 2 at 5 per page skips 5 and takes the next 5.
                list.AddRange(this._list.Skip(PageSize * (PageNum - 1)).Take(PageSize));
            }
            return list;
        }

        /// <summary>
        /// Rebuilds only when the page actually changes.
        /// </summary>
        public void PageUp()
        {
            if (this.PageNum > 1)
            {
                this.PageNum--;
                this.RefreshCoupons(this._list);
            }
            else
            {
                this.PageNum = 1;
            }
        }

        public void PageDown()
        {
            if (this.PageNum < this.TotalPage)
            {
                this.PageNum++;
                this.RefreshCoupons(this._list);
            }
            else
            {
                this.PageNum = this.TotalPage;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "CouponListPanel";
            this.Size = new Size(376, 282);
            this.ResumeLayout(false);
        }

    }
}
