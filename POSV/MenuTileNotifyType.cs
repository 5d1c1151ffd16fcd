using System.ComponentModel;

namespace POSV
{
    /// <summary>
    /// 菜谱方块通知类型
    /// </summary>
    public enum MenuTileNotifyType
    {
        /// <summary>
        /// 显示数量
        /// </summary>
        [Description("显示数量")]
        数量 = 0,
        /// <summary>
        /// 显示名称
        /// </summary>
        [Description("显示名称")]
        名称 = 1
    }
}
