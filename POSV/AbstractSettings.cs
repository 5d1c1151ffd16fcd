/*
 * Base for settings pages with no-op defaults: NewChanged reports no changes, SaveChanged reports
 * success without saving anything, and RefreshUi does nothing.
 */
using System;
using System.Collections.Generic;
using POSV.Entity;

namespace POSV
{
    /// <summary>
    /// 设置页基类:SettingsForm的每个页签一页,切换页签时取修改并保存
    /// </summary>
    public class AbstractSettings : BaseUserControl
    {
        public virtual List<Config> NewChanged()
        {
            return new List<Config>();
        }

        public virtual Tuple<bool, string> SaveChanged(List<Config> data)
        {
            return new Tuple<bool, string>(true, "参数更新成功");
        }

        public virtual void RefreshUi()
        {
        }
    }
}
