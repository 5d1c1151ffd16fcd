/*
 * Keyboard actions: None (0) carries no Description, then search, the four arrow keys and confirm
 * are numbered 1 to 6.
 */
using System.ComponentModel;
namespace POSV
{
    public enum KeyboardAction
    {
        None = 0,
        [Description("搜索")]
        Search = 1,
        [Description("左键")]
        Left = 2,
        [Description("右键")]
        Right = 3,
        [Description("上键")]
        Up = 4,
        [Description("下键")]
        Down = 5,
        [Description("确认")]
        Enter = 6
    }
}
