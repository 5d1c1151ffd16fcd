/*
 * Module font size choices, from default (0) through small and normal to large (3).
 */
using System.ComponentModel;
namespace POSV
{
    public enum ModuleFont
    {
        [Description("使用默认字体")]
        默认 = 0,
        [Description("使用小字体")]
        小字 = 1,
        [Description("使用正常字体")]
        正常 = 2,
        [Description("使用大字体")]
        大字 = 3
    }
}
