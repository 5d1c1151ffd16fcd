/*
 * Product sort orders: unsorted (0), by code (1), by price (2) or by name (3).
 */
using System.ComponentModel;

namespace POSV
{
    public enum ProductOrderType
    {
        [Description("不排序")]
        不排序 = 0,
        [Description("按编号")]
        按编号 = 1,
        [Description("按价格")]
        按价格 = 2,
        [Description("按名称")]
        按名称 = 3
    }
}
