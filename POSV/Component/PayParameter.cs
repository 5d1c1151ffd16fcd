/*
 * Provides a settings panel for choosing the mobile payment channel, which is stored as the
 * "payment" group of the pos_config table. On load it reads that group on a background task,
 * inserts any default keys the table lacks, then binds the values to three radio-style check boxes
 * on the UI thread. _oldValue holds the last loaded or saved values, and _newValue holds pending
 * differences. NewChanged turns the current selection into Config rows, and SaveChanged writes
 * rows in one transaction, merges them into _oldValue, clears _newValue and reloads the global
 * payment config.
 */
using DevComponents.DotNetBar.Controls;
using NLog;
using NPoco;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 移动支付功能设置
    /// </summary>
    [ToolboxItem(true)]
    public class PayParameter : AbstractParameter
    {
        /// <summary>
        /// Stays false until BindUi finishes, so a NewChanged call made while loading is still
        /// running, or after loading failed, yields an empty list instead of saving the designer's
        /// default selection.
        /// </summary>
        private bool _inited;
        /// <summary>
        /// 参数配置
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        /// <summary>
        /// 待提交参数配置
        /// </summary>
        private Dictionary<string, string> _newValue = new Dictionary<string, string>();
        public PayParameter()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips database access when the control is hosted in the designer.
            if (DesignMode)
            {
                return;
            }
            BackColor = Color.Transparent;
            InitUi();
        }
        private void InitUi()
        {
            _inited = false;
            // Runs the query and any default inserts off the UI thread; the continuation below
            // hands the result back to the UI.
            Task.Factory.StartNew(() =>
            {
                Dictionary<string, string> data = null;

                using (var db = Global.Instance.OpenDataBase)
                {
                    // Builds a map from the [keys] column to the [values] column for the payment
                    // group.
                    data = db.Dictionary<string, string>("select [keys],[values] from [pos_config] where [group] = 'payment';");
                }
                var def = ConfigConstant.PaymentGroupDefaultValue();
                if (data != null)
                {
                    // Picks default entries whose keys are absent from the table. For example, if
                    // the defaults hold keys A and B and the table has only A, B is saved and
                    // merged into data, while the stored value of A is kept.
                    var notcontainrs = def.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    if (notcontainrs != null && notcontainrs.Keys.Count > 0)
                    {
                        var cfgs = new List<Config>();
                        foreach (var item in notcontainrs)
                        {
                            var cfg = new Config();
                            cfg.Id = IdWorkerUtils.Instance.NextId();
                            cfg.Group = "payment";
                            cfg.TenantId = Global.Instance.Authc.TenantId;
                            cfg.Keys = item.Key;
                            cfg.Values = item.Value;
                            cfgs.Add(cfg);
                        }
                        // Runs on the background thread and also updates _oldValue and reloads the
                        // config; BindUi later replaces _oldValue with the merged data.
                        SaveChanged(cfgs);
                        data = data.Concat(notcontainrs).ToDictionary(x => x.Key, x => x.Value);
                    }

                }
                else
                {
                    // With no result at all, every default is used and persisted.
                    data = def;
                    //持久化默认值
                    var cfgs = new List<Config>();
                    foreach (var item in def)
                    {
                        var cfg = new Config();
                        cfg.Id = IdWorkerUtils.Instance.NextId();
                        cfg.Group = "payment";
                        cfg.TenantId = Global.Instance.Authc.TenantId;
                        cfg.Keys = item.Key;
                        cfg.Values = item.Value;
                        cfgs.Add(cfg);
                    }
                    SaveChanged(cfgs);
                }
                return data;
            }).ContinueWith(task =>
            {
                // A failure is only logged, so _inited stays false and the panel saves nothing.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载移动支付参数设置异常");
                    return;
                }
                // Invoke is needed because BindUi changes control state, which must happen on the
                // UI thread.
                Invoke(new Action(() => { BindUi(task.Result); }));
            });
        }
        /// <summary>
        /// 绑定UI
        /// </summary>
        /// <param name="data"></param>
        private void BindUi(Dictionary<string, string> data)
        {

            _oldValue.Clear();
            _oldValue = ObjectUtils.Copy(data);
            _newValue.Clear();

            // Maps stored codes to boxes: "-1" selects disabled, "0" selects native, and "2"
            // selects the POS channel. Any other code falls back to disabled, while a missing key
            // selects native, matching the designer default.
            if (data.ContainsKey("payment_channel"))
            {
                switch (data["payment_channel"].ToString())
                {
                    case "-1":
                        checkBoxX115.Checked = true;
                        break;
                    case "0":
                        checkBoxX117.Checked = true;
                        break;
                    case "2":
                        checkBoxX1.Checked = true;
                        break;
                    default:
                        checkBoxX115.Checked = true;
                        break;
                }
            }
            else
            {
                checkBoxX117.Checked = true;
            }

            _inited = true;
        }

        /// <summary>
        /// 构造变更的数据对象
        /// </summary>
        public List<Config> NewChanged()
        {
            List<Config> data = new List<Config>();

            if (!_inited)
            {
                return data;
            }
            // Starts at "-1". Later checks override earlier ones, so the value comes from the Tag
            // of the last checked box in this order.
            string payment_channel = "-1";
            if (checkBoxX115.Checked)
            {
                payment_channel = checkBoxX115.Tag.ToString();
            }
            if (checkBoxX117.Checked)
            {
                payment_channel = checkBoxX117.Tag.ToString();
            }
            if (checkBoxX1.Checked)
            {
                payment_channel = checkBoxX1.Tag.ToString();
            }
            // Queues the channel only when it differs from the stored one. For example, with "0"
            // stored and checkBoxX1 selected, "2" is queued, but reselecting "0" queues nothing.
            if (!_oldValue.ContainsKey("payment_channel") || !_oldValue["payment_channel"].Equals(payment_channel))
            {
                _newValue["payment_channel"] = payment_channel;
            }
            //构建待保存对象

            foreach (var item in _newValue)
            {
                var cfg = new Config();
                // Each queued entry gets a fresh Id from IdWorkerUtils.
                cfg.Id = IdWorkerUtils.Instance.NextId();
                cfg.Group = "payment";
                cfg.TenantId = Global.Instance.Authc.TenantId;
                cfg.Keys = item.Key;
                cfg.Values = item.Value;
                data.Add(cfg);
            }
            return data;
        }
        /// <summary>
        /// 保存到数据库并更更新相关配置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            bool isok = true;
            string msg = "参数更新成功";
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // All rows share one transaction; if any Save throws before Complete, the
                    // transaction ends without being completed.
                    using (ITransaction transaction = db.GetTransaction())
                    {
                        foreach (Config cfg in data)
                        {
                            db.Save(cfg);
                        }
                        transaction.Complete();
                    }
                }

            }
            catch (Exception ex)
            {
                isok = false;
                // On failure the result carries false and this message, and the finally block
                // leaves both dictionaries unchanged.
                msg = msg = "参数更新异常";
                LOGGER.Error(ex, msg);
            }
            finally
            {
                // Runs only after a successful commit, so _oldValue mirrors what was written and
                // the next NewChanged compares against it.
                if (isok)
                {
                    foreach (Config cfg in data)
                    {
                        string key = cfg.Keys;
                        var val = cfg.Values;
                        _oldValue[key] = val;
                    }
                    //UI 重设值
                    _newValue.Clear();
                    //通知组件更新缓存值
                    UpdateUi();
                }
            }
            return new Tuple<bool, string>(isok, msg);
        }

        /// <summary>
        /// 更新相关配置
        /// </summary>
        private void UpdateUi()
        {
            // Asks Global to reload the "payment" group so other components see the new values.
            Global.Instance.ReloadConfig("payment");
        }
        /// <summary>
        /// 释放所使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, if one was created, before base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group panel and three radio-style boxes. Each box's Tag is the channel code
        /// that BindUi matches and NewChanged stores, and checkBoxX117 starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            groupPanel4 = new GroupPanel();
            checkBoxX1 = new CheckBoxX();
            checkBoxX115 = new CheckBoxX();
            checkBoxX117 = new CheckBoxX();
            groupPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel4
            // 
            groupPanel4.BackColor = Color.White;
            groupPanel4.CanvasColor = SystemColors.Control;
            groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel4.Controls.Add(checkBoxX1);
            groupPanel4.Controls.Add(checkBoxX115);
            groupPanel4.Controls.Add(checkBoxX117);
            groupPanel4.DisabledBackColor = Color.Empty;
            groupPanel4.Dock = DockStyle.Top;
            groupPanel4.DrawTitleBox = false;
            groupPanel4.Font = new Font("宋体", 10.5F);
            groupPanel4.Location = new Point(5, 5);
            groupPanel4.Name = "groupPanel4";
            groupPanel4.Size = new Size(577, 120);
            groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel4.Style.BackColorGradientAngle = 90;
            groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel4.Style.BorderBottomWidth = 1;
            groupPanel4.Style.BorderColor = SystemColors.ActiveCaption;
            groupPanel4.Style.BorderColor2 = SystemColors.ActiveCaption;
            groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel4.Style.BorderLeftWidth = 1;
            groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel4.Style.BorderRightWidth = 1;
            groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel4.Style.BorderTopWidth = 1;
            groupPanel4.Style.CornerDiameter = 4;
            groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel4.TabIndex = 234;
            groupPanel4.Text = "移动支付渠道选择";
            // 
            // checkBoxX1
            // 
            checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX1.Font = new Font("宋体", 10.5F);
            checkBoxX1.Location = new Point(14, 50);
            checkBoxX1.Name = "checkBoxX1";
            checkBoxX1.Size = new Size(248, 23);
            checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX1.TabIndex = 80;
            checkBoxX1.Tag = "2";
            checkBoxX1.Text = "POS通交易渠道(银联商务)";
            // 
            // checkBoxX115
            // 
            checkBoxX115.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX115.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX115.Font = new Font("宋体", 10.5F);
            checkBoxX115.Location = new Point(14, 10);
            checkBoxX115.Name = "checkBoxX115";
            checkBoxX115.Size = new Size(232, 23);
            checkBoxX115.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX115.TabIndex = 79;
            checkBoxX115.Tag = "-1";
            checkBoxX115.Text = "暂不启用移动支付";
            // 
            // checkBoxX117
            // 
            checkBoxX117.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX117.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX117.Checked = true;
            checkBoxX117.CheckState = CheckState.Checked;
            checkBoxX117.CheckValue = "Y";
            checkBoxX117.Font = new Font("宋体", 10.5F);
            checkBoxX117.Location = new Point(272, 10);
            checkBoxX117.Name = "checkBoxX117";
            checkBoxX117.Size = new Size(248, 23);
            checkBoxX117.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX117.TabIndex = 78;
            checkBoxX117.Tag = "0";
            checkBoxX117.Text = "原生支付(含服务商渠道)";
            // 
            // PayParameter
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupPanel4);
            Name = "PayParameter";
            Padding = new Padding(5);
            Size = new Size(587, 429);
            groupPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private GroupPanel groupPanel4;
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX115;
        private CheckBoxX checkBoxX117;
    }
}
