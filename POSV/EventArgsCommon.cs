namespace POSV
{
    //
    // 摘要:
    //     表示浮动窗口事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void FlyoutEventHandler(object sender, FlyoutEventArgs e);
    //
    // 摘要:
    //     表示消息事件处理程序方法.
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void NofityEventHandler(object sender, NotifyEventArgs e);
}
