/*
 * Product display case: one of two fixed screen resolutions (values 0 and 1) or a custom setting
 * (2).
 */
using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 菜品展示方式
    /// </summary>
    public enum ProductShowCase
    {
        [Description("分辨率1920X1080")]
        分辨率1920X1080=0,

        [Description("分辨率1024X768")]
        分辨率1024X768=1,

        [Description("自定义")]
        自定义 = 2,
    }
}
