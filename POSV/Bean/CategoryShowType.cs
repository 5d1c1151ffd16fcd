using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 类型显示方式
    /// </summary>
    public enum CategoryShowType
    {
        /// <summary>
        /// 仅显示全部大类
        /// </summary>
        [Description("仅显示全部大类")]
        仅显示全部大类 = 0,

        /// <summary>
        /// Default category display, placed between the two "show all" options.
        /// </summary>
        [Description("系统默认")]
        系统默认 = 1,

        /// <summary>
        /// 仅显示全部小类
        /// </summary>
        [Description("仅显示全部小类")]
        仅显示全部小类 = 2,
    }
}
