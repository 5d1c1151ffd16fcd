using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;
using Config = POSV.Entity.Config;

namespace POSV.Component
{
    /// <summary>
    /// 收银小票打印机:打印机(pos_printer)、端口及端口参数存PeripheralCashierTicket(peripheral组),切纸/开钱箱存cashier组
    /// </summary>
    [ToolboxItem(true)]
    public class TicketPrinterParameter : AbstractParameter
    {
        /// <summary>
        /// These are pairs of config key and caption. Even indexes are keys and odd indexes are
        /// captions, so the length must stay even.
        /// </summary>
        private static readonly string[] CHECKS = { "CashierTicketAllowCutPager", "允许切纸", "CashierTicketAllowOpenCashBox", "结账后开钱箱" };

        private readonly ComboBoxEx cmbPrinter = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly ComboBoxEx cmbPort = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBoxEx cmbSerialPort = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBoxEx cmbSerialPortBaud = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBoxEx cmbParallelPort = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBoxEx cmbDriverPrinter = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBoxX txtIp = new TextBoxX();
        private readonly List<CheckBoxX> checks = new List<CheckBoxX>();
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        private PrinterItem _stored;
        private bool _inited;

        public TicketPrinterParameter()
        {
            this.Font = new Font("宋体", 10.5F);
            int y = 16;
            AddRow("打印机型号:", cmbPrinter, null, ref y);
            AddRow("打印机端口:", cmbPort, null, ref y);
            AddRow("串口参数:", cmbSerialPort, cmbSerialPortBaud, ref y);
            AddRow("并口参数:", cmbParallelPort, null, ref y);
            AddRow("网口参数:", txtIp, null, ref y);
            AddRow("驱动打印:", cmbDriverPrinter, null, ref y);
            for (int i = 0; i < CHECKS.Length; i += 2)
            {
                // The check boxes share the row below the last input. For example, i = 0 sits at x
                // 130 and i = 2 at x 290.
                var chk = new CheckBoxX { Tag = CHECKS[i], Text = CHECKS[i + 1], Bounds = new Rectangle(130 + i * 80, y, 150, 26), BackColor = Color.Transparent };
                checks.Add(chk);
                this.Controls.Add(chk);
            }
            // Because these handlers are attached here, setting SelectedIndex in OnLoad runs
            // OnPrinterChanged, which reads _stored and in turn raises OnPortChanged.
            cmbPrinter.SelectedIndexChanged += OnPrinterChanged;
            cmbPort.SelectedIndexChanged += OnPortChanged;
        }

        private void AddRow(string caption, Control input, Control input2, ref int y)
        {
            var label = new LabelX { Text = caption, BackColor = Color.Transparent, TextAlignment = StringAlignment.Far };
            label.SetBounds(16, y, 108, 26);
            // A single input is 240 wide. With a second input both are 116 wide, the second at x
            // 254, so every row ends at x 370.
            input.SetBounds(130, y, input2 == null ? 240 : 116, 26);
            this.Controls.Add(label);
            this.Controls.Add(input);
            if (input2 != null)
            {
                input2.SetBounds(254, y, 116, 26);
                this.Controls.Add(input2);
            }
            // Each row is 26 high plus a 12 pixel gap.
            y += 38;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            BackColor = Color.Transparent;
            cmbSerialPort.Items.AddRange(Constant.COM_PORT_NAME_VALUE);
            cmbSerialPortBaud.Items.AddRange(Constant.COM_PORT_BAUD_VALUE);
            cmbParallelPort.Items.AddRange(Constant.LPT_NAME_VALUE);
            cmbDriverPrinter.Items.AddRange(Global.Instance.AvailablePrinters.ToArray());

            var printers = new List<PrinterItem> { Global.Instance.GetDefaultPrinterItem() };
            List<Entity.Printer> rows;
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Rows are selected by key, not group, since the printer entry and the two
                    // check box keys are stored in different groups.
                    _oldValue = db.Dictionary<string, string>("select [keys],[values] from [pos_config] where [keys] in (@0,@1,@2);", "PeripheralCashierTicket", CHECKS[0], CHECKS[2]);
                    rows = db.Query<Entity.Printer>().ToList();
                }
            }
            foreach (var p in rows)
            {
                var pi = Global.Instance.GetDefaultPrinterItem();
                pi.Id = p.Id;
                pi.Name = p.Name;
                pi.Port = p.Port;
                // Empty library and command fields fall back to the default printer item; the
                // other columns are taken as stored.
                pi.DynamicLibrary = string.IsNullOrEmpty(p.DynamicLibrary) ? pi.DynamicLibrary : p.DynamicLibrary;
                pi.UserDefined = p.UserDefined;
                pi.PageWidth = p.PageWidth;
                pi.InitCommand = p.InitCommand;
                pi.CutPageCommand = string.IsNullOrEmpty(p.CutPageCommand) ? pi.CutPageCommand : p.CutPageCommand;
                pi.CashboxCommand = string.IsNullOrEmpty(p.CashboxCommand) ? pi.CashboxCommand : p.CashboxCommand;
                printers.Add(pi);
            }
            string json;
            // _stored must be set before SelectedIndex below, because OnPrinterChanged reads it.
            // With no stored row the default JSON is used.
            _stored = JsonUtils.Deserialize<PrinterItem>(_oldValue.TryGetValue("PeripheralCashierTicket", out json) ? json : ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"]);
            cmbPrinter.Items.AddRange(printers.ToArray());
            int index = printers.FindIndex(x => x.Name == _stored.Name);
            // If no printer has the stored name, index 0 is selected, which is the default printer
            // item added first.
            cmbPrinter.SelectedIndex = index < 0 ? 0 : index;
            foreach (var chk in checks)
            {
                // Only a stored "1" checks a box; a missing key or any other value leaves it
                // unchecked.
                chk.Checked = _oldValue.TryGetValue(chk.Tag.ToString(), out json) && json == "1";
            }
            _inited = true;
        }

        private void OnPrinterChanged(object sender, EventArgs e)
        {
            var printer = cmbPrinter.SelectedItem as PrinterItem;
            // Port holds a comma separated list of port types, and null gives the single entry
            // "None".
            var ports = (printer.Port ?? "None").Split(',');
            cmbPort.Items.Clear();
            cmbPort.Items.AddRange(ports);
            cmbPort.SelectedIndex = Math.Max(0, Array.IndexOf(ports, _stored.Port));
            // This selects the item equal to value, else the first item, or nothing when the list
            // is empty.
            Func<ComboBoxEx, string, int> pick = (cmb, value) => cmb.SelectedIndex = Math.Max(cmb.Items.Count > 0 ? 0 : -1, cmb.Items.IndexOf(value));
            pick(cmbSerialPort, _stored.Data["port"]);
            pick(cmbSerialPortBaud, _stored.Data["baud"]);
            pick(cmbParallelPort, _stored.Data["lpt"]);
            pick(cmbDriverPrinter, _stored.Data["driver"]);
            txtIp.Text = _stored.Data["ip"];
        }

        private void OnPortChanged(object sender, EventArgs e)
        {
            cmbSerialPort.Enabled = cmbSerialPortBaud.Enabled = cmbPort.Text == "串口";
            cmbParallelPort.Enabled = cmbPort.Text == "并口";
            txtIp.Enabled = cmbPort.Text == "网口";
            cmbDriverPrinter.Enabled = cmbPort.Text == "驱动";
        }

        public List<Config> NewChanged()
        {
            var result = new List<Config>();
            if (!_inited) return result;
            var printer = ObjectUtils.Copy(cmbPrinter.SelectedItem as PrinterItem);
            printer.Port = cmbPort.Text;
            printer.Data = new Dictionary<string, string> {
                { "port", cmbSerialPort.Text }, { "baud", cmbSerialPortBaud.Text }, { "lpt", cmbParallelPort.Text },
                { "pid", "0" }, { "vid", "0" }, { "ip", txtIp.Text }, { "driver", cmbDriverPrinter.Text } };
            var values = checks.ToDictionary(x => x.Tag.ToString(), x => x.Checked ? "1" : "0");
            values["PeripheralCashierTicket"] = JsonUtils.Serialize(printer);
            foreach (var kv in values)
            {
                string old;
                // A key is written only when its value differs from the loaded one, so keys never
                // stored are always written.
                if (_oldValue.TryGetValue(kv.Key, out old) && old == kv.Value) continue;
                // Keys starting with "Peripheral" go to the peripheral group, and the check box
                // keys go to cashier.
                result.Add(new Config { Id = IdWorkerUtils.Instance.NextId(), Group = kv.Key.StartsWith("Peripheral") ? "peripheral" : "cashier", TenantId = Global.Instance.Authc.TenantId, Keys = kv.Key, Values = kv.Value });
            }
            return result;
        }

        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            foreach (var config in data) db.Save(config);
                            transaction.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存收银小票打印机异常");
                return new Tuple<bool, string>(false, "参数更新异常");
            }
            // This is reached only after the commit, so the comparison baseline and _stored follow
            // the saved values, while a failed save leaves them as loaded.
            foreach (var config in data) _oldValue[config.Keys] = config.Values;
            if (_oldValue.ContainsKey("PeripheralCashierTicket")) _stored = JsonUtils.Deserialize<PrinterItem>(_oldValue["PeripheralCashierTicket"]);
            Global.Instance.ReloadConfig("peripheral");
            Global.Instance.ReloadConfig("cashier");
            return new Tuple<bool, string>(true, "参数更新成功");
        }
    }
}
