/*
 * Records one non-operating expense for the current shift through a WinForms dialog. On load it
 * fills a drop-down from enabled type-1 rows of pos_feeitem and keeps the chosen row's name in
 * itemName. On confirm it checks the input and builds a StoreCostRevenue from the shift log, login
 * and device details. It saves that entry, then saves a separate upload wrapper pointing at it,
 * and sets Global.isHaveUpLoadFyy. Each save runs under Global.Instance.SyncLock in its own
 * transaction, so the entry can be stored even when the wrapper fails. Cancel, the close box and a
 * successful save also close the owner form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NLog;
using NPoco;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POSV.Shift
{
    public class StoreCostForm : BusinessForm
    {
        /// <summary>
        /// 费用项目
        /// </summary>
        private string itemName;
        /// <summary>
        /// 费用项目表
        /// </summary>
        private List<Feeitem> feeitemList = new List<Feeitem>();

        public StoreCostForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returning here keeps the designer from opening the database or querying fee items.
            if (DesignMode)
            {
                return;
            }
            Focus();
            moneyTextBox.Focus();//让金额文本框成为焦点
            moneyTextBox.SelectAll();//让文本框的文字被选中
            ActiveControl = moneyTextBox;//激活金额文本框，
            // The timestamp is fixed at load and later parsed back into InputDate, so the stored
            // time is when the form opened, not when the user confirmed.
            inputDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            controlBox1.Text = "非营业支出";
            controlBox1.ShowApplicationVersion = false;
            InitFeeitem();
        }
        /// <summary>
        /// 初始化费用项目下拉表
        /// </summary>
        private void InitFeeitem()
        {
            // Query errors are logged and swallowed, which leaves the list empty and itemName
            // null; InputVerify then blocks saving with "请选择支出项目".
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    var sql = new StringBuilder();
                    sql.Append(" select * from pos_feeitem where type =1 and enabled =1 order by orderNo;");

                    feeitemList.AddRange(db.Fetch<Feeitem>(sql.ToString()));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            // itemName is preset from row 0 because the handler is attached after DataSource. The
            // selection that binding makes therefore never reaches OnFeeitemSelectedIndexChanged.
            if (this.feeitemList != null && this.feeitemList.Count > 0)
            {
                itemName = feeitemList[0].Name;
            }
            this.feeitemCheckBox.DisplayMember = "name";
            this.feeitemCheckBox.ValueMember = "id";
            this.feeitemCheckBox.DataSource = feeitemList;
            // Attached last so that binding the list does not fire it; from here on, each user
            // pick updates itemName.
            this.feeitemCheckBox.SelectedIndexChanged += this.OnFeeitemSelectedIndexChanged;
        }
        /// <summary>
        /// 费用项目切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFeeitemSelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the row whose Id equals the string form of SelectedValue (bound to "id")
            // and copies its Name, which later becomes the entry's Description.
            var index = sender as ComboBoxEx;
            var id = StringUtils.GetString(index.SelectedValue);
            var item = feeitemList.Find(delegate (Feeitem x)
            {
                return x.Id.Equals(id);
            });
            itemName = item.Name;
        }
        //取消录入
        private void btn_exit_Click(object sender, EventArgs e)
        {
             // The owner is closed first, so leaving this dialog also leaves the screen that
             // opened it.
             if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            // The on-screen numeric keyboard always targets the amount box, whichever field has
            // focus.
            NumericKeyboard.ShowKeyboard(this, this.moneyTextBox);
        }
        //确认录入
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // InputVerify only rejects a blank amount or a missing item. The numeric check happens
            // below, after the entity has been started.
            if (this.InputVerify())
            {
                //金额
                string money = moneyTextBox.Text;
                //费用项目
                string itemName = this.itemName;
                //备注
                string memo = memoTextBox.Text;
                StoreCostRevenue entity = new StoreCostRevenue();
                entity.Id = IdWorkerUtils.Instance.NextId();
                entity.TenantId = Global.Instance.BusinessPlanLog.TenantId;
                entity.WorkId = Global.Instance.BusinessPlanLog.WorkerId;
                entity.WorkNo = Global.Instance.BusinessPlanLog.WorkerNo;
                entity.WorkName = Global.Instance.BusinessPlanLog.WorkerName;
                entity.ShiftName = Global.Instance.BusinessPlanLog.Name;
                entity.ShiftNo = Global.Instance.BusinessPlanLog.No;
                entity.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                entity.StoreNo = Global.Instance.BusinessPlanLog.StoreNo;
                entity.StoreName = Global.Instance.Authc.StoreName;
                entity.Name = "非营业支出";
                decimal amount;
                // This catches text that passes the blank check but is not a number. For example,
                // "12.50" parses to 12.50, while a value that fails leaves the form open with the
                // same prompt.
                if (!decimal.TryParse(money, out amount))
                {
                    this.ShowMessage(this.lblInfo, "请输入支出金额", true);
                    return;
                }
                entity.Money = amount;
                entity.Type = 1;
                entity.Description = itemName;
                entity.Memo = memo;
                // Parses the "yyyy-MM-dd HH:mm:ss" text written in OnLoad back into a DateTime.
                entity.InputDate = DateTime.Parse(this.inputDate.Text);
                entity.PosNo = Global.Instance.Authc.PosNo;
                entity.DeviceIp = DeviceUtils.Instance.IPAddress;
                entity.DeviceMac = DeviceUtils.Instance.MacAddress;
                entity.DeviceName = DeviceUtils.Instance.ComputerName;
                // If this save fails, the message shows and the inputs stay filled, so the user
                // can retry.
                try
                {
                    saveStoreCost(entity);
                }
                catch (Exception)
                {
                    this.ShowMessage(this.lblInfo, "保存失败", true);
                    return;
                }

                // Inputs are cleared before the upload wrapper is saved. If that second save
                // fails, the entry is already stored, and a retry stops at the empty-amount check.
                this.moneyTextBox.Text = "";
                this.memoTextBox.Text = "";
                this.moneyTextBox.Focus();
                this.ShowMessage(this.lblInfo, "保存成功", false);
                // The wrapper gets its own new id and starts with SyncStatus 0 and UploadErrors 0,
                // holding the saved entity as its payload.
                UploadStoreCostRevenueObject uploadStoreCost = new UploadStoreCostRevenueObject();
                uploadStoreCost.Id = IdWorkerUtils.Instance.NextId();
                uploadStoreCost.TenantId = entity.TenantId;
                uploadStoreCost.SyncStatus = 0;
                uploadStoreCost.StoreCostRevenue = entity;
                uploadStoreCost.UploadErrors = 0;
                try
                {
                    saveStoreCostRevenueObject(uploadStoreCost);
                }
                catch (Exception)
                {
                    this.ShowMessage(this.lblInfo, "上传数据保存失败", true);
                    return;
                }
                LOGGER.Info("有需要上传的非营业数据,isHaveUpLoadFyy=true");
                // Set only after both saves succeed, so other code sees pending upload data only
                // when a wrapper row exists.
                Global.isHaveUpLoadFyy = true;
                // The modal dialog blocks until it is acknowledged; after that, this form and its
                // owner close.
                DialogForm form = new DialogForm("操作提醒", "非营业支出保存成功",
                    MessageBoxIcon.Warning, MessageBoxButtons.OK);
                form.ShowDialog(this);
                if (this.Owner != null)
                {
                    this.Owner.Close();
                }
                this.Close();
            }

        }
        /// <summary>
        /// Serialized on the shared SyncLock; the transaction completes only if Save returns.
        /// Errors are logged and rethrown so btn_ok_Click can show "保存失败".
        /// </summary>
        public void saveStoreCost(StoreCostRevenue entity)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            db.Save(entity);
                            transaction.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                throw;
            }

        }
        /// <summary>
        /// Same locking, transaction and rethrow pattern as saveStoreCost, applied to the upload
        /// wrapper; the caller reports "上传数据保存失败".
        /// </summary>
        public void saveStoreCostRevenueObject(UploadStoreCostRevenueObject entity)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            db.Save(entity);
                            transaction.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
                throw;
            }

        }
        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        private bool InputVerify()
        {
            // Trim makes an amount of only spaces count as empty.
            if (string.IsNullOrEmpty(this.moneyTextBox.Text.Trim()))
            {
                this.ShowMessage(this.lblInfo, "请输入支出金额", true);
                return false;
            }
            // itemName is null when no fee items loaded, and this also catches a blank name.
            if (string.IsNullOrWhiteSpace(this.itemName))
            {
                this.ShowMessage(this.lblInfo, "请选择支出项目", true);
                return false;
            }
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing);
        }
        #region 自动生成代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private ControlBox controlBox1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX inputDate;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private POSV.Component.NumericTextBox moneyTextBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx feeitemCheckBox;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX2;
        private POSV.Component.NormalTextBox memoTextBox;

        /// <summary>
        /// Designer layout. The DisplayMember set here for feeitemCheckBox is replaced in
        /// InitFeeitem. The amount box allows at most two decimals, no minus sign and ten
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.inputDate = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.feeitemCheckBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.moneyTextBox = new POSV.Component.NumericTextBox();
            this.doubleBufferPanelX5 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.memoTextBox = new POSV.Component.NormalTextBox();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = false;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = true;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(544, 32);
            this.controlBox1.TabIndex = 1;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.inputDate);
            this.doubleBufferPanelX2.Controls.Add(this.labelX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 32);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(544, 50);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 312;
            // 
            // inputDate
            // 
            // 
            // 
            // 
            this.inputDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.inputDate.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputDate.Location = new System.Drawing.Point(135, 8);
            this.inputDate.Name = "inputDate";
            this.inputDate.Size = new System.Drawing.Size(269, 35);
            this.inputDate.TabIndex = 295;
            this.inputDate.Text = "当前时间";
            this.inputDate.WordWrap = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(28, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 35);
            this.labelX1.TabIndex = 294;
            this.labelX1.Text = "登记时间:";
            this.labelX1.WordWrap = true;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.memoTextBox);
            this.doubleBufferPanelX3.Controls.Add(this.labelX2);
            this.doubleBufferPanelX3.Controls.Add(this.feeitemCheckBox);
            this.doubleBufferPanelX3.Controls.Add(this.labelX18);
            this.doubleBufferPanelX3.Controls.Add(this.labelX3);
            this.doubleBufferPanelX3.Controls.Add(this.moneyTextBox);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX3.Font = new System.Drawing.Font("宋体", 14.5F);
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 82);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(544, 200);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 320;
            // 
            // feeitemCheckBox
            // 
            this.feeitemCheckBox.DisplayMember = "Text";
            this.feeitemCheckBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.feeitemCheckBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.feeitemCheckBox.Font = new System.Drawing.Font("宋体", 16F);
            this.feeitemCheckBox.ForeColor = System.Drawing.Color.Black;
            this.feeitemCheckBox.FormattingEnabled = true;
            this.feeitemCheckBox.ItemHeight = 27;
            this.feeitemCheckBox.Location = new System.Drawing.Point(127, 6);
            this.feeitemCheckBox.Name = "feeitemCheckBox";
            this.feeitemCheckBox.Size = new System.Drawing.Size(404, 33);
            this.feeitemCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.feeitemCheckBox.TabIndex = 301;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(28, 8);
            this.labelX18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(101, 28);
            this.labelX18.TabIndex = 300;
            this.labelX18.Text = "支出项目:";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(64, 122);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 35);
            this.labelX3.TabIndex = 299;
            this.labelX3.Text = "金额:";
            this.labelX3.WordWrap = true;
            // 
            // moneyTextBox
            // 
            // 
            // 
            // 
            this.moneyTextBox.AllowDecimalSeparator = true;
            this.moneyTextBox.AllowNegativeSign = false;
            this.moneyTextBox.AllowSpace = false;
            this.moneyTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.moneyTextBox.Border.Class = "TextBoxBorder";
            this.moneyTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.moneyTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.moneyTextBox.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.moneyTextBox.ForeColor = System.Drawing.Color.Black;
            this.moneyTextBox.Location = new System.Drawing.Point(127, 122);
            this.moneyTextBox.MaxDecimalDigit = 2;
            this.moneyTextBox.MaxLength = 10;
            this.moneyTextBox.Name = "moneyTextBox";
            this.moneyTextBox.PreventEnterBeep = true;
            this.moneyTextBox.Size = new System.Drawing.Size(404, 35);
            this.moneyTextBox.TabIndex = 298;
            this.moneyTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.moneyTextBox.WatermarkFont = new System.Drawing.Font("宋体", 18F);
            this.moneyTextBox.WatermarkText = "输入金额";
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(0, 282);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(544, 45);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 343;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(107, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(346, 41);
            this.buttonX2.TabIndex = 335;
            this.buttonX2.Text = "确认录入";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.ButtonCancel);
            this.bottomPanel.Controls.Add(this.lblInfo);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 382);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(544, 52);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 347;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonCancel.Location = new System.Drawing.Point(447, 0);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(97, 52);
            this.ButtonCancel.TabIndex = 31;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lblInfo
            // 
            // 
            // 
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(313, 48);
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Text = "请输入支出金额";
            this.lblInfo.WordWrap = true;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(28, 66);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(101, 28);
            this.labelX2.TabIndex = 302;
            this.labelX2.Text = "备注说明:";
            // 
            // memoTextBox
            // 
            this.memoTextBox.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.memoTextBox.Border.Class = "TextBoxBorder";
            this.memoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.memoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.memoTextBox.Font = new System.Drawing.Font("宋体", 18F);
            this.memoTextBox.ForeColor = System.Drawing.Color.Black;
            this.memoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox.Keyboard = POSV.KeyboardType.英文;
            this.memoTextBox.Location = new System.Drawing.Point(127, 63);
            this.memoTextBox.MaxLength = 128;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.PreventEnterBeep = true;
            this.memoTextBox.Size = new System.Drawing.Size(404, 35);
            this.memoTextBox.TabIndex = 303;
            this.memoTextBox.WatermarkText = "备注说明";
            // 
            // StoreCostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(544, 434);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.doubleBufferPanelX5);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.controlBox1);
            this.Name = "StoreCostForm";
            this.Text = "StoreCostFrom";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
