namespace POSV.Template.Component
{
    //
    // 摘要:
    //     表示菜谱事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void ProductMakeEventHandler(object sender, ProductMakeEventArgs e);
    //
    // 摘要:
    //     表示规格事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void ProductSpecEventHandler(object sender, ProductSpecEventArgs e);
}
