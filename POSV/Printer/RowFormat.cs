/*
 * Row layout kinds: line, column, grid, barcode, QR code, bitmap, or None.
 */
namespace POSV.Printer
{
    public enum RowFormat
    {
        None,
        Line,
        Column,
        Grid,
        Barcode,
        QRCode,
        Bitmap,
    }
}
