/*
 * A settings page that shows the layout parameter control above a bar with Apply and Close
 * buttons. Apply collects the changed Config rows from that control, saves them through it, and on
 * success reloads the "layout" config group, then shows a dialog with the result. Close asks the
 * hosting SettingsForm to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.Entity;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class LayoutSettings : AbstractSettings
    {
        private bool _inited;

        public LayoutSettings()
        {
            InitializeComponent();
        }

        #region 事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the early return keeps the Control background; only at run time does
            // the page turn transparent.
            if (DesignMode)
                return;

            this.BackColor = Color.Transparent;
        }

        public override List<Config> NewChanged()
        {
            List<Config> list = new List<Config>();

            // Each call returns a new list, so callers may change it without touching the
            // parameter control.
            list.AddRange(layoutParameter1.NewChanged());

            return list;
        }

        public override Tuple<bool, string> SaveChanged(List<Config> data)
        {
            // The parameter control saves the rows and takes them as its new baseline.
            var result = layoutParameter1.SaveChanged(data);
            //重载配置
            if (result.Item1)
                Global.Instance.ReloadConfig("layout");

            return result;
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            List<Config> data = NewChanged();

            // With no changed rows, nothing is saved and no reload happens, yet the user still
            // sees the success message.
            if (data != null && data.Count > 0)
            {
                if (SaveChanged(data).Item1)
                {
                    string msg = "[" + Tag.ToString() + "]的参数修改成功";

                    new DialogForm("参数更新成功", msg, MessageBoxIcon.Asterisk, MessageBoxButtons.OK).ShowDialog();
                }
                else
                {
                    string msg = "[" + Tag.ToString() + "]的参数修改失败";

                    new DialogForm("参数更新失败", msg, MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
                }
            }
            else
            {
                string msg = "[" + Tag.ToString() + "]的参数修改成功"; 
                
                new DialogForm("参数更新成功", msg, MessageBoxIcon.Asterisk, MessageBoxButtons.OK).ShowDialog();
            }
        }

        private void OnButtonCloseClick(object sender, EventArgs e)
        {
            Form parent = FindForm();

            // If the page is hosted outside a SettingsForm, Close does nothing.
            if (parent != null && parent is SettingsForm)
                (parent as SettingsForm).FormClose();
        }

        #endregion
    }
}
