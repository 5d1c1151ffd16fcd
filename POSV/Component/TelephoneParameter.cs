/*
 * Edits the settings for two serial-port telephone devices, plus an incoming-number prefix and a
 * local area code, all kept as one JSON value under the key "telephone_parameter" in the "device"
 * group of pos_config. OnLoad fills the port and baud lists, then InitUi reads the group on a
 * background task, stores any default keys the table lacks, and hands the result to BindUi on the
 * UI thread. BindUi fills the controls, keeps the parsed parameters in Tag as the baseline and
 * sets _inited. NewChanged compares the controls with that baseline and returns at most one Config
 * row. SaveChanged writes rows in one transaction, then moves the baseline and reloads the group.
 */
using DevComponents.DotNetBar;
using NLog;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class TelephoneParameter : AbstractParameter
    {
        /// <summary>
        /// Stays false until BindUi has filled the controls and set Tag, so NewChanged reports no
        /// changes while loading or after a failed load.
        /// </summary>
        private bool _inited = false;
        /// <summary>
        /// Copy of the whole "device" group as last bound, replaced on every BindUi.
        /// </summary>
        private Dictionary<String, String> _oldValue = new Dictionary<string, string>();
        private Dictionary<String, String> _newValue = new Dictionary<string, string>();

        public TelephoneParameter()
        {
            InitializeComponent();
            // Overrides the designer's Multiline = true so both boxes are single-line.
            txtAreaCode.Multiline = false;
            txtPrefix.Multiline = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the lists are not filled and no database load starts.
            if (this.DesignMode) return;
            this.BackColor = Color.Transparent;
            // Clearing first keeps a repeated load from duplicating items; the lists must be
            // filled before InitUi, because BindUi selects entries by searching them.
            this.cmbSerialPort1.Items.Clear();
            this.cmbSerialPort1.Items.AddRange(Constant.COM_PORT_NAME_VALUE);
            this.cmbSerialPortBaud1.Items.Clear();
            this.cmbSerialPortBaud1.Items.AddRange(Constant.COM_PORT_BAUD_VALUE);
            this.cmbSerialPort2.Items.Clear();
            this.cmbSerialPort2.Items.AddRange(Constant.COM_PORT_NAME_VALUE);
            this.cmbSerialPortBaud2.Items.Clear();
            this.cmbSerialPortBaud2.Items.AddRange(Constant.COM_PORT_BAUD_VALUE);
            InitUi();
        }

        private void InitUi()
        {
            // Reset before the asynchronous load so NewChanged returns nothing until the new data
            // is bound.
            _inited = false;
            Task.Factory.StartNew<Dictionary<String, String>>(() =>
            {
                Dictionary<String, String> data = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // Builds a map of each key to its value for the "device" group only.
                    data = db.Dictionary<String, String>(string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "device"));
                }

                Dictionary<string, string> dvalue = ConfigConstant.DeviceGroupDefaultValue();
                if (data != null)
                {
                    // Default keys the table lacks. Example: if the defaults hold A, B and C and
                    // the table holds only A, rows for B and C are saved with new ids and merged
                    // in, so BindUi receives all three.
                    Dictionary<String, String> missing = dvalue.Where(x => !data.ContainsKey(x.Key))
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    if (missing != null && missing.Keys.Count > 0)
                    {
                        List<Config> list = new List<Config>();
                        foreach (KeyValuePair<string, string> pair in missing)
                        {
                            Config c = new Config();
                            c.Id = IdWorkerUtils.Instance.NextId();
                            c.Group = "device";
                            c.TenantId = Global.Instance.Authc.TenantId;
                            c.Keys = pair.Key;
                            c.Values = pair.Value;
                            list.Add(c);
                        }
                        SaveChanged(list);
                        data = data.Concat(missing).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                else
                {
                    // With no result, every default value is used and each is saved as a new row.
                    data = dvalue;
                    List<Config> list = new List<Config>();
                    foreach (KeyValuePair<string, string> pair in dvalue)
                    {
                        Config c = new Config();
                        c.Id = IdWorkerUtils.Instance.NextId();
                        c.Group = "device";
                        c.TenantId = Global.Instance.Authc.TenantId;
                        c.Keys = pair.Key;
                        c.Values = pair.Value;
                        list.Add(c);
                    }
                    SaveChanged(list);
                }
                return data;
            }).ContinueWith((task) =>
            {
                // On failure the error is logged and the controls stay unbound, leaving _inited
                // false.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载来电参数设置异常");
                    return;
                }
                // The continuation runs on a pool thread, so binding is sent to the control's UI
                // thread.
                Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });
        }

        private void BindUi(Dictionary<String, String> data)
        {
            _oldValue.Clear();
            _oldValue = ObjectUtils.Copy(data);
            _newValue.Clear();
            // The indexer throws KeyNotFoundException if the map has no "telephone_parameter"
            // entry.
            TelephoneCatParameter item = JsonUtils.Deserialize<TelephoneCatParameter>(data["telephone_parameter"]);
            this.txtPrefix.Text = item.Prefix;
            this.txtAreaCode.Text = item.AreaCode;
            // Only entries named "电话1" and "电话2" reach a control; any other name is ignored.
            foreach (CatParameter cp in item.Parameter)
            {
                switch (cp.Name)
                {
                    case "电话1":
                        this.chkCat1.Checked = cp.Enable;
                        // FindString returns the first item that begins with the text, or -1 when
                        // none does, which leaves the box with nothing selected.
                        this.cmbSerialPort1.SelectedIndex = this.cmbSerialPort1.FindString(cp.Port);
                        this.cmbSerialPortBaud1.SelectedIndex = this.cmbSerialPortBaud1.FindString(cp.Baud.ToString());
                        break;
                    case "电话2":
                        this.chkCat2.Checked = cp.Enable;
                        this.cmbSerialPort2.SelectedIndex = this.cmbSerialPort2.FindString(cp.Port);
                        this.cmbSerialPortBaud2.SelectedIndex = this.cmbSerialPortBaud2.FindString(cp.Baud.ToString());
                        break;
                }
            }
            // Baseline that NewChanged compares against and falls back to for unselected lists.
            this.Tag = item;
            _inited = true;
        }

        public List<Config> NewChanged()
        {
            List<Config> newValue = new List<Config>();
            // Before binding, an empty list means no changes.
            if (!_inited) return newValue;
            int baud = 9600;
            TelephoneCatParameter item = new TelephoneCatParameter();
            item.Prefix = this.txtPrefix.Text.Trim();
            item.AreaCode = this.txtAreaCode.Text.Trim();
            item.Parameter = new List<CatParameter>();
            TelephoneCatParameter tag = this.Tag as TelephoneCatParameter;
            // A port or baud that is in none of the lists is bound with nothing selected; it is
            // kept as bound.
            CatParameter bound1 = tag.Parameter.Find(x => x.Name == "电话1") ?? new CatParameter();
            CatParameter bound2 = tag.Parameter.Find(x => x.Name == "电话2") ?? new CatParameter();
            CatParameter cp = new CatParameter();
            cp.Name = "电话1";
            cp.Enable = chkCat1.Checked;
            cp.Port = Convert.ToString(cmbSerialPort1.SelectedItem ?? bound1.Port);
            // SelectedItem, or the bound baud when nothing is selected, is parsed as text: "9600"
            // gives 9600, and text that is not a number gives 0.
            Int32.TryParse(Convert.ToString(cmbSerialPortBaud1.SelectedItem ?? bound1.Baud), out baud);
            cp.Baud = baud;
            item.Parameter.Add(cp);
            CatParameter cp2 = new CatParameter();
            cp2.Name = "电话2";
            cp2.Enable = chkCat2.Checked;
            cp2.Port = Convert.ToString(cmbSerialPort2.SelectedItem ?? bound2.Port);
            Int32.TryParse(Convert.ToString(cmbSerialPortBaud2.SelectedItem ?? bound2.Baud), out baud);
            cp2.Baud = baud;
            item.Parameter.Add(cp2);
            // Whether anything changed depends on TelephoneCatParameter.Equals; when the two are
            // equal, the list is returned empty.
            if (!item.Equals(tag))
            {
                Config c = new Config();
                c.Id = IdWorkerUtils.Instance.NextId();
                c.Group = "device";
                c.TenantId = Global.Instance.Authc.TenantId;
                c.Keys = "telephone_parameter";
                // Both devices, the prefix and the area code are stored together as one serialized
                // value.
                c.Values = JsonUtils.Serialize(item);
                newValue.Add(c);
            }
            return newValue;
        }

        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            bool bl = true;
            string msg = "参数更新成功";
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    using (ITransaction transaction = db.GetTransaction())
                    {
                        // All rows share one transaction; an exception before Complete means none
                        // of them are kept.
                        foreach (Config rec in data) db.Save(rec);
                        transaction.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failure is reported through the returned tuple and the log; it is not rethrown.
                bl = false;
                msg = "参数更新异常";
                LOGGER.Error(ex, msg);
            }
            finally
            {
                // Only after a successful save is _newValue cleared, the saved parameters made the
                // baseline in Tag and the "device" group reloaded.
                if (bl)
                {
                    // If several rows carry the key, the last one becomes the baseline; a list
                    // without it leaves Tag as it was.
                    data.FindAll(x => x.Keys == "telephone_parameter").ForEach(x => this.Tag = JsonUtils.Deserialize<TelephoneCatParameter>(x.Values));
                    _newValue.Clear();
                    // An empty list still commits and triggers this reload.
                    Global.Instance.ReloadConfig("device");
                }
            }
            return new Tuple<bool, string>(bl, msg);
        }

        private void OnKeyboardClick(object sender, EventArgs e)
        {
            // Both text boxes' keyboard buttons are wired here, so sender selects which box
            // receives the on-screen numeric input.
            NormalTextBox textBox = sender as NormalTextBox;
            NumericKeyboard.ShowKeyboard(this, textBox);
        }
    }
}
