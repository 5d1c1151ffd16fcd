using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors ;
using NPoco;
using POSV.Entity;
using POSV.Utils;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public class ShortcutControlDesigner : BaseUserControl
    {
        #region

        private List<ShortcutMenu> _dataSource;
        private List<Resources> _resourceDataSource;
        private Dictionary<ResourcesGroup, ItemPanel> _resourceItemPanel;

        private MetroTileItem _selectedItem;
        private List<ShortcutMenu> _oldValue;
        private int MenuMaxCount = 24;
        private ModuleArea _selectedArea = ModuleArea.快捷区;

        private readonly Size DefaultTileItemSize = new Size(DefaultWidth, DefaultHeight);
        private static int DefaultWidth = 55;
        private static int DefaultHeight = 50;
        #endregion

        public ShortcutControlDesigner()
        {
            InitializeComponent();
        }

        #region 系统事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }

            this.BackColor = Color.Transparent;

            using (var repository = Global.Instance.OpenDataBase)
            {
                _dataSource = repository.Query<ShortcutMenu>("where area == @0", _selectedArea.ToString()).ToList();
            }
            if (_dataSource == null)
            {
                _dataSource = new List<ShortcutMenu>();
            }

            _oldValue = ObjectUtils.Copy(_dataSource);

            using (var repository = Global.Instance.OpenDataBase)
            {
                _resourceDataSource = repository.Query<Resources>("where [group] == @0", ResourcesGroup.快捷类.ToString()).ToList();
            }
            if (_resourceDataSource == null)
            {
                _resourceDataSource = new List<Entity.Resources>();
            }

            _resourceItemPanel = new Dictionary<ResourcesGroup, ItemPanel>();

            RefreshUi();
        }
        #endregion

        #region 创建资源类型TabItem
        /// <summary>
        /// 创建资源类型TabItem
        /// </summary>
        private void BuilderResourceTabItem()
        {
            _resourceItemPanel.Clear();

            //清除默认数据
            superTabControl.Tabs.Clear();

            foreach (ResourcesGroup group in Enum.GetValues(typeof(ResourcesGroup)))
            {
                var resources = _resourceDataSource.FindAll(x => x.Enable == 1 && x.Group == group.ToString());
                if (resources.Count == 0)
                {
                    continue;
                }

                var tabItem = superTabControl.CreateTab(group.ToString());

                var resourceItemPanel = new ItemPanel
                {
                    BackgroundStyle = { Class = "ItemPanel", CornerType = eCornerType.Square },
                    Dock = DockStyle.Fill,
                    LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F",
                    Location = new Point(0, 0),
                    MultiLine = true
                };

                tabItem.AttachedControl.Controls.Add(resourceItemPanel);


                _resourceItemPanel.Add(group, resourceItemPanel);

                BindResourceTabItem(resourceItemPanel, resources);
            }

        }


        private void RefreshUi()
        {
            BuilderResourceTabItem();

            comboBoxFontSize.DataSource = Enum.GetNames(typeof(ModuleFont));

            ModuleFont defaultFontSize = ModuleFont.正常;
            comboBoxFontSize.SelectedIndex = comboBoxFontSize.FindString(defaultFontSize.ToString());

            //重新绑定菜单
            BuilderItemPanel(null);
        }

        private void BindResourceTabItem(ItemPanel panel, List<Resources> lists)
        {
            foreach (var local in Enum.GetValues(typeof(ResourcesGroup)))
            {
                //清楚资源按照钮
                panel.Items.Clear();

                var itemContainer = new ItemContainer { MultiLine = true };

                foreach (var resource in lists)
                {

                    var ribbonTileItem = new MetroTileItem
                    {
                        TileStyle = { Padding = -2 },
                        Checked = false,
                        CheckBehavior = eMetroTileCheckBehavior.RadioButton
                    };

                    switch (resource.KeyCode)
                    {
                        case "数量加":
                            {
                                ribbonTileItem.Text = string.Empty;
                                ribbonTileItem.Symbol = "\uF067";
                                ribbonTileItem.SymbolSize = 0;
                                ribbonTileItem.ImageIndent = new Point(0, 0);
                                ribbonTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                ribbonTileItem.ItemAlignment = eItemAlignment.Far;
                            }
                            break;
                        case "数量减":
                            {
                                ribbonTileItem.Text = string.Empty;
                                ribbonTileItem.Symbol = "\uF068";
                                ribbonTileItem.SymbolSize = 0;
                                ribbonTileItem.ImageIndent = new Point(0, 0);
                                ribbonTileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                ribbonTileItem.ItemAlignment = eItemAlignment.Far;
                            }
                            break;
                        default:
                            {
                                ribbonTileItem.Text = resource.Name;
                            }
                            break;
                    }

                    ribbonTileItem.TileStyle.Font = Constant.NORMAL_FONT;
                    ribbonTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;

                    ribbonTileItem.SymbolColor = Color.Empty;
                    ribbonTileItem.TileColor = eMetroTileColor.Transparent;
                    ribbonTileItem.TileSize = new Size(85, 40);
                    ribbonTileItem.Tag = resource;
                    ribbonTileItem.MouseDown += ResourceItemPanelMouseDown;
                    ribbonTileItem.CheckedChanged += ResourceItemPanelCheckedChanged;

                    itemContainer.SubItems.Add(ribbonTileItem);
                }

                panel.Items.Add(itemContainer);

                panel.Invalidate();
            }


        }

        private void ResourceItemPanelMouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 动态Tile操作
        /// </summary>
        private void ResourceItemPanelCheckedChanged(object sender, EventArgs e)
        {
            var btn = (MetroTileItem)sender;
            btn.TileColor = (btn.Checked) ? eMetroTileColor.Warning : eMetroTileColor.Transparent;
            if (btn.Checked && !_dataSource.Exists(x => !string.IsNullOrEmpty(x.ParentId) && x.ResourceId == (btn.Tag as Resources).Id)
                && _dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId)).Count + 1 > MenuMaxCount)
            {
                btn.Checked = false;
            }
            if (btn.Checked)
            {
                ResourceSelectedNotify(ModuleAction.Add, btn.Tag as Resources);
            }
            else
            {
                ResourceSelectedNotify(ModuleAction.Delete, btn.Tag as Resources);
            }
        }
        #endregion

        #region 工具
        /// <summary>
        /// 获取字体
        /// </summary>
        private Font GetFont(string fontSize)
        {
            Font font = Constant.DEFAULT_FONT;
            ModuleFont moduleFont = ModuleFont.正常;
            Enum.TryParse(fontSize, out moduleFont ); 
            switch (moduleFont)
            {
                case ModuleFont.正常:
                    font = Constant.DEFAULT_FONT;
                    break;
                case ModuleFont.小字:
                    font = Constant.NORMAL_FONT;
                    break;
                case ModuleFont.默认:
                    font = Constant.SMALL_FONT;
                    break;
                case ModuleFont.大字:
                    font = Constant.BIG_FONT;
                    break;
            }
            return font;
        }

        private void RefreshOrderNo()
        {
            var subItemCollection = menuItemPanel.Items;
            if (subItemCollection.Count > 0)
            {
                var orderNo = 0;
                foreach (var current in subItemCollection[0].SubItems)
                {
                    var metroTileItem = ((MetroTileItem)current);
                    var spca2 = (metroTileItem.Tag as ShortcutMenu);
                    spca2.OrderNo = orderNo++;
                }

                menuItemPanel.Invalidate();
            }
        }
        #endregion

        #region 资源项选中通知
        /// <summary>
        /// 资源项选中通知
        /// </summary>
        protected void ResourceSelectedNotify(ModuleAction action, Resources resources)
        {
            var parent = _dataSource.SingleOrDefault(x => String.IsNullOrEmpty(x.ParentId));
            ShortcutMenu module = null;
            var result = _dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId)); 
            result.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            switch (action)
            {
                case ModuleAction.Delete:
                    _dataSource.RemoveAll(x => x.ParentId == parent.Id && x.ResourceId == resources.Id);
                    break;
                case ModuleAction.Add:
                    if (!result.Exists(x=>x.ResourceId == resources.Id))
                    {
                        module = new ShortcutMenu
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Area = _selectedArea.ToString(),
                            ParentId = parent.Id,
                            TenantId = parent.TenantId,
                            Name = resources.Name,
                            KeyCode = resources.KeyCode,
                            KeyData = resources.KeyData,
                            Alias = resources.Name,
                            Shortcut = "",
                            OrderNo = result.Count(),
                            Color1 = ColorTranslator.ToHtml(comboBoxColor1.Color),
                            Color2 = ColorTranslator.ToHtml(comboBoxColor2.Color),
                            Color3 = ColorTranslator.ToHtml(comboBoxColor3.Color),
                            FontSize = ModuleFont.正常.ToString(),
                            Enable = 1,
                            Icon = "\uF023",
                            ResourceId = resources.Id
                        };
                        _dataSource.Add(module);
                    }
                    break;
            }

            BuilderItemPanel(module);

            RefreshOrderNo();
        }

        /// <summary>
        /// 生成多菜单
        /// </summary>
        private void BuilderItemPanel(ShortcutMenu module)
        {
            //清除默认数据
            menuItemPanel.Items.Clear();

            var itemContainer = new ItemContainer { MultiLine = true, ItemSpacing = 1 };
            var items = _dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId));
            items.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
            var index = 0;
            MetroTileItem metroTileItem = null;
            foreach (var spca in items)
            {
                var item = new MetroTileItem
                {
                    TileStyle = { Padding = -2 },
                    CheckBehavior = eMetroTileCheckBehavior.RadioButton,
                    Checked = false,
                    OptionGroup = "Menu"
                };
                item.TileStyle.Font = GetFont(spca.FontSize);
                item.TileStyle.TextAlignment = eStyleTextAlignment.Center;

                switch (spca.KeyCode)
                {
                    case "数量加":
                        if (string.IsNullOrEmpty(spca.Alias) || "➕".Equals(spca.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uF067";
                            item.SymbolSize = 0;
                            item.ImageIndent = new Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = spca.Alias;
                        }
                        break;
                    case "数量减":
                        if (string.IsNullOrEmpty(spca.Alias) || "➖".Equals(spca.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uF068";
                            item.SymbolSize = 0;
                            item.ImageIndent = new Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = eItemAlignment.Far;
                        }
                        else
                        {
                            item.Text = spca.Alias;
                        }
                        break;
                    default:
                        item.Text = string.IsNullOrEmpty(spca.Alias) ? spca.Name : spca.Alias;
                        break;
                }

                
                item.TileStyle.TextColor = ColorTranslator.FromHtml(spca.Color3);
                item.TileStyle.BackColor = ColorTranslator.FromHtml(spca.Color1);
                item.TileStyle.BackColor2 = ColorTranslator.FromHtml(spca.Color1);
                item.TileStyle.BorderColor = Color.Transparent;
                item.TileStyle.BorderColor2 = Color.Transparent;

                item.Tag = spca;
                item.TileSize = DefaultTileItemSize;
                item.Tag = spca;
                item.MouseDown += OnMenuMouseDown;
                item.CheckedChanged += OnMenuCheckedChanged;
                if (module != null && module.Id.Equals(spca.Id))
                {
                    _selectedItem = item;
                }

                metroTileItem = item;
               
                itemContainer.SubItems.Add(item);

                index++;
            }
            menuItemPanel.Items.Add(itemContainer);

            menuItemPanel.Invalidate();

            if (module == null || _selectedItem == null)
            {
                _selectedItem = metroTileItem;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Checked = true;
                return;
            }

            BindModuleParameter(null);
        }

        private void OnMenuMouseDown(object sender, MouseEventArgs e)
        {
            var item = ((MetroTileItem)sender);
            item.Checked = true;
        }


        private void OnMenuCheckedChanged(object sender, EventArgs e)
        {
            var item = (MetroTileItem)sender;
            item.TileStyle.BorderColor = Color.Transparent;
            item.TileStyle.BorderColor2 = Color.Transparent;
            var module = (item.Tag as ShortcutMenu);
            if (item.Checked)
            {
                _selectedItem = item;
                item.TileStyle.TextColor = ColorTranslator.FromHtml(module.Color3);
                item.TileStyle.BackColor = ColorTranslator.FromHtml(module.Color2);
                item.TileStyle.BackColor2 = ColorTranslator.FromHtml(module.Color2);
                BindModuleParameter(module);

                SendToResources();
            }
            else
            {

                item.TileStyle.TextColor = ColorTranslator.FromHtml(module.Color3);
                item.TileStyle.BackColor = ColorTranslator.FromHtml(module.Color1);
                item.TileStyle.BackColor2 = ColorTranslator.FromHtml(module.Color1);
            }
        }

        private void BindModuleParameter(ShortcutMenu module)
        {
            if (module == null)
            {
                txtAlias.Text = string.Empty;
                comboBoxColor1.Color = Color.Tan;
                comboBoxColor2.Color = Color.Tan;
                comboBoxColor3.Color = Color.Black;

                ModuleFont defaultFontSize = ModuleFont.正常;
                comboBoxFontSize.SelectedIndex = comboBoxFontSize.FindString(defaultFontSize.ToString());
                return;
            }

            txtAlias.Text = module.Alias;
            comboBoxColor1.Color = ColorTranslator.FromHtml(module.Color1);
            comboBoxColor2.Color = ColorTranslator.FromHtml(module.Color2);
            comboBoxColor3.Color = ColorTranslator.FromHtml(module.Color3);
            comboBoxFontSize.SelectedIndex = comboBoxFontSize.FindString(module.FontSize);
        }

        private void SendToResources()
        {
            if (_selectedItem == null)
            {
                return;
            }

            var items = _dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId));
            items.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });

            foreach (var keyPair in _resourceItemPanel)
            {
                //1.拿到资源类型的分组控件
                var itemPanel = keyPair.Value;
                //2.第一个集合一般是分组集合
                foreach (var item in ((ItemContainer)itemPanel.Items[0]).SubItems)
                {
                    var ribbonTileItem = item as MetroTileItem;

                    var resource = (ribbonTileItem.Tag as Resources);
                    ribbonTileItem.OptionGroup = string.Empty;
                    ribbonTileItem.Checked = items.Exists(x => x.ResourceId == resource.Id);
                }
            }

        }

        private void OnFontSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBoxEx = sender as ComboBoxEx;
            var subItemCollection = menuItemPanel.Items;
            if (subItemCollection.Count < 1)
            {
                return;
            }

            var metroTileItems = subItemCollection[0].SubItems;
            var fontSize = (ModuleFont)Enum.Parse(typeof(ModuleFont), comboBoxEx.SelectedItem.ToString());

            foreach (var item in metroTileItems)
            {
                var metroTileItem = item as MetroTileItem;
                if (metroTileItem.Checked || checkBoxFontAndColor.Checked)
                {
                    var spca = (metroTileItem.Tag as ShortcutMenu);
                    spca.FontSize = fontSize.ToString();
                    metroTileItem.TileStyle.Font = GetFont(spca.FontSize);
                }
            }
        }

        /// <summary>
        /// 选择颜色
        /// </summary>
        private void OnSelectedColorChanged(object sender, EventArgs e)
        {

            var colorPicker = sender as OfficePickers.ColorPicker.ComboBoxColorPicker;
            var subItemCollection = menuItemPanel.Items;
            if (subItemCollection.Count < 1)
            {
                return;
            }

            var metroTileItems = subItemCollection[0].SubItems;

            foreach (var item in metroTileItems)
            {
                var metroTileItem = item as MetroTileItem;

                if (metroTileItem.Checked || checkBoxFontAndColor.Checked)
                {
                    var spca = (metroTileItem.Tag as ShortcutMenu);
                    switch (colorPicker.Name)
                    {
                        case "comboBoxColor1":
                            {

                                spca.Color1 = ColorTranslator.ToHtml(colorPicker.Color);
                                metroTileItem.TileStyle.BackColor = colorPicker.Color;
                                metroTileItem.TileStyle.BackColor2 = colorPicker.Color;
                            }
                            break;
                        case "comboBoxColor2":
                            {
                                spca.Color2 = ColorTranslator.ToHtml(colorPicker.Color);
                            }
                            break;
                        case "comboBoxColor3":
                            {
                                spca.Color3 = ColorTranslator.ToHtml(colorPicker.Color);
                                metroTileItem.TileStyle.TextColor = colorPicker.Color;
                            }
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// 自定义文本改变事件
        /// </summary>
        private void OnAliasTextChanged(object sender, EventArgs e)
        {
            if (_selectedItem == null)
            {
                return;
            }
            var textBoxX = sender as TextBoxX;
            switch (_selectedArea)
            {
                case ModuleArea.快捷区:
                    {
                        var module = (_selectedItem.Tag as ShortcutMenu);

                        var alias = textBoxX.Text.Trim();
                        switch (module.KeyCode)
                        {
                            case "数量加":
                                {
                                    if (string.IsNullOrEmpty(alias) || "➕".Equals(alias))
                                    {
                                        _selectedItem.Text = string.Empty;
                                        _selectedItem.Symbol = "\uF067";
                                        _selectedItem.SymbolSize = 0;
                                        _selectedItem.ImageIndent = new Point(0, 0);
                                        _selectedItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                        _selectedItem.ItemAlignment = eItemAlignment.Far;
                                    }
                                    else
                                    {
                                        _selectedItem.Text = alias;
                                    }
                                }
                                break;
                            case "数量减":
                                {
                                    if (string.IsNullOrEmpty(alias) || "➖".Equals(alias))
                                    {
                                        _selectedItem.Text = string.Empty;
                                        _selectedItem.Symbol = "\uF068";
                                        _selectedItem.SymbolSize = 0;
                                        _selectedItem.ImageIndent = new Point(0, 0);
                                        _selectedItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                        _selectedItem.ItemAlignment = eItemAlignment.Far;
                                    }
                                    else
                                    {
                                        _selectedItem.Text = alias;
                                    }
                                }
                                break;
                            default:
                                {
                                    _selectedItem.Text = string.IsNullOrEmpty(alias) ? module.Name : alias;
                                }
                                break;
                        }

                        module.Alias = alias;
                    }
                    break;
            }
        }


        /// <summary>
        /// 前移
        /// </summary>
        private void OnButtonForward(object sender, EventArgs e)
        {
            if (_selectedItem == null)
            {
                return;
            }
            switch (_selectedArea)
            {
                case ModuleArea.快捷区:
                    {
                        var current = _selectedItem.Tag as ShortcutMenu;
                        var items = _dataSource.FindAll(x => x.ParentId == current.ParentId
                            && ModuleArea.快捷区.ToString().Equals(x.Area));
                        items.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });

                        if (current.OrderNo > 0)
                        {
                            var before = items[current.OrderNo - 1];
                            before.OrderNo += 1;
                            current.OrderNo -= 1;
                            items[before.OrderNo] = before;
                            items[current.OrderNo] = current;
                        }
                        BuilderItemPanel(current);
                    }
                    break;
            }

            RefreshOrderNo();
        }

        /// <summary>
        /// 后移
        /// </summary>
        private void OnButtonBackward(object sender, EventArgs e)
        {
            if (_selectedItem == null)
            {
                return;
            }
            switch (_selectedArea)
            {
                case ModuleArea.快捷区:
                    {
                        var current = _selectedItem.Tag as ShortcutMenu;
                        var items = _dataSource.FindAll(x => x.ParentId == current.ParentId
                              && ModuleArea.快捷区.ToString().Equals(x.Area));
                        items.Sort((x, y) => { return x.OrderNo.CompareTo(y.OrderNo); });
                        if (current.OrderNo + 1 < items.Count())
                        {
                            var after = items[current.OrderNo + 1];
                            after.OrderNo -= 1;
                            current.OrderNo += 1;
                            items[after.OrderNo] = after;
                            items[current.OrderNo] = current;
                        }
                        BuilderItemPanel(current);
                    }
                    break;
            }

            RefreshOrderNo();
        }
        #endregion

        #region 对外提交
        /// <summary>
        /// 快捷功能相对载入时(或上次提交后)是否有改动
        /// </summary>
        public bool Changed()
        {
            return _dataSource != null && JsonUtils.Serialize(_dataSource) != JsonUtils.Serialize(_oldValue);
        }

        /// <summary>
        /// 对外提交
        /// </summary>
        public Tuple<bool, string> SaveChanged()
        {
            using (var repository = Global.Instance.OpenDataBase)
            {
                using (var tx = repository.GetTransaction())
                {
                    //1.删除快捷方式表
                    var deleteSql = "delete from pos_shortcut where area = @0;";
                    repository.Execute(deleteSql, _selectedArea.ToString());

                    //2.插入
                    repository.InsertBatch(_dataSource);

                    tx.Complete();
                }
            }

            _oldValue = ObjectUtils.Copy(_dataSource);
            MessageEvent.MsgEvent.Send("shortcut:changed", _dataSource, null);

            return new Tuple<bool, string>(true, "更新成功");
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            line5 = new DevComponents.DotNetBar.Controls.Line();
            line4 = new DevComponents.DotNetBar.Controls.Line();
            checkBoxFontAndColor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            comboBoxFontSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboBoxColor3 = new OfficePickers.ColorPicker.ComboBoxColorPicker();
            ButtonBackward = new DevComponents.DotNetBar.ButtonX();
            ButtonForward = new DevComponents.DotNetBar.ButtonX();
            comboBoxColor2 = new OfficePickers.ColorPicker.ComboBoxColorPicker();
            comboBoxColor1 = new OfficePickers.ColorPicker.ComboBoxColorPicker();
            line2 = new DevComponents.DotNetBar.Controls.Line();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            txtAlias = new DevComponents.DotNetBar.Controls.TextBoxX();
            line1 = new DevComponents.DotNetBar.Controls.Line();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            itemPanel = new DevComponents.DotNetBar.ItemPanel();
            metroTileItem44 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            menuItemPanel = new DevComponents.DotNetBar.ItemPanel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // line5
            // 
            this.line5.BackColor = System.Drawing.Color.Transparent;
            this.line5.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line5.Location = new System.Drawing.Point(367, 66);
            this.line5.Name = "line5";
            this.line5.Size = new System.Drawing.Size(171, 12);
            this.line5.TabIndex = 233;
            this.line5.Text = "line5";
            // 
            // line4
            // 
            this.line4.BackColor = System.Drawing.Color.Transparent;
            this.line4.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line4.Location = new System.Drawing.Point(367, 30);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(171, 12);
            this.line4.TabIndex = 232;
            this.line4.Text = "line4";
            // 
            // checkBoxFontAndColor
            // 
            this.checkBoxFontAndColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxFontAndColor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxFontAndColor.Location = new System.Drawing.Point(367, 9);
            this.checkBoxFontAndColor.Name = "checkBoxFontAndColor";
            this.checkBoxFontAndColor.Size = new System.Drawing.Size(169, 23);
            this.checkBoxFontAndColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.checkBoxFontAndColor.TabIndex = 231;
            this.checkBoxFontAndColor.Text = "字体和颜色应用到整个区域";
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.DisplayMember = "Text";
            this.comboBoxFontSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontSize.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxFontSize.ForeColor = System.Drawing.Color.Black;
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.ItemHeight = 16;
            this.comboBoxFontSize.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.comboBoxFontSize.Location = new System.Drawing.Point(415, 43);
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(57, 22);
            this.comboBoxFontSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxFontSize.TabIndex = 230;
            this.comboBoxFontSize.SelectedIndexChanged += new System.EventHandler(this.OnFontSelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "10";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "12.5";
            // 
            // comboBoxColor3
            // 
            this.comboBoxColor3.Color = System.Drawing.Color.Black;
            this.comboBoxColor3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxColor3.DropDownHeight = 1;
            this.comboBoxColor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor3.DropDownWidth = 1;
            this.comboBoxColor3.FormattingEnabled = true;
            this.comboBoxColor3.IntegralHeight = false;
            this.comboBoxColor3.ItemHeight = 16;
            this.comboBoxColor3.Items.AddRange(new object[] {
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color"});
            this.comboBoxColor3.Location = new System.Drawing.Point(478, 43);
            this.comboBoxColor3.Name = "comboBoxColor3";
            this.comboBoxColor3.Size = new System.Drawing.Size(56, 22);
            this.comboBoxColor3.TabIndex = 229;
            this.comboBoxColor3.SelectedColorChanged += new System.EventHandler(this.OnSelectedColorChanged);
            // 
            // ButtonBackward
            // 
            this.ButtonBackward.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonBackward.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.ButtonBackward.Location = new System.Drawing.Point(463, 163);
            this.ButtonBackward.Name = "ButtonBackward";
            this.ButtonBackward.Size = new System.Drawing.Size(79, 51);
            this.ButtonBackward.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ButtonBackward.Symbol = "\uF04E";
            this.ButtonBackward.TabIndex = 228;
            this.ButtonBackward.Click += new System.EventHandler(this.OnButtonBackward);
            // 
            // ButtonForward
            // 
            this.ButtonForward.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonForward.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.ButtonForward.FadeEffect = false;
            this.ButtonForward.Location = new System.Drawing.Point(367, 163);
            this.ButtonForward.Name = "ButtonForward";
            this.ButtonForward.Size = new System.Drawing.Size(79, 51);
            this.ButtonForward.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ButtonForward.Symbol = "\uF04A";
            this.ButtonForward.TabIndex = 227;
            this.ButtonForward.Click += new System.EventHandler(this.OnButtonForward);
            // 
            // comboBoxColor2
            // 
            this.comboBoxColor2.Color = System.Drawing.Color.Tan;
            this.comboBoxColor2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxColor2.DropDownHeight = 1;
            this.comboBoxColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor2.DropDownWidth = 1;
            this.comboBoxColor2.FormattingEnabled = true;
            this.comboBoxColor2.IntegralHeight = false;
            this.comboBoxColor2.ItemHeight = 16;
            this.comboBoxColor2.Items.AddRange(new object[] {
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color"});
            this.comboBoxColor2.Location = new System.Drawing.Point(478, 79);
            this.comboBoxColor2.Name = "comboBoxColor2";
            this.comboBoxColor2.Size = new System.Drawing.Size(56, 22);
            this.comboBoxColor2.TabIndex = 224;
            this.comboBoxColor2.SelectedColorChanged += new System.EventHandler(this.OnSelectedColorChanged);
            // 
            // comboBoxColor1
            // 
            this.comboBoxColor1.Color = System.Drawing.Color.Tan;
            this.comboBoxColor1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxColor1.DropDownHeight = 1;
            this.comboBoxColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor1.DropDownWidth = 1;
            this.comboBoxColor1.FormattingEnabled = true;
            this.comboBoxColor1.IntegralHeight = false;
            this.comboBoxColor1.ItemHeight = 16;
            this.comboBoxColor1.Items.AddRange(new object[] {
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color",
            "Color"});
            this.comboBoxColor1.Location = new System.Drawing.Point(415, 79);
            this.comboBoxColor1.Name = "comboBoxColor1";
            this.comboBoxColor1.Size = new System.Drawing.Size(56, 22);
            this.comboBoxColor1.TabIndex = 223;
            this.comboBoxColor1.SelectedColorChanged += new System.EventHandler(this.OnSelectedColorChanged);
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line2.Location = new System.Drawing.Point(367, 140);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(171, 12);
            this.line2.TabIndex = 222;
            this.line2.Text = "line2";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(368, 79);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 23);
            this.labelX2.TabIndex = 221;
            this.labelX2.Text = "颜色:";
            // 
            // txtAlias
            // 
            this.txtAlias.BackColor = System.Drawing.Color.White;
            this.txtAlias.Border.Class = "TextBoxBorder";
            this.txtAlias.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAlias.DisabledBackColor = System.Drawing.Color.White;
            this.txtAlias.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAlias.ForeColor = System.Drawing.Color.Black;
            this.txtAlias.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.txtAlias.Location = new System.Drawing.Point(415, 114);
            this.txtAlias.MaxLength = 6;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.PreventEnterBeep = true;
            this.txtAlias.Size = new System.Drawing.Size(119, 26);
            this.txtAlias.TabIndex = 220;
            this.txtAlias.TextChanged += new System.EventHandler(this.OnAliasTextChanged);
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line1.Location = new System.Drawing.Point(367, 102);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(171, 12);
            this.line1.TabIndex = 219;
            this.line1.Text = "line1";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(368, 116);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(47, 23);
            this.labelX3.TabIndex = 218;
            this.labelX3.Text = "别名:";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(368, 43);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(47, 23);
            this.labelX1.TabIndex = 217;
            this.labelX1.Text = "字体:";
            // 
            // superTabControl
            // 
            this.superTabControl.BackColor = System.Drawing.Color.White;
            this.superTabControl.ControlBox.CloseBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Visible = false;
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.Controls.Add(this.superTabControlPanel1);
            this.superTabControl.ForeColor = System.Drawing.Color.Black;
            this.superTabControl.Location = new System.Drawing.Point(14, 222);
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(524, 237);
            this.superTabControl.TabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl.TabIndex = 215;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.BorderLinePaper;
            this.superTabControl.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.superTabControl.FixedTabSize = new System.Drawing.Size(0, 30);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.itemPanel);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(524, 205);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem44});
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.MultiLine = true;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(524, 205);
            this.itemPanel.TabIndex = 5;
            // 
            // metroTileItem44
            // 
            this.metroTileItem44.Name = "metroTileItem44";
            this.metroTileItem44.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem44.Text = "7";
            this.metroTileItem44.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Magenta;
            this.metroTileItem44.TileSize = new System.Drawing.Size(90, 50);
            this.metroTileItem44.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTileItem44.TileStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTileItem44.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "功能";
            // 
            // menuItemPanel
            // 
            this.menuItemPanel.BackgroundStyle.Class = "ItemPanel";
            this.menuItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.menuItemPanel.ContainerControlProcessDialogKey = true;
            this.menuItemPanel.DragDropSupport = true;
            this.menuItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.menuItemPanel.Location = new System.Drawing.Point(14, 9);
            this.menuItemPanel.MultiLine = true;
            this.menuItemPanel.Name = "menuItemPanel";
            this.menuItemPanel.ReserveLeftSpace = false;
            this.menuItemPanel.Size = new System.Drawing.Size(339, 207);
            this.menuItemPanel.TabIndex = 216;
            this.menuItemPanel.Tag = "明细区";
            // 
            // ShortcutControlDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.line5);
            this.Controls.Add(this.line4);
            this.Controls.Add(this.checkBoxFontAndColor);
            this.Controls.Add(this.comboBoxFontSize);
            this.Controls.Add(this.comboBoxColor3);
            this.Controls.Add(this.ButtonBackward);
            this.Controls.Add(this.ButtonForward);
            this.Controls.Add(this.comboBoxColor2);
            this.Controls.Add(this.comboBoxColor1);
            this.Controls.Add(this.line2);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.menuItemPanel);
            this.Controls.Add(this.superTabControl);
            this.Name = "ShortcutControlDesigner";
            this.Size = new System.Drawing.Size(555, 474);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem44;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxFontAndColor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxFontSize;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private OfficePickers.ColorPicker.ComboBoxColorPicker comboBoxColor3;
        private DevComponents.DotNetBar.ButtonX ButtonBackward;
        private DevComponents.DotNetBar.ButtonX ButtonForward;
        private OfficePickers.ColorPicker.ComboBoxColorPicker comboBoxColor2;
        private OfficePickers.ColorPicker.ComboBoxColorPicker comboBoxColor1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAlias;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.Line line5;
        private DevComponents.DotNetBar.ItemPanel menuItemPanel;
    }
}
