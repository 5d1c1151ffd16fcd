using DevComponents.DotNetBar;
using POSV.Utils;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    // The on-screen keypads' keys under Mono (InputSimulatorUtils.SendKey) reach the active box of the newest form, as a flyout's does while its overlay holds the focus.
    public class KeypadTests
    {
        [Fact]
        public void KeypadKeysReachTheActiveBoxOfTheNewestForm()
        {
            using (var overlay = new Form())
            using (var flyout = new Form())
            {
                var tabs = new SuperTabControl { Dock = DockStyle.Fill };
                var box = new TextBox { Dock = DockStyle.Top };
                tabs.CreateTab("input").AttachedControl.Controls.Add(box);
                flyout.Controls.Add(tabs);
                flyout.ActiveControl = box;
                overlay.Show();
                flyout.Show(overlay);
                overlay.Activate();
                Application.DoEvents();
                foreach (var k in new[] { VirtualKeyCode.VK_8, VirtualKeyCode.VK_5, VirtualKeyCode.BACK, VirtualKeyCode.VK_0 }) InputSimulatorUtils.SendKey(k);
                Assert.Equal("80", box.Text);
            }
        }
    }
}
