/*
 * Loads, shows and saves the scale settings stored in the pos_config table under the group
 * "steelyard", and lets the user test a scale connection. On load the brand combo is filled from
 * the enum names, then InitUi reads the group on a worker task, stores any default keys that are
 * not in the table yet, and hands the merged dictionary to BindUi on the UI thread. BindUi keeps
 * those values in _oldValue and sets the combo boxes and the check boxes of groupPanel2, each of
 * which holds its config key in Tag. NewChanged compares the controls with that state and returns
 * only changed rows, and SaveChanged writes them in one transaction and, on success, updates the
 * state, reloads the group and restarts the scale reader through MsgEvent.
 */
using DevComponents.DotNetBar.Controls;
using NLog;
using POSV.Bean;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Component
{

    [ToolboxItem(true)]
    public partial class WeightParameter : AbstractParameter
    {

        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Last values known to be stored, by config key; NewChanged compares the controls against
        /// it and SaveChanged overwrites entries after a successful write.
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();

        /// <summary>
        /// Check box values that differ from _oldValue; entries survive across NewChanged calls and
        /// are only cleared by a successful SaveChanged.
        /// </summary>
        private Dictionary<string, string> _newValue = new Dictionary<string, string>();


        /// <summary>
        /// Stays false until BindUi has filled every control, so NewChanged returns an empty list
        /// while loading is running or after loading failed.
        /// </summary>
        private bool _inited;

        /// <summary>
        /// Enum names in declaration order; the brand combo text is parsed back with Enum.Parse, so
        /// its items must stay exact enum names.
        /// </summary>
        private string[] steelyardBrand = Enum.GetNames(typeof(SteelyardBrandEnum));

        public WeightParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e);

            // In the designer nothing is loaded, so no database or global state is touched.
            if (DesignMode) { return; }

            // 将透明色传递到子组件 
            this.BackColor = System.Drawing.Color.Transparent;

            cmbSteelyardBrand.DataSource = steelyardBrand;
            // The first brand is shown until BindUi selects the stored one.
            cmbSteelyardBrand.SelectedIndex = 0;

            InitUi();
        }


        private void InitUi()
        {
            // Reset first so that NewChanged reports nothing while the reload runs.
            _inited = false;
            Task.Factory.StartNew(() =>
            {
                Dictionary<string, string> data = null;

                // The same SyncLock guards the database in SaveChanged, so reads and writes of the
                // configuration do not overlap.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        data = db.Dictionary<string, string>("select [keys],[values] from [pos_config] where [group] = 'steelyard';");
                    }
                }

                // Default value for each steelyard key; it decides which keys must exist after
                // loading.
                var defaultData = ConfigConstant.SteelyardGroupDefaultValue();

                if (data != null)
                {
                    // Keeps only defaults whose key is not stored yet. Example: stored {A},
                    // defaults {A, B} gives ntemp {B}; B is saved and added, while A keeps its
                    // stored value.
                    Dictionary<string, string> ntemp = defaultData.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

                    if (ntemp != null && ntemp.Keys.Count > 0)
                    {
                        List<Config> configs = new List<Config>();

                        foreach (var kvp in ntemp)
                        {
                            // 初始化配置信息
                            var config = new Config();
                            config.Id = IdWorkerUtils.Instance.NextId();
                            config.Group = "steelyard";
                            config.TenantId = Global.Instance.Authc.TenantId;
                            config.Keys = kvp.Key;
                            config.Values = kvp.Value;
                            configs.Add(config);
                        }
                        // On success SaveChanged also writes _oldValue, reloads the group and
                        // sends the close and start messages, all from this worker thread.
                        this.SaveChanged(configs);
                        // ntemp holds only keys missing from data, so the concatenation has no
                        // duplicate keys and ToDictionary does not throw.
                        data = data.Concat(ntemp).ToDictionary(x => x.Key, x => x.Value);

                    }
                }
                else
                {
                    // With no result from the query, every default is both used and written.
                    data = defaultData;
                    // 初始化电子秤参数
                    List<Config> configs = new List<Config>();
                    foreach (var kvp in defaultData)
                    {
                        // 初始化配置信息
                        var config = new Config();
                        config.Id = IdWorkerUtils.Instance.NextId();
                        config.Group = "steelyard";
                        config.TenantId = Global.Instance.Authc.TenantId;
                        config.Keys = kvp.Key;
                        config.Values = kvp.Value;
                        configs.Add(config);
                    }
                    this.SaveChanged(configs);
                }
                return data;
            }).ContinueWith(task =>
            {
                // A failure is only logged; _inited stays false, so the controls keep their
                // initial values and NewChanged saves nothing.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载标签打印参数设置异常");
                    return;
                }

                // The continuation runs off the UI thread, so BindUi is marshalled through Invoke,
                // which waits until binding is done.
                this.Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });
        }

        private void BindUi(Dictionary<string, string> data)
        {
            this._oldValue.Clear();
            // This becomes the baseline that NewChanged compares against; pending values are
            // dropped with it.
            this._oldValue = ObjectUtils.Copy(data);
            this._newValue.Clear();


            this.cmbSerialPort.Items.Clear();
            // The item lists are rebuilt on every bind, so the FindString calls below search these
            // constant lists.
            this.cmbSerialPort.Items.AddRange(Constant.COM_PORT_NAME_VALUE);
            this.cmbSerialPortBaud.Items.Clear();
            this.cmbSerialPortBaud.Items.AddRange(Constant.COM_PORT_BAUD_VALUE);
            // 电子全参数 
            if (data.ContainsKey("SteelyardDeviceParameter"))
            {
                var param = JsonUtils.Deserialize<SteelyardParam>(data["SteelyardDeviceParameter"]);
                // The parsed parameter is kept in Tag as the stored state; NewChanged compares a
                // freshly built parameter with it.
                this.cmbSteelyardBrand.Tag = param;

                // FindString picks the first item whose text starts with the given value and
                // returns -1 when none does, which leaves the combo without a selection.
                cmbSteelyardBrand.SelectedIndex = this.cmbSteelyardBrand.FindString(param.Name.ToString());

                this.cmbSerialPort.SelectedIndex = this.cmbSerialPort.FindString(param.Port);
                this.cmbSerialPortBaud.SelectedIndex = this.cmbSerialPortBaud.FindString(param.Baud.ToString());


            }
            else
            {
                // Without a stored parameter the first brand is shown and the port and baud combos
                // keep no selection.
                cmbSteelyardBrand.SelectedIndex = 0;
            }

            // 开关
            foreach (var c in this.groupPanel2.Controls)
            {
                // Only "1" checks a box; any other value or a missing key unchecks it. Invisible
                // check boxes are still in Controls and are bound too.
                if (c is CheckBoxX)
                {
                    var check = c as CheckBoxX;
                    var key = check.Tag.ToString();


                    if (data.ContainsKey(key))
                    {
                        var value = data[key].ToString();
                        check.Checked = "1".Equals(value);
                    }
                    else
                    {
                        check.Checked = false;
                    }
                }
            }

            // Set last, only after every control reflects data.
            _inited = true;
        }

        /// <summary>
        /// Builds the rows to save without saving them; each call creates rows with new Ids. The
        /// parameter row comes from comparing the combos with Tag, the switch rows from _newValue.
        /// </summary>
        public List<Config> NewChanged()
        {
            List<Config> result = new List<Config>();
            if (!_inited)
            {
                return result;
            }


            // 电子秤参数
            var steeyard = new SteelyardParam();
            // Uses the current, possibly unsaved, combo texts; the brand text must be an enum name
            // or Parse throws.
            steeyard.Name = (SteelyardBrandEnum)Enum.Parse(typeof(SteelyardBrandEnum), this.cmbSteelyardBrand.Text);
            steeyard.Port = this.cmbSerialPort.Text;
            steeyard.Baud = StringUtils.GetInt(this.cmbSerialPortBaud.Text);
            SteelyardParam tempSteeyard = this.cmbSteelyardBrand.Tag as SteelyardParam;
            // Tag is refreshed by SaveChanged, so after a save the parameter row appears again
            // only after another change.
            if (!steeyard.Equals(tempSteeyard))
            {
                var config = new Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "steelyard";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = "SteelyardDeviceParameter";
                config.Values = JsonUtils.Serialize(steeyard);

                result.Add(config);
            }

            // 开关
            foreach (var c in this.groupPanel2.Controls)
            {
                if (c is CheckBoxX)
                {
                    var check = c as CheckBoxX;
                    var key = check.Tag.ToString();

                    // A check box with an empty Tag is skipped and never saved.
                    if (!string.IsNullOrEmpty(key))
                    {

                        // Example: stored "0" and the box is checked gives "1", which differs and
                        // is queued; unchecking it again gives "0", which matches and removes the
                        // entry.
                        var value = check.Checked ? "1" : "0";
                        // A key missing from _oldValue is always written. _newValue drops a key
                        // whose value matches _oldValue again, and a successful save clears it.
                        if (!this._oldValue.ContainsKey(key) || !this._oldValue[key].Equals(value))
                        {
                            this._newValue[key] = value;
                        }
                        else
                        {
                            this._newValue.Remove(key);
                        }
                    }
                }
            }

            // Every pending entry becomes a row, including entries queued by earlier calls that
            // were not saved yet.
            foreach (var kvp in this._newValue)
            {
                Config config = new Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "steelyard";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = kvp.Key;
                config.Values = kvp.Value;

                result.Add(config);
            }

            return result;
        }


        /// <summary>
        /// Writes all rows in one transaction under SyncLock and returns whether it worked plus a
        /// message for the user. An exception before Complete is caught, logged, and reported as
        /// false.
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            bool succ = true;
            string msg = "参数更新成功";
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            foreach (var config in data)
                            {
                                db.Save(config);
                            }

                            // Complete is reached only after every Save returned without an
                            // exception.
                            trans.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                succ = false;
                msg = "参数更新异常";
                LOGGER.Error(ex, msg);
            }
            finally
            {
                // State changes only on success; after a failure _oldValue and _newValue stay as
                // they were, so the next NewChanged returns the same rows again.
                if (succ)
                {
                    foreach (var config in data)
                    {

                        var key = config.Keys;
                        var value = config.Values;

                        // Saved values become the baseline, so these keys compare equal on the
                        // next NewChanged.
                        this._oldValue[key] = value;

                        if ("SteelyardDeviceParameter".Equals(key))
                        {
                            // Keeps Tag matching the stored parameter, which the comparison in
                            // NewChanged relies on.
                            cmbSteelyardBrand.Tag = JsonUtils.Deserialize<SteelyardParam>(value);
                        }
                    }

                    // Cleared completely, including entries that were not part of data.
                    this._newValue.Clear();

                    // 重新加载配置项
                    Global.Instance.ReloadConfig("steelyard");

                    // 更新波特率
                    this.UpdateSteelyardUi();
                }
            }

            return new Tuple<bool, string>(succ, msg);

        }

        /// <summary>
        /// The reader is closed before it is started so it restarts with the configuration just
        /// reloaded; this order is required.
        /// </summary>
        private void UpdateSteelyardUi()
        {
            // 先关闭当前后开启当前的
            MsgEvent.Send("currentSteelyardStatus:change", "close");
            MsgEvent.Send("currentSteelyardStatus:change", "start");
        }


        private void OnTestSteelyardClick(object sender, EventArgs e)
        {
            // This stops the running scale reader before the test uses the same port. The BASHAN,
            // KELI and YATELEC branches always send "start" afterwards.
            MsgEvent.Send("currentSteelyardStatus:change", "close");

            // The test uses the current combo values, whether saved or not.
            var name = (SteelyardBrandEnum)Enum.Parse(typeof(SteelyardBrandEnum), this.cmbSteelyardBrand.Text);
            var port = this.cmbSerialPort.Text;
            var baud = StringUtils.GetInt(this.cmbSerialPortBaud.Text);

            switch (name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    {
                        // The first branch waits one second after the close message, then asks
                        // WeightApi for a reading; an empty or null result counts as failure, and
                        // an exception is logged without a message box.
                        Thread.Sleep(1000);
                        SteelyardParam param = new SteelyardParam();
                        param.Name = name;
                        param.Port = port;
                        param.Baud = baud;
                        try
                        {
                            var test = WeightApi.GetAllValue(param);

                            if (string.IsNullOrEmpty(test))
                            {
                                MessageBox.Show(this, $@"连接失败", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(this, $@"连接成功:{test}  如需使用，请重启程序", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, "测试连接秤异常");
                        }

                        MsgEvent.Send("currentSteelyardStatus:change", "start");
                    }
                    break;
                case SteelyardBrandEnum.凯士PRPLUS404:
                case SteelyardBrandEnum.凯士PRPLUS216:
                    {
                        // This modal box blocks until the user confirms, before the port is
                        // opened.
                        MessageBox.Show("请先移除秤上物品，然后点确定，2秒后，放置物品");


                        // This branch opens the port itself and gathers the bytes raised by the
                        // receive event into serialBytes.
                        SerialPortExtension core = new SerialPortExtension();
                        var isSucc = false;
                        try
                        {
                            byte[] serialBytes = new byte[0];

                            core.ReceiveDataEvent += (o, args) =>
                            {
                                byte[] buffer = args.ReceivedBytes;
                                if (buffer.Length > 0)
                                {

                                    // A chunk that begins with bytes 10 then 13 discards what was
                                    // gathered and starts a new buffer with that chunk.
                                    if (buffer.Length > 1 && buffer[0] == 10 && buffer[1] == 13)
                                    {
                                        serialBytes = new byte[0];

                                        serialBytes = serialBytes.Concat(buffer).ToArray();

                                        return;
                                    }

                                    serialBytes = serialBytes.Concat(buffer).ToArray();


                                    if (name == SteelyardBrandEnum.凯士PRPLUS404)
                                    {
                                        // Success needs the buffer length to equal 25 exactly
                                        // after some chunk; for the other model below it must
                                        // equal 7.
                                        if (serialBytes.Length == 25)
                                        {
                                            var t1 = System.Text.Encoding.Default.GetString(serialBytes.Skip(2).Take(6).ToArray());
                                            var t2 = System.Text.Encoding.Default.GetString(serialBytes.Skip(10).Take(6).ToArray());
                                            var t3 = System.Text.Encoding.Default.GetString(serialBytes.Skip(18).ToArray());

                                            isSucc = true;
                                        }
                                    }
                                    else if (name == SteelyardBrandEnum.凯士PRPLUS216)
                                    {
                                        // C7 Gross  00000.00  kg 95   正行
                                        // C7   -   0000.00  kg      倒行
                                        // C7 -0000.00  kg       继续倒略为浪费资源
                                        if (serialBytes.Length == 7)
                                        {
                                            var value = System.Text.Encoding.Default.GetString(serialBytes.Skip(2).Take(6).ToArray());
                                            isSucc = true;
                                        }
                                    }

                                }
                            };
                            // Port settings are passed as strings: 8 data bits, 1 stop bit, "0",
                            // and parity None.
                            core.Open(port, baud.ToString(), "8", "1", "0", "None");

                            // The UI thread sleeps five seconds while the receive event, on
                            // another thread, sets the captured isSucc.
                            Thread.Sleep(5000);

                            core.Close();
                            core = null;

                            if (isSucc)
                            {
                                MessageBox.Show(this, $@"连接成功！如需使用，请重启程序", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(this, $@"连接失败", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            MsgEvent.Send("currentSteelyardStatus:change", "start");
                        }
                        catch (Exception ex)
                        {
                            // On an exception the start message is still sent, so the reader comes
                            // back.
                            MessageBox.Show("凯士PRPLUS检测异常！");
                            LOGGER.Error(ex, "测试凯士PRPLUS连接秤异常");
                            MsgEvent.Send("currentSteelyardStatus:change", "start");
                        }
                    }
                    break;
                case SteelyardBrandEnum.龙飞C2:
                case SteelyardBrandEnum.龙飞C3:
                    {
                        try
                        {
                            var test = WeightApi.GetAllValue(new SteelyardParam
                            {
                                Name = name,
                                Port = port,
                                Baud = baud
                            });

                            // A reading needs at least 16 characters; the weight is the text
                            // between the first character and the first 'P'. Example:
                            // "X1.2345P..." gives "1.2345", rounded to three places. Without a
                            // 'P', Substring gets a negative length and throws, which ends in the
                            // catch below.
                            if (!string.IsNullOrEmpty(test) && test.Length >= 16)
                            {
                                var value = test.Substring(1, test.IndexOf('P') - 1);
                                var count = DecimalUtils.ToRound(StringUtils.GetDecimal(value), 3);
                                MessageBox.Show(this, $@"连接成功:{string.Format("重量:{0};如需使用，请重启程序", count)}", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show(this, $@"连接失败", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, $@"{name}秤测试连接异常");
                            MessageBox.Show("检测异常！");
                        }
                        finally
                        {
                            // The finally sends start for this branch whether the test worked,
                            // failed or threw.
                            MsgEvent.Send("currentSteelyardStatus:change", "start");
                        }
                    }
                    break;
            }
        }

    }



}
