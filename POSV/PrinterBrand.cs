/*
 * Printer modes: a brand-specific mode (1) or the general print mode (50).
 */
namespace POSV
{
    public enum PrinterBrand
    {
        北洋打印机专用 = 1,
        通用打印模式 = 50
    }
}
