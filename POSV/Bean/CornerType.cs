/*
 * Corner style options numbered 1 to 3, each carrying a display Description.
 */
using System.ComponentModel;

namespace POSV.Bean
{
    public enum CornerType
    {
        [Description("默认")]
        默认 = 1,
        [Description("圆角")]
        圆角 = 2,
        [Description("棱角")]
        棱角 = 3
    }
}
