/*
 * Lets the user register, edit and delete custom discount resources. On load every Resources row
 * is read under the global sync lock, and InstallResources shows each row whose Group is "自定义" as
 * a tile on the second tab; pressing a tile stores it in _checkedResource. The first tab's caption
 * ("新增资源" or "修改资源") is the add/edit mode flag. OnModifyClick sets it through InitSourcePage, and
 * ButtonSaveClick reads it to either create a new resource or update the selected one. The radio
 * buttons copy their Tag into keyCodePanel.Tag, and both the preview and the save parse that value
 * as a ModuleKeyCode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using NPoco;
using POSV.Entity;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// 添加优惠功能注册，用户自定义优惠功能
    /// </summary>
    public partial class AddResourceForm : POSV.BaseForm
    {
        /// <summary>
        /// Every loaded resource, in any group. It feeds the tile list and the duplicate-name
        /// check, and it is reloaded only after a delete.
        /// </summary>
        private List<Resources> _dataSource = null;
        /// <summary>
        /// The resource of the last pressed tile. In edit mode, save writes straight into this same
        /// instance. It is cleared after a delete and by InitSourcePage(null).
        /// </summary>
        private Resources _checkedResource = null;

        public AddResourceForm()
        {
            InitializeComponent();
            this.controlBox.Text = "注册优惠功能";

            // The caption is compared literally in ButtonSaveClick, so it must stay exactly "新增资源"
            // for add mode.
            this.superTabItem1.Text = "新增资源";

            this.superTabControl1.SelectedTabIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Database access in this form goes through Global.Instance.SyncLock so it does not
            // overlap with other holders of that lock.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    _dataSource = db.Query<Resources>().ToList();
                }
            }

            // Guarantees a list, so the later FindAll and Exists calls never run on null.
            if (_dataSource == null)
            {
                _dataSource = new List<Resources>();
            }

            // Checking the first radio raises OnKeyCodeCheckedChanged, which gives
            // keyCodePanel.Tag its first value. Save and the preview call Tag.ToString() and need
            // that value to be set.
            this.checkBoxX1.Checked = true;
        
            InstallResources();
        }

        private void InstallResources()
        {
            // Clearing first lets this run again after a delete without stacking a second
            // container of tiles.
            this.itemPanel1.Items.Clear();

            // Only the custom group becomes tiles. Resources in other groups stay in _dataSource
            // and still take part in the duplicate-name check.
            var source = _dataSource.FindAll((x) => { return x.Group == "自定义"; });
            DevComponents.DotNetBar.ItemContainer resourcePanle = new DevComponents.DotNetBar.ItemContainer();
            resourcePanle.MultiLine = true;
            foreach (var res in source)
            {
                MetroTileItem item = new MetroTileItem();
                item.TileStyle.Padding = -2;
                // RadioButton behaviour together with the shared OptionGroup "resources" keeps at
                // most one tile checked.
                item.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
                item.Text = res.Name;
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                item.SymbolColor = Color.Empty;
                item.TileColor = eMetroTileColor.Blue;
                item.TileSize = new Size(81, 40);
                item.OptionGroup = "resources";
                // The entity rides on the tile so Item_MouseDown can recover it without a lookup.
                item.Tag = res;
                item.MouseDown += Item_MouseDown;
                resourcePanle.SubItems.Add(item);
            }

            this.itemPanel1.Items.Add(resourcePanle);

            this.itemPanel1.Invalidate();
        }

        private void Item_MouseDown(object sender, MouseEventArgs e)
        {
            var ret = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            var tg = ret.Tag as Resources;
            // The tile is checked on mouse down, and its resource then becomes the current
            // selection.
            ret.Checked = true;
            if (ret.Checked)
            {
                _checkedResource = tg;
            }
        }
        
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            var isFailure = true;
            try
            {
                // Checks run in this order: name, then value, then the type-specific range. Each
                // failure shows a message and returns with isFailure still true, so the form stays
                // open.
                if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
                {
                    ShowMessage(lblInfo, "资源名称不能为空", true);
                    txtName.Focus();
                    return;
                }
                
                if (string.IsNullOrEmpty(this.txtKeyData.Text.Trim()))
                {
                    ShowMessage(lblInfo, "操作数值不能为空", true);
                    return;
                }
                
                string key = null;
                var keyData = this.txtKeyData.Text;
                var num = StringUtils.GetDecimal(keyData);
                // Holds the Tag string of the radio button that last raised CheckedChanged. The
                // Tags are spelled like the ModuleKeyCode members, so the parse below matches
                // them.
                var keycode = this.keyCodePanel.Tag.ToString();
                if (!string.IsNullOrEmpty(keycode) && !string.IsNullOrEmpty(keyData))
                {
                    var moduleKeyCode = ModuleKeyCode.单品定额优惠;
                    Enum.TryParse<ModuleKeyCode>(keycode, out moduleKeyCode);
                    switch (moduleKeyCode)
                    {
                        case ModuleKeyCode.单品定额优惠:
                            // Fixed-amount types reject only zero. A negative value such as -5 is
                            // allowed and is previewed as a reduction of 5.
                            if (num == 0)
                            {
                                ShowMessage(lblInfo, "数值非法", true);
                                return;
                            }
                            // The chosen code is stored as the resource's PermissionCode. If no
                            // case matches, key stays null.
                            key = "10045";
                            break;
                        case ModuleKeyCode.整单定额优惠:
                            if (num == 0)
                            {
                                ShowMessage(lblInfo, "数值非法", true);
                                return;
                            }
                            key = "10046";
                            break;
                        case ModuleKeyCode.单品定率折扣:
                            // Rate types need 0 < num < 100. For example, 80 passes and is
                            // previewed as 8折, while 0 and 100 are rejected.
                            if (num <= 0 || num >= 100)
                            {
                                ShowMessage(lblInfo, "数值非法", true);
                                return;
                            }
                            key = "10047";
                            break;
                        case ModuleKeyCode.整单定率折扣:
                            if (num <= 0 || num >= 100)
                            {
                                ShowMessage(lblInfo, "数值非法", true);
                                return;
                            }
                            key = "10048";
                            break;
                    }
                }

                Resources res = null;
                string oldKeyCode = null;
                if (this.superTabItem1.Text == "新增资源")
                {
                    // Only new resources get this exact-match name check against all loaded rows.
                    // Edit mode does not check the name again.
                    if (_dataSource.Exists((x) => { return x.Name.Equals(txtName.Text.Trim()); }))
                    {
                        ShowMessage(lblInfo, "资源名称已经存在", true);
                        txtName.Focus();
                        return;
                    }

                    res = new Resources();
                    // A new resource gets its id here. In edit mode the existing id is kept, and
                    // the pos_module update below matches on that id.
                    res.Id = IdWorkerUtils.Instance.NextId();
                }
                else
                {
                    if (_checkedResource == null)
                    {
                        this.ShowToastNotify(this, "请先选择要修改的资源");
                        return;
                    }

                    res = _checkedResource;
                    // The key code is captured before it is overwritten, because the pos_module
                    // update finds rows by the old value.
                    oldKeyCode = res.KeyCode;
                }

                // Both modes write the same fields. Group is set from ResourcesGroup.自定义, and the
                // tile filter compares against the literal "自定义".
                res.TenantId = Global.Instance.Authc.TenantId;
                res.Group = ResourcesGroup.自定义.ToString();
                res.Name = this.txtName.Text.Trim();
                res.KeyCode = this.keyCodePanel.Tag.ToString();
                res.KeyData = this.txtKeyData.Text.Trim();
                res.PermissionCode = key;
                res.Enable = 1;
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            db.Save(res);
                            if (this.superTabItem1.Text == "修改资源")
                            {
                                // Rows in pos_module that point at this resource with the old key
                                // code take the new key code, value and name; the name is written
                                // to both name and alias. This runs in the same transaction as the
                                // Save, so both changes commit together.
                                string sql = @"update [pos_module] set [keycode] = @0, [keydata] = @1, [name] = @2, [alias] = @3 where [keycode] = @4 and [resourceId] = @5;";
                                db.Execute(sql, res.KeyCode, res.KeyData, res.Name, res.Name, oldKeyCode, res.Id);
                            }

                            // Without Complete, disposing the transaction does not commit the
                            // save.
                            trans.Complete();
                        }
                    }
                }
                // Cleared only after the commit succeeds, so the finally block closes the form
                // with OK only on a real save.
                isFailure = false;
            }
            catch (Exception ex)
            {
                isFailure = true;
                ShowMessage(lblInfo, "保存自定义优惠功能异常", true);
                LOGGER.Error(ex, "保存自定义优惠功能异常");
            }
            finally
            {
                if (!isFailure)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Wired to both the title-bar close box and the bottom close button.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OnKeyCodeCheckedChanged(object sender, EventArgs e)
        {
            var temp = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            // The radio's Tag moves onto its parent, keyCodePanel, which is the single place save
            // and preview read the selected type from. The preview is then refreshed for the new
            // type.
            temp.Parent.Tag = temp.Tag.ToString();
            OnDataValueChanged(sender, null);
        }

        /// <summary>
        /// Rebuilds the hint in noticeLabel from the current type and value. Nothing is shown when
        /// either one is empty.
        /// </summary>
        private void OnDataValueChanged(object sender, EnterEventArg e)
        {
            this.noticeLabel.Text = string.Empty;
            var keyData = this.txtKeyData.Text;
            var num = StringUtils.GetDecimal(keyData);
            var keycode = this.keyCodePanel.Tag.ToString();
            if (!string.IsNullOrEmpty(keycode) && !string.IsNullOrEmpty(keyData))
            {
                string msg = null;
                var moduleKeyCode = ModuleKeyCode.单品定额优惠;
                Enum.TryParse<ModuleKeyCode>(keycode, out moduleKeyCode);
                switch (moduleKeyCode)
                {
                    case ModuleKeyCode.单品定额优惠:
                        if (num == 0)
                        {
                            msg = "数值非法";
                        }
                        else if (num > 0)
                        {
                            msg = $"单品加{num}元";
                        }
                        else if (num < 0)
                        {
                            // Negative amounts are shown as a positive reduction. For example, -5
                            // is shown as "单品减5元".
                            msg = $"单品减{num * -1}元";
                        }
                        break;
                    case ModuleKeyCode.整单定额优惠:
                        if (num == 0)
                        {
                            msg = "数值非法";
                        }
                        else if (num > 0)
                        {
                            msg = $"整单加{num}元";
                        }
                        else if (num < 0)
                        {
                            msg = $"整单减{num * -1}元";
                        }
                        break;
                    case ModuleKeyCode.单品定率折扣:
                        if (num > 0 && num < 100)
                        {
                            // The value is shown divided by ten as a 折 figure. For example, 80
                            // becomes 8.
                            msg = $"单品打{num / 10}折";
                        }
                        else
                        {
                            // An out-of-range rate is erased from the box, so a later save stops
                            // at the empty-value check.
                            this.txtKeyData.Text = string.Empty;
                            msg = "数值非法";
                        }
                        break;
                    case ModuleKeyCode.整单定率折扣:
                        if (num > 0 && num < 100)
                        {
                            msg = $"整单打{num / 10}折";
                        }
                        else
                        {
                            this.txtKeyData.Text = string.Empty;
                            msg = "数值非法";
                        }
                        break;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    this.noticeLabel.Text = msg;
                }
            }
        }

        /// <summary>
        /// Loads the selected tile into the first tab in edit mode and switches to it, so the next
        /// save takes the update path.
        /// </summary>
        private void OnModifyClick(object sender, EventArgs e)
        {
            if (_checkedResource != null)
            {
                InitSourcePage(_checkedResource);
                this.superTabControl1.SelectedTabIndex = 0;
            }
            else
            {
                this.ShowToastNotify(this, "请选择修改的资源");
            }
        }

        private void InitSourcePage(Resources res)
        {
            this.noticeLabel.Text = string.Empty;
            if (res != null)
            {
                // The caption is set first so that ButtonSaveClick treats the following save as an
                // edit.
                this.superTabItem1.Text = "修改资源";
                this.txtName.Text = res.Name;
                var keycode = ModuleKeyCode.单品定额优惠;
                Enum.TryParse<ModuleKeyCode>(res.KeyCode, out keycode);
                // Checking the matching radio raises OnKeyCodeCheckedChanged only if that radio
                // was not already checked, and that handler updates keyCodePanel.Tag.
                switch (keycode)
                {
                    case ModuleKeyCode.单品定额优惠:
                        this.checkBoxX1.Checked = true;
                        break;
                    case ModuleKeyCode.整单定额优惠:
                        this.checkBoxX2.Checked = true;
                        break;
                    case ModuleKeyCode.单品定率折扣:
                        this.checkBoxX3.Checked = true;
                        break;
                    case ModuleKeyCode.整单定率折扣:
                        this.checkBoxX4.Checked = true;
                        break;
                }
                // The value is filled in after the radio, so the final text is the stored value.
                this.txtKeyData.Text = res.KeyData;
            }
            else
            {
                // Resets to add mode: it clears the selection and fields and goes back to the
                // first type.
                this._checkedResource = null;
                this.txtName.Text = string.Empty;
                this.txtKeyData.Text = string.Empty;
                this.superTabItem1.Text = "新增资源";
                this.checkBoxX1.Checked = true;
            }
        }

        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            try
            {
                if (_checkedResource != null)
                {
                    List<ModuleMenu> list = new List<ModuleMenu>();
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // This reference check runs before the sync lock is taken. Any ModuleMenu
                        // row pointing at the resource blocks the delete.
                        list = db.Query<ModuleMenu>("where resourceId = @0", _checkedResource.Id).ToList();
                    }

                    if (list.Count() > 0)
                    {
                        this.ShowToastNotify(this, "该资源已经被使用，如要删除，请先移除使用！");
                        return;
                    }

                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var trans = db.GetTransaction())
                            {
                                db.Execute("delete from pos_resources where id = @0", _checkedResource.Id);
                                trans.Complete();
                            }
                            // Reloads on the same connection after the commit, so the rebuilt
                            // tiles no longer include the deleted row.
                            _dataSource = db.Query<Resources>().ToList();
                        }
                    }

                    InstallResources();
                    // The selection is cleared because its tile no longer exists after the
                    // rebuild.
                    _checkedResource = null;
                    this.ShowToastNotify(this, "删除成功！");
                }
                else
                {
                    this.ShowToastNotify(this, "请选择修改的资源");
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "删除资源异常");
                this.ShowToastNotify(this, "删除资源异常");
            }
        }
    }
}
