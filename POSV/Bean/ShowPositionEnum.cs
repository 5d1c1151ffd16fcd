using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 显示展示位置
    /// </summary>
    public enum ShowPositionEnum
    {
        /// <summary>
        /// 顶部
        /// </summary>
        [Description("顶部")]
        顶部,

        /// <summary>
        /// 底部
        /// </summary>
        [Description("底部")]
        底部,
    }
}
