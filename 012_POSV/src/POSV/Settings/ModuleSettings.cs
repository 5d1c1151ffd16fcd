using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace POSV.Component
{
    public class ModuleSettings : ParameterSettings
    {
        public ModuleSettings() : base("操作功能配置,可添加自定义支付和自定义优惠")
        {
            var menuControl = new MenuControl();
            AddParameter("功能菜单", menuControl);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48 };
            var buttonPay = new ButtonX { Text = "添加自定义支付", Size = new Size(150, 40), ColorTable = eButtonColor.OrangeWithBackground };
            var buttonResource = new ButtonX { Text = "自定义优惠", Size = new Size(150, 40), ColorTable = eButtonColor.OrangeWithBackground };
            buttonPay.Click += (o, e) => new AddPaymentForm().ShowDialog(this);
            buttonResource.Click += (o, e) => new AddResourceForm().ShowDialog(this);
            panel.Controls.Add(buttonPay);
            panel.Controls.Add(buttonResource);
            menuControl.Parent.Controls.Add(panel);
        }
    }
}
