/*
 * Asks the user to confirm one action on a stock-count document, with the captions and the outcome
 * set by the type given to the constructor. Any type other than 1 gets the void captions. The
 * confirm button raises OnApplyClick for type 1 or OnCancelClick for type 2, then closes. The
 * close box and cancel button close without raising either event.
 */
using System;
using System.Windows.Forms;

namespace POSV.Stock
{
    public partial class StoreStockCheckApplyForm : POSV.BusinessForm
    {
        //1审核2作废
        public int type;
        public StoreStockCheckApplyForm(int type)
        {
            InitializeComponent();
            this.type = type;
            controlBox.Text = "盘点单" + (type == 1 ? "审核" : "作废");
            controlBox.ShowApplicationVersion = false;
            labelX9.Text = "提醒:是否" + (type == 1 ? "审核" : "作废") + "此单据?";
        }

        private void OnCloseTouchClick(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void BtnCancel(object sender, System.EventArgs e)
        {
            this.Close();
        }

        public event POSV.NofityEventHandler OnApplyClick;
        public event POSV.NofityEventHandler OnCancelClick;

        /// <summary>
        /// A type other than 1 or 2 raises no event. Subscribers run before Close, so the form is
        /// still open while they handle it.
        /// </summary>
        private void BtnOk(object sender, System.EventArgs e)
        {
            if (type == 1)
            {
                if (OnApplyClick != null)
                    OnApplyClick(sender, new POSV.NotifyEventArgs(POSV.NotifyAction.Notify, "", ""));
            }
            else if (type == 2)
            {
                if (OnCancelClick != null)
                    OnCancelClick(sender, new POSV.NotifyEventArgs(POSV.NotifyAction.Notify, "", ""));
            }
            this.Close();
        }
    }
}
