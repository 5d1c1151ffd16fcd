namespace POSV.Component
{
    /// <summary>
    ///     桌台事件
    /// </summary>
    /// <param name="sender">触发事件的对象</param>
    /// <param name="e">TableEventArgs 形式的参数</param>
    public delegate void TableEventHandler(object sender, TableEventArgs e);
}
