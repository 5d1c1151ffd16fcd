using DevComponents.DotNetBar;
using POSV.PaymentMethod;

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

    /// <summary>
    /// Handler for clicking delete on a payment row; sender is the object raising the event.
    /// </summary>
    public delegate void PaymentRowDeleteClickEventHandler(object sender, PaymentRowDeleteClickEventArgs e);
}
