/*
 * A settings panel for the cashier group of pos_config, with several tabs of check boxes and combo
 * boxes. OnLoad calls InitUi, which reads the group's stored key/value pairs on a background task.
 * It saves any default keys the database lacks, merges them in, and hands the result to BindUi on
 * the UI thread through Invoke. Most check boxes are bound generically: the control's Tag is a
 * config key, and the box is checked when the stored value is "1". The mantissa choice, the digit
 * and enum combo boxes, the card-number prefix and the JSON member-card settings are bound by
 * explicit key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using NLog;
using NPoco;
using POSV.Entity;
using POSV.Utils;
using System.Threading.Tasks;
using System.Collections.Generic;
using POSV.Bean;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class CashierSettings : AbstractSettings
    {
        /// <summary>
        /// False from the start of InitUi until BindUi has assigned every control. It stays false
        /// if loading faults, because BindUi is then never called.
        /// </summary>
        private bool _inited;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanel;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelEx;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX60;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private ComboItem comboItem16;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private ComboItem comboItem20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX55;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX54;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX29;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX24;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private ComboItem comboItem13;
        private ComboItem comboItem12;
        private ComboItem comboItem11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX112;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX101;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX31;
        private DoubleBufferPanelX bottomPanel;
        private DoubleBufferPanelX buttonPanel;
        private DevComponents.DotNetBar.ButtonX ButtonOK;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAdditional;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ComboItem comboItem26;
        private ComboItem comboItem27;
        private ComboItem comboItem28;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX42;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX43;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX45;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX49;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX47;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelMember;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX46;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX44;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX30;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX40;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX39;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX38;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX35;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX36;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX37;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPaymenCard;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private DevComponents.DotNetBar.Controls.GroupPanel groupReadCardType;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX56;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX51;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX50;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX66;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelHand;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX41;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX58;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX57;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX53;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX52;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX48;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX59;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX61;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX62;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX63;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX64;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX65;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX71;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX70;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX69;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX68;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX67;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX72;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX73;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX74;
        private DevComponents.DotNetBar.LabelX labelX2;
        private NumericTextBox cardNoPrefixTextBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX75;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProductOrder;
        private ComboItem comboItem29;
        private ComboItem comboItem30;
        private ComboItem comboItem31;
        private ComboItem comboItem32;
        private ComboItem comboItem33;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelStock;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX84;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX76;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX77;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX78;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX79;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX80;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX81;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX82;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX83;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX85;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX87;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX86;
        /// <summary>
        /// Reset by each BindUi call to ObjectUtils.Copy of the dictionary that was loaded and
        /// bound.
        /// </summary>
        Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        /// <summary>
        /// Emptied by each BindUi call, so it starts every load with no entries.
        /// </summary>
        Dictionary<string, string> _newValue = new Dictionary<string, string>();

        public CashierSettings()
        {
            InitializeComponent();
            // Tab-change handlers are attached once, here, so reloading the data through InitUi
            // never subscribes them twice.
            this.superTabControl.SelectedTabChanging += OnSelectedTabChanging;
            this.superTabControl.SelectedTabChanged += OnSelectedTabChanged;
        }

        public override void RefreshUi()
        {
            base.RefreshUi();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns before touching the database while the designer hosts the control, so
            // design-time rendering never opens a connection.
            if (DesignMode)
            {
                return;
            }
            this.BackColor = System.Drawing.Color.Transparent;
            this.InitUi();
        }

        private void InitUi()
        {
            // Cleared before the background task starts, so it is false for the whole time the
            // data is loading and the controls are being rebound.
            _inited = false;
            Task.Factory.StartNew(() =>
            {
                Dictionary<string, string> data = null;
                // The connection is disposed as soon as the query returns. The merge and save
                // steps below run on the same background task but outside this block.
                using (var ctx = Global.Instance.OpenDataBase)
                {
                    // Each row's [keys] column becomes a dictionary key and its [values] column
                    // the value, limited to rows whose [group] is cashier.
                    data = ctx.Dictionary<string, string>(string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "cashier"));
                }
                // Holds every cashier key with its default value. It is used either to top up the
                // stored set or to replace it entirely.
                Dictionary<string, string> d = ConfigConstant.CashierGroupDefaultValue();

                if (data != null)
                {
                    // Keeps only the defaults whose key is not stored yet, so a value already
                    // saved is never overwritten by its default. Example: stored {A, B} and
                    // defaults {A, B, C} give d0 = {C}.
                    var d0 = d.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp=>kvp.Value);
                    if (d0 != null && d0.Keys.Count > 0)
                    {
                        List<Config> configs = new List<Config>();
                        foreach(var kvp in d0)
                        {
                            Config config = new Config();
                            // Each missing key becomes a new Config row with a fresh id, the
                            // cashier group and the current tenant. It is built the same way as
                            // the rows in the else branch.
                            config.Id = IdWorkerUtils.Instance.NextId();
                            config.Group = "cashier";
                            config.TenantId = Global.Instance.Authc.TenantId;
                            config.Keys = kvp.Key;
                            config.Values = kvp.Value;
                            configs.Add(config);
                        }
                        // Persists the missing defaults before they are merged, so the next load
                        // finds them in the table. If this throws, the task faults and the
                        // continuation only logs the error.
                        this.SaveChanged(configs);

                        // Concat cannot produce a duplicate key for ToDictionary, because d0
                        // excludes every key already in data. In the example above, data becomes
                        // {A, B, C}, with A and B keeping their stored values.
                        data = data.Concat(d0).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                else
                {
                    // With no dictionary from the query, the defaults are both bound and saved as
                    // a full set of new rows.
                    data = d;

                    List<Config> configs = new List<Config>();
                    foreach (var kvp in d)
                    {
                        Config config = new Config();
                        config.Id = IdWorkerUtils.Instance.NextId();
                        config.Group = "cashier";
                        config.TenantId = Global.Instance.Authc.TenantId;
                        config.Keys = kvp.Key;
                        config.Values = kvp.Value;
                        configs.Add(config);
                    }
                    SaveChanged(configs);
                }

                return data;
            }).ContinueWith((task) => {
                // Checked first because reading task.Result on a faulted task would rethrow. On
                // failure the controls keep their designer state and _inited stays false.
                if (task.IsFaulted) {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载收银参数设置异常");
                    return;
                }
                // The continuation is not scheduled on the UI thread, so Invoke marshals BindUi
                // onto the control's thread and blocks until binding finishes.
                this.Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });
        }

        private void BindUi(Dictionary<string, string> data)
        {
            // The old snapshot dictionary is cleared and then replaced by a new object, so nothing
            // else holding the previous instance keeps stale entries.
            _oldValue.Clear();

            _oldValue = ObjectUtils.Copy(data);

            _newValue.Clear();

            // Both combo boxes are filled with enum names before their SelectedIndex is set
            // further down. FindString can only match a stored name once these items exist.
            this.cmbAdditional.DataSource = Enum.GetNames(typeof(AdditionalType));
            this.cmbProductOrder.DataSource = Enum.GetNames(typeof(ProductOrderType));

            if (data.ContainsKey("CashierMantissa"))
            {
                string price = data["CashierMantissa"].ToString();
                // Stored values "0" to "4" each select one of five boxes, for example "3" checks
                // checkBoxX3. Any other value, or a missing key, checks checkBoxX60. This block
                // only ever sets a box to checked.
                switch (price)
                {
                    case "0":
                        this.checkBoxX60.Checked = true;
                        break;
                    case "1":
                        this.checkBoxX18.Checked = true;
                        break;
                    case "2":
                        this.checkBoxX19.Checked = true;
                        break;
                    case "3":
                        this.checkBoxX3.Checked = true;
                        break;
                    case "4":
                        this.checkBoxX6.Checked = true;
                        break;
                    default:
                        this.checkBoxX60.Checked = true;
                        break;
                }
            }
            else
            {
                this.checkBoxX60.Checked = true;
            }

            if (data.ContainsKey("CashierPriceDigit"))
            {
                string price = data["CashierPriceDigit"].ToString();
                // FindString returns the first item whose text starts with the stored string,
                // ignoring case, or -1 when none does. A value with no matching item therefore
                // leaves the combo with no selection.
                this.comboBoxEx1.SelectedIndex = this.comboBoxEx1.FindString(price);
            }
            else
            {
                // Index 2 is used whenever the key is absent. The same fallback applies to the
                // quantity and subtotal digit combos below.
                this.comboBoxEx1.SelectedIndex = 2;
            }

            if (data.ContainsKey("CashierQuantityDigit"))
            {
                string quantity = data["CashierQuantityDigit"].ToString();
                this.comboBoxEx2.SelectedIndex = this.comboBoxEx2.FindString(quantity);
            }
            else
            {
                this.comboBoxEx2.SelectedIndex = 2;
            }

            if (data.ContainsKey("CashierSubTotalDigit"))
            {
                string subtotal = data["CashierSubTotalDigit"].ToString();
                this.comboBoxEx3.SelectedIndex = this.comboBoxEx3.FindString(subtotal);
            }
            else
            {
                this.comboBoxEx3.SelectedIndex = 2;
            }

            // Only direct children of the panel are visited here, and the same is true for the
            // next two panels. A check box inside a nested container on these tabs is not bound by
            // this loop.
            foreach (Control ctl in this.tabPanel.Controls)
            {
                if (ctl is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var m_cb = ctl as DevComponents.DotNetBar.Controls.CheckBoxX;
                    // Every CheckBoxX directly on the panel needs a Tag, because its ToString is
                    // the config key looked up in data.
                    string keys = m_cb.Tag.ToString();
                    if (data.ContainsKey(keys))
                    {
                        string value = data[keys].ToString();
                        // Only the exact string "1" checks the box. "0", "true", an empty string
                        // or any other text leaves it unchecked, the same as a missing key.
                        m_cb.Checked = value.Equals("1");
                    }
                    else
                    {
                        m_cb.Checked = false;
                    }
                }
            };

            foreach (Control ctl in this.tabPanelEx.Controls)
            {
                if (ctl is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var m_cb = ctl as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string keys = m_cb.Tag.ToString();
                    if (data.ContainsKey(keys))
                    {
                        string value = data[keys].ToString();
                        m_cb.Checked = value.Equals("1");
                    }
                    else
                    {
                        m_cb.Checked = false;
                    }
                } 
            };

            foreach (Control ctl in this.tabPanelMember.Controls)
            {
                if (ctl is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var m_cb = ctl as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string keys = m_cb.Tag.ToString();
                    if (data.ContainsKey(keys))
                    {
                        string value = data[keys].ToString();
                        m_cb.Checked = value.Equals("1");
                    }
                    else
                    {
                        m_cb.Checked = false;
                    }
                } 
            };

            // Unlike the first three tabs, this panel and the stock panel also descend one level
            // into each GroupPanel. Deeper nesting is not searched.
            foreach (Control ctl in this.tabPanelHand.Controls)
            {
                if (ctl is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var m_cb = ctl as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string keys = m_cb.Tag.ToString();
                    if (data.ContainsKey(keys))
                    {
                        string value = data[keys].ToString();
                        m_cb.Checked = value.Equals("1");
                    }
                    else
                    {
                        m_cb.Checked = false;
                    }
                }
                else if(ctl is DevComponents.DotNetBar.Controls.GroupPanel) 
                {
                    foreach (var obj_ in ctl.Controls)
                    {
                        // Every child of a GroupPanel on this tab is treated as a tagged
                        // CheckBoxX. The cast result is used without a check, so any other control
                        // type there fails at the Tag access.
                        var m_cb = obj_ as DevComponents.DotNetBar.Controls.CheckBoxX;
                        string keys = m_cb.Tag.ToString();
                        if (data.ContainsKey(keys))
                        {
                            string value = data[keys].ToString();
                            m_cb.Checked = value.Equals("1");
                        }
                        else
                        {
                            m_cb.Checked = false;
                        }
                    }
                }
            }

            foreach (Control ctl in this.tabPanelStock.Controls)
            {
                if (ctl is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var m_cb = ctl as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string keys = m_cb.Tag.ToString();
                    if (data.ContainsKey(keys))
                    {
                        string value = data[keys].ToString();
                        m_cb.Checked = value.Equals("1");
                    }
                    else
                    {
                        m_cb.Checked = false;
                    }
                }
                else if (ctl is DevComponents.DotNetBar.Controls.GroupPanel)
                {
                    foreach (var obj_ in ctl.Controls)
                    {
                        var m_cb = obj_ as DevComponents.DotNetBar.Controls.CheckBoxX;
                        string keys = m_cb.Tag.ToString();
                        if (data.ContainsKey(keys))
                        {
                            string value = data[keys].ToString();
                            m_cb.Checked = value.Equals("1");
                        }
                        else
                        {
                            m_cb.Checked = false;
                        }
                    }
                }
            } 

            #region 会员设置

            MemberCardItem cardItem = null;

            if (data.ContainsKey("CashierMemberCard"))
            {
                // The whole member-card configuration is stored as one JSON value under this key,
                // not as separate "1"/"0" flags.
                cardItem = JsonUtils.Deserialize<MemberCardItem>(data["CashierMemberCard"]);
            }
            else
            {
                // Used only for binding when the key is absent. This object is not written back to
                // the database here.
                cardItem = new MemberCardItem();

                cardItem.Enable = true;
                
                cardItem.DefaultType = MemberCardReadType.手机号码;
                List<MemberCardReadType> lstReaders = new List<MemberCardReadType>();
                lstReaders.Add(MemberCardReadType.磁条卡或IC卡);
                lstReaders.Add(MemberCardReadType.手机号码);
                lstReaders.Add(MemberCardReadType.电子卡);
                cardItem.ListReader = lstReaders;

                List<MemberCardType> lstCardTypes = new List<MemberCardType>();
                lstCardTypes.Add(MemberCardType.Mifare);
                cardItem.ListType = lstCardTypes;

                cardItem.PaymentType = 1;
            }

            // These assignments only set boxes to checked. A reader, card type or function that is
            // absent from the lists leaves its box as the earlier loops or the designer left it.
            foreach (var read in cardItem.ListReader)
            {
                switch (read)
                {
                    case MemberCardReadType.手机号码: checkBoxX14.Checked = true; break;
                    case MemberCardReadType.电子卡: checkBoxX15.Checked = true; break;
                    case MemberCardReadType.磁条卡或IC卡: checkBoxX13.Checked = true; break;
                }
            }

            foreach (var item in cardItem.ListType)
            {
                switch (item)
                {
                    case MemberCardType.Magnetic: checkBoxX38.Checked = true; break;
                    case MemberCardType.Mifare: checkBoxX39.Checked = true; break;
                    default: break;
                }
            }

            // A null Function list is treated as empty, so no function box is changed. ListReader
            // and ListType are iterated as they are.
            foreach (var item in cardItem.Function ?? new List<MemberCardFunctions>())
            {
                switch (item)
                {
                    case MemberCardFunctions.会员价优惠: checkBoxX27.Checked = true; break;
                    case MemberCardFunctions.会员积分及兑换: checkBoxX30.Checked = true; break;
                    case MemberCardFunctions.会员储值及消费: checkBoxX34.Checked = true; break;
                    default:break;
                }
            }

            // PaymentType 1 checks checkBoxX28. Any other number, including 0, checks checkBoxX26.
            if (cardItem.PaymentType == 1)
            {
                checkBoxX28.Checked = true;
            }
            else
            {
                checkBoxX26.Checked = true;
            }

            if (data.ContainsKey("CashierCardNoPrefix")) {
                // The stored prefix is copied into the numeric text box unchanged. A missing key
                // clears any text left from a previous load.
                this.cardNoPrefixTextBox.Text = data["CashierCardNoPrefix"].ToString();
            }else{
                this.cardNoPrefixTextBox.Text = "";
            }


            #endregion

            #region 三项附加值

            if (data.ContainsKey("CashierAdditional"))
            {
                // The stored value is matched against the AdditionalType names bound above. A
                // value that matches no name leaves the combo unselected. A missing key falls back
                // to index 1.
                this.cmbAdditional.SelectedIndex = this.cmbAdditional.FindString(data["CashierAdditional"].ToString());
            }
            else
            {
                this.cmbAdditional.SelectedIndex = 1;
            }

            #endregion

            #region 菜单显示排序

            if (data.ContainsKey("CashierProductOrder"))
            {
                // This works the same way as the additional-value combo, matching against
                // ProductOrderType names, with index 1 used when the key is absent.
                this.cmbProductOrder.SelectedIndex = this.cmbProductOrder.FindString(data["CashierProductOrder"].ToString());
            }
            else
            {
                this.cmbProductOrder.SelectedIndex = 1;
            }

            #endregion

            // Set only after every control above has been assigned, so it marks the end of a
            // complete bind.
            _inited = true;
        }
    }
}
