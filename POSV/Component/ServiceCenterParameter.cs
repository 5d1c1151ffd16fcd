/*
 * Provides a settings page for the "device" config group. A background task reads the group from
 * pos_config, saves any default keys it lacks and passes the merged dictionary to BindUi on the UI
 * thread. BindUi fills the switch, IP, port and tagged check boxes and keeps the loaded values in
 * _oldValue. NewChanged later compares the controls against that snapshot and turns only the
 * differing keys into Config rows. SaveChanged writes such rows in one transaction, reloads the
 * group and restarts the connections when the service center is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using POSV.Entity;
using NPoco;
using POSV.Utils;

namespace POSV.Component
{
    /// <summary>
    /// Event data that carries one Authc, set once in the constructor and exposed as a readonly
    /// field.
    /// </summary>
    public class RegistedEventArgs : EventArgs
    {
        public readonly Authc Authc;
        public RegistedEventArgs(Authc authc) { Authc = authc; }
    }

    [ToolboxItem(true)]
    public class ServiceCenterParameter : POSV.AbstractParameter
    {
        /// <summary>
        /// Stays false until BindUi finishes, so NewChanged returns an empty list while loading is
        /// pending or has failed, and a save cannot write half-bound control values.
        /// </summary>
        private bool _inited = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.Editors.IntegerInput txtPortInput;
        private DevComponents.Editors.IpAddressInput txtIpAddressInput;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.SwitchButton enableServiceCenter;
        private DoubleBufferPanelX tabPanel;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;

        public ServiceCenterParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The load reaches the database and Global, so it is skipped when the control is
            // hosted in the designer.
            if (DesignMode)
            {
                return;
            }
            this.BackColor = Color.Transparent;
            InitUi();
        }

        private void InitUi()
        {
            // Reset on each reload so that NewChanged yields nothing until the new data is bound.
            _inited = false;
            Task.Factory.StartNew<Dictionary<string, String>>(() =>
            {
                Dictionary<string, string> data = null;
                using (Database db = POSV.Global.Instance.OpenDataBase) 
                {
                    data = db.Dictionary<string, string>(string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "device"));
                }
                //与本地默认配置对比差异
                Dictionary<string, string> _default = POSV.ConfigConstant.DeviceGroupDefaultValue();
                if (data != null)
                {
                    // Keeps only default keys absent from the stored rows; stored values are never
                    // replaced by defaults. Example: defaults A, B, C and stored A give diff B, C.
                    Dictionary<string, string> diff = _default.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    if (diff != null && diff.Keys.Count > 0)
                    {
                        List<POSV.Entity.Config> difValueList = new List<POSV.Entity.Config>();
                        foreach (KeyValuePair<string,string> kvp in diff)
                        {
                            POSV.Entity.Config conf = new POSV.Entity.Config();
                            conf.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
                            conf.Group = "device";
                            conf.TenantId = POSV.Global.Instance.Authc.TenantId;
                            conf.Keys = kvp.Key;
                            conf.Values = kvp.Value;
                            difValueList.Add(conf);
                        }
                        // Runs on the background thread and its result is ignored, so the merged
                        // data below is bound even if this write fails; a successful write also
                        // reloads config and may restart connections.
                        SaveChanged(difValueList);
                        // Concat cannot produce duplicate keys here because diff holds only keys
                        // missing from data.
                        data = data.Concat(diff).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                else
                {
                    // No stored rows, so the whole default set is shown and written with fresh
                    // Ids.
                    data = _default;
                    //保存至数据库
                    List<POSV.Entity.Config> noValueList = new List<POSV.Entity.Config>();
                    foreach (KeyValuePair<string, string> kvp in _default)
                    {
                        POSV.Entity.Config conf = new POSV.Entity.Config();
                        conf.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
                        conf.Group = "device";
                        conf.TenantId = POSV.Global.Instance.Authc.TenantId;
                        conf.Keys = kvp.Key;
                        conf.Values = kvp.Value;
                        noValueList.Add(conf);
                    }
                    SaveChanged(noValueList);
                }
                return data;
            }).ContinueWith(task => 
            {
                // On failure nothing is bound and _inited stays false, so this page then
                // contributes no changes.
                if (task.IsFaulted)
                { 
                   LOGGER.Error(task.Exception.GetBaseException(), "加载服务中心参数设置异常");
                    return;
                }
                // The continuation does not run on the UI thread, so BindUi, which touches
                // controls, is marshalled through Invoke.
                this.Invoke(new Action(() => 
                {
                    BindUi(task.Result);
                }));
            });
        }

        /// <summary>
        /// _oldValue is the baseline loaded from the database; _newValue holds only the keys found
        /// to differ on the latest NewChanged call.
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        private Dictionary<string, string> _newValue = new Dictionary<string, string>();
        private void BindUi(Dictionary<string, string> data)
        {
            _oldValue.Clear();
            _oldValue = ObjectUtils.Copy<Dictionary<string, string>>(data);
            _newValue.Clear();
           
            //服务中心开关以及地址端口号
            enableServiceCenter.Value = (data["ServiceCenterEnable"] == "1");
            txtIpAddressInput.Value =  data["ServiceCenterIP"];
            int port = 2018;
            // Text that is not a number, such as "abc", falls back to 2018.
            if (!int.TryParse(data["ServiceCenterPort"], out port))
            {
                port = 2018;
            }
            txtPortInput.Value = port;

            #region 应用到全局参数设置
            // Each check box's Tag is its config key; a key with value "1" checks it, any other
            // value or a missing key leaves it unchecked.
            foreach (Control con in tabPanel.Controls)
            {
                if (con is CheckBoxX)
                {
                    CheckBoxX chk = con as CheckBoxX;
                    string key = chk.Tag.ToString();
                    if (data.ContainsKey(key))
                    {
                        string value = data[key].ToString();
                        chk.Checked = value.Equals("1");
                    }
                    else
                    {
                        chk.Checked = false;
                    }
                }
            }
            #endregion
            _inited = true;
        }

        public List<POSV.Entity.Config> NewChanged()
        {
            List<POSV.Entity.Config> datas = new List<POSV.Entity.Config>();
            if (!_inited)
            {
                return datas;
            }
            _newValue.Clear();

            //服务中心开关以及地址端口号
            string isEnable = enableServiceCenter.Value ? "1" : "0";
            // Values are compared as the stored text, so a key absent from _oldValue always counts
            // as changed.
            if (!_oldValue.ContainsKey("ServiceCenterEnable") || !_oldValue["ServiceCenterEnable"].Equals(isEnable))
            {
                _newValue["ServiceCenterEnable"] = isEnable;
            }
            string ipAddress = txtIpAddressInput.Value;
            if (!_oldValue.ContainsKey("ServiceCenterIP") || !_oldValue["ServiceCenterIP"].Equals(ipAddress))
            {
                _newValue["ServiceCenterIP"] = ipAddress;
            }
            // The port is compared as text, so a stored "02018" differs from "2018" and is
            // rewritten.
            string port = txtPortInput.Value.ToString();
            if (!_oldValue.ContainsKey("ServiceCenterPort") || !_oldValue["ServiceCenterPort"].Equals(port))
            {
                _newValue["ServiceCenterPort"] = port;
            }

            //应用到全局参数修改
            foreach (Control con in tabPanel.Controls)
            {
                if (con is CheckBoxX)
                {
                    CheckBoxX chk = con as CheckBoxX;
                    string key = chk.Tag.ToString();
                    // Boxes with an empty Tag are skipped and never produce a row.
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = chk.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
            }

            // _newValue is built afresh on each call, so a value set back to the saved one is not
            // written. Each row gets a fresh Id.
            foreach (KeyValuePair<string, string> keyPair in _newValue)
            {
                Config conf = new Config();
                conf.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
                conf.Group = "device";
                conf.TenantId = POSV.Global.Instance.Authc.TenantId;
                conf.Keys = keyPair.Key;
                conf.Values = keyPair.Value;
                datas.Add(conf);
            }
            return datas;
        }

        /// <summary>
        /// Saves every row inside one transaction that is completed only after all Save calls; an
        /// exception is logged and returned as (false, message) instead of being thrown.
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<POSV.Entity.Config> data)
        {
            bool success = true;
            String retMessage = "参数更新成功";
            try
            {
                using (Database db = POSV.Global.Instance.OpenDataBase)
                {
                    using (ITransaction trans = db.GetTransaction())
                    {
                        foreach (POSV.Entity.Config conf in data)
                        {
                            db.Save<POSV.Entity.Config>(conf);
                        }
                        trans.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                success = false;
                retMessage = "参数更新异常";
                LOGGER.Error(e, retMessage);
            }
            finally
            {
                // The follow-up runs only on success: the "device" group is reloaded into Global
                // first, so the enable check below reads the newly saved value. Turning the
                // service center off restarts nothing here.
                if (success)
                {
                    _newValue.Clear();
                    Global.Instance.ReloadConfig("device");
                    //根据最新的服务中心参数重启连接
                    if (Global.Instance.GlobalConfigBoolValue("ServiceCenterEnable", false))
                    {
                        WSSE.Instance.RestartConnect();
                        MqttUtils.Instance.Restart();
                    }
                }
            }
            return new Tuple<bool, string>(success, retMessage);
        }
    
        /// <summary>
        /// The IP field's custom button opens the numeric keyboard on that field.
        /// </summary>
        private void OnIpAddressCustomClick(object sender, EventArgs e) 
        {
            IpAddressInput txt = sender as IpAddressInput;
            NumericKeyboard.ShowKeyboard(this, txt);
        }
        /// <summary>
        /// Clicking the port field opens the numeric keyboard on it.
        /// </summary>
        private void OnServicePortClick(object sender, EventArgs e)
        {
            IntegerInput txt = sender as IntegerInput;
            NumericKeyboard.ShowKeyboard(this, txt);
        }

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.enableServiceCenter = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.txtPortInput = new DevComponents.Editors.IntegerInput();
            this.txtIpAddressInput = new DevComponents.Editors.IpAddressInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tabPanel = new DoubleBufferPanelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddressInput)).BeginInit();
            this.tabPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.White;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.enableServiceCenter);
            this.groupPanel3.Controls.Add(this.txtPortInput);
            this.groupPanel3.Controls.Add(this.txtIpAddressInput);
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3.DrawTitleBox = false;
            this.groupPanel3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(588, 115);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 303;
            this.groupPanel3.Text = "服务中心配置";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(31, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 23);
            this.labelX1.TabIndex = 141;
            this.labelX1.Text = "是否启用:";
            // 
            // enableServiceCenter
            // 
            this.enableServiceCenter.BackColor = System.Drawing.Color.White;
            this.enableServiceCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.enableServiceCenter.Location = new System.Drawing.Point(110, 1);
            this.enableServiceCenter.Name = "enableServiceCenter";
            this.enableServiceCenter.OffBackColor = System.Drawing.Color.Gray;
            this.enableServiceCenter.OffText = "停用";
            this.enableServiceCenter.OffTextColor = System.Drawing.Color.White;
            this.enableServiceCenter.OnBackColor = System.Drawing.Color.Green;
            this.enableServiceCenter.OnText = "启用";
            this.enableServiceCenter.OnTextColor = System.Drawing.Color.White;
            this.enableServiceCenter.ReadOnlyMarkerColor = System.Drawing.Color.White;
            this.enableServiceCenter.Size = new System.Drawing.Size(94, 33);
            this.enableServiceCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.enableServiceCenter.SwitchWidth = 45;
            this.enableServiceCenter.TabIndex = 140;
            this.enableServiceCenter.ValueFalse = "0";
            this.enableServiceCenter.ValueTrue = "1";
            // 
            // txtPortInput
            // 
            this.txtPortInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPortInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPortInput.ButtonCustom.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.txtPortInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPortInput.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPortInput.Location = new System.Drawing.Point(316, 45);
            this.txtPortInput.Name = "txtPortInput";
            this.txtPortInput.Size = new System.Drawing.Size(52, 26);
            this.txtPortInput.TabIndex = 139;
            this.txtPortInput.Value = 2018;
            this.txtPortInput.Click += new System.EventHandler(this.OnServicePortClick);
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
            this.txtIpAddressInput.Location = new System.Drawing.Point(110, 45);
            this.txtIpAddressInput.Name = "txtIpAddressInput";
            this.txtIpAddressInput.Size = new System.Drawing.Size(200, 26);
            this.txtIpAddressInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtIpAddressInput.TabIndex = 138;
            this.txtIpAddressInput.Value = "127.0.0.1";
            this.txtIpAddressInput.ButtonCustomClick += new System.EventHandler(this.OnIpAddressCustomClick);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.labelX2.Location = new System.Drawing.Point(4, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 23);
            this.labelX2.TabIndex = 57;
            this.labelX2.Text = "服务中心地址:";
            // 
            // tabPanel
            // 
            this.tabPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanel.Controls.Add(this.checkBoxX1);
            this.tabPanel.Controls.Add(this.checkBoxX2);
            this.tabPanel.Controls.Add(this.checkBoxX25);
            this.tabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Location = new System.Drawing.Point(0, 115);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(588, 271);
            this.tabPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.tabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tabPanel.Style.GradientAngle = 90;
            this.tabPanel.TabIndex = 314;
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX1.Location = new System.Drawing.Point(212, 25);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(124, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 305;
            this.checkBoxX1.Tag = "msc_orderno_enable";
            this.checkBoxX1.Text = "应用到全局序号";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX2.Location = new System.Drawing.Point(382, 25);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(200, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 306;
            this.checkBoxX2.Tag = "msc_saleclear_enable";
            this.checkBoxX2.Text = "应用到多台收银机共享沽清";
            // 
            // checkBoxX25
            // 
            this.checkBoxX25.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX25.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkBoxX25.Location = new System.Drawing.Point(7, 25);
            this.checkBoxX25.Name = "checkBoxX25";
            this.checkBoxX25.Size = new System.Drawing.Size(124, 23);
            this.checkBoxX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX25.TabIndex = 304;
            this.checkBoxX25.Tag = "msc_ticketno_enable";
            this.checkBoxX25.Text = "应用到全局票号";
            // 
            // ServiceCenterParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPanel);
            this.Controls.Add(this.groupPanel3);
            this.Name = "ServiceCenterParameter";
            this.Size = new System.Drawing.Size(588, 386);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPortInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddressInput)).EndInit();
            this.tabPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
