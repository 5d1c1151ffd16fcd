/*
 * A settings panel for kitchen-ticket printing: it loads the "peripheral" group of pos_config,
 * adds any missing defaults, and lets the user pick a kitchen plan, the printer and port that plan
 * prints to, per-plan ticket numbers, and a set of on/off options. Loading runs on a background
 * task and binding runs on the UI thread. BindUi records the loaded values in _oldValue so that
 * NewChanged can later return only the rows that differ. The printer settings for all plans are
 * stored together as one JSON dictionary under PeripheralKitchenTicket, held in cmbKitPlan.Tag
 * while editing. SaveChanged writes rows in one transaction, refreshes that record and reloads the
 * global peripheral config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// NewChanged and SaveChanged are its public entry points: the first collects edits as Config
    /// rows without writing them, the second writes a list of rows.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class KitchenPrinter : AbstractParameter
    {
        /// <summary>
        /// False while a load is in flight and set true only at the end of BindUi; until then
        /// NewChanged returns an empty list rather than reading half-bound controls.
        /// </summary>
        private bool _inited;

        /// <summary>
        /// Stored peripheral values by key, replaced in BindUi and updated key by key after each
        /// successful save; NewChanged compares checkbox states against it.
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        /// <summary>
        /// Checkbox keys whose current value differs from _oldValue, built up by NewChanged and
        /// emptied after a successful save or a rebind.
        /// </summary>
        private readonly Dictionary<string, string> _newValue = new Dictionary<string, string>();

        /// <summary>
        /// Choices for the six numeric combo boxes; each combo is given its own copy.
        /// </summary>
        private readonly string[] _items = new string[] { "0", "1", "2", "3", "4", "5" };

        public KitchenPrinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seeds the numeric combos before InitUi starts the asynchronous load; OnKitPlanChanged
        /// later overwrites these selections with the chosen plan's stored values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer no data is loaded and no database is opened.
            if(DesignMode)
                return;

            BackColor = Color.Transparent;

            // Each combo gets a clone because WinForms controls bound to the same data source
            // instance in one BindingContext share a current position, so selecting in one combo
            // would move the others.
            comboBoxEx8.DataSource = (string[])_items.Clone();
            comboBoxEx8.SelectedIndex = 0;
            comboBoxEx2.DataSource = (string[])_items.Clone();
            comboBoxEx2.SelectedIndex = 0;
            comboBoxEx3.DataSource = (string[])_items.Clone();
            // Index equals the digit, so index 1 selects "1": HeaderEmpty, FooterEmpty and Length
            // start at 0, while KitchenCount, MadeCount and Delay start at 1.
            comboBoxEx3.SelectedIndex = 1;
            comboBoxEx5.DataSource = (string[])_items.Clone();
            comboBoxEx5.SelectedIndex = 1;
            comboBoxEx4.DataSource = (string[])_items.Clone();
            comboBoxEx4.SelectedIndex = 1;
            comboBoxEx6.DataSource = (string[])_items.Clone();
            comboBoxEx6.SelectedIndex = 0;

            InitUi();
        }

        /// <summary>
        /// Starts the load and returns at once; _inited stays false until BindUi finishes on the UI
        /// thread. The worker holds Global.Instance.SyncLock only around the query, as every
        /// database access in this class does.
        /// </summary>
        private void InitUi()
        {
            _inited = false;
            System.Threading.Tasks.Task.Factory.StartNew<Dictionary<string, string>>(() =>
            {
                Dictionary<string, string> data = null;

                lock(Global.Instance.SyncLock)
                {
                    using(var db = Global.Instance.OpenDataBase)
                    {
                        data = db.Dictionary<string, string>(string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "peripheral"));
                    }
                }

                var defaultData = ConfigConstant.PeripheralGroupDefaultValue();

                // Keys present in the defaults but absent from the table are inserted as new rows
                // and merged in; keys already stored keep their stored values. Example: stored
                // {A:1}, defaults {A:0, B:0} gives notExistData {B:0}, one new row for B, and data
                // {A:1, B:0}.
                if(data != null)
                {
                    var notExistData = defaultData.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

                    if(notExistData != null && notExistData.Keys.Count > 0)
                    {
                        var newConfigs = new List<POSV.Entity.Config>();

                        foreach(var az in notExistData)
                        {
                            newConfigs.Add(new POSV.Entity.Config()
                            {
                                Id = IdWorkerUtils.Instance.NextId(),
                                Group = "peripheral",
                                TenantId = Global.Instance.Authc.TenantId,
                                Keys = az.Key,
                                Values = az.Value,
                            });
                        }

                        // SaveChanged also writes the new keys into _oldValue and reloads the
                        // global config; BindUi replaces _oldValue afterwards in any case.
                        SaveChanged(newConfigs);

                        // Concat cannot produce duplicate keys here, because notExistData holds
                        // only keys missing from data, so ToDictionary does not throw.
                        data = data.Concat(notExistData).ToDictionary(az => az.Key, az => az.Value);
                    }
                }
                else
                {
                    // No rows came back: every default is written to the table and used as the
                    // loaded data.
                    data = defaultData;

                    var newConfigs = new List<POSV.Entity.Config>();

                    foreach(var az in defaultData)
                    {
                        newConfigs.Add(new POSV.Entity.Config()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Group = "peripheral",
                            TenantId = Global.Instance.Authc.TenantId,
                            Keys = az.Key,
                            Values = az.Value,
                        });
                    }

                    SaveChanged(newConfigs);
                }

                return data;               
            }).ContinueWith(task =>
            {
                // A failed load is only logged; the controls keep their previous content and
                // _inited stays false, so NewChanged keeps returning an empty list.
                if(task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载厨打参数设置异常");
                    return;
                }

                // The continuation is not tied to a UI scheduler, so binding is marshalled to the
                // UI thread with Invoke.
                Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });
        }

        /// <summary>
        /// Rebuilds every list and selection from data: the printer list, the port option lists,
        /// the kitchen-plan dictionary and the option checkboxes. It also resets the change
        /// tracking. Printers and plans are read synchronously under SyncLock.
        /// </summary>
        private void BindUi(Dictionary<string, string> data)
        {
            _oldValue.Clear();
            _oldValue = ObjectUtils.Copy<Dictionary<string, string>>(data);

            _newValue.Clear();

            var printerList = new List<PrinterItem>();

            // The default printer always comes first, ahead of database printers, and serves as
            // cmbPrinter.Tag until a plan is selected.
            var defaultPrinter = Global.Instance.GetDefaultPrinterItem();
            printerList.Add(defaultPrinter);
            cmbPrinter.Tag = defaultPrinter;

            List<POSV.Entity.Printer> dbPrinteList = null;
            List<KitPlan> kitPlans = null;


            lock(Global.Instance.SyncLock)
            {
                using(var db = Global.Instance.OpenDataBase)
                {
                    dbPrinteList = db.Query<POSV.Entity.Printer>().ToList();
                    kitPlans = db.Query<KitPlan>().ToList();
                }
            }

            // Database printers start with an empty Data map; the connection values shown for a
            // plan come from the plan's own PrinterItem, not from these entries.
            if(dbPrinteList != null)
            {
                foreach(var p in dbPrinteList)
                {
                    var pi = new PrinterItem();
                    pi.Id = p.Id;
                    pi.Name = p.Name;
                    pi.Port = p.Port;
                    pi.Data = new Dictionary<string, string>();
                    pi.DynamicLibrary = p.DynamicLibrary;
                    pi.Type = p.Type;
                    pi.InitCommand = p.InitCommand;
                    pi.NormalCommand = p.NormalCommand;
                    pi.DoubleHeightCommand = p.DoubleHeightCommand;
                    pi.DoubleWidthCommand = p.DoubleWidthCommand;
                    pi.DoubleWidthHeightCommand = p.DoubleWidthHeightCommand;
                    pi.CutPageCommand = p.CutPageCommand;
                    pi.CashboxCommand = p.CashboxCommand;
                    pi.UserDefined = p.UserDefined;
                    pi.PageWidth = p.PageWidth;
                    printerList.Add(pi);
                }
            }

            cmbPrinter.Items.Clear();

            // Items are shown by Name, and OnKitPlanChanged finds the plan's printer by that same
            // name.
            cmbPrinter.DisplayMember = "Name";
            cmbPrinter.Items.AddRange(printerList.ToArray());

            cmbSerialPort.Items.Clear();
            cmbSerialPort.Items.AddRange(POSV.Constant.COM_PORT_NAME_VALUE);

            cmbSerialPortBaud.Items.Clear();
            cmbSerialPortBaud.Items.AddRange(POSV.Constant.COM_PORT_BAUD_VALUE);

            cmbParallelPort.Items.Clear();
            cmbParallelPort.Items.AddRange(POSV.Constant.LPT_NAME_VALUE);

            cmbDriverPrinter.Items.Clear();
            cmbDriverPrinter.Items.AddRange(Global.Instance.AvailablePrinters.ToArray());

            // The stored dictionary maps a display key to each plan's KitchenPrinterItem; plans
            // are matched to entries by KitId, not by key.
            var dict = JsonUtils.Deserialize<Dictionary<string, KitchenPrinterItem>>(data["PeripheralKitchenTicket"]);

            // Each kitchen plan without a stored entry is offered with the default printer.
            foreach(var k in kitPlans.Where(k => !dict.Values.Any(x => x.KitId == k.Id)))
            {
                var item = Global.Instance.GetDefaultKitchenPrinterItem();
                item.KitId = k.Id;
                item.KitType = StringUtils.GetInt(k.Type);
                // Key example: a plan with No "01", Name "Hot" and empty Keys is listed as
                // "01-Hot(type name)". If two plans produce the same key, the later one overwrites
                // the earlier entry.
                dict[string.IsNullOrEmpty(k.Keys) ? string.Format("{0}-{1}({2})", k.No, k.Name, Global.Instance.GetKitchenTypeName(k.Type)) : k.Keys] = item;
            }

            // With no ValueMember, SelectedValue returns the whole KeyValuePair, which
            // OnKitPlanChanged and NewChanged cast back. The dictionary is also kept in Tag so
            // that NewChanged can write the edited plan into it and serialize all plans together.
            cmbKitPlan.DataSource = new BindingSource(dict, null);
            cmbKitPlan.DisplayMember = "Key";

            cmbKitPlan.Tag = dict;
            // Selecting the first entry raises OnKitPlanChanged, which loads that plan's printer
            // and numbers into the controls.
            cmbKitPlan.SelectedIndex = 0;

            // Each checkbox's Tag is its config key; a value of "1" checks it, and any other value
            // or a missing key leaves it unchecked.
            foreach(Control control in groupPanel2.Controls)
            {
                if(control is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var checkBoxX = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string key = checkBoxX.Tag.ToString();
                    if(data.ContainsKey(key))
                    {
                        var value = data[key].ToString();
                        checkBoxX.Checked = value.Equals("1");
                    }
                    else
                    {
                        checkBoxX.Checked = false;
                    }
                }
            }

            // Set last, once every control holds loaded values.
            _inited = true;
        }

        /// <summary>
        /// Collects pending edits as Config rows without saving them: at most one row carrying the
        /// whole plan dictionary, followed by one row per changed checkbox. Each row gets a fresh
        /// id from IdWorkerUtils.
        /// </summary>
        public List<Config> NewChanged()
        {
            var resultList = new List<Config>();

            if(!_inited)
                return resultList;

            // The selected plan and its stored settings, compared below to decide whether a plan
            // row is needed.
            var kv = (KeyValuePair<string, KitchenPrinterItem>)cmbKitPlan.SelectedValue;

            var sp = cmbPrinter.SelectedItem as PrinterItem;

            // Name and port come from the controls, while the commands and page width are copied
            // from the listed printer. The connection values come from the port controls whether
            // or not they are enabled, and pid and vid are fixed at "0".
            var pi = new POSV.Bean.PrinterItem();
            pi.Id = sp.Id;
            pi.Name = cmbPrinter.Text;
            pi.Port = cmbPort.Text;

            var itemData = new Dictionary<string, string>();
            itemData.Add("port", cmbSerialPort.Text);
            itemData.Add("baud", cmbSerialPortBaud.Text);
            itemData.Add("lpt", cmbParallelPort.Text);
            itemData.Add("pid", "0");
            itemData.Add("vid", "0");
            itemData.Add("ip", txtIpAddressInput.Text);
            itemData.Add("driver", cmbDriverPrinter.Text);


            pi.Data = itemData;

            pi.DynamicLibrary = sp.DynamicLibrary;
            pi.Type = sp.Type;
            pi.InitCommand = sp.InitCommand;
            pi.NormalCommand = sp.NormalCommand;
            pi.DoubleHeightCommand = sp.DoubleHeightCommand;
            pi.DoubleWidthCommand = sp.DoubleWidthCommand;
            pi.DoubleWidthHeightCommand = sp.DoubleWidthHeightCommand;
            pi.CutPageCommand = sp.CutPageCommand;
            pi.CashboxCommand = sp.CashboxCommand;
            pi.UserDefined = sp.UserDefined;
            pi.PageWidth = sp.PageWidth;

            var kitp = new KitchenPrinterItem();
            kitp.KitId = kv.Value.KitId;
            kitp.KitType = kv.Value.KitType;
            kitp.PrinterItem = pi;

            // The combos are DropDownList over "0" to "5", so each Text parses to its digit; an
            // empty selection parses to 0.
            int i = 0;

            int.TryParse(comboBoxEx8.Text, out i);
            kitp.HeaderEmpty = i;

            i = 0;
            int.TryParse(comboBoxEx2.Text, out i);
            kitp.FooterEmpty = i;

            i = 1;
            int.TryParse(comboBoxEx3.Text, out i);
            kitp.KitchenCount = i;

            i = 1;
            int.TryParse(comboBoxEx5.Text, out i);
            kitp.MadeCount = i;

            i = 0;
            int.TryParse(comboBoxEx6.Text, out i);
            kitp.Length = i;

            i = 1;
            int.TryParse(comboBoxEx4.Text, out i);
            kitp.Delay = i;
            kitp.CutPager = checkBoxX34.Checked ? 1 : 0;

            // Equality is decided by KitchenPrinterItem.Equals. When it reports a difference, the
            // edited item replaces the plan's entry in the Tag dictionary, and all plans are
            // serialized into one PeripheralKitchenTicket row.
            if(!kitp.Equals(kv.Value))
            {
                var xx = cmbKitPlan.Tag as Dictionary<string, KitchenPrinterItem>;

                xx[kv.Key] = kitp;

                POSV.Entity.Config config = new POSV.Entity.Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "peripheral";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = "PeripheralKitchenTicket";
                config.Values = JsonUtils.Serialize(xx);

                resultList.Add(config);
            }

            // Keeps _newValue in step with the checkboxes: a key is added when its state differs
            // from _oldValue and dropped when it matches again. Example: stored "1" and unchecked
            // gives "0", so the key is added; checking it again gives "1" and removes the key.
            foreach(Control control in groupPanel2.Controls)
            {
                if(control is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var checkBoxX = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string key = checkBoxX.Tag.ToString();

                    if(string.IsNullOrEmpty(key))
                        continue;

                    var value = checkBoxX.Checked ? "1" : "0";

                    if(!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        _newValue[key] = value;
                    else
                        _newValue.Remove(key);
                }
            }

            // Only differing keys reach the result, so when no checkbox changed, only the plan
            // row, if any, is returned.
            foreach(var kvp in _newValue)
            {
                POSV.Entity.Config config = new POSV.Entity.Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "peripheral";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = kvp.Key;
                config.Values = kvp.Value;

                resultList.Add(config);
            }

            return resultList;
        }

        /// <summary>
        /// Loads the selected plan's saved settings into the printer and number controls. The
        /// plan's PrinterItem becomes cmbPrinter.Tag, which OnPrinterChanged and OnPortChanged read
        /// for the saved port and connection values.
        /// </summary>
        private void OnKitPlanChanged(object sender, EventArgs e)
        {
            var kv = (KeyValuePair<string, KitchenPrinterItem>)((DevComponents.DotNetBar.Controls.ComboBoxEx)sender).SelectedValue;

            cmbPrinter.Tag = kv.Value.PrinterItem;
            cmbPrinter.SelectedIndex = cmbPrinter.FindString(kv.Value.PrinterItem.Name);
            // Called directly because assigning an unchanged SelectedIndex raises no
            // SelectedIndexChanged, and the port list must still be rebuilt for the new plan.
            OnPrinterChanged(cmbPrinter, e);

            // FindString matches by prefix and returns -1 when nothing matches, so a stored number
            // outside 0 to 5 leaves that combo with no selection.
            comboBoxEx8.SelectedIndex = comboBoxEx8.FindString(kv.Value.HeaderEmpty.ToString());
            comboBoxEx2.SelectedIndex = comboBoxEx2.FindString(kv.Value.FooterEmpty.ToString());
            comboBoxEx3.SelectedIndex = comboBoxEx3.FindString(kv.Value.KitchenCount.ToString());

            comboBoxEx5.SelectedIndex = comboBoxEx5.FindString(kv.Value.MadeCount.ToString());
            comboBoxEx6.SelectedIndex = comboBoxEx6.FindString(kv.Value.Length.ToString());
            comboBoxEx4.SelectedIndex = comboBoxEx4.FindString(kv.Value.Delay.ToString());
            // Only a stored CutPager of 1 checks the auto-cut box.
            checkBoxX34.Checked = (kv.Value.CutPager == 1 ? 1 : 0) == 1;
        }

        /// <summary>
        /// Saves all rows in one NPoco transaction under SyncLock; if any save throws, the
        /// transaction is never completed and none of the rows commit. Item1 is true on success
        /// (error starts true and only the catch clears it), and Item2 is the message for the user.
        /// InitUi's worker also calls this to insert missing defaults. An empty list commits
        /// nothing but still counts as success.
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            bool error = true;
            string message = "参数更新成功";
            try
            {
                lock(Global.Instance.SyncLock)
                {
                    using(var db = Global.Instance.OpenDataBase)
                    {
                        using(var transaction = db.GetTransaction())
                        {
                            foreach(var config in data)
                            {
                                db.Save(config);
                            }

                            transaction.Complete();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                error = false;
                message = "参数更新异常";
                LOGGER.Error(ex, message);
            }
            finally
            {
                // Only after a successful commit are _oldValue, the plan dictionary and the global
                // config brought in line with what was written.
                if(error)
                {
                    foreach(var config in data)
                    {
                        var key = config.Keys;
                        var value = config.Values;
                        _oldValue[key] = value;

                        if("PeripheralKitchenTicket".Equals(key))
                        {
                            // The saved JSON replaces the Tag dictionary, so later edits build on
                            // what was stored.
                            cmbKitPlan.Tag = JsonUtils.Deserialize<Dictionary<string, KitchenPrinterItem>>(value);
                        }
                    }

                    _newValue.Clear();

                    UpdatePrinterUi();
                }
            }

            return new Tuple<bool, string>(error, message);
        }

        private void UpdatePrinterUi()
        {
            POSV.Global.Instance.ReloadConfig("peripheral");
        }

        /// <summary>
        /// Runs when the printer choice changes and when OnKitPlanChanged calls it. Tag holds the
        /// plan's saved PrinterItem; the listed item takes priority, and Tag is used when nothing
        /// is listed as selected. Edit and delete are enabled only for user-defined printers
        /// (UserDefined 1); add stays enabled in both cases.
        /// </summary>
        private void OnPrinterChanged(object sender, EventArgs e)
        {
            var cmb = (DevComponents.DotNetBar.Controls.ComboBoxEx)sender;
            var selectedParamter = cmb.Tag as PrinterItem;
            var selectedPrinter = (cmb.SelectedItem as PrinterItem) ?? selectedParamter;

            if(selectedPrinter.UserDefined == 1)
            {
                ButtonAddPrinter.Enabled = true;
                ButtonDeletePrinter.Enabled = true;
                ButtonEditPrinter.Enabled = true;
            }
            else
            {
                ButtonAddPrinter.Enabled = true;
                ButtonDeletePrinter.Enabled = false;
                ButtonEditPrinter.Enabled = false;
            }


            cmbPort.Items.Clear();

            // The printer's Port string is a comma-separated list of the port kinds it supports.
            // The plan's saved port is preselected when it is listed, otherwise the first entry
            // is, and that selection drives OnPortChanged.
            var ports = selectedPrinter.Port.Split(',');
            cmbPort.Items.AddRange(ports);

            if(ports.Contains(selectedParamter.Port))
                cmbPort.SelectedIndex = Array.IndexOf<string>(ports, selectedParamter.Port);
            else
                cmbPort.SelectedIndex = 0;
        }


        /// <summary>
        /// Opens the on-screen numeric keyboard for the IP input when its custom button is clicked.
        /// </summary>
        private void OnIpAddressCustomClick(object sender, EventArgs e)
        {
            var txt = sender as DevComponents.Editors.IpAddressInput;
            NumericKeyboard.ShowKeyboard(this, txt);
        }

        /// <summary>
        /// Reloads the connection controls from the saved Data of cmbPrinter.Tag, not from the
        /// listed printer, then enables only the controls the chosen port kind needs. Each saved
        /// value is looked up in its option list, and a value that is not listed falls back to the
        /// first entry.
        /// </summary>
        private void OnPortChanged(object sender, EventArgs e)
        {
            var cmb = (DevComponents.DotNetBar.Controls.ComboBoxEx)sender;
            var selected = cmbPrinter.Tag as PrinterItem;
            var printerToolTip = cmb.Text;

            int index = Array.IndexOf(Global.Instance.AvailablePrinters.ToArray(), selected.Data["driver"]);
            // With an empty driver list the index stays -1, which clears the selection instead of
            // selecting 0.
            cmbDriverPrinter.SelectedIndex = index < 0 && cmbDriverPrinter.Items.Count > 0 ? 0 : index;

            index = Array.IndexOf(POSV.Constant.COM_PORT_NAME_VALUE, selected.Data["port"]);
            cmbSerialPort.SelectedIndex = index < 0 ? 0 : index;

            index = Array.IndexOf(POSV.Constant.COM_PORT_BAUD_VALUE, selected.Data["baud"]);
            cmbSerialPortBaud.SelectedIndex = index < 0 ? 0 : index;

            index = Array.IndexOf(POSV.Constant.LPT_NAME_VALUE, selected.Data["lpt"]);
            cmbParallelPort.SelectedIndex = index < 0 ? 0 : index;

            txtIpAddressInput.Value = (selected.Data["ip"]);

            // Serial enables port and baud, parallel enables the LPT list, network enables the IP
            // input and driver enables the driver list; USB and any other text disable all five.
            switch(printerToolTip)
            {
                case "串口": // "COM";
                    cmbSerialPort.Enabled = true;
                    cmbSerialPortBaud.Enabled = true;
                    cmbParallelPort.Enabled = false;
                    cmbDriverPrinter.Enabled = false;
                    txtIpAddressInput.Enabled = false;
                    break;
                case "并口": // "LPT":
                    cmbSerialPort.Enabled = false;
                    cmbSerialPortBaud.Enabled = false;
                    cmbParallelPort.Enabled = true;
                    cmbDriverPrinter.Enabled = false;
                    txtIpAddressInput.Enabled = false;
                    break;
                case "网口": // "TCP":
                    cmbSerialPort.Enabled = false;
                    cmbSerialPortBaud.Enabled = false;
                    cmbParallelPort.Enabled = false;
                    cmbDriverPrinter.Enabled = false;
                    txtIpAddressInput.Enabled = true;
                    break;
                case "USB":
                    cmbSerialPort.Enabled = false;
                    cmbSerialPortBaud.Enabled = false;
                    cmbParallelPort.Enabled = false;
                    cmbDriverPrinter.Enabled = false;
                    txtIpAddressInput.Enabled = false;
                    break;
                case "驱动": // "DRV":
                    cmbSerialPort.Enabled = false;
                    cmbSerialPortBaud.Enabled = false;
                    cmbParallelPort.Enabled = false;
                    cmbDriverPrinter.Enabled = true;
                    txtIpAddressInput.Enabled = false;
                    break;
                default:
                    cmbSerialPort.Enabled = false;
                    cmbSerialPortBaud.Enabled = false;
                    cmbParallelPort.Enabled = false;
                    cmbDriverPrinter.Enabled = false;
                    txtIpAddressInput.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Rewrites every kitchen plan's Keys to the "No-Name(type name)" form and deletes the
        /// stored PeripheralKitchenTicket row in the same transaction, then reloads. During the
        /// reload, InitUi's merge re-inserts any default value for that key, and BindUi offers each
        /// plan without an entry with the default printer under its new key.
        /// </summary>
        private void OnUpdateKitPlans(object sender, EventArgs e)
        {
            var bt = (DevComponents.DotNetBar.ButtonX)sender;
            try
            {
                bt.Text = "更新中...";
                bt.Enabled = false;

                var kitPlans = new List<POSV.Entity.KitPlan>();

                lock(Global.Instance.SyncLock)
                {
                    using(var db = Global.Instance.OpenDataBase)
                    {
                        kitPlans = db.Query<KitPlan>().ToList();

                        // With no plans nothing is written or deleted, but the panel is still
                        // reloaded.
                        if(kitPlans.Count > 0)
                        {
                            using(var transaction = db.GetTransaction())
                            {
                                foreach(var k in kitPlans)
                                {
                                    var kitchenTypeName = Global.Instance.GetKitchenTypeName(k.Type);

                                    var name = string.Format("{0}-{1}({2})", k.No, k.Name, kitchenTypeName);
                                    k.Keys = name;

                                    db.Save(k);
                                }

                                // remove old 
                                db.Delete<Config>("where [group] = @0 and [keys] = @1;", new object[] { "peripheral", "PeripheralKitchenTicket", });
                                transaction.Complete();
                            }
                        }
                    }

                }

                // InitUi only starts the background load, so the finally block re-enables the
                // button before the new data is bound.
                InitUi();
            }
            catch(Exception ex)
            {
                LOGGER.Error(ex, "更新厨打方案异常");
            }
            finally
            {
                bt.Text = "更新方案";
                bt.Enabled = true;
            }
        }

        private void OnButtonPrintTestPager(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the printer editor with no printer, overlaid on the parent form; accepting reloads
        /// the whole panel so the new printer appears in the list, and cancelling does nothing.
        /// </summary>
        private void OnButtonAddPrinterClick(object sender, EventArgs e)
        {
            var form = new EditPrinterForm(null);

            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
            {
                InitUi();
            };

            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
            {
            };

            var transparentForm = new TransparentForm(this.FindForm(), form);
            transparentForm.Show(this);
        }

        private void OnButtonEditPrinterClick(object sender, EventArgs e)
        {
            // Passes the listed printer; the edit button is enabled only for user-defined printers
            // (see OnPrinterChanged). Accepting reloads the panel.
            var form = new EditPrinterForm(cmbPrinter.SelectedItem as PrinterItem);
            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
            {
                InitUi();
            };

            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
            {
            };

            var transparentForm = new TransparentForm(this.FindForm(), form);
            transparentForm.Show(this);

        }

        /// <summary>
        /// The delete condition also requires userDefined = 1, so a printer that is not
        /// user-defined matches no row. The panel reloads only if the delete did not throw; here
        /// error is true on failure, the reverse of SaveChanged.
        /// </summary>
        private void OnButtonDeletePrinterClick(object sender, EventArgs e)
        {
            var selectedPrinter = cmbPrinter.SelectedItem as PrinterItem;

            bool error = true;

            try
            {
                lock(Global.Instance.SyncLock)
                {
                    using(var db = Global.Instance.OpenDataBase)
                    {
                        using(var transaction = db.GetTransaction())
                        {
                            db.Delete<POSV.Entity.Printer>("where id = @0 and userDefined = 1;", new object[] { selectedPrinter.Id });

                            transaction.Complete();
                        }
                    }
                }

                error = false;
            }
            catch(Exception ex)
            {
                error = true;
                LOGGER.Error(ex, "删除打印机发生异常");
            }
            finally
            {
                if(!error)
                {
                    InitUi();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when present, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three group panels are stacked vertically: plan selection, printer and ticket
        /// parameters, and option checkboxes. The event wiring made here, cmbKitPlan to
        /// OnKitPlanChanged, cmbPrinter to OnPrinterChanged and cmbPort to OnPortChanged, is the
        /// chain that fills the controls when a plan is chosen. The items placed here in
        /// cmbParallelPort and cmbDriverPrinter are cleared and replaced in BindUi.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonUpdateKitPlans = new DevComponents.DotNetBar.ButtonX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.cmbKitPlan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonEditPrinter = new DevComponents.DotNetBar.ButtonX();
            this.ButtonAddPrinter = new DevComponents.DotNetBar.ButtonX();
            this.ButtonDeletePrinter = new DevComponents.DotNetBar.ButtonX();
            this.ButtonPrintTestPager = new DevComponents.DotNetBar.ButtonX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboBoxEx6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxEx5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbParallelPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx8 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.cmbSerialPortBaud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX84 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbSerialPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtIpAddressInput = new DevComponents.Editors.IpAddressInput();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.labelX95 = new DevComponents.DotNetBar.LabelX();
            this.cmbDriverPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.labelX96 = new DevComponents.DotNetBar.LabelX();
            this.labelX97 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddressInput)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.BackColor = System.Drawing.Color.White;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ButtonUpdateKitPlans);
            this.groupPanel4.Controls.Add(this.labelX85);
            this.groupPanel4.Controls.Add(this.cmbKitPlan);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.DrawTitleBox = false;
            this.groupPanel4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupPanel4.Location = new System.Drawing.Point(2, 10);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(654, 83);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 236;
            this.groupPanel4.Text = "选择厨打方案";
            // 
            // ButtonUpdateKitPlans
            // 
            this.ButtonUpdateKitPlans.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonUpdateKitPlans.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.ButtonUpdateKitPlans.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonUpdateKitPlans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonUpdateKitPlans.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonUpdateKitPlans.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonUpdateKitPlans.Location = new System.Drawing.Point(464, 8);
            this.ButtonUpdateKitPlans.Name = "ButtonUpdateKitPlans";
            this.ButtonUpdateKitPlans.Size = new System.Drawing.Size(116, 34);
            this.ButtonUpdateKitPlans.TabIndex = 238;
            this.ButtonUpdateKitPlans.Text = "更新方案";
            this.ButtonUpdateKitPlans.TextColor = System.Drawing.Color.White;
            this.ButtonUpdateKitPlans.Click += new System.EventHandler(this.OnUpdateKitPlans);
            // 
            // labelX85
            // 
            this.labelX85.BackColor = System.Drawing.Color.Transparent;
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX85.Location = new System.Drawing.Point(4, 14);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(77, 23);
            this.labelX85.TabIndex = 56;
            this.labelX85.Text = "厨打方案：";
            // 
            // cmbKitPlan
            // 
            this.cmbKitPlan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbKitPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitPlan.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbKitPlan.ForeColor = System.Drawing.Color.Black;
            this.cmbKitPlan.FormattingEnabled = true;
            this.cmbKitPlan.ItemHeight = 21;
            this.cmbKitPlan.Location = new System.Drawing.Point(83, 12);
            this.cmbKitPlan.Name = "cmbKitPlan";
            this.cmbKitPlan.Size = new System.Drawing.Size(370, 27);
            this.cmbKitPlan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbKitPlan.TabIndex = 57;
            this.cmbKitPlan.SelectedIndexChanged += new System.EventHandler(this.OnKitPlanChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.ButtonEditPrinter);
            this.groupPanel1.Controls.Add(this.ButtonAddPrinter);
            this.groupPanel1.Controls.Add(this.ButtonDeletePrinter);
            this.groupPanel1.Controls.Add(this.ButtonPrintTestPager);
            this.groupPanel1.Controls.Add(this.line2);
            this.groupPanel1.Controls.Add(this.checkBoxX34);
            this.groupPanel1.Controls.Add(this.comboBoxEx6);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.comboBoxEx4);
            this.groupPanel1.Controls.Add(this.comboBoxEx5);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.line1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.comboBoxEx3);
            this.groupPanel1.Controls.Add(this.cmbParallelPort);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.comboBoxEx8);
            this.groupPanel1.Controls.Add(this.comboBoxEx2);
            this.groupPanel1.Controls.Add(this.cmbPrinter);
            this.groupPanel1.Controls.Add(this.labelX46);
            this.groupPanel1.Controls.Add(this.cmbSerialPortBaud);
            this.groupPanel1.Controls.Add(this.labelX84);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.cmbSerialPort);
            this.groupPanel1.Controls.Add(this.cmbPort);
            this.groupPanel1.Controls.Add(this.txtIpAddressInput);
            this.groupPanel1.Controls.Add(this.labelX94);
            this.groupPanel1.Controls.Add(this.labelX95);
            this.groupPanel1.Controls.Add(this.cmbDriverPrinter);
            this.groupPanel1.Controls.Add(this.labelX96);
            this.groupPanel1.Controls.Add(this.labelX97);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupPanel1.Location = new System.Drawing.Point(2, 98);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(654, 261);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 237;
            this.groupPanel1.Text = "设置打印参数";
            // 
            // ButtonEditPrinter
            // 
            this.ButtonEditPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonEditPrinter.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.ButtonEditPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonEditPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonEditPrinter.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonEditPrinter.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonEditPrinter.Location = new System.Drawing.Point(312, 115);
            this.ButtonEditPrinter.Name = "ButtonEditPrinter";
            this.ButtonEditPrinter.Size = new System.Drawing.Size(81, 34);
            this.ButtonEditPrinter.TabIndex = 300;
            this.ButtonEditPrinter.Text = "修改";
            this.ButtonEditPrinter.TextColor = System.Drawing.Color.White;
            this.ButtonEditPrinter.Click += new System.EventHandler(this.OnButtonEditPrinterClick);
            // 
            // ButtonAddPrinter
            // 
            this.ButtonAddPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonAddPrinter.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.ButtonAddPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonAddPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAddPrinter.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonAddPrinter.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonAddPrinter.Location = new System.Drawing.Point(225, 115);
            this.ButtonAddPrinter.Name = "ButtonAddPrinter";
            this.ButtonAddPrinter.Size = new System.Drawing.Size(81, 34);
            this.ButtonAddPrinter.TabIndex = 299;
            this.ButtonAddPrinter.Text = "添加";
            this.ButtonAddPrinter.TextColor = System.Drawing.Color.White;
            this.ButtonAddPrinter.Click += new System.EventHandler(this.OnButtonAddPrinterClick);
            // 
            // ButtonDeletePrinter
            // 
            this.ButtonDeletePrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonDeletePrinter.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.ButtonDeletePrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonDeletePrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonDeletePrinter.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonDeletePrinter.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonDeletePrinter.Location = new System.Drawing.Point(399, 115);
            this.ButtonDeletePrinter.Name = "ButtonDeletePrinter";
            this.ButtonDeletePrinter.Size = new System.Drawing.Size(81, 34);
            this.ButtonDeletePrinter.TabIndex = 298;
            this.ButtonDeletePrinter.Text = "删除";
            this.ButtonDeletePrinter.TextColor = System.Drawing.Color.White;
            this.ButtonDeletePrinter.Click += new System.EventHandler(this.OnButtonDeletePrinterClick);
            // 
            // ButtonPrintTestPager
            // 
            this.ButtonPrintTestPager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonPrintTestPager.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.ButtonPrintTestPager.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonPrintTestPager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPrintTestPager.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonPrintTestPager.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonPrintTestPager.Location = new System.Drawing.Point(486, 115);
            this.ButtonPrintTestPager.Name = "ButtonPrintTestPager";
            this.ButtonPrintTestPager.Size = new System.Drawing.Size(88, 34);
            this.ButtonPrintTestPager.TabIndex = 297;
            this.ButtonPrintTestPager.Text = "打印测试";
            this.ButtonPrintTestPager.TextColor = System.Drawing.Color.White;
            this.ButtonPrintTestPager.Click += new System.EventHandler(this.OnButtonPrintTestPager);
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line2.Location = new System.Drawing.Point(9, 151);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(571, 10);
            this.line2.TabIndex = 296;
            this.line2.Text = "line2";
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX34.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX34.Location = new System.Drawing.Point(10, 120);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(206, 23);
            this.checkBoxX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX34.TabIndex = 295;
            this.checkBoxX34.Tag = "";
            this.checkBoxX34.Text = "打印机带切刀,允许自动切纸";
            // 
            // comboBoxEx6
            // 
            this.comboBoxEx6.DisplayMember = "Text";
            this.comboBoxEx6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx6.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx6.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx6.FormattingEnabled = true;
            this.comboBoxEx6.ItemHeight = 21;
            this.comboBoxEx6.Location = new System.Drawing.Point(479, 165);
            this.comboBoxEx6.Name = "comboBoxEx6";
            this.comboBoxEx6.Size = new System.Drawing.Size(56, 27);
            this.comboBoxEx6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx6.TabIndex = 294;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(409, 167);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(64, 23);
            this.labelX6.TabIndex = 293;
            this.labelX6.Text = "票号长度";
            // 
            // comboBoxEx4
            // 
            this.comboBoxEx4.DisplayMember = "Text";
            this.comboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx4.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx4.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx4.FormattingEnabled = true;
            this.comboBoxEx4.ItemHeight = 21;
            this.comboBoxEx4.Location = new System.Drawing.Point(479, 202);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.Size = new System.Drawing.Size(56, 27);
            this.comboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx4.TabIndex = 292;
            // 
            // comboBoxEx5
            // 
            this.comboBoxEx5.DisplayMember = "Text";
            this.comboBoxEx5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx5.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx5.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx5.FormattingEnabled = true;
            this.comboBoxEx5.ItemHeight = 21;
            this.comboBoxEx5.Location = new System.Drawing.Point(292, 202);
            this.comboBoxEx5.Name = "comboBoxEx5";
            this.comboBoxEx5.Size = new System.Drawing.Size(56, 27);
            this.comboBoxEx5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx5.TabIndex = 292;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(409, 204);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(64, 23);
            this.labelX3.TabIndex = 291;
            this.labelX3.Text = "打印延迟";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(225, 204);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 291;
            this.labelX5.Text = "出品份数";
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.line1.Location = new System.Drawing.Point(9, 104);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(571, 10);
            this.line1.TabIndex = 277;
            this.line1.Text = "line1";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(0, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(92, 23);
            this.labelX1.TabIndex = 56;
            this.labelX1.Text = "打印机型号：";
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx3.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ItemHeight = 21;
            this.comboBoxEx3.Location = new System.Drawing.Point(292, 165);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(56, 27);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx3.TabIndex = 290;
            // 
            // cmbParallelPort
            // 
            this.cmbParallelPort.DisplayMember = "Text";
            this.cmbParallelPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbParallelPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParallelPort.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbParallelPort.ForeColor = System.Drawing.Color.Black;
            this.cmbParallelPort.FormattingEnabled = true;
            this.cmbParallelPort.ItemHeight = 21;
            this.cmbParallelPort.Items.AddRange(new object[] {
            this.comboItem19,
            this.comboItem20});
            this.cmbParallelPort.Location = new System.Drawing.Point(390, 69);
            this.cmbParallelPort.MaxDropDownItems = 10;
            this.cmbParallelPort.Name = "cmbParallelPort";
            this.cmbParallelPort.Size = new System.Drawing.Size(184, 27);
            this.cmbParallelPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbParallelPort.TabIndex = 140;
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "LPT1";
            this.comboItem19.Value = "1";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "LPT2";
            this.comboItem20.Value = "2";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(225, 167);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(72, 23);
            this.labelX2.TabIndex = 287;
            this.labelX2.Text = "厨打份数";
            // 
            // comboBoxEx8
            // 
            this.comboBoxEx8.DisplayMember = "Text";
            this.comboBoxEx8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx8.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx8.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx8.FormattingEnabled = true;
            this.comboBoxEx8.ItemHeight = 21;
            this.comboBoxEx8.Location = new System.Drawing.Point(101, 165);
            this.comboBoxEx8.Name = "comboBoxEx8";
            this.comboBoxEx8.Size = new System.Drawing.Size(52, 27);
            this.comboBoxEx8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx8.TabIndex = 288;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBoxEx2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 21;
            this.comboBoxEx2.Location = new System.Drawing.Point(101, 202);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(52, 27);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx2.TabIndex = 289;
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DisplayMember = "Text";
            this.cmbPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbPrinter.ForeColor = System.Drawing.Color.Black;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.ItemHeight = 21;
            this.cmbPrinter.Location = new System.Drawing.Point(92, 2);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(186, 27);
            this.cmbPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbPrinter.TabIndex = 57;
            this.cmbPrinter.SelectedIndexChanged += new System.EventHandler(this.OnPrinterChanged);
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(10, 167);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(99, 23);
            this.labelX46.TabIndex = 285;
            this.labelX46.Text = "票头空白行数";
            // 
            // cmbSerialPortBaud
            // 
            this.cmbSerialPortBaud.DisplayMember = "Text";
            this.cmbSerialPortBaud.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSerialPortBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPortBaud.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbSerialPortBaud.ForeColor = System.Drawing.Color.Black;
            this.cmbSerialPortBaud.FormattingEnabled = true;
            this.cmbSerialPortBaud.ItemHeight = 21;
            this.cmbSerialPortBaud.Location = new System.Drawing.Point(484, 35);
            this.cmbSerialPortBaud.Name = "cmbSerialPortBaud";
            this.cmbSerialPortBaud.Size = new System.Drawing.Size(90, 27);
            this.cmbSerialPortBaud.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbSerialPortBaud.TabIndex = 139;
            // 
            // labelX84
            // 
            this.labelX84.BackColor = System.Drawing.Color.Transparent;
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX84.Location = new System.Drawing.Point(292, 4);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(92, 23);
            this.labelX84.TabIndex = 58;
            this.labelX84.Text = "打印机端口：";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(10, 204);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(99, 23);
            this.labelX4.TabIndex = 286;
            this.labelX4.Text = "票尾空白行数";
            // 
            // cmbSerialPort
            // 
            this.cmbSerialPort.DisplayMember = "Text";
            this.cmbSerialPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbSerialPort.ForeColor = System.Drawing.Color.Black;
            this.cmbSerialPort.FormattingEnabled = true;
            this.cmbSerialPort.ItemHeight = 21;
            this.cmbSerialPort.Location = new System.Drawing.Point(390, 35);
            this.cmbSerialPort.Name = "cmbSerialPort";
            this.cmbSerialPort.Size = new System.Drawing.Size(83, 27);
            this.cmbSerialPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbSerialPort.TabIndex = 138;
            // 
            // cmbPort
            // 
            this.cmbPort.DisplayMember = "Text";
            this.cmbPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbPort.ForeColor = System.Drawing.Color.Black;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.ItemHeight = 21;
            this.cmbPort.Location = new System.Drawing.Point(390, 2);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(184, 27);
            this.cmbPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbPort.TabIndex = 59;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.OnPortChanged);
            // 
            // txtIpAddressInput
            // 
            this.txtIpAddressInput.AutoOverwrite = true;
            this.txtIpAddressInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIpAddressInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIpAddressInput.ButtonCustom.Symbol = "\uF11C";
            this.txtIpAddressInput.ButtonCustom.Visible = true;
            this.txtIpAddressInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtIpAddressInput.Font = new System.Drawing.Font("宋体", 12F);
            this.txtIpAddressInput.Location = new System.Drawing.Point(92, 69);
            this.txtIpAddressInput.Name = "txtIpAddressInput";
            this.txtIpAddressInput.Size = new System.Drawing.Size(186, 26);
            this.txtIpAddressInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtIpAddressInput.TabIndex = 137;
            this.txtIpAddressInput.Value = "127.0.0.1";
            this.txtIpAddressInput.ButtonCustomClick += new System.EventHandler(this.OnIpAddressCustomClick);
            // 
            // labelX94
            // 
            this.labelX94.BackColor = System.Drawing.Color.Transparent;
            this.labelX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX94.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX94.Location = new System.Drawing.Point(-1, 37);
            this.labelX94.Name = "labelX94";
            this.labelX94.Size = new System.Drawing.Size(92, 23);
            this.labelX94.TabIndex = 132;
            this.labelX94.Text = "驱动打印：";
            this.labelX94.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX95
            // 
            this.labelX95.BackColor = System.Drawing.Color.Transparent;
            this.labelX95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX95.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX95.Location = new System.Drawing.Point(291, 33);
            this.labelX95.Name = "labelX95";
            this.labelX95.Size = new System.Drawing.Size(92, 31);
            this.labelX95.TabIndex = 136;
            this.labelX95.Text = "串口参数：";
            this.labelX95.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbDriverPrinter
            // 
            this.cmbDriverPrinter.DisplayMember = "Text";
            this.cmbDriverPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDriverPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriverPrinter.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbDriverPrinter.ForeColor = System.Drawing.Color.Black;
            this.cmbDriverPrinter.FormattingEnabled = true;
            this.cmbDriverPrinter.ItemHeight = 21;
            this.cmbDriverPrinter.Items.AddRange(new object[] {
            this.comboItem21});
            this.cmbDriverPrinter.Location = new System.Drawing.Point(92, 35);
            this.cmbDriverPrinter.Name = "cmbDriverPrinter";
            this.cmbDriverPrinter.Size = new System.Drawing.Size(186, 27);
            this.cmbDriverPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbDriverPrinter.TabIndex = 133;
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "None";
            // 
            // labelX96
            // 
            this.labelX96.BackColor = System.Drawing.Color.Transparent;
            this.labelX96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX96.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX96.Location = new System.Drawing.Point(-2, 67);
            this.labelX96.Name = "labelX96";
            this.labelX96.Size = new System.Drawing.Size(92, 31);
            this.labelX96.TabIndex = 135;
            this.labelX96.Text = "网口参数：";
            this.labelX96.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX97
            // 
            this.labelX97.BackColor = System.Drawing.Color.Transparent;
            this.labelX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX97.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX97.Location = new System.Drawing.Point(292, 67);
            this.labelX97.Name = "labelX97";
            this.labelX97.Size = new System.Drawing.Size(92, 31);
            this.labelX97.TabIndex = 134;
            this.labelX97.Text = "并口参数：";
            this.labelX97.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX14.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX14.Location = new System.Drawing.Point(126, 3);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(119, 23);
            this.checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX14.TabIndex = 294;
            this.checkBoxX14.Tag = "KitchenAllowGuadanChuda";
            this.checkBoxX14.Text = "允许挂单厨打";
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX13.Location = new System.Drawing.Point(4, 3);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(116, 23);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 293;
            this.checkBoxX13.Tag = "KitchenAllowChuda";
            this.checkBoxX13.Text = "允许厨打";
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX9.Location = new System.Drawing.Point(4, 32);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(116, 23);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 292;
            this.checkBoxX9.Tag = "KitchenAllowChupin";
            this.checkBoxX9.Text = "允许出品打印";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(258, 3);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 295;
            this.checkBoxX1.Tag = "KitchenAllowTuidanChuda";
            this.checkBoxX1.Text = "允许退单厨打";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX2.Location = new System.Drawing.Point(126, 32);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 296;
            this.checkBoxX2.Tag = "KitchenAllowGuadanChupin";
            this.checkBoxX2.Text = "允许挂单出品";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX3.Location = new System.Drawing.Point(258, 32);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 297;
            this.checkBoxX3.Tag = "KitchenAllowTuidanChupin";
            this.checkBoxX3.Text = "允许退单出品";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX4.Location = new System.Drawing.Point(390, 3);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(115, 23);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 298;
            this.checkBoxX4.Tag = "KitchenAllowWaimaiChuda";
            this.checkBoxX4.Text = "允许外卖厨打";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX5.Location = new System.Drawing.Point(390, 32);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(115, 23);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 299;
            this.checkBoxX5.Tag = "KitchenAllowWaimaiChupin";
            this.checkBoxX5.Text = "允许外卖出品";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.checkBoxX11);
            this.groupPanel2.Controls.Add(this.checkBoxX10);
            this.groupPanel2.Controls.Add(this.checkBoxX8);
            this.groupPanel2.Controls.Add(this.checkBoxX7);
            this.groupPanel2.Controls.Add(this.checkBoxX6);
            this.groupPanel2.Controls.Add(this.checkBoxX1);
            this.groupPanel2.Controls.Add(this.checkBoxX5);
            this.groupPanel2.Controls.Add(this.checkBoxX9);
            this.groupPanel2.Controls.Add(this.checkBoxX4);
            this.groupPanel2.Controls.Add(this.checkBoxX13);
            this.groupPanel2.Controls.Add(this.checkBoxX3);
            this.groupPanel2.Controls.Add(this.checkBoxX14);
            this.groupPanel2.Controls.Add(this.checkBoxX2);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.DrawTitleBox = false;
            this.groupPanel2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupPanel2.Location = new System.Drawing.Point(2, 363);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(654, 137);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 300;
            this.groupPanel2.Text = "厨打参数设置";
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX11.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX11.Location = new System.Drawing.Point(271, 61);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(141, 23);
            this.checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX11.TabIndex = 304;
            this.checkBoxX11.Tag = "KitchenAllowWaimaiChudaLabel";
            this.checkBoxX11.Text = "允许外卖厨打标签";
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX10.Location = new System.Drawing.Point(126, 61);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(139, 23);
            this.checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX10.TabIndex = 303;
            this.checkBoxX10.Tag = "KitchenAllowGuadanChudaLabel";
            this.checkBoxX10.Text = "允许挂单厨打标签";
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX8.Location = new System.Drawing.Point(4, 61);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(116, 23);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX8.TabIndex = 302;
            this.checkBoxX8.Tag = "KitchenAllowChudaLabel";
            this.checkBoxX8.Text = "允许厨打标签";
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX7.Location = new System.Drawing.Point(511, 32);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(145, 23);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 301;
            this.checkBoxX7.Tag = "KitchenAllowSuitChupin";
            this.checkBoxX7.Text = "允许出品套餐主菜";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX6.Location = new System.Drawing.Point(511, 3);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(144, 23);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 300;
            this.checkBoxX6.Tag = "KitchenAllowSuitChuda";
            this.checkBoxX6.Text = "允许厨打套餐主菜";
            // 
            // KitchenPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel4);
            this.Name = "KitchenPrinter";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(658, 505);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddressInput)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX85;
        /// <summary>
        /// Items are KeyValuePair entries of the plan dictionary, which is also kept in Tag.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbKitPlan;
        private DevComponents.DotNetBar.ButtonX ButtonUpdateKitPlans;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbParallelPort;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        /// <summary>
        /// Tag holds the selected plan's saved PrinterItem, or the default printer before any plan
        /// is chosen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrinter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSerialPortBaud;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSerialPort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPort;
        private DevComponents.Editors.IpAddressInput txtIpAddressInput;
        private DevComponents.DotNetBar.LabelX labelX94;
        private DevComponents.DotNetBar.LabelX labelX95;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDriverPrinter;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.DotNetBar.LabelX labelX96;
        private DevComponents.DotNetBar.LabelX labelX97;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx8;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx6;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx5;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// The per-plan auto-cut flag, stored as CutPager; it sits in groupPanel1, so the checkbox
        /// key scans over groupPanel2 do not touch it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        /// <summary>
        /// BindUi and NewChanged scan every CheckBoxX in this panel, so each checkbox placed here
        /// needs its config key in Tag.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.ButtonX ButtonEditPrinter;
        private DevComponents.DotNetBar.ButtonX ButtonAddPrinter;
        private DevComponents.DotNetBar.ButtonX ButtonDeletePrinter;
        private DevComponents.DotNetBar.ButtonX ButtonPrintTestPager;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
    }
}
