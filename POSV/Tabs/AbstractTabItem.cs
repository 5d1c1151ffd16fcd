namespace POSV.Tabs
{
    /// <summary>
    /// 选项卡页面基类
    /// </summary>
    public class AbstractTabItem : BaseUserControl
    {
        /// <summary>
        /// 刷新界面
        /// </summary>
        public virtual void RefreshUi()
        {
        }
    }
}
