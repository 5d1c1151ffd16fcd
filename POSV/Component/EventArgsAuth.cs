namespace POSV.Component
{
    //
    // 摘要:
    //     表示授权事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void AuthEventHandler(object sender, AuthEventArgs e);
    //
    // 摘要:
    //     表示类别事件.
    //
    // 参数:
    //   sender:
    //     触发时间的对象.
    //
    //   e:
    //     一个包含类别数据的对象.
    public delegate void CategoryEventHandler(object sender, CategoryEventArgs e);
    //
    // 摘要:
    //     表示分类食材事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发事件的对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void FoodMaterialEventHandler(object sender, FoodMaterialEventArgs e);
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
    public delegate void MenuEventHandler(object sender, MenuEventArgs e);
    //
    // 摘要:
    //     表示商品事件处理程序方法
    //
    // 参数:
    //   sender:
    //     触发时间的对象.
    //
    //   e:
    //     一个包含类别数据的对象.
    public delegate void ProductEventHandler(object sender, ProductEventArgs e);
    //
    // 摘要:
    //     表示登记消息处理程序方法
    //
    // 参数:
    //   sender:
    //     触发当前对象.
    //
    //   e:
    //     一个包含事件数据的对象.
    public delegate void RegistedEventHandler(object sender, RegistedEventArgs e);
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
    public delegate void SucceedEventHandler(object sender, SucceedEventArgs e);
    //
    // 摘要:
    //     体现微信点餐事件
    //
    // 参数:
    //   sender:
    //     触发当前对象.
    //
    //   e:
    //     一个包含微信数据的对象
    public delegate void WxdcEventHandler(object sender, WxdcEventArgs e);
}
