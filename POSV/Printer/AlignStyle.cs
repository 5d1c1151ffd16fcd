/*
 * Horizontal alignment choices for printed text: left, center or right.
 */
namespace POSV.Printer
{
    public enum AlignStyle
    {
        居左,
        居中,
        居右,
    }
}
