/*
 * Layout choices: classic (0), fresh (1) or a custom associated-area layout (2).
 */
using System.ComponentModel;
namespace POSV
{
    public enum ModuleLayout
    {
        [Description("经典布局")]
        经典布局=0,
        [Description("清新布局")]
        清新布局=1,
        [Description("自定义关联区")]
        自定义布局=2
    }
}
