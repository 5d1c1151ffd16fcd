using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using POSV.Bean;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// 新增或修改自定义打印机(pos_printer):名称、可用端口、纸宽和控制指令
    /// </summary>
    public class EditPrinterForm : BusinessForm
    {
        /// <summary>
        /// These texts are saved as the comma-joined Port value and matched again on load. Renaming
        /// one stops saved printers from checking that box.
        /// </summary>
        private static readonly string[] PORTS = { "串口", "并口", "网口", "USB", "驱动" };

        private readonly PrinterItem _printer;
        private readonly TextBoxX txtName = new TextBoxX();
        private readonly ComboBoxEx cmbPageWidth = new ComboBoxEx();
        private readonly CheckBoxX[] chkPorts;
        private readonly TextBoxX[] txtCommands;
        /// <summary>
        /// The order must match the commands array in the constructor and the txtCommands indexes 0
        /// to 6 in Save.
        /// </summary>
        private readonly string[] commandNames = { "初始化", "切纸", "钱箱", "倍宽", "倍高", "倍宽倍高", "正常" };
        private readonly LabelX lblInfo = new LabelX();

        public EditPrinterForm(PrinterItem printer)
        {
            _printer = printer;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(460, 440);
            this.BackColor = Color.White;
            this.Font = new Font("宋体", 10.5F);

            // Each AddRow moves y down 34 px, so the info label and buttons sit below the last
            // row.
            int y = 12;
            AddRow("打印机名称:", txtName, ref y);
            var portPanel = new FlowLayoutPanel { Size = new Size(320, 28) };
            chkPorts = PORTS.Select(x => new CheckBoxX { Text = x, Tag = x, AutoSize = true }).ToArray();
            portPanel.Controls.AddRange(chkPorts);
            AddRow("打印机端口:", portPanel, ref y);
            cmbPageWidth.Items.AddRange(new object[] { "58", "76", "80" });
            cmbPageWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            AddRow("纸张宽度:", cmbPageWidth, ref y);
            txtCommands = commandNames.Select(x => new TextBoxX()).ToArray();
            for (int i = 0; i < txtCommands.Length; i++)
            {
                AddRow(commandNames[i] + "指令:", txtCommands[i], ref y);
            }
            lblInfo.SetBounds(12, y, 436, 28);
            var buttonOK = new ButtonX { Text = "保存", Bounds = new Rectangle(250, y + 34, 96, 38), BackColor = Color.Maroon, TextColor = Color.White, ColorTable = eButtonColor.Flat };
            var buttonClose = new ButtonX { Text = "取消", Bounds = new Rectangle(352, y + 34, 96, 38), BackColor = Color.Chocolate, TextColor = Color.White, ColorTable = eButtonColor.Flat };
            buttonOK.Click += (o, e) => Save();
            buttonClose.Click += (o, e) =>
            {
                OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Cancel, "cancel", null));
                Close();
            };
            this.Controls.AddRange(new Control[] { lblInfo, buttonOK, buttonClose });

            // A new printer starts with every port checked, 58 width and three preset commands.
            var item = printer ?? new PrinterItem { Port = "串口,并口,网口,USB,驱动", PageWidth = 58, InitCommand = "27,64", CutPageCommand = "29,86,66,0", CashboxCommand = "27,112,0,100,100" };
            txtName.Text = item.Name;
            // A null Port splits into a single empty entry, so no port box is checked.
            var ports = (item.Port ?? "").Split(',');
            foreach (var chk in chkPorts) chk.Checked = ports.Contains(chk.Tag.ToString());
            cmbPageWidth.SelectedItem = item.PageWidth.ToString();
            // A stored width other than 58, 76 or 80 falls back to the first item, "58".
            if (cmbPageWidth.SelectedIndex < 0) cmbPageWidth.SelectedIndex = 0;
            var commands = new[] { item.InitCommand, item.CutPageCommand, item.CashboxCommand, item.DoubleWidthCommand, item.DoubleHeightCommand, item.DoubleWidthHeightCommand, item.NormalCommand };
            for (int i = 0; i < commands.Length; i++) txtCommands[i].Text = commands[i];
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The dimmed overlay that hosts this form closes with it.
            Owner?.Close();
        }

        private void AddRow(string caption, Control input, ref int y)
        {
            var label = new Label { Text = caption, TextAlign = ContentAlignment.MiddleRight };
            label.SetBounds(12, y, 110, 26);
            input.Location = new Point(128, y);
            // Only text and combo inputs are widened. The port panel keeps its own 320 px width.
            if (input is TextBoxBase || input is ComboBox) input.Width = 300;
            this.Controls.Add(label);
            this.Controls.Add(input);
            y += 34;
        }

        /// <summary>
        /// 指令为逗号分隔的0-255十进制字节,例如27,64;可以为空
        /// </summary>
        public static bool IsCommand(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return true;
            // Trim accepts "27, 64". An empty part as in "27,,64", a negative value or 256 fails
            // the check.
            return text.Split(',').All(x => int.TryParse(x.Trim(), out int b) && b >= 0 && b <= 255);
        }

        private void Save()
        {
            string name = txtName.Text.Trim();
            var ports = chkPorts.Where(x => x.Checked).Select(x => x.Tag.ToString()).ToList();
            // Checks run as name, then ports, then each command. Only the first failure is shown.
            if (string.IsNullOrEmpty(name))
            {
                ShowMessage(lblInfo, "打印机名称不能为空", true);
                return;
            }
            if (ports.Count == 0)
            {
                ShowMessage(lblInfo, "请至少选择一个打印机端口", true);
                return;
            }
            for (int i = 0; i < txtCommands.Length; i++)
            {
                if (!IsCommand(txtCommands[i].Text))
                {
                    ShowMessage(lblInfo, commandNames[i] + "指令格式不正确", true);
                    return;
                }
            }
            try
            {
                var entity = new Entity.Printer();
                // An edited printer keeps its Id, so the same row is saved again. A new one gets a
                // fresh Id.
                entity.Id = _printer?.Id ?? IdWorkerUtils.Instance.NextId();
                entity.TenantId = Global.Instance.Authc.TenantId;
                entity.Name = name;
                entity.Port = string.Join(",", ports);
                // DropDownList keeps the text to one of the three listed widths.
                entity.PageWidth = StringUtils.GetInt(cmbPageWidth.Text);
                entity.InitCommand = txtCommands[0].Text;
                entity.CutPageCommand = txtCommands[1].Text;
                entity.CashboxCommand = txtCommands[2].Text;
                entity.DoubleWidthCommand = txtCommands[3].Text;
                entity.DoubleHeightCommand = txtCommands[4].Text;
                entity.DoubleWidthHeightCommand = txtCommands[5].Text;
                entity.NormalCommand = txtCommands[6].Text;
                // Library and Type carry over from the edited printer. A new printer gets the
                // defaults.
                entity.DynamicLibrary = _printer?.DynamicLibrary ?? "通用打印模式";
                entity.Type = _printer?.Type ?? 0;
                entity.UserDefined = 1;
                // The database write holds the shared SyncLock, so it never overlaps other code
                // that takes the same lock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Save(entity);
                    }
                }
                // Accept is raised only after the save succeeds. On an exception the form stays
                // open and shows the message.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", entity));
                Close();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存打印机异常");
                ShowMessage(lblInfo, "保存打印机异常", true);
            }
        }
    }
}
