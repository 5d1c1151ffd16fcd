/*
 * Screen areas a module can belong to, numbered 1 to 6. These numbers differ from ModuleKeyCode's
 * area codes 9 to 12.
 */
using System.ComponentModel;
namespace POSV
{
    public enum ModuleArea
    {
        [Description("主菜单区")]
        主菜单 = 1,
        [Description("结账区")]
        结账区 = 2,
        [Description("明细区")]
        明细区 = 3,
        [Description("工具区")]
        工具区 = 4,
        [Description("键盘区")]
        键盘区 = 5,
        [Description("快捷区")]
        快捷区 = 6
    }
}
