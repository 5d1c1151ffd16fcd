/*
 * Paper widths whose values equal the width in millimetres: 58 or 80.
 */
namespace POSV
{
    public enum PrinterPager
    {
        页宽58mm = 58,
        页宽80mm = 80
    }
}
