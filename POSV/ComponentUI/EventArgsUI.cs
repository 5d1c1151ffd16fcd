namespace POSV.ComponentUI
{
    //
    // 摘要:
    //     表示登记事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发当前对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void UIRegistedEventHandler(object sender, UIRegistedEventArgs e);
    //
    // 摘要:
    //     表示成功事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发当前对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void UISucceedEventHandler(object sender, UISucceedEventArgs e);
}
