/*
 * A settings tab whose touch labels carry an action name in their Tag, which one shared click
 * handler turns into a SettingAction and dispatches. The category display action advances the show
 * type and saves it as a "category" config row. It then reloads that config group, broadcasts
 * "category:changed" with the new item, and shows a toast.
 */
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Utils;
using POSV.Properties;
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
            this.BackColor = System.Drawing.Color.Transparent;
        }

        #region 按钮事件触发
        private void OnSettingActionTouchClick(object sender, EventArgs e)
        {
            var label = sender as TouchLabelExt;
            var action = SettingAction.None;
            // A label with no Tag is parsed as the text "None", so no case below matches.
            Enum.TryParse<SettingAction>(label.Tag != null ? label.Tag.ToString() : SettingAction.None.ToString(), out action);
            // Only CategoryDisplay is handled; any other action does nothing.
            switch (action)
            {
                case SettingAction.CategoryDisplay:
                    ChangeCategoryDisplay();
                    break;
            }
        }

        /// <summary>
        /// 品类显示样式:依次切换大类/系统默认/小类,存入category_json_template,品类栏收到category:changed后重排
        /// </summary>
        private void ChangeCategoryDisplay()
        {
            string json = Global.Instance.GlobalConfigStringValue("category_json_template");
            CategoryItem item = string.IsNullOrEmpty(json) ? new CategoryItem() : JsonUtils.Deserialize<CategoryItem>(json);
            // The modulo keeps the value in 0 to 2, for example 2 + 1 = 3, and 3 % 3 = 0 wraps
            // back to the first style.
            item.ShowType = (CategoryShowType)(((int)item.ShowType + 1) % 3);
            Config config = new Config { Id = IdWorkerUtils.Instance.NextId(), Group = "category", TenantId = Global.Instance.Authc?.TenantId, Keys = "category_json_template", Values = JsonUtils.Serialize(item) };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Save(config);
            }
            // The config is reloaded before the message is sent, so listeners reading the global
            // config get the saved value.
            Global.Instance.ReloadConfig("category");
            MsgEvent.Send("category:changed", item);
            ShowToastNotify(this.FindForm(), string.Format("品类显示样式:{0}", item.ShowType));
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
