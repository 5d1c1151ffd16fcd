/*
 * Background fill for a text row: none, or a repeated line character.
 */
namespace POSV.Printer
{
    public enum LineStyle
    {
        不填充,
        中划线,
        双划线,
        星号线,
        井号线,
        加号线,
        下划线,
    }
}
