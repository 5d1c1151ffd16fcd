/*
 * Defines the handler signatures for bill keyboard and payment-row delete events, plus the
 * keyboard event data, which fixes its key string when it is constructed.
 */
using DevComponents.DotNetBar;
using System;

namespace POSV.Bill
{
    //
    // 摘要:
    //     表示单据键盘事件处理方法.
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void BillKeyboardEventHandler(object sender, BillKeyboardEventArgs e);

    public delegate void PaymentRowDeleteClickEventHandler(object sender, PaymentRowDeleteClickEventArgs e);

    /// <summary>
    /// 单据键盘事件数据,KeyCode为按键值(数字、"accept"、"clear"等)
    /// </summary>
    public class BillKeyboardEventArgs : EventArgs
    {
        public BillKeyboardEventArgs(string keyCode)
        {
            this.KeyCode = keyCode;
        }

        /// <summary>
        /// The private setter leaves KeyCode read-only to handlers; a null key is stored without a
        /// check.
        /// </summary>
        public string KeyCode { get; private set; }
    }
}
