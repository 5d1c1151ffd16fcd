using DevComponents.DotNetBar;
using POSV.Cache;
using POSV.Common.Model;
using POSV.Common.Settings;
using POSV.Common.UI;
using POSV.Common.Util;
using POSV.Component;
using POSV.Entity;
using POSV.Language.View;
using POSV.Properties;
using POSV.UI;
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
namespace POSV.Tabs
{
    /// <summary>
    /// 业务界面
    /// </summary>
    [ToolboxItem(true)]
    public partial class SettingMenuItem : AbstractTabItem
    {
        public SettingMenuItem()
        {
            InitializeComponent();
            // Transparent so the parent's background shows behind both sections.
            this.BackColor = System.Drawing.Color.Transparent;
        }

        #region 按钮事件触发
        private void OnSettingActionTouchClick(object sender, EventArgs e)
        {
            var label = sender as TouchLabelExt;
            var action = SettingAction.None;
            // The tag must hold a SettingAction member name or number to parse. A null tag parses
            // as None. Any failed parse leaves default(SettingAction), which is 0.
            Enum.TryParse<SettingAction>(label.Tag != null ? label.Tag.ToString() : SettingAction.None.ToString(), out action);
            switch (action)
            {
            }
        }
        #endregion
    }

    /// <summary>
    /// 按钮操作
    /// </summary>
    public enum SettingAction
    {
        /// <summary>
        /// 没有操作
        /// </summary>
        None = -1,
        /// <summary>
        /// 品类显示样式
        /// </summary>
        CategoryDisplay = 0,
    }
}
