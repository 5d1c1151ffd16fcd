/*
 * Shows a vertical column of shortcut tiles built from ShortcutMenu rows and raises MenuMouseDown
 * when one is pressed. OnLoad reads the menus and resources from the database and copies each
 * matching resource's PermissionCode onto its menu. It then calls RefreshUi, which rebuilds the
 * tiles from _dataSource. A "shortcut:changed" message can later replace _dataSource and rebuild
 * the tiles on the UI thread. The subscription is made in the constructor and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NPoco;
using POSV.Entity;
using Font = System.Drawing.Font;

namespace POSV.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public class ShortcutControl : BaseUserControl
    {
        /// <summary>
        /// The menus the tiles are built from, set in OnLoad or replaced by a "shortcut:changed"
        /// message.
        /// </summary>
        private List<ShortcutMenu> _dataSource;

        /// <summary>
        /// The tiles built by the last RefreshUi; created in OnLoad, so RefreshUi needs OnLoad to
        /// have run first.
        /// </summary>
        private List<MetroTileItem> _items;

        public ShortcutControl()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
            // The listener is removed before it is added, and removed again in Dispose, so the
            // subscription follows this control's lifetime.
            MessageEvent.MsgEvent.RemoveListener("shortcut:changed", MenuChangedEventNotify, null);
            MessageEvent.MsgEvent.Receive("shortcut:changed", MenuChangedEventNotify, null);
        }

        protected void MenuChangedEventNotify(object sender, MessageEvent.MsgEventArgs args)
        {
            // Invoke runs the rebuild on the control's UI thread, whatever thread sent the
            // message.
            Invoke(new Action(() =>
            {
                // A payload of any other type is ignored. A list that matches is used as sent, so
                // the PermissionCode copy done in OnLoad is not repeated here.
                if (args.Data is List<ShortcutMenu>)
                {
                    var resources = (List<ShortcutMenu>)args.Data;
                    _dataSource = resources;
                    RefreshUi();
                }
            }));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            var tempResources = new List<Entity.Resources>();
            using (Database db = Global.Instance.OpenDataBase)
            {
                _dataSource = db.Query<ShortcutMenu>().ToList();
                tempResources = db.Query<Entity.Resources>().ToList();
            }

            // Menus whose ResourceId matches no resource keep their own PermissionCode; a null or
            // empty code on the resource becomes string.Empty.
            _dataSource.ForEach(x =>
            {
                var temp = tempResources.FirstOrDefault(r => r.Id == x.ResourceId);
                if (temp != null)
                {
                    x.PermissionCode = string.IsNullOrEmpty(temp.PermissionCode) ? string.Empty : temp.PermissionCode;
                }
            });
            if (_dataSource == null)
            {
                _dataSource = new List<ShortcutMenu>();
            }

            if (_items == null)
            {
                _items = new List<MetroTileItem>();
            }
            RefreshUi();
        }

        public void RefreshUi()
        {
            // Clearing the panel also removes the designer's sample tile, so only menu tiles
            // remain after each rebuild.
            _items.Clear();
            shortcutItemPanel.Items.Clear();

            var container = new ItemContainer { MultiLine = true, Orientation = eOrientation.Vertical, ItemSpacing = 0 };
            container.TitleStyle.Class = "MetroTileGroupTitle";

            // Only menus with a non-empty ParentId become tiles, in ascending OrderNo.
            var temps = _dataSource.FindAll(x => !string.IsNullOrEmpty(x.ParentId));
            temps.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));
            foreach (var menu in temps)
            {
                // Tiles are 55 high and are added only while the next one still fits. With Height
                // 582, the tenth tile is added because 9*55+55 = 550, and the loop stops at the
                // eleventh because 605 > 582.
                if (container.SubItems.Count * 55 + 55 > Height)
                {
                    break;
                }

                var tileItem = new MetroTileItem();
                // The negative side padding widens the tile's usable text area.
                tileItem.TileStyle.PaddingLeft = tileItem.TileStyle.PaddingRight = -2;
                tileItem.OptionGroup = "ShortcutMenu";
                tileItem.TileStyle.Font = GetFont(menu.FontSize);
                tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;

                switch (menu.KeyCode)
                {
                    case "数量加":
                        {
                            // With no alias, or the matching sign alias, the tile shows only a
                            // symbol and no text; any other alias is shown as text.
                            if (string.IsNullOrEmpty(menu.Alias) || "➕".Equals(menu.Alias))
                            {
                                tileItem.Text = string.Empty;
                                tileItem.Symbol = "\uF067";
                                tileItem.SymbolSize = 0f;
                                tileItem.ImageIndent = new Point(0, 0);
                                tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                tileItem.ItemAlignment = eItemAlignment.Center;
                            }
                            else
                            {
                                tileItem.Text = menu.Alias;
                            }
                        }
                        break;
                    case "数量减":
                        {
                            if (string.IsNullOrEmpty(menu.Alias) || "➖".Equals(menu.Alias))
                            {
                                tileItem.Text = string.Empty;
                                tileItem.Symbol = "\uF068";
                                tileItem.SymbolSize = 0f;
                                tileItem.ImageIndent = new Point(0, 0);
                                tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                tileItem.ItemAlignment = eItemAlignment.Center;
                            }
                            else
                            {
                                tileItem.Text = menu.Alias;
                            }
                        }
                        break;
                    default:
                        // Any other key shows its alias, falling back to the menu name.
                        tileItem.Text = string.IsNullOrEmpty(menu.Alias) ? menu.Name : menu.Alias;
                        break;
                }

                // Colors are parsed from HTML color strings: Color3 for the text, and Color1 for
                // both background colors, which gives a flat fill.
                tileItem.TileStyle.TextColor = ColorTranslator.FromHtml(menu.Color3);
                tileItem.TileStyle.BackColor = ColorTranslator.FromHtml(menu.Color1);
                tileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(menu.Color1);
                tileItem.TileStyle.BorderColor = Color.Transparent;
                tileItem.TileStyle.BorderColor2 = Color.Transparent;
                tileItem.TileSize = new Size(Width, 55);
                // The tile keeps its menu in Tag, which OnShortcutMouseDown reads back.
                tileItem.Tag = menu;
                _items.Add(tileItem);
                tileItem.MouseDown += OnShortcutMouseDown;
                container.SubItems.Add(tileItem);
            }

            shortcutItemPanel.Items.Add(container);
            shortcutItemPanel.Invalidate();
        }

        private void OnShortcutMouseDown(object sender, MouseEventArgs e)
        {
            var item = (MetroTileItem)sender;
            // Clearing Checked keeps the pressed tile from staying selected in its option group.
            item.Checked = false;
            var menu = item.Tag as ShortcutMenu;
            OnMenuMouseDown(new MenuEventArgs(item, menu.OrderNo, menu.KeyCode, menu.KeyData, menu));
        }

        /// <summary>
        /// Returns the live list, which each RefreshUi clears and refills.
        /// </summary>
        public List<MetroTileItem> Items
        {
            get { return _items; }
        }

        public event MenuEventHandler MenuMouseDown;
        protected virtual void OnMenuMouseDown(MenuEventArgs e)
        {
            // Copying the delegate to a local means a handler removed after the null check cannot
            // make the call fail.
            var temp = MenuMouseDown;
            if (temp != null)
            {
                temp(this, e);
            }
        }


        private Font GetFont(string fontSize)
        {
            Font font = Constant.DEFAULT_FONT;
            ModuleFont temp;
            // If parsing fails, temp keeps the enum's default value; any value no case matches
            // leaves DEFAULT_FONT.
            Enum.TryParse(fontSize, out temp);
            switch (temp)
            {
                case ModuleFont.默认:
                    {
                        font = Constant.DEFAULT_FONT;
                    }
                    break;
                case ModuleFont.正常:
                    {
                        font = Constant.NORMAL_FONT;
                    }
                    break;
                case ModuleFont.小字:
                    {
                        font = Constant.SMALL_FONT;
                    }
                    break;
                case ModuleFont.大字:
                    {
                        font = Constant.BIG_FONT;
                    }
                    break;
            }

            return font;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the control; RefreshUi puts one vertical container of tiles into it.
        /// </summary>
        private ItemPanel shortcutItemPanel;

        /// <summary>
        /// A sample tile for the designer, removed when RefreshUi clears the panel.
        /// </summary>
        private MetroTileItem metroTileItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Managed cleanup drops the message listener so no message reaches a disposed
                // control.
                MessageEvent.MsgEvent.RemoveListener("shortcut:changed", MenuChangedEventNotify, null);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and its sample tile at the control's default 66 by 582 size; RefreshUi
        /// sizes tiles from Width and Height at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.shortcutItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.SuspendLayout();
            // 
            // shortcutItemPanel
            // 
            this.shortcutItemPanel.BackColor = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.shortcutItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shortcutItemPanel.ContainerControlProcessDialogKey = true;
            this.shortcutItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortcutItemPanel.DragDropSupport = true;
            this.shortcutItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.shortcutItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1});
            this.shortcutItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.shortcutItemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.shortcutItemPanel.Location = new System.Drawing.Point(0, 0);
            this.shortcutItemPanel.Name = "shortcutItemPanel";
            this.shortcutItemPanel.ReserveLeftSpace = false;
            this.shortcutItemPanel.Size = new System.Drawing.Size(66, 582);
            this.shortcutItemPanel.TabIndex = 1;
            this.shortcutItemPanel.Tag = "工具区";
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.AnyMouseButtonClick;
            this.metroTileItem1.Checked = true;
            this.metroTileItem1.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.Symbol = "\uF067";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Coffee;
            this.metroTileItem1.TileSize = new System.Drawing.Size(30, 51);
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTileItem1.TileStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem1.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShortcutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shortcutItemPanel);
            this.Name = "ShortcutControl";
            this.Size = new System.Drawing.Size(66, 582);
            this.ResumeLayout(false);
        }
    }
}
