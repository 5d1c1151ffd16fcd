/*
 * Keyboard input modes numbered 1 to 3: Chinese, English and numeric.
 */
namespace POSV
{
    public enum KeyboardType
    {
        中文 = 1,
        英文 = 2,
        数字 = 3,
    }
}
