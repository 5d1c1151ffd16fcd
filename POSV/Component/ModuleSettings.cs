using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.Entity;
using POSV.Utils;
using POSV.MessageEvent;

namespace POSV.Component
{
    /// <summary>
    /// 操作功能设置:点选功能菜单修改别名(pos_module.alias),应用后通知各界面"menu:changed";可添加自定义支付和自定义优惠
    /// </summary>
    public class ModuleSettings : ParameterSettings
    {
        private readonly MenuControl menuControl = new MenuControl();
        private readonly TextBoxX txtAlias = new TextBoxX { Size = new Size(150, 36), MaxLength = 6, Font = new Font("宋体", 15F) };
        private readonly Dictionary<string, ModuleMenu> _changed = new Dictionary<string, ModuleMenu>();
        private ModuleMenu _selected;

        public ModuleSettings() : base("操作功能配置,可添加自定义支付和自定义优惠")
        {
            AddParameter("功能菜单", menuControl);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48 };
            var buttonPay = new ButtonX { Text = "添加自定义支付", Size = new Size(150, 40), ColorTable = eButtonColor.OrangeWithBackground };
            var buttonResource = new ButtonX { Text = "自定义优惠", Size = new Size(150, 40), ColorTable = eButtonColor.OrangeWithBackground };
            buttonPay.Click += (o, e) => new AddPaymentForm().ShowDialog(this);
            buttonResource.Click += (o, e) => new AddResourceForm().ShowDialog(this);
            panel.Controls.Add(buttonPay);
            panel.Controls.Add(buttonResource);
            panel.Controls.Add(new LabelX { Text = "菜单别名:", Size = new Size(90, 40), Font = new Font("宋体", 12F) });
            panel.Controls.Add(txtAlias);
            // Must run after AddParameter: menuControl only has a Parent (the tab page) once it
            // has been added to its tab.
            menuControl.Parent.Controls.Add(panel);
            menuControl.MenuMouseDown += (o, e) =>
            {
                // Cleared before the text is set, so the TextChanged raised by that assignment
                // finds no selection and does not record the loaded alias as an edit.
                _selected = null;
                txtAlias.Text = e.ModuleMenu == null ? string.Empty : e.ModuleMenu.Alias;
                _selected = e.ModuleMenu;
            };
            txtAlias.TextChanged += OnAliasTextChanged;
        }

        private void OnAliasTextChanged(object sender, EventArgs e)
        {
            // A null alias counts as empty, and the text is compared trimmed. Clearing the box for
            // a menu that has no alias records nothing.
            if (_selected == null || (_selected.Alias ?? string.Empty) == txtAlias.Text.Trim())
            {
                return;
            }
            _selected.Alias = txtAlias.Text.Trim();
            // Keyed by menu Id, so repeated edits to one menu keep a single entry, and the last
            // alias wins.
            _changed[_selected.Id] = _selected;
            menuControl.RefreshUi();
        }

        /// <summary>
        /// This override replaces the per-control routing of the base class, so menuControl is
        /// never asked for changes. Every call makes new Config rows with fresh Ids.
        /// </summary>
        public override List<Config> NewChanged()
        {
            // 菜单不在pos_config中,每个改过的菜单一行:Keys为菜单Id,Values为别名
            return _changed.Values.Select(x => new Config { Id = IdWorkerUtils.Instance.NextId(), Group = "module", TenantId = Global.Instance.Authc.TenantId, Keys = x.Id, Values = x.Alias }).ToList();
        }

        public override Tuple<bool, string> SaveChanged(List<Config> data)
        {
            try
            {
                List<ModuleMenu> menus;
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            foreach (var config in data.FindAll(x => x.Group == "module"))
                            {
                                db.Execute("update [pos_module] set [alias] = @0, [modifyDate] = @1 where [id] = @2", config.Values, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), config.Keys);
                            }
                            trans.Complete();
                        }
                        // Reloaded after the commit, inside the lock, so listeners get the saved
                        // aliases. A menu with no matching resource keeps PermissionCode as
                        // loaded.
                        menus = db.Query<ModuleMenu>().ToList();
                        var resources = db.Query<Resources>().ToList();
                        menus.ForEach(x =>
                        {
                            var res = resources.FirstOrDefault(r => r.Id == x.ResourceId);
                            if (res != null) x.PermissionCode = res.PermissionCode ?? string.Empty;
                        });
                    }
                }
                // Entries leave _changed only after a successful save. After an exception they
                // stay, and the next apply sends them again.
                data.ForEach(x => _changed.Remove(x.Keys));
                // Sent outside the lock.
                MsgEvent.Send("menu:changed", menus);
                return new Tuple<bool, string>(true, "参数更新成功");
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "功能菜单更新异常");
                return new Tuple<bool, string>(false, "参数更新异常");
            }
        }
    }
}
