/*
 * How a product tile is labelled: full or short name alone (0, 1), or the same name followed by
 * the retail price (2, 3).
 */
using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 菜品展示方式
    /// </summary>
    public enum ProductShowType
    {
        [Description("品项全称")]
        品项全称=0,

        [Description("品项简称")]
        品项简称=1,

        [Description("全称和零售价")]
        全称和零售价=2,

        [Description("简称和零售价")]
        简称和零售价=3,
    }
}
