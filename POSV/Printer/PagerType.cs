/*
 * Paper width modes whose numeric values equal the characters printed per line.
 */
namespace POSV.Printer
{
    /// <summary>
    /// 打印纸宽度模式
    /// </summary>
    public enum PagerType
    {
        每行32个字符_58纸 = 32,
        每行40个字符_76纸 = 40,
        每行42个字符_80纸 = 42,
        每行48个字符_80纸 = 48,
    }
}
