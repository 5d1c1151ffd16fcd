/*
 * A settings panel for the customer display loads the "device" configuration group from the
 * database on a background task, adds any missing default keys, and binds the result to an on/off
 * switch, a device-model list and a COM port list. `NewChanged` compares the current control
 * values with the loaded snapshot and returns only the keys that differ as `Config` rows.
 * `SaveChanged` writes those rows in one transaction, records them as the new snapshot, and
 * reloads the device configuration. Two buttons open an editor for the selected model's
 * parameters, which are stored as a device row, and play a test sequence on the display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;
using System.Linq;
using System.Threading.Tasks;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public class GuestShowParameter : POSV.AbstractParameter
    {
        /// <summary>
        /// Snapshot of the last loaded or saved value for each config key; `NewChanged` diffs the
        /// controls against it, and a successful `SaveChanged` updates it.
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();

        /// <summary>
        /// Keys whose current control value differs from `_oldValue`, rebuilt by each `NewChanged`
        /// call and emptied after a successful save.
        /// </summary>
        private Dictionary<string, string> _newValue = new Dictionary<string, string>();

        /// <summary>
        /// Stays false until `BindUi` finishes, so `NewChanged` returns no rows while loading or
        /// after a failed load.
        /// </summary>
        private bool _inited;

        private IContainer components;
        private LabelX labelX1;
        private SwitchButton enableGuestShowCom;
        private ComboBoxEx guestShowNameCom;
        private LabelX labelX2;
        private ComboBoxEx guestShowPortCom;
        private LabelX labelX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;

        public GuestShowParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;
            this.BackColor = Color.Transparent;
            InitUi();
        }

        /// <summary>
        /// The database read and the default fill run off the UI thread. Only the continuation
        /// touches controls, and it goes through `Invoke`.
        /// </summary>
        private void InitUi()
        {
            _inited = false;
            Task.Factory.StartNew(() =>
            {
                Dictionary<string, string> data = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    data = db.Dictionary<string, string>(
                        string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "device")
                    );
                }

                var defaultValue = ConfigConstant.DeviceGroupDefaultValue();
                // Defaults missing from the stored group are saved and merged in. For example, if
                // the database holds only guestShow_enable, every other default key is inserted
                // with a fresh Id. Concat cannot produce duplicate keys here, because `newConf`
                // holds only keys absent from `data`.
                if (data != null)
                {
                    //检查默认预设参数是否有缺失
                    var newConf = defaultValue.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    if (newConf != null && newConf.Keys.Count > 0)
                    {
                        var addList = new List<Config>();
                        foreach (var kvp in newConf)
                        {
                            var entityConf = new Config();
                            entityConf.Id = IdWorkerUtils.Instance.NextId();
                            entityConf.Group = "device";
                            entityConf.TenantId = Global.Instance.Authc.TenantId;
                            entityConf.Keys = kvp.Key;
                            entityConf.Values = kvp.Value;
                            addList.Add(entityConf);
                        }

                        // The `SaveChanged` call also reloads the "device" config and refreshes
                        // the display instance on success. `BindUi` later replaces `_oldValue`
                        // anyway.
                        SaveChanged(addList);
                        data = data.Concat(newConf).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                else
                {
                    // No stored group at all: every default is saved, and the defaults themselves
                    // are bound.
                    data = defaultValue;
                    var addList = new List<Config>();
                    foreach (var kvp in defaultValue)
                    {
                        var entityConf = new Config();
                        entityConf.Id = IdWorkerUtils.Instance.NextId();
                        entityConf.Group = "device";
                        entityConf.TenantId = Global.Instance.Authc.TenantId;
                        entityConf.Keys = kvp.Key;
                        entityConf.Values = kvp.Value;
                        addList.Add(entityConf);
                    }

                    SaveChanged(addList);
                }

                return data;
            }).ContinueWith(task =>
            {
                // On failure, only a log entry is made. `BindUi` never runs and `_inited` stays
                // false.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载客显参数设置异常");
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });
        }

        /// <summary>
        /// Precondition: `data` must contain "guestShow_enable", or the indexer throws
        /// `KeyNotFoundException`. This runs on the UI thread, including its own device query.
        /// </summary>
        private void BindUi(Dictionary<string, string> data)
        {
            _oldValue.Clear();
            // The snapshot is taken before any control is touched, so later diffs compare against
            // exactly what was loaded.
            _oldValue = ObjectUtils.Copy(data);
            _newValue.Clear();

            guestShowPortCom.Items.Clear();
            guestShowPortCom.Items.AddRange(Constant.COM_PORT_NAME_VALUE);

            enableGuestShowCom.Value = data["guestShow_enable"] == "1";

            var name_models = new List<GuestShowItem>();
            // The default item always occupies index 0. This is the fallback selection whenever no
            // saved model matches or nothing is saved.
            var defaultItem = Global.Instance.GetDefaultGuestShowItem();
            name_models.Add(defaultItem);
            List<GuestShowDevice> localDevices = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                localDevices = db.Fetch<GuestShowDevice>();
            }
            if (localDevices.Count > 0)
            {
                foreach (var dev in localDevices)
                {
                    var ks = new GuestShowItem();
                    ks.Name = dev.Name;
                    ks.Parameter = JsonUtils.Deserialize<Bean.GuestShowParameter>(dev.Param);
                    name_models.Add(ks);
                }
            }

            this.guestShowNameCom.Items.Clear();
            this.guestShowNameCom.Items.AddRange(name_models.ToArray());
            guestShowNameCom.DisplayMember = "name";

            // A saved model name that is not in the list gives `FindIndex` = -1, so index 0 (the
            // default item) is selected. The port text is still restored from the saved JSON.
            if (data.ContainsKey("guestShow_parameter"))
            {
                var val = data["guestShow_parameter"];
                var ksItem = JsonUtils.Deserialize<GuestShowItem>(val);
                if (ksItem != null)
                {
                    // The `Tag` holds the saved parameter object, separate from the list item's
                    // own `Parameter`.
                    guestShowNameCom.Tag = ksItem.Parameter;
                    var index = name_models.FindIndex(x => x.Name == ksItem.Name);
                    guestShowNameCom.SelectedIndex = index < 0 ? 0 : index;
                    guestShowPortCom.Text = ksItem.Port;
                }
                else
                {
                    guestShowNameCom.SelectedIndex = 0;
                    guestShowPortCom.SelectedIndex = 0;
                }
            }
            else
            {
                guestShowNameCom.SelectedIndex = 0;
                guestShowPortCom.SelectedIndex = 0;
            }

            _inited = true;
        }

        /// <summary>
        /// Returns an empty list until `BindUi` has completed. Otherwise it yields at most two
        /// rows: guestShow_enable and guestShow_parameter.
        /// </summary>
        public List<Config> NewChanged()
        {
            var result = new List<Config>();
            if (_inited == false) return result;
            _newValue.Clear();

            // The switch is mapped to the same "1"/"0" strings that `BindUi` and the stored config
            // use. For example, stored "0" with the switch on gives "1", which differs, so one row
            // is produced.
            var isEnableGuestShow = this.enableGuestShowCom.Value == true ? "1" : "0";
            if (!_oldValue.ContainsKey("guestShow_enable") || _oldValue["guestShow_enable"].Equals(isEnableGuestShow) == false)
            {
                _newValue["guestShow_enable"] = isEnableGuestShow;
            }

            // The model parameter is compared as a serialized JSON string. It combines the combo
            // text, the port text and the selected item's `Parameter`, so an edited parameter
            // alone also counts as a change.
            var selectedParam = new GuestShowItem();
            selectedParam.Name = guestShowNameCom.Text;
            selectedParam.Port = guestShowPortCom.Text;
            var defaultItem = guestShowNameCom.SelectedItem as GuestShowItem;
            if (defaultItem != null)
            {
                selectedParam.Parameter = defaultItem.Parameter;
            }

            var ksParam = JsonUtils.Serialize(selectedParam);
            if (!_oldValue.ContainsKey("guestShow_parameter") || _oldValue["guestShow_parameter"].Equals(ksParam) == false)
            {
                _newValue["guestShow_parameter"] = ksParam;
            }

            // _newValue is built afresh on each call, so a value set back to the saved one is not
            // written. Each row gets a fresh Id.
            foreach (var kvp in _newValue)
            {
                var config = new Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "device";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = kvp.Key;
                config.Values = kvp.Value;
                result.Add(config);
            }

            return result;
        }

        /// <summary>
        /// Saves all rows in a single transaction. If any save throws, the result is false with an
        /// error message, and `_oldValue`, `_newValue` and the loaded config are left as they were.
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            var saveSuccess = true;
            var message = "参数更新成功";

            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var transacton = db.GetTransaction())
                    {
                        foreach (var conf in data)
                        {
                            db.Save(conf);
                        }
                        transacton.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                saveSuccess = false;
                message = "参数更新异常";
                LOGGER.Error(ex, message);
            }
            finally
            {
                // The snapshot is updated only after a successful commit, so the next `NewChanged`
                // treats these values as saved. The "device" config is then reloaded and the
                // display instance refreshed.
                if (saveSuccess)
                {
                    data.ForEach(x => _oldValue[x.Keys] = x.Values);
                    _newValue.Clear();
                    POSV.Global.Instance.ReloadConfig("device");
                    GuestShowUtils.RefreshInstance();
                }
            }
            return new Tuple<bool, string>(saveSuccess, message);

        }

        /// <summary>
        /// The "None" text blocks editing. With no selected item, the editor opens on an empty
        /// string.
        /// </summary>
        private void OnModifyParamClick(object sender, EventArgs e)
        {
            if (guestShowNameCom.Text == "None")
            {
                MessageBox.Show("请选择客显");
                return;
            }

            var selectedParam = guestShowNameCom.SelectedItem as GuestShowItem;
            string kxitem = string.Empty;

            if (selectedParam != null)
            {
                kxitem = JsonUtils.Serialize(selectedParam.Parameter);
            }
            var guestShowModifyForm = new GuestShowModifyForm(kxitem);
            // The handler is attached before `ShowDialog`, so a commit made inside the modal
            // dialog reaches `OnGuestShowParamModifySubmit`.
            guestShowModifyForm.KxCmdCommit -= OnGuestShowParamModifySubmit;
            guestShowModifyForm.KxCmdCommit += OnGuestShowParamModifySubmit;
            guestShowModifyForm.ShowDialog();
        }

        /// <summary>
        /// Only acts when an item is selected and the edited JSON differs from its current
        /// parameter. It updates the device row with the same name, or saves a new one with a fresh Id.
        /// </summary>
        private void OnGuestShowParamModifySubmit(string kxParam)
        {
            var selectedItem = guestShowNameCom.SelectedItem as GuestShowItem;
            string oldKxItem = string.Empty;
            if (selectedItem != null)
            {
                oldKxItem = JsonUtils.Serialize(selectedItem.Parameter);
                if (kxParam != oldKxItem)
                {
                    // The write happens under the shared lock. The lookup matches the device row
                    // by name among all fetched rows.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            var device = db.Fetch<GuestShowDevice>().FirstOrDefault(x => x.Name == selectedItem.Name);
                            if (device == null)
                            {
                                device = new GuestShowDevice();
                                device.Id = IdWorkerUtils.Instance.NextId();
                            }
                            device.TenantId = Global.Instance.Authc.TenantId;
                            device.Name = selectedItem.Name;
                            device.Param = kxParam;
                            device.IsLocal = 1;
                            db.Save(device);
                        }

                        // The in-memory list item is updated too, so the next `NewChanged`
                        // serializes the edited parameter and reports guestShow_parameter as
                        // changed.
                        selectedItem.Parameter = JsonUtils.Deserialize<Bean.GuestShowParameter>(kxParam);
                    }
                }
            }
        }

        /// <summary>
        /// Sends price, total, received and change values, then clears, one second apart. This
        /// takes about four seconds on a background task so the UI stays responsive.
        /// </summary>
        private void OnTestClick(object sender, EventArgs e)
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Price, "1111.11");
                    System.Threading.Thread.Sleep(1000);
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Total, "8888.88");
                    System.Threading.Thread.Sleep(1000);
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Recive, "6666.66");
                    System.Threading.Thread.Sleep(1000);
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, "0.01");
                    System.Threading.Thread.Sleep(1000);
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Clear, "");
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "客显测试异常");
            }
        }

        /// <summary>
        /// `components` is never assigned in this class, so only the base disposal does work unless
        /// something else sets it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The switch's `ValueTrue`/`ValueFalse` are "1"/"0", matching the stored
        /// values; `buttonX1` opens the parameter editor and `buttonX2` runs the display test.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.enableGuestShowCom = new SwitchButton();
            this.guestShowNameCom = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.guestShowPortCom = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("宋体", 10.5F);
            this.labelX1.Location = new Point(22, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(73, 23);
            this.labelX1.TabIndex = 143;
            this.labelX1.Text = "是否启用:";
            // 
            // enableGuestShowCom
            // 
            this.enableGuestShowCom.BackColor = Color.White;
            this.enableGuestShowCom.BackgroundStyle.CornerType = eCornerType.Square;
            this.enableGuestShowCom.Location = new Point(101, 16);
            this.enableGuestShowCom.Name = "enableGuestShowCom";
            this.enableGuestShowCom.OffBackColor = Color.Gray;
            this.enableGuestShowCom.OffText = "停用";
            this.enableGuestShowCom.OffTextColor = Color.White;
            this.enableGuestShowCom.OnBackColor = Color.Green;
            this.enableGuestShowCom.OnText = "启用";
            this.enableGuestShowCom.OnTextColor = Color.White;
            this.enableGuestShowCom.ReadOnlyMarkerColor = Color.White;
            this.enableGuestShowCom.Size = new Size(94, 33);
            this.enableGuestShowCom.Style = eDotNetBarStyle.StyleManagerControlled;
            this.enableGuestShowCom.SwitchWidth = 45;
            this.enableGuestShowCom.TabIndex = 142;
            this.enableGuestShowCom.ValueFalse = "0";
            this.enableGuestShowCom.ValueTrue = "1";
            // 
            // guestShowNameCom
            // 
            this.guestShowNameCom.DisplayMember = "Text";
            this.guestShowNameCom.DrawMode = DrawMode.OwnerDrawFixed;
            this.guestShowNameCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.guestShowNameCom.Font = new Font("宋体", 12F);
            this.guestShowNameCom.ForeColor = Color.Black;
            this.guestShowNameCom.FormattingEnabled = true;
            this.guestShowNameCom.ItemHeight = 21;
            this.guestShowNameCom.Location = new Point(101, 64);
            this.guestShowNameCom.Name = "guestShowNameCom";
            this.guestShowNameCom.Size = new Size(259, 27);
            this.guestShowNameCom.Style = eDotNetBarStyle.Metro;
            this.guestShowNameCom.TabIndex = 289;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("宋体", 10.5F);
            this.labelX2.Location = new Point(22, 66);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(73, 23);
            this.labelX2.TabIndex = 288;
            this.labelX2.Text = "名称型号:";
            // 
            // guestShowPortCom
            // 
            this.guestShowPortCom.DisplayMember = "Text";
            this.guestShowPortCom.DrawMode = DrawMode.OwnerDrawFixed;
            this.guestShowPortCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.guestShowPortCom.Font = new Font("宋体", 12F);
            this.guestShowPortCom.ForeColor = Color.Black;
            this.guestShowPortCom.FormattingEnabled = true;
            this.guestShowPortCom.ItemHeight = 21;
            this.guestShowPortCom.Location = new Point(101, 106);
            this.guestShowPortCom.Name = "guestShowPortCom";
            this.guestShowPortCom.Size = new Size(103, 27);
            this.guestShowPortCom.Style = eDotNetBarStyle.Metro;
            this.guestShowPortCom.TabIndex = 291;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("宋体", 10.5F);
            this.labelX3.Location = new Point(22, 108);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(73, 23);
            this.labelX3.TabIndex = 290;
            this.labelX3.Text = "客显端口:";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(74, 173);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(75, 23);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 292;
            this.buttonX1.Text = "修改配置";
            this.buttonX1.Click += new EventHandler(this.OnModifyParamClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(193, 173);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(75, 23);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 293;
            this.buttonX2.Text = "测试";
            this.buttonX2.Click += new EventHandler(this.OnTestClick);
            // 
            // GuestShowParameter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.guestShowPortCom);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.guestShowNameCom);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.enableGuestShowCom);
            this.Name = "GuestShowParameter";
            this.Size = new Size(648, 479);
            this.ResumeLayout(false);
        }
    }
}
