/*
 * Kinds of print template control, with None meaning no control.
 */
namespace POSV.Printer
{
    /// <summary>
    /// 打印控件类型
    /// </summary>
    public enum ControlType
    {
        None,
        单行模版,
        表格模版,
        两列模版,
        条码模版,
        二维码模版,
        位图模版,
    }
}
