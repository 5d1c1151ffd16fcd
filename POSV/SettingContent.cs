/*
 * Enumerates the settings-menu sections, which take the values 0 to 6 implicitly.
 */
using POSV.Template.Component;

namespace POSV
{
    /// <summary>
    /// 菜单内设置中的内容.
    /// </summary>
    public enum SettingContent
    {
        收银界面设置,
        收银功能设置,
        操作功能设置,
        收银参数设置,
        小票打印设置,
        标签打印设置,
        外设参数设置,
        /// <summary>
        /// Pinned to 8, so no member takes the value 7.
        /// </summary>
        电子秤设置 = 8
    }
}
