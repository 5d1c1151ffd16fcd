/*
 * QR code print size: default, small or large, numbered from 1.
 */
namespace POSV.Printer
{
    public enum QRCodeSizeMode
    {
        默认 = 1,
        小图 = 2,
        大图 = 3,
    }
}
