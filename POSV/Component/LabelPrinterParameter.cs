/*
 * Loads the "peripheral" config group for the label printer, shows it on the designer controls,
 * and turns the user's edits back into Config rows. OnLoad fills the fixed lists and calls InitUi.
 * InitUi reads the rows on a background task, stores any missing default keys, and then runs
 * BindUi on the UI thread. BindUi takes a baseline copy in _oldValue and sets _inited. After that,
 * a caller uses NewChanged to get only the changed rows and SaveChanged to store them. The saved
 * printer lives in cmbCashierTicketPrinter.Tag. Picking a printer raises OnLabelPrinterChanged,
 * which sets the port, and that raises OnLabelPrinterPortChanged to fill in the port fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Printer;
using POSV.Utils;
using Config = POSV.Entity.Config;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class LabelPrinterParameter : AbstractParameter
    {
        /// <summary>
        /// Holds the values as last loaded or saved; NewChanged compares against it. It is not
        /// readonly because BindUi replaces it with a copy of the loaded data.
        /// </summary>
        private Dictionary<String, String> _oldValue = new Dictionary<string, string>();
        /// <summary>
        /// Collects, during one NewChanged pass, the keys whose UI value differs from _oldValue;
        /// SaveChanged clears it after a successful save.
        /// </summary>
        private readonly Dictionary<String, String> _newValue = new Dictionary<string, string>();
        /// <summary>
        /// Display texts for the date-format combo. They must match, string for string, the cases
        /// in TransDateShow2Code and TransDateCode2Show, or a stored format cannot be shown.
        /// </summary>
        private readonly String[] dateFormats = {"年-月-日 时:分:秒", "月-日 时:分:秒", "月-日 时:分", "时:分:秒", "时:分"};
        private readonly String[] _emptys = {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"};
        /// <summary>
        /// Shared choices for the print-delay combo (comboBoxEx4) and the digit combo
        /// (comboBoxEx6).
        /// </summary>
        private readonly String[] _items = {"0", "1", "2", "3", "4", "5"};
        private readonly String[] _dpis = {"200", "203", "300", "600"};
        /// <summary>
        /// Port names; the text picked here decides which port fields OnLabelPrinterPortChanged
        /// enables. Index 0, "None", is the fallback when a saved port is not in the list.
        /// </summary>
        private readonly String[] _port = {"None", "串口", "并口", "网口", "驱动", "USB"};
        /// <summary>
        /// False until BindUi finishes, so NewChanged returns nothing while data is still loading
        /// or if the load failed.
        /// </summary>
        private bool _inited;

        public LabelPrinterParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, nothing is loaded and the database is never touched.
            if (DesignMode) return;
            BackColor = System.Drawing.Color.Transparent;
            dateFormatCom.DataSource = dateFormats;
            // Index 2 is "月-日 时:分", the same default that TransDateCode2Show returns for an
            // unknown code.
            dateFormatCom.SelectedIndex = 2;
              
            // Each combo gets its own copy of the array. Under WinForms data binding, controls
            // bound to the same list object share one CurrencyManager, so without the copy the
            // delay and digit selections would move together.
            comboBoxEx4.DataSource = _items.Clone();
            comboBoxEx4.SelectedIndex = 1;
            comboBoxEx6.DataSource = _items.Clone();
            comboBoxEx6.SelectedIndex = 0;

            InitUi();
        }

        private void InitUi()
        {

            // Reset before the async load so that a second InitUi call also blocks NewChanged
            // until the new data is bound.
            _inited = false;
            Task.Factory.StartNew(() =>
            {
                Dictionary<String, String> data = null;
                // All database access in this class runs under Global.Instance.SyncLock, the same
                // lock SaveChanged takes.
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        data = db.Dictionary<String, String>(
                            String.Format("select [keys],[values] from [pos_config] where [group] = '{0}';",
                                "peripheral"));
                    }
                }
                Dictionary<String, String> defaultValue = ConfigConstant.PeripheralGroupDefaultValue();
                if (data != null)
                {
                    // Keeps only the default keys that the stored rows lack. For example, with 10
                    // stored keys and 12 defaults of which 2 are new, diff holds those 2, they are
                    // saved, and data ends with 12 keys.
                    Dictionary<String, String> diff = defaultValue.Where((kvp) => !data.ContainsKey(kvp.Key))
                        .ToDictionary((kvp) => kvp.Key, (kvp) => kvp.Value);
                    if (diff != null && diff.Keys.Count > 0)
                    {
                        List<Entity.Config> configs = new List<Entity.Config>();
                        foreach (KeyValuePair<string, string> kvp in diff)
                        {
                            Entity.Config config = new Entity.Config();
                            config.Id = IdWorkerUtils.Instance.NextId();
                            config.Group = "peripheral";
                            config.TenantId = Global.Instance.Authc.TenantId;
                            config.Keys = kvp.Key;
                            config.Values = kvp.Value;
                            configs.Add(config);
                        }
                        // SaveChanged runs here on the worker thread. On success it also writes
                        // the new keys into _oldValue, but BindUi replaces that dictionary with a
                        // fresh copy anyway.
                        SaveChanged(configs);
                        // Concat cannot produce a duplicate key here, because diff holds only keys
                        // missing from data.
                        data = data.Concat(diff).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                else
                {
                    // No stored rows at all: every default is used and written to the database.
                    data = defaultValue;
                    List<Entity.Config> configs = new List<Entity.Config>();
                    foreach (var kvp in defaultValue)
                    {
                        Entity.Config config = new Entity.Config();
                        config.Id = IdWorkerUtils.Instance.NextId();
                        config.Group = "peripheral";
                        config.TenantId = Global.Instance.Authc.TenantId;
                        config.Keys = kvp.Key;
                        config.Values = kvp.Value;
                        configs.Add(config);
                    }
                    SaveChanged(configs);
                }

                return data;
            }).ContinueWith((task) =>
            {
                // On a fault the error is logged and BindUi never runs, so _inited stays false and
                // NewChanged keeps returning an empty list.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载标签打印参数设置异常");
                    return;
                }

                // The continuation runs off the UI thread, so Invoke is needed to touch the
                // controls.
                Invoke(new Action(() => { BindUi(task.Result); }));
            });
        }

        private void BindUi(Dictionary<string, string> data)
        {
            _oldValue.Clear();
            // The baseline is taken before any control is set, so selection events fired below do
            // not count as changes.
            _oldValue = ObjectUtils.Copy<Dictionary<string, string>>(data);
            _newValue.Clear();
            cmbSerialPort.Items.Clear();
            cmbSerialPort.Items.AddRange(Constant.COM_PORT_NAME_VALUE);
            cmbSerialPortBaud.Items.Clear();
            cmbSerialPortBaud.Items.AddRange(Constant.COM_PORT_BAUD_VALUE);
            cmbParallelPort.Items.Clear();
            cmbParallelPort.Items.AddRange(Constant.LPT_NAME_VALUE);
            cmbDriverPrinter.Items.Clear();
            cmbDriverPrinter.Items.AddRange(Global.Instance.AvailablePrinters.ToArray());

            comboBoxEx1.Items.Clear();
            comboBoxEx1.Items.AddRange(Constant.DPI_NAME_VALUE);
            cmbCashierTicketPort.Items.Clear();
            cmbCashierTicketPort.Items.AddRange(_port);
            // The printer combo offers exactly two entries: the default label printer and the
            // normal default label printer.
            List<PrinterItem> printerItemList = new List<PrinterItem>();
            PrinterItem defaultPrinterEntity = Global.Instance.GetDefaultLabelPrinterItem();
            printerItemList.Add(defaultPrinterEntity);
            PrinterItem cashierTicketPrinter = Global.Instance.GetNormalDefaultLabelPrinterItem();
            printerItemList.Add(cashierTicketPrinter);
            // Tag is set before SelectedIndex because setting the index raises
            // OnLabelPrinterChanged, which reads Tag for its DPI and port.
            cmbCashierTicketPrinter.Tag = defaultPrinterEntity;
            cmbCashierTicketPrinter.Items.Clear();
            cmbCashierTicketPrinter.DisplayMember = "Name";
            cmbCashierTicketPrinter.Items.AddRange(printerItemList.ToArray());
            if (data.ContainsKey("PeripheralLabelPrinter"))
            {
                String printerStr = data["PeripheralLabelPrinter"];
                PrinterItem printerItem = JsonUtils.Deserialize<PrinterItem>(printerStr);
                // A saved printer replaces the default in Tag, so its saved DPI, port and port
                // data drive the fields. The combo itself selects the list entry with the same
                // Name, or entry 0 if no name matches.
                cmbCashierTicketPrinter.Tag = printerItem;
                int index = printerItemList.FindIndex((x) => x.Name == printerItem.Name);
                cmbCashierTicketPrinter.SelectedIndex = index < 0 ? 0 : index;
            }
            else
            {
                cmbCashierTicketPrinter.SelectedIndex = 0;
            }
            if (data.ContainsKey("LabelPrintDelay"))
            {
                // FindString matches by prefix and gives -1 when nothing matches. The choices are
                // single digits, so a stored "3" selects index 3.
                comboBoxEx4.SelectedIndex = comboBoxEx4.FindString(data["LabelPrintDelay"].ToString());
            }
            else
            {
                comboBoxEx4.SelectedIndex = 1;

            }

            if (data.ContainsKey("LabelDigit"))
            {
                comboBoxEx6.SelectedIndex = comboBoxEx6.FindString(data["LabelDigit"].ToString());
            }
            else
            {
                comboBoxEx6.SelectedIndex = 0;

            }

            if (data.ContainsKey("LabelDateFormat"))
            {
                // The stored value is a format code such as "HH:mm". It is mapped to its display
                // text ("时:分") and then found by exact match.
                dateFormatCom.SelectedIndex =
                    dateFormatCom.FindStringExact(TransDateCode2Show(data["LabelDateFormat"].ToString()));
            }
            else
            {
                dateFormatCom.SelectedIndex = 2;
            }

            // Each check box carries its config key in Tag. A stored "1" checks it; any other
            // value or a missing key leaves it unchecked.
            foreach (Control control in groupPanel1.Controls)
            {
                if (control is CheckBoxX)
                {
                    CheckBoxX checkBoxX = control as CheckBoxX;
                    String key = checkBoxX.Tag.ToString();
                    if (data.ContainsKey(key))
                    {
                        String value = data[key].ToString();
                        checkBoxX.Checked = value.Equals("1");
                    }
                    else
                    {
                        checkBoxX.Checked = false;

                    }
                }
            }
            _inited = true;
        }

        public List<Entity.Config> NewChanged()
        {
            List<Entity.Config> configs = new List<Config>();
            if (!_inited)
            {
                return configs;
            }
            // The collection starts empty on every call, so only differences from the current
            // baseline are returned.
            _newValue.Clear();

            PrinterItem oldPrinterItem = cmbCashierTicketPrinter.SelectedItem as PrinterItem;
            // A new PrinterItem is built from the UI. Name, port, port data and DPI come from the
            // controls; Id, commands, library, type and page width are copied from the selected
            // list entry.
            PrinterItem currentPrinterItem = new PrinterItem();
            currentPrinterItem.Id = oldPrinterItem.Id;
            currentPrinterItem.Name = cmbCashierTicketPrinter.Text;
            currentPrinterItem.Port = cmbCashierTicketPort.Text;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("port", cmbSerialPort.Text);
            dictionary.Add("baud", cmbSerialPortBaud.Text);
            dictionary.Add("lpt", cmbParallelPort.Text);
            // pid and vid are always stored as "0".
            dictionary.Add("pid", "0");
            dictionary.Add("vid", "0");
            dictionary.Add("ip", txtIpAddressInput.Text);
            dictionary.Add("driver", cmbDriverPrinter.Text);
            currentPrinterItem.Data = dictionary;
            currentPrinterItem.AlignCenterCommand = oldPrinterItem.AlignCenterCommand;
            currentPrinterItem.AlignLeftCommand = oldPrinterItem.AlignLeftCommand;
            currentPrinterItem.AlignRightCommand = oldPrinterItem.AlignRightCommand;
            currentPrinterItem.DynamicLibrary = oldPrinterItem.DynamicLibrary;
            currentPrinterItem.Type = oldPrinterItem.Type;
            currentPrinterItem.UserDefined = oldPrinterItem.UserDefined;
            currentPrinterItem.PageWidth = oldPrinterItem.PageWidth;
            currentPrinterItem.Dpi = StringUtils.GetInt(comboBoxEx1.Text);
            PrinterItem curPrinter = cmbCashierTicketPrinter.Tag as PrinterItem;
            // The printer row is emitted only when the built item is not Equal to the saved one in
            // Tag; SaveChanged refreshes Tag after a save.
            if (!currentPrinterItem.Equals(curPrinter))
            {
                Entity.Config config = new Entity.Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "peripheral";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = "PeripheralLabelPrinter";
                config.Values = JsonUtils.Serialize(currentPrinterItem);
                configs.Add(config);
            }



            String newValue = "1";
            // The leading literal is overwritten at once, so the selected item alone decides the
            // value. The same holds for the digit and date literals below.
            newValue = comboBoxEx4.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("LabelPrintDelay") ||
                !_oldValue["LabelPrintDelay"].Equals(newValue))
            {
                _newValue["LabelPrintDelay"] = newValue;
            }
            newValue = "0";
            newValue = comboBoxEx6.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("LabelDigit") ||
                !_oldValue["LabelDigit"].Equals(newValue))
            {
                _newValue["LabelDigit"] = newValue;
            }
            newValue = "月-日 时:分";
            newValue = dateFormatCom.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("LabelDateFormat") ||
                !_oldValue["LabelDateFormat"].Equals(TransDateShow2Code(newValue)))
            {
                // The date format is compared and stored as a code, not as its display text,
                // matching how BindUi reads it.
                _newValue["LabelDateFormat"] = TransDateShow2Code(newValue);
            }
            foreach (Control control in groupPanel1.Controls)
            {
                if (control is CheckBoxX)
                {
                    CheckBoxX checkBoxX = control as CheckBoxX;
                    String key = checkBoxX.Tag.ToString();
                    // Check boxes with an empty Tag key are skipped and never written.
                    if (!String.IsNullOrEmpty(key))
                    {
                        String value = checkBoxX.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
            }

            // _newValue is built afresh on each call, so a value set back to the saved one is not
            // written.
            foreach (KeyValuePair<string, string> kvp in _newValue)
            {
                Entity.Config config = new Entity.Config();
                config.Id = IdWorkerUtils.Instance.NextId();
                config.Group = "peripheral";
                config.TenantId = Global.Instance.Authc.TenantId;
                config.Keys = kvp.Key;
                config.Values = kvp.Value;
                configs.Add(config);
            }
            return configs;
        }

        /// <summary>
        /// Writes every row in one transaction under SyncLock, so either the whole list is
        /// committed or an error is logged and (false, "参数更新异常") is returned. It is used both for
        /// seeding defaults and for saving user edits.
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<Entity.Config> data)
        {
            bool suc = true;
            String msg = "参数更新成功";
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction trans = db.GetTransaction())
                        {
                            foreach (Entity.Config sc in data)
                            {
                                db.Save(sc);
                            }
                            // Complete commits; if an exception escapes first, the transaction is
                            // disposed without being committed.
                            trans.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                suc = false;
                msg = "参数更新异常";
                LOGGER.Error(ex, msg);
            }
            finally
            {
                // Only after a committed save does the baseline move to the saved values, so the
                // next NewChanged compares against what is now stored. A failed save leaves the
                // old baseline and the pending differences in place.
                if (suc)
                {
                    foreach (Entity.Config sc in data)
                    {
                        String key = sc.Keys;
                        String value = sc.Values;
                        _oldValue[key] = value;
                        if ("PeripheralLabelPrinter".Equals(key))
                        {
                            // Tag is kept equal to the stored printer, which is the comparison
                            // NewChanged makes for the printer row.
                            cmbCashierTicketPrinter.Tag = JsonUtils.Deserialize<PrinterItem>(value);
                        }
                    }
                    _newValue.Clear();
                    UpdatePrinterUi();
                }
            }
            return new Tuple<bool, string>(suc, msg);
        }

        private void UpdatePrinterUi()
        {
            // Asks the global object to reload the "peripheral" group, so the rest of the program
            // sees the new values.
            Global.Instance.ReloadConfig("peripheral");
        }

        /// <summary>
        /// Runs whenever the port combo's selection changes. Each time, it refills every port field
        /// from the saved printer in Tag, so switching ports drops unsaved edits in those fields.
        /// </summary>
        private void OnLabelPrinterPortChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBoxEx = (ComboBoxEx) sender;
            var printer = cmbCashierTicketPrinter.Tag as PrinterItem;
            int index = Array.IndexOf(Global.Instance.AvailablePrinters.ToArray(), printer.Data["driver"]);
            // The driver list may be empty. Then -1 is kept rather than selecting 0; otherwise an
            // unknown driver falls back to entry 0.
            cmbDriverPrinter.SelectedIndex = index < 0 && cmbDriverPrinter.Items.Count > 0 ? 0 : index;
            index = Array.IndexOf(Constant.COM_PORT_NAME_VALUE, printer.Data["port"]);
            cmbSerialPort.SelectedIndex = index < 0 ? 0 : index;
            index = Array.IndexOf(Constant.COM_PORT_BAUD_VALUE, printer.Data["baud"]);
            cmbSerialPortBaud.SelectedIndex = index < 0 ? 0 : index;
            index = Array.IndexOf(Constant.LPT_NAME_VALUE, printer.Data["lpt"]);
            cmbParallelPort.SelectedIndex = index < 0 ? 0 : index;
            txtIpAddressInput.Value =printer.Data["ip"];
            // Only the field group for the chosen port is enabled; "USB", "None" and any other
            // text disable all of them.
            switch (comboBoxEx.Text)
            {
                case "串口":
                    this.cmbSerialPort.Enabled = true;
                    this.cmbSerialPortBaud.Enabled = true;
                    this.cmbParallelPort.Enabled = false;
                    this.cmbDriverPrinter.Enabled = false;
                    this.txtIpAddressInput.Enabled = false;
                    break;
                case "并口":
                    this.cmbSerialPort.Enabled = false;
                    this.cmbSerialPortBaud.Enabled = false;
                    this.cmbParallelPort.Enabled = true;
                    this.cmbDriverPrinter.Enabled = false;
                    this.txtIpAddressInput.Enabled = false;
                    break;
                case "网口":
                    this.cmbSerialPort.Enabled = false;
                    this.cmbSerialPortBaud.Enabled = false;
                    this.cmbParallelPort.Enabled = false;
                    this.cmbDriverPrinter.Enabled = false;
                    this.txtIpAddressInput.Enabled = true;
                    break;
                case "USB":
                    this.cmbSerialPort.Enabled = false;
                    this.cmbSerialPortBaud.Enabled = false;
                    this.cmbParallelPort.Enabled = false;
                    this.cmbDriverPrinter.Enabled = false;
                    this.txtIpAddressInput.Enabled = false;
                    break;
                case "驱动":
                    this.cmbSerialPort.Enabled = false;
                    this.cmbSerialPortBaud.Enabled = false;
                    this.cmbParallelPort.Enabled = false;
                    this.cmbDriverPrinter.Enabled = true;
                    this.txtIpAddressInput.Enabled = false;
                    break;
                default:
                    this.cmbSerialPort.Enabled = false;
                    this.cmbSerialPortBaud.Enabled = false;
                    this.cmbParallelPort.Enabled = false;
                    this.cmbDriverPrinter.Enabled = false;
                    this.txtIpAddressInput.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// This is the inverse of TransDateCode2Show for the five listed formats. Any other text
        /// gives "MM-dd HH:mm".
        /// </summary>
        private String TransDateShow2Code(string show)
        {
            String result = "MM-dd HH:mm";
            switch (show)
            {
                case "年-月-日 时:分:秒":
                    result = "yyyy-MM-dd HH:mm:ss";
                    break;
                case "月-日 时:分:秒":
                    result = "MM-dd HH:mm:ss";
                    break;
                case "月-日 时:分":
                    result = "MM-dd HH:mm";
                    break;
                case "时:分:秒":
                    result = "HH:mm:ss";
                    break;
                case "时:分":
                    result = "HH:mm";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps a stored format code to its display text. Any unknown code gives "月-日 时:分", so a
        /// row holding "dd/MM" shows as month-day hour:minute and is saved back as "MM-dd HH:mm" on
        /// the next change check.
        /// </summary>
        private String TransDateCode2Show(string code)
        {
            String result = "月-日 时:分";
            switch (code)
            {
                case "yyyy-MM-dd HH:mm:ss":
                    result = "年-月-日 时:分:秒";
                    break;
                case "MM-dd HH:mm:ss":
                    result = "月-日 时:分:秒";
                    break;
                case "MM-dd HH:mm":
                    result = "月-日 时:分";
                    break;
                case "HH:mm:ss":
                    result = "时:分:秒";
                    break;
                case "HH:mm":
                    result = "时:分";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Runs when the printer selection changes. It reads the saved printer from Tag, not from
        /// the selected entry, and sets the DPI and port combos from it. Setting the port then
        /// fires OnLabelPrinterPortChanged.
        /// </summary>
        private void OnLabelPrinterChanged(object sender, EventArgs e)
        {
            var printer = cmbCashierTicketPrinter.Tag as PrinterItem;
            int index = Array.IndexOf(Constant.DPI_NAME_VALUE, printer.Dpi);
            // A DPI that is not in the list selects entry 1. A port that is not in _port selects
            // entry 0, "None".
            comboBoxEx1.SelectedIndex = index < 0 ? 1 : index;
            index = Array.IndexOf(_port, printer.Port);
            cmbCashierTicketPort.SelectedIndex = index < 0 ? 0 : index;
        }

        private void OnIpAddressCustomClick(object sender, EventArgs e)
        {
            IpAddressInput ipAddressInput = sender as IpAddressInput;
            // Opens the on-screen numeric keyboard for the clicked IP field.
            NumericKeyboard.ShowKeyboard(this, ipAddressInput);
        }
    }
}
