using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Entity;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// 设置页:每个参数控件一个页签,控件各自读写自己的参数组,应用时逐个保存
    /// </summary>
    public class ParameterSettings : AbstractSettings
    {
        private readonly SuperTabControl tabControl;
        private readonly Dictionary<Control, List<Config>> _parameters = new Dictionary<Control, List<Config>>();

        public ParameterSettings(string info)
        {
            this.tabControl = new SuperTabControl { Dock = DockStyle.Fill, TabFont = new Font("宋体", 10.5F), SelectedTabFont = new Font("宋体", 10.5F, FontStyle.Bold) };
            var bottomPanel = new DoubleBufferPanelX { Dock = DockStyle.Bottom, Height = 44, Padding = new Padding(1) };
            var buttonOK = new ButtonX { Text = "应用", Dock = DockStyle.Right, Width = 96, BackColor = Color.Maroon, TextColor = Color.White, ColorTable = eButtonColor.Flat, Font = new Font("微软雅黑", 15.75F) };
            var buttonClose = new ButtonX { Text = "关闭", Dock = DockStyle.Right, Width = 96, BackColor = Color.Chocolate, TextColor = Color.White, ColorTable = eButtonColor.Flat, Font = new Font("微软雅黑", 15.75F) };
            var lblInfo = new LabelX { Text = info, Dock = DockStyle.Fill, Symbol = "\uF0A4", Font = new Font("微软雅黑", 12F) };
            buttonOK.Click += this.OnButtonOKClick;
            buttonClose.Click += this.OnButtonCloseClick;
            bottomPanel.Controls.Add(lblInfo);
            bottomPanel.Controls.Add(buttonOK);
            bottomPanel.Controls.Add(buttonClose);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(bottomPanel);
            this.Size = new Size(649, 484);
        }

        /// <summary>
        /// 参数控件各自声明NewChanged()/SaveChanged(List&lt;Config&gt;),按名字调用
        /// </summary>
        protected void AddParameter(string title, Control parameter)
        {
            parameter.Dock = DockStyle.Fill;
            var tab = this.tabControl.CreateTab(title);
            tab.AttachedControl.Controls.Add(parameter);
            // A control added twice throws, because dictionary keys must be unique.
            this._parameters.Add(parameter, new List<Config>());
        }

        public override List<Config> NewChanged()
        {
            var result = new List<Config>();
            // The keys are copied first, because the loop assigns into _parameters while going
            // over them.
            foreach (var parameter in this._parameters.Keys.ToList())
            {
                // Controls without a public parameterless NewChanged are skipped. Their list stays
                // empty, so SaveChanged never calls them.
                if (parameter.GetType().GetMethod("NewChanged", Type.EmptyTypes) == null) continue;
                // Resolved at runtime. The result must be a List<Config> or the assignment throws.
                List<Config> data = ((dynamic)parameter).NewChanged();
                // Kept per control so SaveChanged can send each row back to the control that
                // produced it. NewChanged must therefore run before SaveChanged.
                this._parameters[parameter] = data;
                result.AddRange(data);
            }
            return result;
        }

        public override Tuple<bool, string> SaveChanged(List<Config> data)
        {
            var result = new Tuple<bool, string>(true, "参数更新成功");
            foreach (var item in this._parameters)
            {
                var part = item.Value.FindAll(x => data.Contains(x));
                // Controls with nothing in this batch are not called.
                if (part.Count == 0) continue;
                // A control with NewChanged but no SaveChanged that takes this list throws here,
                // and only when it has rows.
                Tuple<bool, string> ret = ((dynamic)item.Key).SaveChanged(part);
                // A failure does not stop later controls from saving. If several fail, the last
                // failure's message is returned.
                if (!ret.Item1) result = ret;
            }
            return result;
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            var ret = SaveChanged(NewChanged());
            // Tag is used as set by whoever hosts this page.
            string msg = "[" + Tag + "]的参数修改" + (ret.Item1 ? "成功" : "失败");
            new DialogForm(ret.Item1 ? "参数更新成功" : "参数更新失败", msg, ret.Item1 ? MessageBoxIcon.Asterisk : MessageBoxIcon.Hand, MessageBoxButtons.OK).ShowDialog();
        }

        private void OnButtonCloseClick(object sender, EventArgs e)
        {
            (FindForm() as SettingsForm)?.FormClose();
        }
    }

    public class CategorySettings : ParameterSettings
    {
        private readonly ShortcutControlDesigner shortcutControlDesigner = new ShortcutControlDesigner();

        public CategorySettings() : base("收银功能配置,修改快捷功能后请点击应用")
        {
            AddParameter("快捷功能", shortcutControlDesigner);
        }

        public override List<Config> NewChanged()
        {
            // 快捷功能存于pos_shortcut,有改动时返回一行标记,切换页签时据此提示保存
            var result = new List<Config>();
            if (shortcutControlDesigner.Changed())
            {
                // A marker row only. Values stays unset, and SaveChanged ignores the rows it is
                // given.
                result.Add(new Config { Id = IdWorkerUtils.Instance.NextId(), Group = "shortcut", TenantId = Global.Instance.Authc.TenantId, Keys = "pos_shortcut" });
            }
            return result;
        }

        public override Tuple<bool, string> SaveChanged(List<Config> data)
        {
            return shortcutControlDesigner.SaveChanged();
        }
    }

    public class PeripheralSettings : ParameterSettings
    {
        public PeripheralSettings() : base("外设参数配置,修改后请点击应用")
        {
            AddParameter("客显设置", new GuestShowParameter());
            AddParameter("来电设置", new TelephoneParameter());
            AddParameter("支付通道", new PayParameter());
            AddParameter("服务中心", new ServiceCenterParameter());
        }
    }

    public class PrinterSettings : ParameterSettings
    {
        public PrinterSettings() : base("厨打方案和打印机配置,修改后请点击应用")
        {
            AddParameter("收银小票", new TicketPrinterParameter());
            AddParameter("厨打设置", new KitchenPrinter());
        }
    }

    public class LabelPrinterSettings : ParameterSettings
    {
        public LabelPrinterSettings() : base("标签打印配置,修改后请点击应用")
        {
            AddParameter("标签打印机", new LabelPrinterParameter());
            AddParameter("标签设计", new LabelDesignParameter());
        }
    }

    public class OtherSettings : ParameterSettings
    {
        /// <summary>
        /// With no parameters, NewChanged returns nothing and applying reports success without
        /// saving anything.
        /// </summary>
        public OtherSettings() : base("其他设置")
        {
        }
    }
}
