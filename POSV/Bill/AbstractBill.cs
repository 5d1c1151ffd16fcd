/*
 * Base payment view that BillControl places inside a tab. Its virtual hooks do little or nothing
 * here, so each payment control overrides the ones it needs. BillControl calls SetFocus around
 * BindUi, Clear after a payment finishes, Close when another mode is chosen, and SimulateKeyboard
 * with an "accept" argument.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;

namespace POSV.Bill
{
    public class AbstractBill : BaseUserControl
    {
        private System.ComponentModel.IContainer components;

        public AbstractBill()
        {
            InitializeComponent();
        }

        public virtual void SetFocus()
        {

        }

        /// <summary>
        /// At this level the order is ignored and the view only fills its parent.
        /// </summary>
        public virtual void BindUi(POSV.ShoppingCart.OrderObject orderObject)
        {
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 清理
        /// </summary>
        public virtual void Clear()
        {
            LOGGER.Info("清理结账操作");
        }

        /// <summary>
        /// 模拟键盘操作
        /// </summary>
        public virtual void SimulateKeyboard(BillKeyboardEventArgs e)
        {

        }

        public virtual void Close()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
