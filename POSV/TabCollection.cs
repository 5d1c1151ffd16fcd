using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Properties;
using POSV.Template;
using DevComponents.DotNetBar.Controls;

namespace POSV
{
    /// <summary>
    /// 选项卡集合
    /// </summary>
    public enum TabCollection
    {
        /// <summary>
        /// 根目录
        /// </summary>
        LOGO = -1,

        /// <summary>
        /// 桌台
        /// </summary>
        桌台 = 0,
        /// <summary>
        /// 快餐
        /// </summary>
        快餐 = 1,
        /// <summary>
        /// 外卖
        /// </summary>
        外卖 = 2,

        /// <summary>
        /// 预订
        /// </summary>
        预订 = 3,
        /// <summary>
        /// 会员
        /// </summary>
        会员 = 4,
        /// <summary>
        /// 清单
        /// </summary>
        清单 = 5,
        /// <summary>
        /// 报表
        /// </summary>
        报表 = 6,
        /// <summary>
        /// 更多
        /// </summary>
        更多 = 7,

        /// <summary>
        /// 设置
        /// </summary>
        设置 = 8
    }
}
