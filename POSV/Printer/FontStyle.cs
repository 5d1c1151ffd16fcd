/*
 * Character size: normal, double width, double height, or both doubled.
 */
namespace POSV.Printer
{
    public enum FontStyle
    {
        正常字体,
        倍宽字体,
        倍高字体,
        倍宽倍高,
    }
}
