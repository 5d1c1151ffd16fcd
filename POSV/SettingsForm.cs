/*
 * Hosts the application's settings pages as tabs, one per value of the SettingContent enum, and
 * builds each page only when its tab is first shown. The constructor creates every tab with an
 * empty page slot. OnLoad and each later tab change then go through RefreshUi, which creates the
 * page if needed, attaches it and selects the tab. Before a tab is left, its page is asked for
 * unsaved changes, and the user can choose to save them. The control box closes this form together
 * with its owner, and it can open the on-screen keyboard for the active control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Entity;

namespace POSV
{
    public class SettingsForm : BusinessForm
    {
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private ControlBox controlBox;

        /// <summary>
        /// Both dictionaries are keyed by the same enum values: tabs holds the tab for each value,
        /// and settings holds its page, which stays null until RefreshUi first builds it.
        /// </summary>
        private Dictionary<SettingContent, SuperTabItem> tabs;
        private Dictionary<SettingContent, AbstractSettings> settings;

        /// <summary>
        /// Holds the first created tab until RefreshUi sets it to the tab it last attached a page
        /// to.
        /// </summary>
        private SuperTabItem _currentTabItem;
        private DoubleBufferPanelX doubleBufferPanelX1;

        public SettingsForm()
        {
            this.InitializeComponent();
            this.controlBox.ForeColor = Color.White;

            this.tabs = new Dictionary<SettingContent, SuperTabItem>();
            this.settings = new Dictionary<SettingContent, AbstractSettings>();
            this.InitializeSettings();
        }

        private void InitializeSettings()
        {
            this.superTabControl.Tabs.Clear();

            // Tabs follow the order of the enum's values, and each member's name becomes the tab
            // caption, so renaming or reordering members changes the visible tabs.
            foreach (SettingContent item in Enum.GetValues(typeof(SettingContent)))
            {
                var tabItem = this.superTabControl.CreateTab(item.ToString());
                tabItem.Tag = item;
                this.tabs.Add(item, tabItem);
                this.settings.Add(item, null);

                if (this._currentTabItem == null)
                {
                    this._currentTabItem = tabItem;
                }

                Thread.Sleep(2);
            }

            // The handlers are attached only after all tabs exist, so building the tabs cannot run
            // the change check or RefreshUi.
            this.superTabControl.SelectedTabChanging += this.OnSelectedTabChanging;
            this.superTabControl.SelectedTabChanged += this.OnSelectedTabChanged;
        }

        private void RefreshUi(SettingContent tag)
        {
            // Pages are created once and then reused. The default branch creates OtherSettings for
            // every enum value not named in the switch.
            var setting = this.settings[tag];
            if (setting == null)
            {
                switch (tag)
                {
                    case SettingContent.收银界面设置:
                        setting = new Component.LayoutSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.收银功能设置:
                        setting = new CategorySettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.操作功能设置:
                        setting = new ModuleSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.收银参数设置:
                        setting = new CashierSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.外设参数设置:
                        setting = new PeripheralSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.小票打印设置:
                        setting = new PrinterSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.标签打印设置:
                        setting = new LabelPrinterSettings() { Dock = DockStyle.Fill };
                        break;
                    case SettingContent.电子秤设置:
                        setting = new WeightSettings() { Dock = DockStyle.Fill };
                        break;
                    default:
                        setting = new OtherSettings() { Dock = DockStyle.Fill };
                        break;
                }
            }
            setting.Tag = tag;

            this.settings[tag] = setting;
            // The page goes into the tab's own container, and the tab is then selected, so the
            // first call from OnLoad also brings that tab into view.
            this.tabs[tag].AttachedControl.Controls.Add(setting);
            this._currentTabItem = this.tabs[tag];
            this.superTabControl.SelectedTab = this._currentTabItem;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }

            // The first page is built here, after the design-mode check, rather than in the
            // constructor.
            RefreshUi(SettingContent.收银界面设置);
        }

        private void OnSelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            if (e.NewValue != null && e.NewValue.Tag != null)
            {
                SettingContent item;
                // The tag holds an enum value, so its name parses back to the same value; if
                // parsing failed, item would keep the enum's zero value.
                Enum.TryParse(e.NewValue.Tag.ToString(), out item);
                this.RefreshUi(item);
            }
        }

        private void OnSelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
            // Runs before the selection moves. The change is never cancelled, so answering No lets
            // the switch go ahead without calling SaveChanged.
            if (e.OldValue != null && e.OldValue.Tag is SettingContent)
            {
                SettingContent tag;
                Enum.TryParse(e.OldValue.Tag.ToString(), out tag);
                var setting = this.settings[tag];
                if (setting != null)
                {
                    // NewChanged returns the page's pending changes; an empty list means there is
                    // nothing to ask about.
                    List<Config> list = setting.NewChanged();
                    if (list.Any())
                    {
                        var message = "您修改了[" + e.OldValue.Text + "]的参数，是否要保存?";
                        var form = new DialogForm("参数变更", message, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo);
                        var result = form.ShowDialog();
                        if (DialogResult.Yes == result)
                        {
                            setting.SaveChanged(list);
                        }
                    }
                }
            }
        }

        #region  处理用户事件
        public void FormClose()
        {
            // Goes through the same handler as the close button, so closing from code also closes
            // the owner.
            this.OnControlBoxCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// 关闭主窗体事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // The owner is closed first, then this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        /// <summary>
        /// 移动窗体事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxWindowMoveClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 虚拟键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                var keyboard = KeyboardType.英文;
                // A control that exposes a property named Keyboard chooses the keyboard type
                // through reflection, and other controls get 英文. The value is cast to
                // KeyboardType, so the property must return that type.
                var prop = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (prop != null)
                {
                    keyboard = (KeyboardType)prop.GetValue(this.ActiveControl, null);
                }

                // An already open VirtualKeyboard, found by form name, is reused and shown with
                // the newly chosen type.
                var form = Application.OpenForms["VirtualKeyboard"];
                if (form == null)
                {
                    form = new VirtualKeyboard(keyboard);
                }

                ((VirtualKeyboard)form).ShowVirtualKeyboard(this, keyboard);
            }
            catch (Exception ex)
            {
                // Errors while opening the keyboard are only logged, and the settings form stays
                // open.
                this.LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        #endregion
        #region  组件设计器生成的代码
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.controlBox = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.AutoSize = true;
            // 
            // 
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.controlBox);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(806, 38);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 25;
            // 
            // controlBox
            // 
            this.controlBox.BackColor = System.Drawing.Color.Maroon;
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.ForeColor = System.Drawing.Color.White;
            this.controlBox.Location = new System.Drawing.Point(1, 1);
            this.controlBox.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox.MessageCenterStatus = false;
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = System.Drawing.Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = true;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new System.Drawing.Size(804, 36);
            this.controlBox.TabIndex = 0;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox.WindowMoveClick += new POSV.Component.ControlBox.WindowMoveEventHandler(this.OnControlBoxWindowMoveClick);
            this.controlBox.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX1
            // 
            // 
            // 
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.superTabControl);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(1, 39);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(806, 606);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 29;
            // 
            // superTabControl
            // 
            this.superTabControl.AutoCloseTabs = false;
            this.superTabControl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.superTabControl.CloseButtonOnTabsAlwaysDisplayed = false;
            // 
            // 
            // 
            this.superTabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.ControlBox.Visible = false;
            this.superTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl.FixedTabSize = new System.Drawing.Size(0, 36);
            this.superTabControl.ForeColor = System.Drawing.Color.Black;
            this.superTabControl.Location = new System.Drawing.Point(1, 1);
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = false;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(804, 604);
            this.superTabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl.TabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl.TabIndex = 0;
            this.superTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl.Text = "superTabControl1";
            //
            // SettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 646);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Name = "SettingsForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "SettingsForm";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
