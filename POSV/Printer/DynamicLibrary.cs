/*
 * Chooses the general print mode or a mode for one printer brand.
 */
namespace POSV.Printer
{
    public enum DynamicLibrary
    {
        通用打印模式,
        北洋打印机专用,
    }
}
