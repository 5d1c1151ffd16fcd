/*
 * Hosts the main window as a left-side tab strip. For each tab that is visited, the tab's panel
 * gets a fill-docked panel named after the tab's Description, and the one shared control box is
 * moved into it. The table view and the dish view take turns inside that panel. The constructor
 * wires the tab events and forces a selection change so the table tab is built at once. OnLoad
 * creates the dish and setting views on the UI thread through a chain of tasks, and then starts a
 * one-minute timer that refreshes the table view. A "table:order:dishs" message carrying a Table
 * switches to the dish view; any other payload switches back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Tabs;
using POSV.Template;
using Timer = System.Timers.Timer;

namespace POSV
{
    public partial class TableTemplate : AbstractForm
    {
        /// <summary>
        /// Started last in OnLoad's task chain. System.Timers.Timer raises Elapsed on a thread-pool
        /// thread, so TimerElapsed has to marshal its UI work.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// One instance for the whole form; SelectedPanel adds it to whichever tab panel is
        /// selected, and in Windows Forms adding a control to a new parent takes it away from the
        /// old one.
        /// </summary>
        private POSV.Component.MainControlBox _mainControlBox;
        private POSV.Tabs.TableMenuItem _tableMenuItem;
        /// <summary>
        /// Created in OnLoad rather than here, and shown in place of _tableMenuItem when a Table
        /// message arrives.
        /// </summary>
        private POSV.Tabs.DishMenuItem _dishMenuItem;
        private POSV.Tabs.SettingMenuItem _settingMenuItem;

        public TableTemplate()
        {
            this.InitializeComponent();
            this._mainControlBox = this.InitializeControlBox();
            this._mainControlBox.Dock = DockStyle.Top;

            this._tableMenuItem = new POSV.Tabs.TableMenuItem();
            this._tableMenuItem.Dock = DockStyle.Fill;
            this._tableMenuItem.Visible = true;

            MsgEvent.Receive("table:order:dishs", this.TableOrderDishsEventNotify);

            this.tabControl.SelectedTabChanging += this.OnTabControlSelectedTabChanging;
            this.tabControl.SelectedTabChanged += this.OnTabControlSelectedTabChanged;
            // Clearing the selection first makes the next assignment a real change, so
            // SelectedTabChanged fires even if tabTable is already selected. That builds the table
            // tab's dock panel and adds _tableMenuItem to it.
            this.tabControl.SelectedTab = null;
            this.tabControl.SelectedTab = this.tabTable;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;
            this.Text = POSV.Language.LangUtils.Instance.GetString("Application.Title");
            // Each step runs its work through Invoke, so the tasks only set the order.
            // ContinueWith starts the next step after the previous one ends, whether it completed
            // or faulted. The timer interval is 1000 * 60 = 60000 ms, one minute.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    this._dishMenuItem = new POSV.Tabs.DishMenuItem(null);
                    this._dishMenuItem.Dock = DockStyle.Fill;
                    this._dishMenuItem.Visible = false;
                }));
            }).ContinueWith((task) =>
            {
                this.Invoke(new Action(() =>
                {
                    this._settingMenuItem = new POSV.Tabs.SettingMenuItem();
                    this._settingMenuItem.Dock = DockStyle.Fill;
                    this._settingMenuItem.Visible = true;
                }));
            }).ContinueWith((task) =>
            {
                this.Invoke(new Action(() =>
                {
                }));
            }).ContinueWith((task) =>
            {
                this.Invoke(new Action(() =>
                {
                    this.timer = new Timer(1000 * 60);
                    this.timer.Elapsed += this.TimerElapsed;
                    this.timer.AutoReset = true;
                    this.timer.Start();
                }));
            });
        }

        /// <summary>
        /// Sends null data, which TableOrderDishsEventNotify treats as a request to go back to the
        /// table view.
        /// </summary>
        protected override void OnControlBoxIconClick(object sender, EventArgs e)
        {
            MsgEvent.Send("table:order:dishs", null, null);
        }

        protected override void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        protected override void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void TableOrderDishsEventNotify(object sender, MsgEventArgs args)
        {
            // The message may arrive on any thread, so all control changes are marshalled to the
            // UI thread.
            this.Invoke(new Action(() =>
            {
                if (args.Data is Table) //table
                {
                    var table = args.Data as Table;
                    this._dishMenuItem.Table = table;
                    this._mainControlBox.IconBox = true;
                    var tabItem = this.tabControl.SelectedTab;
                    var controlPanel = (this.tabControl.SelectedPanel);
                    // The dock panel exists only if SelectedPanel has already run for the current
                    // tab. Without it the dish view is shown without being added here.
                    if (controlPanel.Controls.ContainsKey(tabItem.Description))
                    {
                        var dock_panel = controlPanel.Controls[tabItem.Description] as DoubleBufferPanelX;
                        if (!dock_panel.Controls.Contains(this._dishMenuItem))
                            dock_panel.Controls.Add(this._dishMenuItem);
                    }
                    this._tableMenuItem.Visible = false;
                    this._dishMenuItem.Visible = true;
                    this._dishMenuItem.Dock = DockStyle.Fill;
                }
                else
                {
                    // Any non-Table payload, null included, takes this branch.
                    this._mainControlBox.IconBox = false;
                    this._dishMenuItem.Visible = false;
                    this._tableMenuItem.Visible = true;
                    this._tableMenuItem.Dock = DockStyle.Fill;
                }
            }));
        }

        /// <summary>
        /// Makes sure the selected tab's panel holds a fill-docked DoubleBufferPanelX named after
        /// the tab's Description, creating it with a loading text on the first visit. By default it
        /// also moves the shared control box there. It returns the tab panel, not the dock panel.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel SelectedPanel(bool mainControlBox = true)
        {
            var tabItem = this.tabControl.SelectedTab;
            var controlPanel = this.tabControl.SelectedPanel;
            if (!controlPanel.Controls.ContainsKey(tabItem.Description))
            {
                var dock_panel = new DoubleBufferPanelX();
                dock_panel.Name = tabItem.Description;
                dock_panel.Text = "加载中,请稍候...";
                dock_panel.Dock = DockStyle.Fill;
                controlPanel.Controls.Add(dock_panel);
            }
            if (mainControlBox)
            {
                if (!controlPanel.Controls.Contains(this._mainControlBox))
                {
                    controlPanel.Controls.Add(this._mainControlBox);
                }
            }
            return controlPanel;
        }

        private void OnTabControlSelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            var tabItem = e.NewValue as DevComponents.DotNetBar.SuperTabItem;
            if (tabItem == null) return;
            TabCollection tab = TabCollection.LOGO;
            // The Tag text is matched against TabCollection member names, for example "设置" selects
            // the settings case. If parsing fails, TryParse sets tab to the enum's zero value,
            // replacing the LOGO initialiser.
            Enum.TryParse(tabItem.Tag == null ? "LOGO" : tabItem.Tag.ToString(), out tab);
            // Runs before the switch so that each case can find the dock panel by Description.
            var controlPanel = SelectedPanel();
            switch (tab)
            {
                case TabCollection.桌台:
                    if (controlPanel.Controls.ContainsKey(tabItem.Description))
                    {
                        var dock_panel = controlPanel.Controls[tabItem.Description] as DoubleBufferPanelX;
                        // The Contains check means each view is added only once; later visits find
                        // it already in place.
                        if (!dock_panel.Controls.Contains(this._tableMenuItem))
                        {
                            dock_panel.Controls.Add(this._tableMenuItem);
                        }
                    }
                    break;
                case TabCollection.设置:
                    if (controlPanel.Controls.ContainsKey(tabItem.Description))
                    {
                        var dock_panel = controlPanel.Controls[tabItem.Description] as DoubleBufferPanelX;
                        if (!dock_panel.Controls.Contains(this._settingMenuItem))
                        {
                            dock_panel.Controls.Add(this._settingMenuItem);
                        }
                    }
                    break;
                // The fast-food tab gets only the dock panel and control box from SelectedPanel.
                case TabCollection.快餐:
                    break;
                // Other tabs also get their dock panel, but this branch only logs its name.
                default:
                    if (controlPanel.Controls.ContainsKey(tabItem.Description))
                    {
                        var dock_panel = controlPanel.Controls[tabItem.Description] as DoubleBufferPanelX;
                        this.LOGGER.Info($"{dock_panel.Name}");
                    }
                    break;
            }
        }

        private void OnTabControlSelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
        }

        private void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Invoke blocks the worker task rather than the timer thread until the UI thread has
            // run RefreshUi.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    this._tableMenuItem.RefreshUi();
                }));
            });
        }
    }
}
