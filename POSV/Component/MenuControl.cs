/*
 * Builds a touch-tile POS menu from ModuleMenu rows and keeps it in step with message events.
 * OnLoad reads menus and resources from the database, then RefreshUi fills five tile areas: a
 * main-menu strip along the bottom, the sub-menu of the selected main tile, a bill strip, a
 * keyboard block and a tools column. OnResize turns the control's size into a grid of Cols by Rows
 * cells, and Initialize applies those cell sizes to the panels, so both must run before the
 * builders, which read the sizes. Pressing a main-menu tile swaps the sub-menu; pressing any other
 * tile raises MenuMouseDown for the host. The "menu:changed" message replaces the whole data
 * source and rebuilds, while "menutitle:notify" updates badges and captions of existing tiles in
 * place.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class MenuControl : BaseUserControl
    {
        /// <summary>
        /// Width of one grid cell in pixels, recomputed in OnResize from the control width; for the
        /// default 489-pixel width it is (489 - 40) / 8 - 1 = 55.
        /// </summary>
        private int DefaultWidth = 55;
        private int DefaultHeight = 50;
        /// <summary>
        /// Width left over after Cols cells, given to the tools column and the show/hide button;
        /// with the default size it is 489 - 55 * 8 = 49.
        /// </summary>
        private int FixItemWidth = 50;
        /// <summary>
        /// Height left over after Rows cells, added to main-menu tiles so the bottom strip absorbs
        /// the remainder; a 250-pixel height divided into 5 rows leaves 0.
        /// </summary>
        private int FixItemHeight;
        /// <summary>
        /// Grid columns. Rows is reset to 5 on every resize and drops to 4 when configuration hides
        /// the main-menu strip.
        /// </summary>
        private int Cols = 8;
        private int Rows = 5;
        /// <summary>
        /// All menu rows, both main entries (empty ParentId) and their children; every builder
        /// filters this list by Area and ParentId.
        /// </summary>
        List<ModuleMenu> _dataSource;
        /// <summary>
        /// Size of a single cell, built from DefaultWidth and DefaultHeight in Initialize; builders
        /// use it for ordinary tiles.
        /// </summary>
        private Size DefaultItemSize = Size.Empty;
        /// <summary>
        /// Main-menu tile that is currently checked; cleared and chosen again each time the main
        /// strip is rebuilt.
        /// </summary>
        private MetroTileItem _selectedItem;
        public MenuControl()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
            // Removing each listener before registering it keeps a single subscription per
            // subject; Dispose removes the same two listeners.
            MsgEvent.RemoveListener("menu:changed", MenuChangedEventNotify, null);
            MsgEvent.Receive("menu:changed", MenuChangedEventNotify, null,false);
            MsgEvent.RemoveListener("menutitle:notify", MenuNotifyChangedEventNotify, null);
            MsgEvent.Receive("menutitle:notify", MenuNotifyChangedEventNotify, null,false);
        }

        /// <summary>
        /// Handles "menutitle:notify", whose payload is a list of tuples of key code, notify type
        /// and text. For each tuple it walks the ItemPanels inside mainPanel, down to tiles nested
        /// two containers deep, and lets ApplySubNotify update tiles whose menu KeyCode matches.
        /// For count notices it also gathers the text per parent Id, so RefreshMainMenuNotify can
        /// badge the main-menu tile that owns the changed entries. Any exception is logged, and
        /// tuples after the failing one are not processed.
        /// </summary>
        protected void MenuNotifyChangedEventNotify(object sender, MsgEventArgs args)
        {
            try
            {
                List<object> datas = args.Data as List<object>;
                // Maps a parent Id to the concatenated count text of its matching children. A "0"
                // count contributes an empty string, so a parent stays empty only when all its
                // matches report zero or nothing. Example: counts "0" and "3" under one parent
                // give "" + "3" = "3".
                Dictionary<string, string> mainChange = new Dictionary<string, string>();
                foreach(Object obj in datas)
                {
                    var x = obj as Tuple<ModuleKeyCode, MenuTileNotifyType,string>;
                    var code = x.Item1;
                    string data = x.Item3;
                    // Only panels inside mainPanel are searched here (sub-menu, bill, keyboard and
                    // tools areas); the main-menu strip lives in menuPanel and is handled through
                    // mainChange.
                    foreach (var item in this.mainPanel.Controls)
                    {
                        if(item is ItemPanel)
                        {
                            foreach (var p in (item as ItemPanel).Items)
                            {
                                // Builders wrap tiles in an ItemContainer, and the classic and
                                // fresh layouts nest a second container, hence the two container
                                // levels checked below.
                                var y = p as ItemContainer;
                                if(y!=null)
                                {
                                    foreach (var m in y.SubItems)
                                    {
                                        if (m is ItemContainer)
                                        {
                                            foreach (var n in (m as ItemContainer).SubItems)
                                            {
                                                if (n is MetroTileItem)
                                                {
                                                    var model = n as MetroTileItem;
                                                    ApplySubNotify(model,x);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if(m is MetroTileItem)
                                            {
                                                var model = m as MetroTileItem;
                                                ApplySubNotify(model, x);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if(p is MetroTileItem)
                                    {
                                        var model = p as MetroTileItem;
                                        ApplySubNotify(model, x);
                                    }
                                }
                            }
                        }
                    }
                    if (_dataSource != null)
                    {
                        // Every menu row with the notified key code is counted, even when no tile
                        // for it is built, because the sub-menu shows only one parent's children
                        // at a time.
                        foreach (ModuleMenu dy in _dataSource.FindAll(m => m.KeyCode == code.ToString()))
                        {
                            MenuTileNotifyType type = x.Item2;
                            if (type == MenuTileNotifyType.数量)
                            {
                                string key = dy.ParentId;
                                string value = data == "0" ? string.Empty : data;
                                if (mainChange.ContainsKey(key))
                                {
                                    mainChange[key] += value;
                                }
                                else
                                {
                                    mainChange.Add(key, value);
                                }
                            }
                             
                        }
                    }

                }

                // Main tiles are touched only when at least one count notice arrived; name notices
                // alone leave them unchanged.
                if(mainChange.Keys.Count>0)
                    RefreshMainMenuNotify(mainChange);
 
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "通知变更发生异常");
            }
        }

        /// <summary>
        /// Applies one notice to a tile if the tile's ModuleMenu has the notified key code. A count
        /// of "0" or empty clears the badge; otherwise the badge shows the text, widened for more
        /// than two characters, so "7" gets size 20 and "120" gets size 33. A name notice replaces
        /// the caption, and an empty text restores the alias, or the name when no alias is set.
        /// </summary>
        private void ApplySubNotify(MetroTileItem item,Tuple<ModuleKeyCode, MenuTileNotifyType,string> data)
        {
            string value = data.Item3;
            if ((item.Tag as ModuleMenu).KeyCode == data.Item1.ToString())
            {
                MenuTileNotifyType type = data.Item2;
                switch (type)
                {
                    case MenuTileNotifyType.数量:
                        if (value == "0" || string.IsNullOrEmpty(value))
                        {
                            item.NotificationMarkText = string.Empty;
                        }
                        else
                        {
                            if(value.Length>2)
                            {
                                item.NotificationMarkSize = 33;
                            }
                            else
                            {
                                item.NotificationMarkSize = 20;
                            }
                            item.NotificationMarkText = value;
                        }
                        break;
                    case MenuTileNotifyType.名称:
                        var menu = item.Tag as ModuleMenu;
                        item.Text = string.IsNullOrEmpty(value) ? (string.IsNullOrEmpty(menu.Alias) ? menu.Name : menu.Alias) : value;
                        break;
                }
                
            }
        }

        /// <summary>
        /// Keys are parent Ids gathered by MenuNotifyChangedEventNotify. A main-menu tile whose
        /// menu Id matches shows the fixed badge "新" when any child reported a non-zero count, and
        /// loses the badge when the collected text is empty; the count itself is not shown on the
        /// main strip.
        /// </summary>
        private void RefreshMainMenuNotify(Dictionary<string, string> mainChange)
        {
            foreach (string key in mainChange.Keys)
            {
                foreach (var item in this.menuItemPanel.Items)
                {
                    var x = item as ItemContainer;
                    if (x!=null)
                    {
                        foreach (var m in x.SubItems)
                        {
                            // Containers in the main strip hold only tiles built by
                            // BuilderMainMenuItemPanel, each tagged with its ModuleMenu.
                            var y = m as MetroTileItem;
                            if((y.Tag as ModuleMenu).Id==key)
                            {
                                if (string.IsNullOrEmpty(mainChange[key]))
                                {
                                    y.NotificationMarkText = string.Empty;
                                }
                                else
                                {                                    
                                    y.NotificationMarkText = "新";
                                    y.NotificationMarkSize = 20;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the data source with the broadcast list and rebuilds. OnResize runs first so
        /// that cell sizes and panel visibility match the current size and configuration.
        /// Initialize then turns them into DefaultItemSize and panel sizes, which the builders in
        /// RefreshUi read. Payloads of any other type are ignored.
        /// </summary>
        protected void MenuChangedEventNotify(object sender, MsgEventArgs args)
        {
            if (args.Data is List<ModuleMenu>)
            {
                var list = args.Data as List<ModuleMenu>;
                _dataSource = list;
                this.OnResize(EventArgs.Empty);
                Initialize();
                RefreshUi();
            }
        }
        /// <summary>
        /// Divides the control into Cols by Rows cells. Forty pixels are held back for the tools
        /// column before the width is divided, and whatever does not divide evenly goes to
        /// FixItemWidth and FixItemHeight. Global settings may hide the tools column, the bill
        /// strip or the main-menu strip. Hiding tools lets cells use the full width (489 / 8 = 61,
        /// remainder 1); hiding the main strip divides the height into four rows (250 / 4 = 62,
        /// remainder 2).
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            Rows = 5;
            DefaultWidth = (this.Width - 40) / Cols - 1;
            FixItemWidth = this.Width - DefaultWidth * Cols;
            // While mainPanel is collapsed the control is only as tall as the main strip, so
            // heights are kept from the last expanded layout instead of being derived from that
            // small height.
            if (this.mainPanel.Visible)
            {
                DefaultHeight = this.Height / Rows;
                FixItemHeight = this.Height - DefaultHeight * Rows;

            }
            base.OnResize(e);
            // Settings are read on every resize, so a changed configuration takes effect at the
            // next resize or menu change.
            var not_allow_show_tools = POSV.Global.Instance.GlobalConfigBoolValue("not_allow_show_tools", false);
            if (not_allow_show_tools)
            {
                DefaultWidth = this.Width / Cols;
                FixItemWidth = this.Width - DefaultWidth * Cols;
            }
            this.toolsItemPanel.Visible = !not_allow_show_tools;
            var not_allow_show_bills = POSV.Global.Instance.GlobalConfigBoolValue("not_allow_show_bills", false);
            this.billItemPanel.Visible = !not_allow_show_bills;
            var not_allow_show_menus = POSV.Global.Instance.GlobalConfigBoolValue("not_allow_show_menus", false);
            if (not_allow_show_menus)
            {
                Rows = 4;
                DefaultHeight = this.Height / Rows;
                FixItemHeight = this.Height - DefaultHeight * Rows;
            }
            this.menuPanel.Visible = !not_allow_show_menus;
        }

        /// <summary>
        /// Pushes the sizes from OnResize onto the fixed panels. The hide-button column and tools
        /// column take the leftover width minus one, the keyboard block is four cells wide, the
        /// main strip is one cell plus the leftover height, and the bill strip is one cell high
        /// minus one pixel. With the default size this gives 48, 220, 50 and 49 pixels. Must run
        /// after OnResize and before the builders.
        /// </summary>
        private void Initialize()
        {
            // The show/hide button sits in the main strip, so it is visible only when that strip
            // is.
            this.hideItemPanel.Visible = this.menuPanel.Visible;
            this.hideItemPanel.Width = toolsItemPanel.Width = FixItemWidth - 1;
            DefaultItemSize = new Size(DefaultWidth, DefaultHeight);
            keyboardItemPanel.BackgroundStyle.Padding = 0;
            keyboardItemPanel.Width = DefaultWidth * 4;
            menuPanel.Height = DefaultHeight + FixItemHeight;
            hideItemPanel.BackgroundStyle.Padding = 0;
            ButtonItemSimple.TileSize = new Size(FixItemWidth, menuPanel.Height);
            billItemPanel.BackgroundStyle.Padding = 0;
            billItemPanel.Height = DefaultHeight - 1;
            // With the main strip hidden but the bill strip shown, the control is shortened by
            // five pixels.
            if (!menuPanel.Visible)
            {
                if (billItemPanel.Visible)
                {
                    this.Height -= 5;
                }
            }
        }

        /// <summary>
        /// Loads the data once the control is created: stores the toggle state on the show/hide
        /// button, sizes the panels, reads all ModuleMenu and Resources rows in one database
        /// session and builds every area. Loads in the designer stop early, so the designer never
        /// opens the database.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // The tag holds the action the next press performs and the control height to switch
            // to; ButtonShowOrHideMouseDown replaces it on every press.
            ButtonItemSimple.Tag = new Tuple<string, int>("Show", menuPanel.Height);
            ButtonItemSimple.MouseDown += new MouseEventHandler(ButtonShowOrHideMouseDown);
            Initialize();
            List<Resources> resources = new List<Resources>();
            using (Database db = Global.Instance.OpenDataBase)
            {
                _dataSource = db.Query<ModuleMenu>().ToList();
                resources = db.Query<Resources>().ToList();
            }
            // Copies each menu's permission code from the resource whose Id equals its ResourceId.
            // A null or empty code becomes an empty string, and menus with no matching resource
            // keep their own value.
            _dataSource.ForEach(x =>
            {
                var res = resources.FirstOrDefault(r => r.Id == x.ResourceId);
                if(res!=null)
                {
                    x.PermissionCode = string.IsNullOrEmpty(res.PermissionCode)  ? string.Empty : res.PermissionCode;        
                }
            });            
            if (_dataSource == null)
                _dataSource = new List<ModuleMenu>();
            RefreshUi();
        }

        /// <summary>
        /// Toggles the upper area. The tuple is read before the tag is replaced, so the height
        /// applied is the one stored by the previous press. Trace with a 250-pixel control and a
        /// 50-pixel strip: ("Show", 50) hides mainPanel, stores ("Hide", 250) and shrinks the
        /// control to 50; the next press shows mainPanel, stores ("Show", 50) and grows it back to
        /// 250.
        /// </summary>
        private void ButtonShowOrHideMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem item = sender as MetroTileItem;
            var attrs = item.Tag as Tuple<string, int>;
            if ("Show".Equals(attrs.Item1))
            {
                mainPanel.Dock = DockStyle.None;
                mainPanel.Visible = false;
                item.Tag = new Tuple<string, int>("Hide", this.Height);
            }
            else
            {
                mainPanel.Dock = DockStyle.Fill;
                mainPanel.Visible = true;
                item.Tag = new Tuple<string, int>("Show", menuPanel.Height);
            }
            this.Height = attrs.Item2;
        }

        /// <summary>
        /// Rebuilds every area from _dataSource with no preselected entry. The main strip is built
        /// first because it also builds the sub-menu for the tile it checks.
        /// </summary>
        public void RefreshUi()
        {
            BuilderMainMenuItemPanel(null);
            BuilderBillItemPanel(null);
            BuilderToolsItemPanel(null);
            BuilderKeyboardItemPanel(null);
        }

        /// <summary>
        /// Maps a ModuleMenu font setting to one of the shared fonts. A value that fails to parse
        /// leaves mFont at the enum's default value, and any value without a case keeps
        /// DEFAULT_FONT.
        /// </summary>
        private Font GetFont(string fontSize)
        {
            Font font = Constant.DEFAULT_FONT;
            ModuleFont mFont = ModuleFont.默认;
            Enum.TryParse<ModuleFont>(fontSize,out mFont);
            switch (mFont)
            {
                case ModuleFont.默认:
                    font = Constant.DEFAULT_FONT;
                    break;
                case ModuleFont.正常:
                    font = Constant.NORMAL_FONT;
                    break;
                case ModuleFont.小字:
                    font = Constant.SMALL_FONT;
                    break;
                case ModuleFont.大字:
                    font = Constant.BIG_FONT;
                    break;
                default:
                    break;
            }
            return font;
        }

        /// <summary>
        /// Builds the bottom strip from top-level menus (empty ParentId) in the main-menu area,
        /// ordered by OrderNo. Each tile is a radio-style member of the "MainMenu" group, one cell
        /// wide and one cell plus the leftover height tall, so it fills the strip. The tile for the
        /// given module is checked, otherwise the first one; RefreshUi passes null, so it selects
        /// the first. With no main menus nothing is checked and the sub-menu panel keeps its
        /// current tiles.
        /// </summary>
        private void BuilderMainMenuItemPanel(ModuleMenu module)
        {
            menuItemPanel.Items.Clear();
            _selectedItem = null;
            ItemContainer container = new ItemContainer();
            container.MultiLine = false;
            container.ItemSpacing = 0;
            container.TitleStyle.Class = "MetroTileGroupTitle";
            List<ModuleMenu> mains = this._dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId) && ModuleArea.主菜单.ToString().Equals(x.Area));
            mains.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            int index = 0;
            MetroTileItem firstItem = null;
            foreach (ModuleMenu item in mains)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                t.Checked = false;
                t.OptionGroup = "MainMenu";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileSize = new Size(DefaultItemSize.Width, DefaultItemSize.Height + FixItemHeight);
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                t.MouseDown +=new MouseEventHandler(OnMainControlMouseDown);
                t.CheckedChanged += new EventHandler(OnMainControlCheckedChanged);
                if (module != null && module.Id.Equals(item.Id))
                {
                    _selectedItem = t;
                }
                if (firstItem == null)
                    firstItem = t;
                container.SubItems.Add(t);
                index++;
            }
            menuItemPanel.Items.Add(container);
            menuItemPanel.Invalidate();
            if (_selectedItem == null)
            {
                _selectedItem = firstItem;
            }
            if (_selectedItem != null)
            {
                // Setting Checked raises CheckedChanged, already attached above, which repaints
                // the tile in its checked colour before its sub-menu is built.
                _selectedItem.Checked = true;
                BuilderSubMenuItemPanel(_selectedItem.Tag as ModuleMenu);
                // The show/hide button takes the same corner style and border colour as the
                // selected main tile.
                ChangedCornerType(this.ButtonItemSimple, _selectedItem.Tag as ModuleMenu);
            }
        }

        /// <summary>
        /// Keeps a main-menu tile's colour in step with its state: Color2 while checked, Color1
        /// otherwise. Both gradient ends get the same colour, so the tile is flat.
        /// </summary>
        private void OnMainControlCheckedChanged(object sender, EventArgs e)
        {
            MetroTileItem t = (MetroTileItem)sender;
            ModuleMenu a = t.Tag as ModuleMenu;
            if (t.Checked)
            {
                t.TileStyle.BackColor = ColorTranslator.FromHtml(a.Color2);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(a.Color2);
            }
            else
            {
                t.TileStyle.BackColor = ColorTranslator.FromHtml(a.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(a.Color1);
            }
        }
        /// <summary>
        /// Chooses the sub-menu layout from the parent's Layout value; any value other than the
        /// fresh or classic layout falls back to a plain grid.
        /// </summary>
        private void BuilderSubMenuItemPanel(ModuleMenu parent)
        {
            ModuleLayout layout = (ModuleLayout)parent.Layout;
            switch (layout)
            {
                case ModuleLayout.清新布局:
                    FreshLayoutSubMenuItemPanel(parent);
                    break;
                case ModuleLayout.经典布局:
                    ClassicLayoutSubMenuItemPanel(parent);
                    break;
                default:
                    DefaultLayoutSubMenuItemPanel(parent);
                    break;
            }
        }

        /// <summary>
        /// Classic layout, in OrderNo order: the first child is a 2 by 2 tile, the next four form a
        /// 2 by 2 block of single cells in a nested container, the sixth is two cells wide and one
        /// high, and the rest are single cells. With 55 by 50 cells the first tile is 110 by 100
        /// and the nested block is fixed at 108 by 100.
        /// </summary>
        private void ClassicLayoutSubMenuItemPanel(ModuleMenu parent)
        {
            subMenuItemPanel.Items.Clear();
            List<ModuleMenu> subMenus = _dataSource.FindAll(x => x.ParentId == parent.Id);
            subMenus.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            int index = 0;
            ItemContainer subMenusItem = new ItemContainer();
            subMenusItem.BackgroundStyle.Class = "MetroTileGroupTitle";
            subMenusItem.MultiLine = true;
            subMenusItem.ItemSpacing = 0;
            List<BaseItem> otherItems = new List<BaseItem>();
            foreach (ModuleMenu item in subMenus)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.OptionGroup = "SubMenu";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                switch (index++)
                {
                    case 0:
                        t.TileSize = new Size(DefaultWidth * 2, DefaultHeight * 2);
                        otherItems.Add(t);
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        t.TileSize = DefaultItemSize;
                        if (item.OrderNo % 2 == 0)
                        {
                            t.TileSize = new Size(DefaultItemSize.Width - 2, DefaultItemSize.Height);
                        }
                        subMenusItem.SubItems.Add(t);
                        // The nested container joins the panel list when its first tile arrives,
                        // which places it right after the large tile; later tiles go into the
                        // container that is already listed.
                        if (subMenusItem.SubItems.Count == 1)
                        {
                            subMenusItem.FixedSize = new Size(DefaultWidth * 2 - 2, DefaultHeight * 2);
                            otherItems.Add(subMenusItem);
                        }
                        break;
                    case 5:
                        t.TileSize = new Size(DefaultWidth * 2, DefaultHeight);
                        otherItems.Add(t);
                        break;
                    default:
                        t.TileSize = DefaultItemSize;
                        if (item.OrderNo % 7 == 0 || item.OrderNo % 11 == 0)
                        {
                            t.TileSize = new Size(DefaultItemSize.Width - 2, DefaultItemSize.Height);
                        }
                        otherItems.Add(t);
                        break;
                }
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
            }
            if (otherItems.Count > 0)
            {
                subMenuItemPanel.Items.AddRange(otherItems.ToArray());
            }
            subMenuItemPanel.Invalidate();
        }

        /// <summary>
        /// Fresh layout: the first child is a 2 by 2 tile, the next two are double-width tiles
        /// stacked in a nested 2 by 2 container, and every later child is a double-width tile one
        /// cell high. Narrower variants lose two pixels of width when OrderNo meets the tested
        /// remainders.
        /// </summary>
        private void FreshLayoutSubMenuItemPanel(ModuleMenu parent)
        {
            subMenuItemPanel.Items.Clear();
            List<ModuleMenu> subMenus = _dataSource.FindAll(x => x.ParentId == parent.Id);
            subMenus.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            int index = 0;
            ItemContainer subMenusItem = new ItemContainer();
            subMenusItem.BackgroundStyle.Class = "MetroTileGroupTitle";
            subMenusItem.MultiLine = true;
            subMenusItem.ItemSpacing = 0;
            List<BaseItem> otherItems = new List<BaseItem>();
            foreach (ModuleMenu item in subMenus)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.OptionGroup = "SubMenu";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                switch (index++)
                {
                    case 0:
                        t.TileSize = new Size(DefaultWidth * 2, DefaultHeight * 2);
                        otherItems.Add(t);
                        break;
                    case 1:
                    case 2:
                        t.TileSize = new Size(DefaultWidth * 2, DefaultHeight);
                        if (item.OrderNo % 2 == 0)
                        {
                            t.TileSize = new Size(DefaultWidth * 2 - 2, DefaultHeight);
                        }
                        subMenusItem.SubItems.Add(t);
                        // As in the classic layout, the container is listed once, on its first
                        // tile, so it follows the large tile.
                        if (subMenusItem.SubItems.Count == 1)
                        {
                            subMenusItem.FixedSize = new Size(DefaultWidth * 2 - 2, DefaultHeight * 2);
                            otherItems.Add(subMenusItem);
                        }
                        break;
                    default:
                        t.TileSize = new Size(DefaultWidth * 2, DefaultHeight);
                        if (item.OrderNo % 4 == 0 || item.OrderNo % 6 == 0)
                        {
                            t.TileSize = new Size(DefaultWidth * 2 - 2, DefaultHeight);
                        }
                        otherItems.Add(t);
                        break;
                }
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
            }
            if (otherItems.Count > 0)
            {
                subMenuItemPanel.Items.AddRange(otherItems.ToArray());
            }
            subMenuItemPanel.Invalidate();
        }

        /// <summary>
        /// Default layout: one multi-line container of single cells in OrderNo order, wrapping at
        /// the panel width. Tiles whose OrderNo plus one is a multiple of four, such as 3, 7 and
        /// 11, are two pixels narrower.
        /// </summary>
        private void DefaultLayoutSubMenuItemPanel(ModuleMenu parent)
        {
            subMenuItemPanel.Items.Clear();
            ItemContainer subMenusItem = new ItemContainer();
            subMenusItem.MultiLine = true;
            subMenusItem.ItemSpacing = 0;
            subMenusItem.TitleStyle.Class = "MetroTileGroupTitle";
            List<ModuleMenu> subMenus = _dataSource.FindAll(x => x.ParentId == parent.Id);
            subMenus.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            foreach (ModuleMenu item in subMenus)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.OptionGroup = "SubMenu";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileSize = DefaultItemSize;
                if ((item.OrderNo + 1) % 4 == 0)
                {
                    t.TileSize = new Size(DefaultItemSize.Width - 2, DefaultItemSize.Height);
                }
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
                subMenusItem.SubItems.Add(t);
            }
            subMenuItemPanel.Items.Add(subMenusItem);
            subMenuItemPanel.Invalidate();
        }

        /// <summary>
        /// Applies the globally configured corner style, "圆角" when the setting is absent; a value
        /// that does not parse leaves ct at the enum's default value. Rounded tiles get a border in
        /// the tile's Color1, diagonal ones a transparent border, and the default style gives
        /// square corners and keeps whatever border the caller set. Callers set transparent borders
        /// first and call this afterwards; reversing that order would lose the rounded border
        /// colour.
        /// </summary>
        private void ChangedCornerType(MetroTileItem item, ModuleMenu entity)
        {
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.CornerDiameter = 6;
            var showMenuStyle = POSV.Global.Instance.GlobalConfigStringValue("show_menu_style", CornerType.圆角.ToString());
            CornerType ct = CornerType.默认;
            Enum.TryParse<CornerType>(showMenuStyle, out ct);
            switch (ct)
            {
                case CornerType.默认:
                    item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    break;
                case CornerType.圆角:
                    item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    item.TileStyle.BorderColor = ColorTranslator.FromHtml(entity.Color1);
                    item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(entity.Color1);
                    break;
                case CornerType.棱角:
                    item.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
                    item.TileStyle.BorderColor = Color.Transparent;
                    item.TileStyle.BorderColor2 = Color.Transparent;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the bill strip from child menus (non-empty ParentId) in the bill area: one line
        /// of single cells in OrderNo order, radio-style in the "Bill" group. The tile for the
        /// given module, if any, starts checked.
        /// </summary>
        private void BuilderBillItemPanel(ModuleMenu module)
        {
            billItemPanel.Items.Clear();
            ItemContainer container = new ItemContainer();
            container.MultiLine = false;
            container.ItemSpacing = 0;
            container.TitleStyle.Class = "MetroTileGroupTitle";
            List<ModuleMenu> bills = this._dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId) && ModuleArea.结账区.ToString().Equals(x.Area));
            bills.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            foreach (ModuleMenu item in bills)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                t.Checked = false;
                t.OptionGroup = "Bill";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileSize = DefaultItemSize;
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
                container.SubItems.Add(t);
                if (module != null && module.Id.Equals(item.Id))
                {
                    t.Checked = true;
                }
            }
            billItemPanel.Items.Add(container);
            billItemPanel.Invalidate();
        }

        /// <summary>
        /// Builds the tools column from child menus in the tools area. Tiles are stacked vertically
        /// and sized to the leftover width by one cell high, for example 49 by 50.
        /// </summary>
        private void BuilderToolsItemPanel(ModuleMenu module)
        {
            toolsItemPanel.Items.Clear();
            ItemContainer container = new ItemContainer();
            container.MultiLine = true;
            container.ItemSpacing = 0;
            container.TitleStyle.Class = "MetroTileGroupTitle";
            List<ModuleMenu> main = this._dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId) && ModuleArea.工具区.ToString().Equals(x.Area));
            main.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            foreach (ModuleMenu item in main)
            {
                // The list is sorted, so the loop ends at the first entry with OrderNo 4: orders
                // 1, 2, 3, 4, 5 produce only the first three tiles. If no entry has order 4, every
                // entry is shown.
                if (item.OrderNo == 4)
                    break;
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                t.Checked = false;
                t.OptionGroup = "Tools";
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                t.TileSize = new Size(FixItemWidth, DefaultHeight);
                ChangedCornerType(t, item);
                t.Tag = item;
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
                container.SubItems.Add(t);

                if (module != null && module.Id.Equals(item.Id))
                {
                    t.Checked = true;
                }
            }
            toolsItemPanel.Items.Add(container);
            toolsItemPanel.Invalidate();
        }

        /// <summary>
        /// Builds the keyboard block from child menus in the keyboard area as a wrapping grid of
        /// single cells. The panel is four cells wide, so with 55-pixel cells a 220-pixel block
        /// holds four keys per row. These tiles have no option group.
        /// </summary>
        private void BuilderKeyboardItemPanel(ModuleMenu module)
        {
            keyboardItemPanel.Items.Clear();
            ItemContainer container = new ItemContainer();
            container.MultiLine = true;
            container.ItemSpacing = 0;
            container.TitleStyle.Class = "MetroTileGroupTitle";
            List<ModuleMenu> main = this._dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId) && ModuleArea.键盘区.ToString().Equals(x.Area));
            main.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            foreach (ModuleMenu item in main)
            {
                MetroTileItem t = new MetroTileItem();
                t.TileStyle.PaddingLeft = t.TileStyle.PaddingRight = -2;
                t.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                t.Checked = false;
                t.TileStyle.Font = GetFont(item.FontSize);
                t.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                t.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                t.TileSize = DefaultItemSize;
                t.TileStyle.TextColor = ColorTranslator.FromHtml(item.Color3);
                t.TileStyle.BackColor = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BackColor2 = ColorTranslator.FromHtml(item.Color1);
                t.TileStyle.BorderColor = Color.Transparent;
                t.TileStyle.BorderColor2 = Color.Transparent;
                ChangedCornerType(t, item);
                t.Tag = item;
                t.MouseDown += new MouseEventHandler(OnMainControlMouseDown);
                container.SubItems.Add(t);
                if (module != null && module.Id.Equals(item.Id))
                {
                    t.Checked = true;
                }
            }
            keyboardItemPanel.Items.Add(container);
            keyboardItemPanel.Invalidate();
        }

        /// <summary>
        /// Raised for presses on any built tile outside the main-menu area, carrying its KeyCode,
        /// KeyData and ModuleMenu.
        /// </summary>
        public event MenuEventHandler MenuMouseDown;

        protected virtual void OnMenuMouseDown(MenuEventArgs e)
        {
            MenuMouseDown?.Invoke(this, e);
        }

        /// <summary>
        /// Shared press handler for every built tile. The tile is unchecked first, so radio-style
        /// tiles do not stay selected after an action. A tile in the main-menu area is checked
        /// again, its sub-menu is rebuilt, and a request with the subject "menutitle:notify" is
        /// sent to "msgCenter", the same subject this control receives badge and caption updates
        /// on. Tiles of other areas are passed to the host through MenuMouseDown.
        /// </summary>
        private void OnMainControlMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem itemSelected = (MetroTileItem)sender;
            itemSelected.Checked = false;
            ModuleMenu module = itemSelected.Tag as ModuleMenu;
            ModuleArea area = ModuleArea.主菜单;
            Enum.TryParse<ModuleArea>(module.Area, out area);
            if (area == ModuleArea.主菜单)
            {
                itemSelected.Checked = true;
                BuilderSubMenuItemPanel(module);
                MsgEvent.Send("msgCenter",
                new MsgEntity
                {
                    Subject = "menutitle:notify",
                    Operate = POSV.MsgCenter.MsgEntityOperate.请求
                }, null);
            }
            else
            {
                OnMenuMouseDown(new MenuEventArgs(module.KeyCode,module.KeyData, module));
            }
        }
    }
}
