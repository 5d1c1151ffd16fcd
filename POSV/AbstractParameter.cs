namespace POSV
{
    /// <summary>
    /// 参数控件基类:设置页内的一组参数,各自读写pos_config
    /// </summary>
    public class AbstractParameter : BaseUserControl
    {
    }
}
