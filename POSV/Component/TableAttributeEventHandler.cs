namespace POSV.Component
{
    /// <summary>
    ///     位置事件
    /// </summary>
    /// <param name="sender">触发事件的对象</param>
    /// <param name="e">TableAttributeEventArgs 形式的参数</param>
    public delegate void TableAttributeEventHandler(object sender, TableAttributeEventArgs e);
}
