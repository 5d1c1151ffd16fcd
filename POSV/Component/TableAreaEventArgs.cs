namespace POSV.Component
{
    /// <summary>
    ///     区域事件
    /// </summary>
    /// <param name="sender">触发事件的对象</param>
    /// <param name="e">TableAreaEventArgs 形式的参数</param>
    public delegate void TableAreaEventHandler(object sender, TableAreaEventArgs e);
}
