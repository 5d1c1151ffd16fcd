/*
 * Keeps a scrolling list of promotion rows, each showing type, description and discount amount
 * beside a toggle button. RefreshProms sorts the promotions, grows or shrinks the panel's rows to
 * match the count, and fills each row, storing its promotion in the row's Tag. A click on a row's
 * button is forwarded through the panel's own OnButtonClick as Accept or Cancel. An
 * "orderPromotion:changed" message re-renders the matching row's in-use state.
 */
using POSV.MessageEvent;
using POSV.ShoppingCart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace POSV.Component
{
    [ToolboxItem(false)]
    public partial class PromotionItemControl : AbstractNotifyPanelEx
    {
        private PromotionEntity _currentProm;
        public PromotionItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps prom so a later click reports it; isUse sets the button's colour, text and the Tag
        /// string that OnTouchClick reads.
        /// </summary>
        public void RefreshView(PromotionEntity prom, bool isUse)
        {
            _currentProm = prom;
            labelX1.Text = prom.Type.ToString();
            labelX2.Text = prom.PromotionDesc;
            labelX3.Text = prom.DiscountAmount.ToString();
            if (isUse)
            {
                touchButtonX1.BackColor1 = System.Drawing.Color.OrangeRed;
                touchButtonX1.Text = "使用中";
                touchButtonX1.Tag = "true";
            }
            else
            {
                touchButtonX1.BackColor1 = System.Drawing.Color.Teal;
                touchButtonX1.Text = "使用";
                touchButtonX1.Tag = "false";
            }
            // bool.ToString() gives "True" or "False", so lowering the case makes the Tag match
            // the "true" compared in OnTouchClick.
            touchButtonX1.Tag = isUse.ToString().ToLower();
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            // A row shown as in use sends Cancel; any other Tag, including null before the first
            // RefreshView, sends Accept.
            var isUse = touchButtonX1.Tag as string;
            if (isUse == "true")
            {
                this.OnButtonClick(new NotifyEventArgs(NotifyAction.Cancel, _currentProm));
            }
            else
            {
                this.OnButtonClick(new NotifyEventArgs(NotifyAction.Accept, _currentProm));
            }
        }


    }

    [ToolboxItem(false)]
    public partial class PromotionNotifyPanel : AbstractNotifyPanelEx
    {
        public PromotionNotifyPanel()
        {
            InitializeComponent();
            
            MsgEvent.Receive("orderPromotion:changed", OrderPromotionChangedEventNotify, null, false);
        }


        protected void OrderPromotionChangedEventNotify(Object sender, MsgEventArgs args)
        {
            // Payloads that are not a Tuple<PromotionEntity, bool> are ignored.
            if (args.Data as Tuple<PromotionEntity, bool> != null)
            {
                var newProms = args.Data as Tuple<PromotionEntity, bool>;
                foreach (var item in this.Controls)
                {
                    if (item as PromotionItemControl != null)
                    {
                        var itemCtl = item as PromotionItemControl;
                        var old = itemCtl.Tag as PromotionEntity;
                        // Rows are matched by PromotionId against the entity RefreshProms put in
                        // Tag; the stored entity is redrawn and only the in-use flag comes from
                        // the message.
                        if (old != null && old.PromotionId == newProms.Item1.PromotionId)
                        {
                            itemCtl.RefreshView(old, newProms.Item2);
                        }
                    }
                }
            }
        }

        public void RefreshProms(List<PromotionEntity> proms)
        {

            // Largest discount first, e.g. amounts 5, 20, 10 become 20, 10, 5.
            proms = proms.OrderByDescending(x => x.DiscountAmount).ToList();

            // Assumes every child control is a row: 5 promotions over 3 rows gives diff 2 and adds
            // two; 2 over 3 gives -1 and removes Controls[0].
            int diff = proms.Count - Controls.Count;
            for (; 0 < diff; --diff)
            {
                PromotionItemControl pc = new PromotionItemControl();
                pc.Dock = DockStyle.Top;
                pc.ButtonClick += (o, args) =>
                {
                    this.OnButtonClick(args);
                };
                Controls.Add(pc);
            }
            for (; 0 > diff; ++diff)
            {
                Controls.RemoveAt(0);
            }
           

            for (int i = 0; i < proms.Count; ++i)
            {
                PromotionEntity m = proms[i];
                // With DockStyle.Top the highest-index control docks first and sits on top, so
                // proms[0] lands in the top row.
                Control ctl = Controls[Controls.Count - 1 - i];
                if (ctl as PromotionItemControl != null)
                {
                    (ctl as PromotionItemControl).RefreshView(m, false);
                    (ctl as PromotionItemControl).Tag = m;
                }
            }
            Invalidate();
        }
    }
}
