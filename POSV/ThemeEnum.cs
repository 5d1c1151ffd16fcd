/*
 * UI theme styles numbered 0 to 3: fast food, tea drinks, table service and weighing.
 */
using System.ComponentModel;

namespace POSV
{
    public enum ThemeEnum
    {
        [Description("快餐风格")]
        快餐 = 0,
        [Description("茶饮风格")]
        茶饮 = 1,
        [Description("桌台")]
        桌台 = 2,
        [Description("称重")]
        称重 = 3,
    }
}
