using NPoco;
using POSV.Entity;
using POSV.Language;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    partial class CashierSettings
    {
        private void InitializeComponent()
        {
            bottomPanel = new DoubleBufferPanelX();
            buttonPanel = new DoubleBufferPanelX();
            ButtonOK = new DevComponents.DotNetBar.ButtonX();
            ButtonClose = new DevComponents.DotNetBar.ButtonX();
            lblInfo = new DevComponents.DotNetBar.LabelX();
            superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            tabPanelEx = new DevComponents.DotNetBar.SuperTabControlPanel();
            checkBoxX85 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX83 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX76 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            cmbProductOrder = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem29 = new DevComponents.Editors.ComboItem();
            comboItem30 = new DevComponents.Editors.ComboItem();
            comboItem31 = new DevComponents.Editors.ComboItem();
            comboItem32 = new DevComponents.Editors.ComboItem();
            comboItem33 = new DevComponents.Editors.ComboItem();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            checkBoxX63 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX62 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX61 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX59 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX56 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX51 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX50 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX66 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX49 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX47 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX45 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX43 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX42 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            cmbAdditional = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem24 = new DevComponents.Editors.ComboItem();
            comboItem25 = new DevComponents.Editors.ComboItem();
            comboItem26 = new DevComponents.Editors.ComboItem();
            comboItem27 = new DevComponents.Editors.ComboItem();
            comboItem28 = new DevComponents.Editors.ComboItem();
            checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX112 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX101 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            tabPanelMember = new DevComponents.DotNetBar.SuperTabControlPanel();
            checkBoxX82 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX80 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            cardNoPrefixTextBox = new NumericTextBox();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            checkBoxX74 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX48 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX46 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX44 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX40 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX39 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX36 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX37 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupPaymenCard = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupReadCardType = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            tabPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            checkBoxX77 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX73 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX64 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem13 = new DevComponents.Editors.ComboItem();
            comboItem6 = new DevComponents.Editors.ComboItem();
            comboItem7 = new DevComponents.Editors.ComboItem();
            comboItem8 = new DevComponents.Editors.ComboItem();
            comboItem9 = new DevComponents.Editors.ComboItem();
            comboItem10 = new DevComponents.Editors.ComboItem();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem12 = new DevComponents.Editors.ComboItem();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem11 = new DevComponents.Editors.ComboItem();
            comboItem16 = new DevComponents.Editors.ComboItem();
            comboItem17 = new DevComponents.Editors.ComboItem();
            comboItem18 = new DevComponents.Editors.ComboItem();
            comboItem19 = new DevComponents.Editors.ComboItem();
            comboItem20 = new DevComponents.Editors.ComboItem();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX60 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX55 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX54 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            tabPanelHand = new DevComponents.DotNetBar.SuperTabControlPanel();
            checkBoxX65 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX41 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX81 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX79 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX78 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX75 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX72 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX71 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX70 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX69 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX68 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX67 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX58 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX57 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX53 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX52 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            tabPanelStock = new DevComponents.DotNetBar.SuperTabControlPanel();
            groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            checkBoxX84 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            checkBoxX86 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            checkBoxX87 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            bottomPanel.SuspendLayout();
            buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)superTabControl).BeginInit();
            superTabControl.SuspendLayout();
            tabPanelEx.SuspendLayout();
            tabPanelMember.SuspendLayout();
            groupPanel4.SuspendLayout();
            groupPanel3.SuspendLayout();
            groupPaymenCard.SuspendLayout();
            groupReadCardType.SuspendLayout();
            tabPanel.SuspendLayout();
            groupPanel2.SuspendLayout();
            groupPanel1.SuspendLayout();
            tabPanelHand.SuspendLayout();
            groupPanel5.SuspendLayout();
            tabPanelStock.SuspendLayout();
            groupPanel6.SuspendLayout();
            SuspendLayout();
            // 
            // bottomPanel
            // 
            bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bottomPanel.Controls.Add(buttonPanel);
            bottomPanel.Controls.Add(lblInfo);
            bottomPanel.DisabledBackColor = Color.Empty;
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 555);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Padding = new Padding(1);
            bottomPanel.Size = new Size(633, 44);
            bottomPanel.Style.Alignment = StringAlignment.Center;
            bottomPanel.Style.BackColor1.Alpha = 0;
            bottomPanel.Style.BackColor1.Color = Color.Transparent;
            bottomPanel.Style.BackColor2.Alpha = 0;
            bottomPanel.Style.BackColor2.Color = Color.Transparent;
            bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            bottomPanel.Style.GradientAngle = 90;
            bottomPanel.TabIndex = 19;
            // 
            // buttonPanel
            // 
            buttonPanel.CanvasColor = System.Drawing.SystemColors.Control;
            buttonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonPanel.Controls.Add(ButtonOK);
            buttonPanel.Controls.Add(ButtonClose);
            buttonPanel.DisabledBackColor = Color.Empty;
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Location = new Point(433, 1);
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Padding = new Padding(2);
            buttonPanel.Size = new Size(199, 42);
            buttonPanel.Style.Alignment = StringAlignment.Center;
            buttonPanel.Style.BackColor1.Alpha = 0;
            buttonPanel.Style.BackColor1.Color = Color.Transparent;
            buttonPanel.Style.BackColor2.Alpha = 0;
            buttonPanel.Style.BackColor2.Color = Color.Transparent;
            buttonPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            buttonPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            buttonPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            buttonPanel.Style.GradientAngle = 90;
            buttonPanel.TabIndex = 35;
            // 
            // ButtonOK
            // 
            ButtonOK.AccessibleRole = AccessibleRole.PushButton;
            ButtonOK.BackColor = Color.Maroon;
            ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonOK.Cursor = Cursors.Hand;
            ButtonOK.Dock = DockStyle.Left;
            ButtonOK.FadeEffect = false;
            ButtonOK.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButtonOK.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            ButtonOK.Location = new Point(2, 2);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(96, 38);
            ButtonOK.TabIndex = 30;
            ButtonOK.Text = "应用";
            ButtonOK.TextColor = Color.White;
            ButtonOK.Click += new System.EventHandler(OnButtonOKClick);
            // 
            // ButtonClose
            // 
            ButtonClose.AccessibleRole = AccessibleRole.PushButton;
            ButtonClose.BackColor = Color.Chocolate;
            ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ButtonClose.Cursor = Cursors.Hand;
            ButtonClose.DialogResult = DialogResult.Cancel;
            ButtonClose.Dock = DockStyle.Right;
            ButtonClose.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            ButtonClose.Location = new Point(101, 2);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(96, 38);
            ButtonClose.TabIndex = 29;
            ButtonClose.Text = "关闭";
            ButtonClose.TextColor = Color.White;
            ButtonClose.Click += new System.EventHandler(OnButtonCloseClick);
            // 
            // lblInfo
            // 
            lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblInfo.Dock = DockStyle.Left;
            lblInfo.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblInfo.Location = new Point(1, 1);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(391, 42);
            lblInfo.Symbol = "\uF0A4";
            lblInfo.TabIndex = 31;
            lblInfo.Text = "收银参数配置,修改后请点击保存";
            lblInfo.WordWrap = true;
            // 
            // superTabControl
            // 
            superTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            superTabControl.BackColor = Color.White;
            // 
            // superTabControl.ControlBox.CloseBox
            // 
            superTabControl.ControlBox.CloseBox.Name = "";
            // 
            // superTabControl.ControlBox.MenuBox
            // 
            superTabControl.ControlBox.MenuBox.Name = "";
            // 
            // superTabControl.ControlBox
            // 
            superTabControl.ControlBox.Name = "";
            superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { superTabControl.ControlBox.MenuBox, superTabControl.ControlBox.CloseBox });
            superTabControl.ControlBox.Visible = false;
            superTabControl.Controls.Add(tabPanelEx);
            superTabControl.Controls.Add(tabPanel);
            superTabControl.Controls.Add(tabPanelMember);
            superTabControl.Controls.Add(tabPanelHand);
            superTabControl.Controls.Add(tabPanelStock);
            superTabControl.ForeColor = Color.Black;
            superTabControl.Location = new Point(0, 0);
            superTabControl.Name = "superTabControl";
            superTabControl.ReorderTabsEnabled = false;
            superTabControl.SelectedTabFont = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            superTabControl.SelectedTabIndex = 0;
            superTabControl.Size = new Size(633, 552);
            superTabControl.TabFont = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            superTabControl.TabIndex = 1;
            superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { superTabItem2, superTabItem1, superTabItem3, superTabItem4, superTabItem6 });
            superTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // tabPanelEx
            // 
            tabPanelEx.Controls.Add(checkBoxX87);
            tabPanelEx.Controls.Add(checkBoxX86);
            tabPanelEx.Controls.Add(checkBoxX85);
            tabPanelEx.Controls.Add(checkBoxX83);
            tabPanelEx.Controls.Add(checkBoxX76);
            tabPanelEx.Controls.Add(cmbProductOrder);
            tabPanelEx.Controls.Add(labelX3);
            tabPanelEx.Controls.Add(checkBoxX63);
            tabPanelEx.Controls.Add(checkBoxX62);
            tabPanelEx.Controls.Add(checkBoxX61);
            tabPanelEx.Controls.Add(checkBoxX59);
            tabPanelEx.Controls.Add(checkBoxX9);
            tabPanelEx.Controls.Add(checkBoxX7);
            tabPanelEx.Controls.Add(checkBoxX56);
            tabPanelEx.Controls.Add(checkBoxX51);
            tabPanelEx.Controls.Add(checkBoxX20);
            tabPanelEx.Controls.Add(checkBoxX33);
            tabPanelEx.Controls.Add(checkBoxX21);
            tabPanelEx.Controls.Add(checkBoxX50);
            tabPanelEx.Controls.Add(checkBoxX8);
            tabPanelEx.Controls.Add(checkBoxX5);
            tabPanelEx.Controls.Add(checkBoxX66);
            tabPanelEx.Controls.Add(checkBoxX17);
            tabPanelEx.Controls.Add(checkBoxX2);
            tabPanelEx.Controls.Add(checkBoxX49);
            tabPanelEx.Controls.Add(checkBoxX47);
            tabPanelEx.Controls.Add(checkBoxX45);
            tabPanelEx.Controls.Add(checkBoxX43);
            tabPanelEx.Controls.Add(checkBoxX42);
            tabPanelEx.Controls.Add(labelX1);
            tabPanelEx.Controls.Add(cmbAdditional);
            tabPanelEx.Controls.Add(checkBoxX12);
            tabPanelEx.Controls.Add(checkBoxX4);
            tabPanelEx.Controls.Add(checkBoxX112);
            tabPanelEx.Controls.Add(checkBoxX101);
            tabPanelEx.Dock = DockStyle.Fill;
            tabPanelEx.Location = new Point(0, 38);
            tabPanelEx.Name = "tabPanelEx";
            tabPanelEx.Padding = new Padding(5);
            tabPanelEx.Size = new Size(633, 514);
            tabPanelEx.TabIndex = 1;
            tabPanelEx.TabItem = superTabItem1;
            // 
            // checkBoxX85
            // 
            checkBoxX85.BackColor = Color.Transparent;
            checkBoxX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX85.Font = new Font("宋体", 10.5F);
            checkBoxX85.Location = new Point(8, 473);
            checkBoxX85.Name = "checkBoxX85";
            checkBoxX85.Size = new Size(281, 23);
            checkBoxX85.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX85.TabIndex = 275;
            checkBoxX85.Tag = "CashierOtherWaimaiDefaultKDS";
            checkBoxX85.Text = "外卖单品未绑定,走默认厨显方案";
            checkBoxX85.TextColor = System.Drawing.Color.Red;
            // 
            // checkBoxX83
            // 
            checkBoxX83.BackColor = Color.Transparent;
            checkBoxX83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX83.Font = new Font("宋体", 10.5F);
            checkBoxX83.Location = new Point(331, 444);
            checkBoxX83.Name = "checkBoxX83";
            checkBoxX83.Size = new Size(281, 23);
            checkBoxX83.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX83.TabIndex = 274;
            checkBoxX83.Tag = "CashierOtherWaimaiMapping";
            checkBoxX83.Text = "外卖转单自动匹配本地同名商品";
            checkBoxX83.TextColor = System.Drawing.Color.Red;
            // 
            // checkBoxX76
            // 
            checkBoxX76.BackColor = Color.Transparent;
            checkBoxX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX76.Font = new Font("宋体", 10.5F);
            checkBoxX76.Location = new Point(8, 444);
            checkBoxX76.Name = "checkBoxX76";
            checkBoxX76.Size = new Size(281, 23);
            checkBoxX76.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX76.TabIndex = 273;
            checkBoxX76.Tag = "CashierOtherWaimai";
            checkBoxX76.Text = "外卖转单计入门店实得";
            checkBoxX76.TextColor = System.Drawing.Color.Red;
            // 
            // cmbProductOrder
            // 
            cmbProductOrder.DisplayMember = "Text";
            cmbProductOrder.DrawMode = DrawMode.OwnerDrawFixed;
            cmbProductOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProductOrder.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmbProductOrder.ForeColor = Color.Black;
            cmbProductOrder.FormattingEnabled = true;
            cmbProductOrder.ItemHeight = 21;
            cmbProductOrder.Items.AddRange(new object[] { comboItem29, comboItem30, comboItem31, comboItem32, comboItem33 });
            cmbProductOrder.Location = new Point(473, 5);
            cmbProductOrder.Name = "cmbProductOrder";
            cmbProductOrder.Size = new Size(105, 27);
            cmbProductOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbProductOrder.TabIndex = 272;
            // 
            // comboItem29
            // 
            comboItem29.Text = "1";
            // 
            // comboItem30
            // 
            comboItem30.Text = "2";
            // 
            // comboItem31
            // 
            comboItem31.Text = "3";
            // 
            // comboItem32
            // 
            comboItem32.Text = "4";
            // 
            // comboItem33
            // 
            comboItem33.Text = "5";
            // 
            // labelX3
            // 
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Font = new Font("宋体", 10.5F);
            labelX3.Location = new Point(331, 7);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(136, 23);
            labelX3.TabIndex = 271;
            labelX3.Text = "商品列表排序方式:";
            // 
            // checkBoxX63
            // 
            checkBoxX63.BackColor = Color.Transparent;
            checkBoxX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX63.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX63.Location = new Point(331, 357);
            checkBoxX63.Name = "checkBoxX63";
            checkBoxX63.Size = new Size(232, 23);
            checkBoxX63.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX63.TabIndex = 270;
            checkBoxX63.Tag = "EnableSoftKeyboard";
            checkBoxX63.Text = "触摸屏，启用软键盘";
            // 
            // checkBoxX62
            // 
            checkBoxX62.BackColor = Color.Transparent;
            checkBoxX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX62.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX62.Location = new Point(331, 328);
            checkBoxX62.Name = "checkBoxX62";
            checkBoxX62.Size = new Size(232, 23);
            checkBoxX62.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX62.TabIndex = 269;
            checkBoxX62.Tag = "AddSuitAutoOpenChangeForm";
            checkBoxX62.Text = "点套餐自动弹出换菜窗口";
            // 
            // checkBoxX61
            // 
            checkBoxX61.BackColor = Color.Transparent;
            checkBoxX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX61.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX61.Location = new Point(331, 299);
            checkBoxX61.Name = "checkBoxX61";
            checkBoxX61.Size = new Size(260, 23);
            checkBoxX61.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX61.TabIndex = 268;
            checkBoxX61.Tag = "OrderTypeDefaultTS";
            checkBoxX61.Text = "默认营业模式为堂食，不勾选为外带";
            // 
            // checkBoxX59
            // 
            checkBoxX59.BackColor = Color.Transparent;
            checkBoxX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX59.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX59.Location = new Point(331, 270);
            checkBoxX59.Name = "checkBoxX59";
            checkBoxX59.Size = new Size(232, 23);
            checkBoxX59.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX59.TabIndex = 267;
            checkBoxX59.Tag = "CheckAutoOpenDeskNo";
            checkBoxX59.Text = "结账时自动弹出录入桌号";
            // 
            // checkBoxX9
            // 
            checkBoxX9.BackColor = Color.Transparent;
            checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX9.Location = new Point(331, 241);
            checkBoxX9.Name = "checkBoxX9";
            checkBoxX9.Size = new Size(232, 23);
            checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX9.TabIndex = 266;
            checkBoxX9.Tag = "CashierAutoSalesMan";
            checkBoxX9.Text = "销售自动取上一单营业员";
            // 
            // checkBoxX7
            // 
            checkBoxX7.BackColor = Color.Transparent;
            checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX7.Location = new Point(331, 212);
            checkBoxX7.Name = "checkBoxX7";
            checkBoxX7.Size = new Size(232, 23);
            checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX7.TabIndex = 265;
            checkBoxX7.Tag = "CashierMustInputSalesMan";
            checkBoxX7.Text = "每单必须选择营业员";
            // 
            // checkBoxX56
            // 
            checkBoxX56.BackColor = Color.Transparent;
            checkBoxX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX56.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX56.Location = new Point(331, 125);
            checkBoxX56.Name = "checkBoxX56";
            checkBoxX56.Size = new Size(279, 23);
            checkBoxX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX56.TabIndex = 264;
            checkBoxX56.Tag = "CashierAutoLockDisable";
            checkBoxX56.Text = "启用收银员权限不足自动弹出授权";
            // 
            // checkBoxX51
            // 
            checkBoxX51.BackColor = Color.Transparent;
            checkBoxX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX51.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX51.Location = new Point(8, 415);
            checkBoxX51.Name = "checkBoxX51";
            checkBoxX51.Size = new Size(283, 23);
            checkBoxX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX51.TabIndex = 263;
            checkBoxX51.Tag = "CashierLocalTicketNo";
            checkBoxX51.Text = "全局单号获取失败时默认采用本机单号";
            // 
            // checkBoxX20
            // 
            checkBoxX20.BackColor = Color.Transparent;
            checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX20.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX20.Location = new Point(331, 183);
            checkBoxX20.Name = "checkBoxX20";
            checkBoxX20.Size = new Size(294, 23);
            checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX20.TabIndex = 262;
            checkBoxX20.Tag = "CashierMinPriceSaleNofity";
            checkBoxX20.Text = "零售价低于最低售价销售时提示";
            // 
            // checkBoxX33
            // 
            checkBoxX33.BackColor = Color.Transparent;
            checkBoxX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX33.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX33.Location = new Point(331, 153);
            checkBoxX33.Name = "checkBoxX33";
            checkBoxX33.Size = new Size(260, 23);
            checkBoxX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX33.TabIndex = 261;
            checkBoxX33.Tag = "CashierAllowMinPriceSale";
            checkBoxX33.Text = "允许零售价低于最低售价销售";
            // 
            // checkBoxX21
            // 
            checkBoxX21.BackColor = Color.Transparent;
            checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX21.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX21.Location = new Point(8, 212);
            checkBoxX21.Name = "checkBoxX21";
            checkBoxX21.Size = new Size(268, 23);
            checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX21.TabIndex = 260;
            checkBoxX21.Tag = "CashierNotAllowInputDigit";
            checkBoxX21.Text = "允许输入小数数量";
            // 
            // checkBoxX50
            // 
            checkBoxX50.BackColor = Color.Transparent;
            checkBoxX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX50.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX50.Location = new Point(8, 386);
            checkBoxX50.Name = "checkBoxX50";
            checkBoxX50.Size = new Size(283, 23);
            checkBoxX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX50.TabIndex = 259;
            checkBoxX50.Tag = "CashierTicketNoNofity";
            checkBoxX50.Text = "全局单号获取失败时提示操作员";
            // 
            // checkBoxX8
            // 
            checkBoxX8.BackColor = Color.Transparent;
            checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX8.Location = new Point(8, 357);
            checkBoxX8.Name = "checkBoxX8";
            checkBoxX8.Size = new Size(232, 23);
            checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX8.TabIndex = 258;
            checkBoxX8.Tag = "CashierStockZeroNotify";
            checkBoxX8.Text = "销售零(负)库存时提示";
            // 
            // checkBoxX5
            // 
            checkBoxX5.BackColor = Color.Transparent;
            checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX5.Location = new Point(8, 328);
            checkBoxX5.Name = "checkBoxX5";
            checkBoxX5.Size = new Size(232, 23);
            checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX5.TabIndex = 257;
            checkBoxX5.Tag = "CashierAllowStockZero";
            checkBoxX5.Text = "允许销售零(负)库存商品";
            // 
            // checkBoxX66
            // 
            checkBoxX66.BackColor = Color.Transparent;
            checkBoxX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX66.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX66.Location = new Point(8, 299);
            checkBoxX66.Name = "checkBoxX66";
            checkBoxX66.Size = new Size(254, 23);
            checkBoxX66.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX66.TabIndex = 256;
            checkBoxX66.Tag = "CashierPriceZeroInput";
            checkBoxX66.Text = "售价为零的商品售卖时输入售价";
            // 
            // checkBoxX17
            // 
            checkBoxX17.BackColor = Color.Transparent;
            checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX17.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX17.Location = new Point(8, 270);
            checkBoxX17.Name = "checkBoxX17";
            checkBoxX17.Size = new Size(254, 23);
            checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX17.TabIndex = 255;
            checkBoxX17.Tag = "CashierPriceZeroNotify";
            checkBoxX17.Text = "售价为零的商品售卖时提示";
            // 
            // checkBoxX2
            // 
            checkBoxX2.BackColor = Color.Transparent;
            checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX2.Location = new Point(8, 241);
            checkBoxX2.Name = "checkBoxX2";
            checkBoxX2.Size = new Size(214, 23);
            checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX2.TabIndex = 254;
            checkBoxX2.Tag = "CashierAllowPriceZero";
            checkBoxX2.Text = "允许销售售价为零的商品";
            // 
            // checkBoxX49
            // 
            checkBoxX49.BackColor = Color.Transparent;
            checkBoxX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX49.Font = new Font("宋体", 10.5F);
            checkBoxX49.Location = new Point(8, 183);
            checkBoxX49.Name = "checkBoxX49";
            checkBoxX49.Size = new Size(273, 23);
            checkBoxX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX49.TabIndex = 252;
            checkBoxX49.Tag = "CashierDeliveryOrderSelf";
            checkBoxX49.Text = "门店外送单送餐人默认为收银员";
            // 
            // checkBoxX47
            // 
            checkBoxX47.BackColor = Color.Transparent;
            checkBoxX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX47.Font = new Font("宋体", 10.5F);
            checkBoxX47.Location = new Point(331, 96);
            checkBoxX47.Name = "checkBoxX47";
            checkBoxX47.Size = new Size(295, 23);
            checkBoxX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX47.TabIndex = 250;
            checkBoxX47.Tag = "CashierAutoSelectSuit";
            checkBoxX47.Text = "更换套餐自动弹出选择,否则采用浮动";
            // 
            // checkBoxX45
            // 
            checkBoxX45.BackColor = Color.Transparent;
            checkBoxX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX45.Font = new Font("宋体", 10.5F);
            checkBoxX45.Location = new Point(8, 154);
            checkBoxX45.Name = "checkBoxX45";
            checkBoxX45.Size = new Size(273, 23);
            checkBoxX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX45.TabIndex = 249;
            checkBoxX45.Tag = "CashierWsOrderUseOtherPrice";
            checkBoxX45.Text = "门店外送单使用外送价";
            // 
            // checkBoxX43
            // 
            checkBoxX43.BackColor = Color.Transparent;
            checkBoxX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX43.Font = new Font("宋体", 10.5F);
            checkBoxX43.Location = new Point(8, 125);
            checkBoxX43.Name = "checkBoxX43";
            checkBoxX43.Size = new Size(295, 23);
            checkBoxX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX43.TabIndex = 247;
            checkBoxX43.Tag = "CashierAutoSelectFlavor";
            checkBoxX43.Text = "做法选择采用弹窗,否则采用浮动";
            // 
            // checkBoxX42
            // 
            checkBoxX42.BackColor = Color.Transparent;
            checkBoxX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX42.Font = new Font("宋体", 10.5F);
            checkBoxX42.Location = new Point(8, 96);
            checkBoxX42.Name = "checkBoxX42";
            checkBoxX42.Size = new Size(295, 23);
            checkBoxX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX42.TabIndex = 246;
            checkBoxX42.Tag = "CashierAutoSelectSpec";
            checkBoxX42.Text = "多规格自动弹出选择,否则选中默认规格";
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new Font("宋体", 10.5F);
            labelX1.Location = new Point(8, 7);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(136, 23);
            labelX1.TabIndex = 244;
            labelX1.Text = "商品附加信息符号:";
            // 
            // cmbAdditional
            // 
            cmbAdditional.DisplayMember = "Text";
            cmbAdditional.DrawMode = DrawMode.OwnerDrawFixed;
            cmbAdditional.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAdditional.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmbAdditional.ForeColor = Color.Black;
            cmbAdditional.FormattingEnabled = true;
            cmbAdditional.ItemHeight = 21;
            cmbAdditional.Items.AddRange(new object[] { comboItem24, comboItem25, comboItem26, comboItem27, comboItem28 });
            cmbAdditional.Location = new Point(150, 5);
            cmbAdditional.Name = "cmbAdditional";
            cmbAdditional.Size = new Size(105, 27);
            cmbAdditional.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cmbAdditional.TabIndex = 243;
            // 
            // comboItem24
            // 
            comboItem24.Text = "1";
            // 
            // comboItem25
            // 
            comboItem25.Text = "2";
            // 
            // comboItem26
            // 
            comboItem26.Text = "3";
            // 
            // comboItem27
            // 
            comboItem27.Text = "4";
            // 
            // comboItem28
            // 
            comboItem28.Text = "5";
            // 
            // checkBoxX12
            // 
            checkBoxX12.BackColor = Color.Transparent;
            checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX12.Font = new Font("宋体", 10.5F);
            checkBoxX12.Location = new Point(331, 65);
            checkBoxX12.Name = "checkBoxX12";
            checkBoxX12.Size = new Size(273, 23);
            checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX12.TabIndex = 121;
            checkBoxX12.Tag = "CashierOrderShowDiscountPrice";
            checkBoxX12.Text = "点单列表中单价和小计金额显示折后价";
            // 
            // checkBoxX4
            // 
            checkBoxX4.BackColor = Color.Transparent;
            checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX4.Font = new Font("宋体", 10.5F);
            checkBoxX4.Location = new Point(8, 67);
            checkBoxX4.Name = "checkBoxX4";
            checkBoxX4.Size = new Size(295, 23);
            checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX4.TabIndex = 120;
            checkBoxX4.Tag = "CashierOrderShowSpecName";
            checkBoxX4.Text = "点单列表中品名显示包含规格，否则不包含";
            // 
            // checkBoxX112
            // 
            checkBoxX112.BackColor = Color.Transparent;
            checkBoxX112.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX112.Font = new Font("宋体", 10.5F);
            checkBoxX112.Location = new Point(8, 38);
            checkBoxX112.Name = "checkBoxX112";
            checkBoxX112.Size = new Size(281, 23);
            checkBoxX112.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX112.TabIndex = 119;
            checkBoxX112.Tag = "CashierOrderShowShortName";
            checkBoxX112.Text = "点单列表中品名显示简称，否则显示全称";
            // 
            // checkBoxX101
            // 
            checkBoxX101.BackColor = Color.Transparent;
            checkBoxX101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX101.Font = new Font("宋体", 10.5F);
            checkBoxX101.Location = new Point(331, 38);
            checkBoxX101.Name = "checkBoxX101";
            checkBoxX101.Size = new Size(281, 23);
            checkBoxX101.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX101.TabIndex = 118;
            checkBoxX101.Tag = "CashierNotAllowShowPreOrder";
            checkBoxX101.Text = "交易完成后不清除单据信息，显示已结账\r\n";
            // 
            // superTabItem1
            // 
            superTabItem1.AttachedControl = tabPanelEx;
            superTabItem1.GlobalItem = false;
            superTabItem1.Name = "superTabItem1";
            superTabItem1.Text = "高级";
            // 
            // tabPanelMember
            // 
            tabPanelMember.Controls.Add(checkBoxX82);
            tabPanelMember.Controls.Add(checkBoxX80);
            tabPanelMember.Controls.Add(cardNoPrefixTextBox);
            tabPanelMember.Controls.Add(labelX2);
            tabPanelMember.Controls.Add(checkBoxX74);
            tabPanelMember.Controls.Add(checkBoxX48);
            tabPanelMember.Controls.Add(checkBoxX46);
            tabPanelMember.Controls.Add(checkBoxX44);
            tabPanelMember.Controls.Add(groupPanel4);
            tabPanelMember.Controls.Add(checkBoxX40);
            tabPanelMember.Controls.Add(groupPanel3);
            tabPanelMember.Controls.Add(checkBoxX35);
            tabPanelMember.Controls.Add(checkBoxX36);
            tabPanelMember.Controls.Add(checkBoxX37);
            tabPanelMember.Controls.Add(checkBoxX25);
            tabPanelMember.Controls.Add(groupPaymenCard);
            tabPanelMember.Controls.Add(groupReadCardType);
            tabPanelMember.Dock = DockStyle.Fill;
            tabPanelMember.Location = new Point(0, 38);
            tabPanelMember.Name = "tabPanelMember";
            tabPanelMember.Size = new Size(633, 514);
            tabPanelMember.TabIndex = 0;
            tabPanelMember.TabItem = superTabItem3;
            // 
            // checkBoxX82
            // 
            checkBoxX82.BackColor = Color.Transparent;
            checkBoxX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX82.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX82.Location = new Point(14, 369);
            checkBoxX82.Name = "checkBoxX82";
            checkBoxX82.Size = new Size(223, 23);
            checkBoxX82.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX82.TabIndex = 298;
            checkBoxX82.Tag = "CashierAllowMemberBackTicket";
            checkBoxX82.Text = "使用电子卡券不允许退单";
            // 
            // checkBoxX80
            // 
            checkBoxX80.BackColor = Color.Transparent;
            checkBoxX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX80.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX80.Location = new Point(324, 340);
            checkBoxX80.Name = "checkBoxX80";
            checkBoxX80.Size = new Size(223, 23);
            checkBoxX80.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX80.TabIndex = 297;
            checkBoxX80.Tag = "CashierCardPaySkipNoMoney";
            checkBoxX80.Text = "会员储值余额为零禁止使用";
            // 
            // cardNoPrefixTextBox
            // 
            cardNoPrefixTextBox.AllowDecimalSeparator = true;
            cardNoPrefixTextBox.AllowNegativeSign = false;
            cardNoPrefixTextBox.AllowSpace = false;
            cardNoPrefixTextBox.BackColor = Color.White;
            cardNoPrefixTextBox.Border.Class = "TextBoxBorder";
            cardNoPrefixTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            cardNoPrefixTextBox.ButtonCustom.Symbol = "\uF11C";
            cardNoPrefixTextBox.ButtonCustom.Visible = true;
            cardNoPrefixTextBox.DisabledBackColor = Color.White;
            cardNoPrefixTextBox.Font = new Font("宋体", 14F);
            cardNoPrefixTextBox.ForeColor = Color.Black;
            cardNoPrefixTextBox.Location = new Point(108, 189);
            cardNoPrefixTextBox.MaxDecimalDigit = 1;
            cardNoPrefixTextBox.MaxLength = 20;
            cardNoPrefixTextBox.Name = "cardNoPrefixTextBox";
            cardNoPrefixTextBox.PreventEnterBeep = true;
            cardNoPrefixTextBox.Size = new Size(207, 29);
            cardNoPrefixTextBox.TabIndex = 296;
            cardNoPrefixTextBox.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            cardNoPrefixTextBox.WatermarkFont = new Font("宋体", 14F);
            cardNoPrefixTextBox.WatermarkText = "输入前缀";
            cardNoPrefixTextBox.ButtonCustomClick += new System.EventHandler(OnBtnCustomClick);
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Font = new Font("宋体", 10.5F);
            labelX2.Location = new Point(14, 195);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(88, 23);
            labelX2.TabIndex = 258;
            labelX2.Text = "卡面号前缀:";
            // 
            // checkBoxX74
            // 
            checkBoxX74.BackColor = Color.Transparent;
            checkBoxX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX74.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX74.Location = new Point(14, 340);
            checkBoxX74.Name = "checkBoxX74";
            checkBoxX74.Size = new Size(223, 23);
            checkBoxX74.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX74.TabIndex = 257;
            checkBoxX74.Tag = "CashierCardPaySkipConfirmMoney";
            checkBoxX74.Text = "会员卡结账跳过确认扣款金额";
            // 
            // checkBoxX48
            // 
            checkBoxX48.BackColor = Color.Transparent;
            checkBoxX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX48.Font = new Font("宋体", 10.5F);
            checkBoxX48.Location = new Point(324, 311);
            checkBoxX48.Name = "checkBoxX48";
            checkBoxX48.Size = new Size(295, 23);
            checkBoxX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX48.TabIndex = 256;
            checkBoxX48.Tag = "CashierAutoSelectMember";
            checkBoxX48.Text = "会员认证自动弹出选择,否则采用浮动";
            // 
            // checkBoxX46
            // 
            checkBoxX46.BackColor = Color.Transparent;
            checkBoxX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX46.Font = new Font("宋体", 10.5F);
            checkBoxX46.Location = new Point(324, 282);
            checkBoxX46.Name = "checkBoxX46";
            checkBoxX46.Size = new Size(171, 23);
            checkBoxX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX46.TabIndex = 253;
            checkBoxX46.Tag = "CashierNotAllowMemberPrice";
            checkBoxX46.Text = "禁止会员卡享受会员价";
            // 
            // checkBoxX44
            // 
            checkBoxX44.BackColor = Color.Transparent;
            checkBoxX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX44.Font = new Font("宋体", 10.5F);
            checkBoxX44.Location = new Point(324, 253);
            checkBoxX44.Name = "checkBoxX44";
            checkBoxX44.Size = new Size(237, 23);
            checkBoxX44.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX44.TabIndex = 252;
            checkBoxX44.Tag = "CashierMemberFunctionsPrior";
            checkBoxX44.Text = "会员卡功能以管理端设置参数优先";
            // 
            // groupPanel4
            // 
            groupPanel4.BackColor = Color.White;
            groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel4.Controls.Add(checkBoxX34);
            groupPanel4.Controls.Add(checkBoxX30);
            groupPanel4.Controls.Add(checkBoxX27);
            groupPanel4.DisabledBackColor = Color.Empty;
            groupPanel4.DrawTitleBox = false;
            groupPanel4.Font = new Font("宋体", 10.5F);
            groupPanel4.Location = new Point(301, 5);
            groupPanel4.Name = "groupPanel4";
            groupPanel4.Size = new Size(138, 112);
            groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel4.Style.BackColorGradientAngle = 90;
            groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel4.Style.BorderBottomWidth = 1;
            groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
            groupPanel4.TabIndex = 251;
            groupPanel4.Text = "会员功能设置";
            // 
            // checkBoxX34
            // 
            checkBoxX34.BackColor = Color.Transparent;
            checkBoxX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX34.Font = new Font("宋体", 10.5F);
            checkBoxX34.Location = new Point(7, 60);
            checkBoxX34.Name = "checkBoxX34";
            checkBoxX34.Size = new Size(132, 23);
            checkBoxX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX34.TabIndex = 122;
            checkBoxX34.Tag = "磁条卡或IC卡";
            checkBoxX34.Text = "会员储值及消费";
            // 
            // checkBoxX30
            // 
            checkBoxX30.BackColor = Color.Transparent;
            checkBoxX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX30.Font = new Font("宋体", 10.5F);
            checkBoxX30.Location = new Point(7, 32);
            checkBoxX30.Name = "checkBoxX30";
            checkBoxX30.Size = new Size(132, 23);
            checkBoxX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX30.TabIndex = 121;
            checkBoxX30.Tag = "磁条卡或IC卡";
            checkBoxX30.Text = "会员积分及兑换";
            // 
            // checkBoxX27
            // 
            checkBoxX27.BackColor = Color.Transparent;
            checkBoxX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX27.Font = new Font("宋体", 10.5F);
            checkBoxX27.Location = new Point(7, 3);
            checkBoxX27.Name = "checkBoxX27";
            checkBoxX27.Size = new Size(101, 23);
            checkBoxX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX27.TabIndex = 120;
            checkBoxX27.Tag = "磁条卡或IC卡";
            checkBoxX27.Text = "会员价优惠";
            // 
            // checkBoxX40
            // 
            checkBoxX40.BackColor = Color.Transparent;
            checkBoxX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX40.Font = new Font("宋体", 10.5F);
            checkBoxX40.Location = new Point(324, 224);
            checkBoxX40.Name = "checkBoxX40";
            checkBoxX40.Size = new Size(223, 23);
            checkBoxX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX40.TabIndex = 246;
            checkBoxX40.Tag = "CashierNotAllowMobileNoPwd";
            checkBoxX40.Text = "禁止无卡或者手机号支付免密";
            // 
            // groupPanel3
            // 
            groupPanel3.BackColor = Color.White;
            groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel3.Controls.Add(checkBoxX39);
            groupPanel3.Controls.Add(checkBoxX38);
            groupPanel3.DisabledBackColor = Color.Empty;
            groupPanel3.DrawTitleBox = false;
            groupPanel3.Font = new Font("宋体", 10.5F);
            groupPanel3.Location = new Point(454, 5);
            groupPanel3.Name = "groupPanel3";
            groupPanel3.Size = new Size(171, 112);
            groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel3.Style.BackColorGradientAngle = 90;
            groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel3.Style.BorderBottomWidth = 1;
            groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel3.Style.BorderLeftWidth = 1;
            groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel3.Style.BorderRightWidth = 1;
            groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel3.Style.BorderTopWidth = 1;
            groupPanel3.Style.CornerDiameter = 4;
            groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel3.TabIndex = 250;
            groupPanel3.Text = "会员卡介质";
            // 
            // checkBoxX39
            // 
            checkBoxX39.BackColor = Color.Transparent;
            checkBoxX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX39.Font = new Font("宋体", 10.5F);
            checkBoxX39.Location = new Point(3, 32);
            checkBoxX39.Name = "checkBoxX39";
            checkBoxX39.Size = new Size(145, 23);
            checkBoxX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX39.TabIndex = 121;
            checkBoxX39.Tag = "磁条卡或IC卡";
            checkBoxX39.Text = "非接触式IC卡(M1)";
            // 
            // checkBoxX38
            // 
            checkBoxX38.BackColor = Color.Transparent;
            checkBoxX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX38.Font = new Font("宋体", 10.5F);
            checkBoxX38.Location = new Point(3, 2);
            checkBoxX38.Name = "checkBoxX38";
            checkBoxX38.Size = new Size(76, 23);
            checkBoxX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX38.TabIndex = 120;
            checkBoxX38.Tag = "磁条卡或IC卡";
            checkBoxX38.Text = "磁条卡";
            // 
            // checkBoxX35
            // 
            checkBoxX35.BackColor = Color.Transparent;
            checkBoxX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX35.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX35.Location = new Point(15, 311);
            checkBoxX35.Name = "checkBoxX35";
            checkBoxX35.Size = new Size(195, 23);
            checkBoxX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX35.TabIndex = 249;
            checkBoxX35.Tag = "CashierNotAllowMemberBargain";
            checkBoxX35.Text = "禁止会员价销售时前台议价";
            // 
            // checkBoxX36
            // 
            checkBoxX36.BackColor = Color.Transparent;
            checkBoxX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX36.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX36.Location = new Point(15, 282);
            checkBoxX36.Name = "checkBoxX36";
            checkBoxX36.Size = new Size(195, 23);
            checkBoxX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX36.TabIndex = 248;
            checkBoxX36.Tag = "CashierNotAllowMemberDiscount";
            checkBoxX36.Text = "禁止会员价销售时前台折扣";
            // 
            // checkBoxX37
            // 
            checkBoxX37.BackColor = Color.Transparent;
            checkBoxX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX37.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX37.Location = new Point(15, 253);
            checkBoxX37.Name = "checkBoxX37";
            checkBoxX37.Size = new Size(195, 23);
            checkBoxX37.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX37.TabIndex = 247;
            checkBoxX37.Tag = "CashierNotAllowMemberGive";
            checkBoxX37.Text = "禁止会员价销售时前台赠送";
            // 
            // checkBoxX25
            // 
            checkBoxX25.BackColor = Color.Transparent;
            checkBoxX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX25.Font = new Font("宋体", 10.5F);
            checkBoxX25.Location = new Point(15, 224);
            checkBoxX25.Name = "checkBoxX25";
            checkBoxX25.Size = new Size(195, 23);
            checkBoxX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX25.TabIndex = 245;
            checkBoxX25.Tag = "CashierAllowInputCardNo";
            checkBoxX25.Text = "允许会员刷卡使用键盘输入";
            // 
            // groupPaymenCard
            // 
            groupPaymenCard.BackColor = Color.White;
            groupPaymenCard.CanvasColor = System.Drawing.SystemColors.Control;
            groupPaymenCard.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPaymenCard.Controls.Add(checkBoxX26);
            groupPaymenCard.Controls.Add(checkBoxX28);
            groupPaymenCard.DisabledBackColor = Color.Empty;
            groupPaymenCard.DrawTitleBox = false;
            groupPaymenCard.Font = new Font("宋体", 10.5F);
            groupPaymenCard.Location = new Point(9, 121);
            groupPaymenCard.Name = "groupPaymenCard";
            groupPaymenCard.Size = new Size(616, 65);
            groupPaymenCard.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPaymenCard.Style.BackColorGradientAngle = 90;
            groupPaymenCard.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPaymenCard.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPaymenCard.Style.BorderBottomWidth = 1;
            groupPaymenCard.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupPaymenCard.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPaymenCard.Style.BorderLeftWidth = 1;
            groupPaymenCard.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPaymenCard.Style.BorderRightWidth = 1;
            groupPaymenCard.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPaymenCard.Style.BorderTopWidth = 1;
            groupPaymenCard.Style.CornerDiameter = 4;
            groupPaymenCard.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPaymenCard.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPaymenCard.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPaymenCard.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPaymenCard.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPaymenCard.TabIndex = 244;
            groupPaymenCard.Text = "会员卡支付认证";
            // 
            // checkBoxX26
            // 
            checkBoxX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX26.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX26.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX26.Location = new Point(296, 6);
            checkBoxX26.Name = "checkBoxX26";
            checkBoxX26.Size = new Size(266, 23);
            checkBoxX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX26.TabIndex = 78;
            checkBoxX26.Tag = "1";
            checkBoxX26.Text = "关闭免密支付，每笔消费必须输入密码";
            // 
            // checkBoxX28
            // 
            checkBoxX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX28.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX28.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX28.Location = new Point(3, 6);
            checkBoxX28.Name = "checkBoxX28";
            checkBoxX28.Size = new Size(266, 23);
            checkBoxX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX28.TabIndex = 77;
            checkBoxX28.Tag = "1";
            checkBoxX28.Text = "启用免密支付，超出额度提示输入密码";
            // 
            // groupReadCardType
            // 
            groupReadCardType.BackColor = Color.White;
            groupReadCardType.CanvasColor = System.Drawing.SystemColors.Control;
            groupReadCardType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupReadCardType.Controls.Add(checkBoxX15);
            groupReadCardType.Controls.Add(checkBoxX14);
            groupReadCardType.Controls.Add(checkBoxX13);
            groupReadCardType.DisabledBackColor = Color.Empty;
            groupReadCardType.DrawTitleBox = false;
            groupReadCardType.Font = new Font("宋体", 10.5F);
            groupReadCardType.Location = new Point(9, 5);
            groupReadCardType.Name = "groupReadCardType";
            groupReadCardType.Size = new Size(272, 112);
            groupReadCardType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupReadCardType.Style.BackColorGradientAngle = 90;
            groupReadCardType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupReadCardType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupReadCardType.Style.BorderBottomWidth = 1;
            groupReadCardType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupReadCardType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupReadCardType.Style.BorderLeftWidth = 1;
            groupReadCardType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupReadCardType.Style.BorderRightWidth = 1;
            groupReadCardType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupReadCardType.Style.BorderTopWidth = 1;
            groupReadCardType.Style.CornerDiameter = 4;
            groupReadCardType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupReadCardType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupReadCardType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupReadCardType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupReadCardType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupReadCardType.TabIndex = 243;
            groupReadCardType.Text = "会员身份识别方式";
            // 
            // checkBoxX15
            // 
            checkBoxX15.BackColor = Color.Transparent;
            checkBoxX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX15.Font = new Font("宋体", 10.5F);
            checkBoxX15.Location = new Point(2, 61);
            checkBoxX15.Name = "checkBoxX15";
            checkBoxX15.Size = new Size(237, 23);
            checkBoxX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX15.TabIndex = 121;
            checkBoxX15.Tag = "电子卡";
            checkBoxX15.Text = "电子卡/微信会员卡,扫码识别";
            // 
            // checkBoxX14
            // 
            checkBoxX14.BackColor = Color.Transparent;
            checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX14.Font = new Font("宋体", 10.5F);
            checkBoxX14.Location = new Point(2, 32);
            checkBoxX14.Name = "checkBoxX14";
            checkBoxX14.Size = new Size(136, 23);
            checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX14.TabIndex = 120;
            checkBoxX14.Tag = "手机号码";
            checkBoxX14.Text = "输入手机号码识别";
            // 
            // checkBoxX13
            // 
            checkBoxX13.BackColor = Color.Transparent;
            checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX13.Font = new Font("宋体", 10.5F);
            checkBoxX13.Location = new Point(2, 3);
            checkBoxX13.Name = "checkBoxX13";
            checkBoxX13.Size = new Size(223, 23);
            checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX13.TabIndex = 119;
            checkBoxX13.Tag = "磁条卡或IC卡";
            checkBoxX13.Text = "发行磁卡/IC卡,采用读卡器读取";
            // 
            // superTabItem3
            // 
            superTabItem3.AttachedControl = tabPanelMember;
            superTabItem3.GlobalItem = false;
            superTabItem3.Name = "superTabItem3";
            superTabItem3.Text = "会员设置";
            // 
            // tabPanel
            // 
            tabPanel.Controls.Add(checkBoxX77);
            tabPanel.Controls.Add(checkBoxX73);
            tabPanel.Controls.Add(checkBoxX64);
            tabPanel.Controls.Add(groupPanel2);
            tabPanel.Controls.Add(groupPanel1);
            tabPanel.Controls.Add(checkBoxX10);
            tabPanel.Controls.Add(checkBoxX16);
            tabPanel.Controls.Add(checkBoxX32);
            tabPanel.Controls.Add(checkBoxX31);
            tabPanel.Controls.Add(checkBoxX29);
            tabPanel.Controls.Add(checkBoxX24);
            tabPanel.Controls.Add(checkBoxX23);
            tabPanel.Controls.Add(checkBoxX22);
            tabPanel.Controls.Add(checkBoxX55);
            tabPanel.Controls.Add(checkBoxX11);
            tabPanel.Controls.Add(checkBoxX54);
            tabPanel.Controls.Add(checkBoxX1);
            tabPanel.Dock = DockStyle.Fill;
            tabPanel.Location = new Point(0, 38);
            tabPanel.Name = "tabPanel";
            tabPanel.Size = new Size(633, 514);
            tabPanel.TabIndex = 0;
            tabPanel.TabItem = superTabItem2;
            // 
            // checkBoxX77
            // 
            checkBoxX77.BackColor = Color.Transparent;
            checkBoxX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX77.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX77.Location = new Point(325, 301);
            checkBoxX77.Name = "checkBoxX77";
            checkBoxX77.Size = new Size(255, 23);
            checkBoxX77.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX77.TabIndex = 274;
            checkBoxX77.Tag = "CashierAllowMakeDiscount";
            checkBoxX77.Text = "商品做法参与折扣,赠送";
            // 
            // checkBoxX73
            // 
            checkBoxX73.BackColor = Color.Transparent;
            checkBoxX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX73.Checked = true;
            checkBoxX73.CheckState = CheckState.Checked;
            checkBoxX73.CheckValue = "Y";
            checkBoxX73.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX73.Location = new Point(10, 329);
            checkBoxX73.Name = "checkBoxX73";
            checkBoxX73.Size = new Size(232, 23);
            checkBoxX73.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX73.TabIndex = 273;
            checkBoxX73.Tag = "CashierAllowBackPayHistory";
            checkBoxX73.Text = "允许历史单据退款";
            // 
            // checkBoxX64
            // 
            checkBoxX64.BackColor = Color.Transparent;
            checkBoxX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX64.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX64.Location = new Point(325, 329);
            checkBoxX64.Name = "checkBoxX64";
            checkBoxX64.Size = new Size(232, 23);
            checkBoxX64.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX64.TabIndex = 272;
            checkBoxX64.Tag = "EnableStudyMode";
            checkBoxX64.Text = "练习模式";
            // 
            // groupPanel2
            // 
            groupPanel2.BackColor = Color.White;
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(comboBoxEx3);
            groupPanel2.Controls.Add(labelX5);
            groupPanel2.Controls.Add(comboBoxEx2);
            groupPanel2.Controls.Add(labelX6);
            groupPanel2.Controls.Add(comboBoxEx1);
            groupPanel2.Controls.Add(labelX7);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.DrawTitleBox = false;
            groupPanel2.Font = new Font("宋体", 10.5F);
            groupPanel2.Location = new Point(391, 2);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(233, 120);
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 145;
            groupPanel2.Text = "小数位数处理方式";
            // 
            // comboBoxEx3
            // 
            comboBoxEx3.DisplayMember = "Text";
            comboBoxEx3.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxEx3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEx3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            comboBoxEx3.ForeColor = Color.Black;
            comboBoxEx3.FormattingEnabled = true;
            comboBoxEx3.ItemHeight = 21;
            comboBoxEx3.Items.AddRange(new object[] { comboItem13, comboItem6, comboItem7, comboItem8, comboItem9, comboItem10 });
            comboBoxEx3.Location = new Point(135, 65);
            comboBoxEx3.Name = "comboBoxEx3";
            comboBoxEx3.Size = new Size(88, 27);
            comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx3.TabIndex = 227;
            // 
            // comboItem13
            // 
            comboItem13.Text = "0";
            // 
            // comboItem6
            // 
            comboItem6.Text = "1";
            // 
            // comboItem7
            // 
            comboItem7.Text = "2";
            // 
            // comboItem8
            // 
            comboItem8.Text = "3";
            // 
            // comboItem9
            // 
            comboItem9.Text = "4";
            // 
            // comboItem10
            // 
            comboItem10.Text = "5";
            // 
            // labelX5
            // 
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new Point(3, 3);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(126, 23);
            labelX5.TabIndex = 41;
            labelX5.Text = "单价显示小数位数";
            // 
            // comboBoxEx2
            // 
            comboBoxEx2.DisplayMember = "Text";
            comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEx2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            comboBoxEx2.ForeColor = Color.Black;
            comboBoxEx2.FormattingEnabled = true;
            comboBoxEx2.ItemHeight = 21;
            comboBoxEx2.Items.AddRange(new object[] { comboItem12, comboItem1, comboItem2, comboItem3, comboItem4, comboItem5 });
            comboBoxEx2.Location = new Point(135, 33);
            comboBoxEx2.Name = "comboBoxEx2";
            comboBoxEx2.Size = new Size(88, 27);
            comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx2.TabIndex = 226;
            // 
            // comboItem12
            // 
            comboItem12.Text = "0";
            // 
            // comboItem1
            // 
            comboItem1.Text = "1";
            // 
            // comboItem2
            // 
            comboItem2.Text = "2";
            // 
            // comboItem3
            // 
            comboItem3.Text = "3";
            // 
            // comboItem4
            // 
            comboItem4.Text = "4";
            // 
            // comboItem5
            // 
            comboItem5.Text = "5";
            // 
            // labelX6
            // 
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new Point(3, 35);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(130, 23);
            labelX6.TabIndex = 42;
            labelX6.Text = "数量显示小数位数";
            // 
            // comboBoxEx1
            // 
            comboBoxEx1.DisplayMember = "Text";
            comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEx1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            comboBoxEx1.ForeColor = Color.Black;
            comboBoxEx1.FormattingEnabled = true;
            comboBoxEx1.ItemHeight = 21;
            comboBoxEx1.Items.AddRange(new object[] { comboItem11, comboItem16, comboItem17, comboItem18, comboItem19, comboItem20 });
            comboBoxEx1.Location = new Point(135, 1);
            comboBoxEx1.Name = "comboBoxEx1";
            comboBoxEx1.Size = new Size(88, 27);
            comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            comboBoxEx1.TabIndex = 225;
            // 
            // comboItem11
            // 
            comboItem11.Text = "0";
            // 
            // comboItem16
            // 
            comboItem16.Text = "1";
            // 
            // comboItem17
            // 
            comboItem17.Text = "2";
            // 
            // comboItem18
            // 
            comboItem18.Text = "3";
            // 
            // comboItem19
            // 
            comboItem19.Text = "4";
            // 
            // comboItem20
            // 
            comboItem20.Text = "5";
            // 
            // labelX7
            // 
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Location = new Point(3, 67);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(130, 23);
            labelX7.TabIndex = 43;
            labelX7.Text = "小计显示小数位数";
            // 
            // groupPanel1
            // 
            groupPanel1.BackColor = Color.White;
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(checkBoxX19);
            groupPanel1.Controls.Add(checkBoxX60);
            groupPanel1.Controls.Add(checkBoxX18);
            groupPanel1.Controls.Add(checkBoxX3);
            groupPanel1.Controls.Add(checkBoxX6);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.DrawTitleBox = false;
            groupPanel1.Font = new Font("宋体", 10.5F);
            groupPanel1.Location = new Point(7, 2);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(373, 120);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 144;
            groupPanel1.Text = "金额尾数处理方式";
            // 
            // checkBoxX19
            // 
            checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX19.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX19.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX19.Location = new Point(3, 67);
            checkBoxX19.Name = "checkBoxX19";
            checkBoxX19.Size = new Size(183, 23);
            checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX19.TabIndex = 82;
            checkBoxX19.Tag = "2";
            checkBoxX19.Text = "角以下的金额四舍五入";
            // 
            // checkBoxX60
            // 
            checkBoxX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX60.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX60.Checked = true;
            checkBoxX60.CheckState = CheckState.Checked;
            checkBoxX60.CheckValue = "Y";
            checkBoxX60.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX60.Location = new Point(3, 3);
            checkBoxX60.Name = "checkBoxX60";
            checkBoxX60.Size = new Size(336, 23);
            checkBoxX60.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX60.TabIndex = 78;
            checkBoxX60.Tag = "0";
            checkBoxX60.Text = "实款实收(默认)";
            // 
            // checkBoxX18
            // 
            checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX18.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX18.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX18.Location = new Point(3, 34);
            checkBoxX18.Name = "checkBoxX18";
            checkBoxX18.Size = new Size(183, 23);
            checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX18.TabIndex = 81;
            checkBoxX18.Tag = "1";
            checkBoxX18.Text = "元以下的金额四舍五入";
            // 
            // checkBoxX3
            // 
            checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX3.Location = new Point(187, 32);
            checkBoxX3.Name = "checkBoxX3";
            checkBoxX3.Size = new Size(183, 23);
            checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX3.TabIndex = 79;
            checkBoxX3.Tag = "3";
            checkBoxX3.Text = "抹掉角，舍弃角以下金额";
            // 
            // checkBoxX6
            // 
            checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX6.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            checkBoxX6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX6.Location = new Point(187, 69);
            checkBoxX6.Name = "checkBoxX6";
            checkBoxX6.Size = new Size(183, 23);
            checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX6.TabIndex = 80;
            checkBoxX6.Tag = "4";
            checkBoxX6.Text = "抹掉分，舍弃分以下金额";
            // 
            // checkBoxX10
            // 
            checkBoxX10.BackColor = Color.Transparent;
            checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX10.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX10.Location = new Point(10, 301);
            checkBoxX10.Name = "checkBoxX10";
            checkBoxX10.Size = new Size(232, 23);
            checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX10.TabIndex = 142;
            checkBoxX10.Tag = "CashierAllowMnemonicCode";
            checkBoxX10.Text = "前台支持助记码销售";
            // 
            // checkBoxX16
            // 
            checkBoxX16.BackColor = Color.Transparent;
            checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX16.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX16.Location = new Point(325, 156);
            checkBoxX16.Name = "checkBoxX16";
            checkBoxX16.Size = new Size(232, 23);
            checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX16.TabIndex = 138;
            checkBoxX16.Tag = "CashierNotAllowMoneyMoreThan";
            checkBoxX16.Text = "收银找零不允许超过一百元";
            // 
            // checkBoxX32
            // 
            checkBoxX32.BackColor = Color.Transparent;
            checkBoxX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX32.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX32.Location = new Point(10, 272);
            checkBoxX32.Name = "checkBoxX32";
            checkBoxX32.Size = new Size(223, 23);
            checkBoxX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX32.TabIndex = 132;
            checkBoxX32.Tag = "CashierNotAllowBargain";
            checkBoxX32.Text = "禁止收银前台议价";
            // 
            // checkBoxX31
            // 
            checkBoxX31.BackColor = Color.Transparent;
            checkBoxX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX31.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX31.Location = new Point(10, 243);
            checkBoxX31.Name = "checkBoxX31";
            checkBoxX31.Size = new Size(223, 23);
            checkBoxX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX31.TabIndex = 131;
            checkBoxX31.Tag = "CashierNotAllowDiscount";
            checkBoxX31.Text = "禁止收银前台折扣";
            // 
            // checkBoxX29
            // 
            checkBoxX29.BackColor = Color.Transparent;
            checkBoxX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX29.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX29.Location = new Point(10, 214);
            checkBoxX29.Name = "checkBoxX29";
            checkBoxX29.Size = new Size(223, 23);
            checkBoxX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX29.TabIndex = 130;
            checkBoxX29.Tag = "CashierNotAllowGive";
            checkBoxX29.Text = "禁止收银前台赠送";
            // 
            // checkBoxX24
            // 
            checkBoxX24.BackColor = Color.Transparent;
            checkBoxX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX24.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX24.Location = new Point(325, 214);
            checkBoxX24.Name = "checkBoxX24";
            checkBoxX24.Size = new Size(232, 23);
            checkBoxX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX24.TabIndex = 129;
            checkBoxX24.Tag = "CashierNotAllowShowGive";
            checkBoxX24.Text = "禁止显示赠送标识【赠】";
            // 
            // checkBoxX23
            // 
            checkBoxX23.BackColor = Color.Transparent;
            checkBoxX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX23.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX23.Location = new Point(325, 272);
            checkBoxX23.Name = "checkBoxX23";
            checkBoxX23.Size = new Size(255, 23);
            checkBoxX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX23.TabIndex = 128;
            checkBoxX23.Tag = "CashierNotAllowShowBargain";
            checkBoxX23.Text = "禁止显示议价标识【议】";
            // 
            // checkBoxX22
            // 
            checkBoxX22.BackColor = Color.Transparent;
            checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX22.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX22.Location = new Point(325, 243);
            checkBoxX22.Name = "checkBoxX22";
            checkBoxX22.Size = new Size(232, 23);
            checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX22.TabIndex = 127;
            checkBoxX22.Tag = "CashierNotAllowShowDiscount";
            checkBoxX22.Text = "禁止显示折扣标识【折】";
            // 
            // checkBoxX55
            // 
            checkBoxX55.BackColor = Color.Transparent;
            checkBoxX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX55.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX55.Location = new Point(10, 185);
            checkBoxX55.Name = "checkBoxX55";
            checkBoxX55.Size = new Size(299, 23);
            checkBoxX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX55.TabIndex = 119;
            checkBoxX55.Tag = "CashierAccountEnRouteNotity";
            checkBoxX55.Text = "禁止退出系统时提示操作员";
            // 
            // checkBoxX11
            // 
            checkBoxX11.BackColor = Color.Transparent;
            checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX11.Location = new Point(10, 156);
            checkBoxX11.Name = "checkBoxX11";
            checkBoxX11.Size = new Size(299, 23);
            checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX11.TabIndex = 118;
            checkBoxX11.Tag = "CashierAllowAccountEnRoute";
            checkBoxX11.Text = "允许有未结账单据(含挂单)存在时退出系统";
            // 
            // checkBoxX54
            // 
            checkBoxX54.BackColor = Color.Transparent;
            checkBoxX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX54.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX54.Location = new Point(325, 185);
            checkBoxX54.Name = "checkBoxX54";
            checkBoxX54.Size = new Size(242, 23);
            checkBoxX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX54.TabIndex = 117;
            checkBoxX54.Tag = "CashierOrderCancelNotity";
            checkBoxX54.Text = "消单、整单取消操作是否进行提示";
            // 
            // checkBoxX1
            // 
            checkBoxX1.BackColor = Color.Transparent;
            checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX1.Checked = true;
            checkBoxX1.CheckState = CheckState.Checked;
            checkBoxX1.CheckValue = "Y";
            checkBoxX1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkBoxX1.Location = new Point(10, 127);
            checkBoxX1.Name = "checkBoxX1";
            checkBoxX1.Size = new Size(599, 23);
            checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX1.TabIndex = 116;
            checkBoxX1.Tag = "CashierNotAllowMantissa";
            checkBoxX1.Text = "前台结算以下付款方式全额付款时实款实收：微信、支付宝、银联钱包、储值卡";
            // 
            // superTabItem2
            // 
            superTabItem2.AttachedControl = tabPanel;
            superTabItem2.GlobalItem = false;
            superTabItem2.Name = "superTabItem2";
            superTabItem2.Text = "常规";
            // 
            // tabPanelHand
            // 
            tabPanelHand.Controls.Add(checkBoxX65);
            tabPanelHand.Controls.Add(checkBoxX41);
            tabPanelHand.Controls.Add(groupPanel5);
            tabPanelHand.Dock = DockStyle.Fill;
            tabPanelHand.Location = new Point(0, 38);
            tabPanelHand.Name = "tabPanelHand";
            tabPanelHand.Size = new Size(633, 514);
            tabPanelHand.TabIndex = 0;
            tabPanelHand.TabItem = superTabItem4;
            // 
            // checkBoxX65
            // 
            checkBoxX65.BackColor = Color.Transparent;
            checkBoxX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX65.Font = new Font("宋体", 10.5F);
            checkBoxX65.Location = new Point(318, 8);
            checkBoxX65.Name = "checkBoxX65";
            checkBoxX65.Size = new Size(273, 23);
            checkBoxX65.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX65.TabIndex = 268;
            checkBoxX65.Tag = "WsUnfinishNumNotify";
            checkBoxX65.Text = "交班提示外送未交单数量";
            // 
            // checkBoxX41
            // 
            checkBoxX41.BackColor = Color.Transparent;
            checkBoxX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX41.Font = new Font("宋体", 10.5F);
            checkBoxX41.Location = new Point(13, 8);
            checkBoxX41.Name = "checkBoxX41";
            checkBoxX41.Size = new Size(273, 23);
            checkBoxX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX41.TabIndex = 267;
            checkBoxX41.Tag = "CashierShiftMode";
            checkBoxX41.Text = "交班采用盲交模式(手工录入现金)";
            // 
            // groupPanel5
            // 
            groupPanel5.BackColor = Color.White;
            groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel5.Controls.Add(checkBoxX81);
            groupPanel5.Controls.Add(checkBoxX79);
            groupPanel5.Controls.Add(checkBoxX78);
            groupPanel5.Controls.Add(checkBoxX75);
            groupPanel5.Controls.Add(checkBoxX72);
            groupPanel5.Controls.Add(checkBoxX71);
            groupPanel5.Controls.Add(checkBoxX70);
            groupPanel5.Controls.Add(checkBoxX69);
            groupPanel5.Controls.Add(checkBoxX68);
            groupPanel5.Controls.Add(checkBoxX67);
            groupPanel5.Controls.Add(checkBoxX58);
            groupPanel5.Controls.Add(checkBoxX57);
            groupPanel5.Controls.Add(checkBoxX53);
            groupPanel5.Controls.Add(checkBoxX52);
            groupPanel5.DisabledBackColor = Color.Empty;
            groupPanel5.DrawTitleBox = false;
            groupPanel5.Location = new Point(13, 37);
            groupPanel5.Name = "groupPanel5";
            groupPanel5.Size = new Size(605, 248);
            groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel5.Style.BackColorGradientAngle = 90;
            groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel5.Style.BorderBottomWidth = 1;
            groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel5.Style.BorderLeftWidth = 1;
            groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel5.Style.BorderRightWidth = 1;
            groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel5.Style.BorderTopWidth = 1;
            groupPanel5.Style.CornerDiameter = 4;
            groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel5.TabIndex = 266;
            groupPanel5.Text = "交班打印选项";
            // 
            // checkBoxX81
            // 
            checkBoxX81.BackColor = Color.Transparent;
            checkBoxX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX81.Font = new Font("宋体", 10.5F);
            checkBoxX81.Location = new Point(3, 186);
            checkBoxX81.Name = "checkBoxX81";
            checkBoxX81.Size = new Size(236, 23);
            checkBoxX81.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX81.TabIndex = 266;
            checkBoxX81.Tag = "ShiftPrintWXDCPSF";
            checkBoxX81.Text = "交班打配送费(微信点餐)";
            // 
            // checkBoxX79
            // 
            checkBoxX79.BackColor = Color.Transparent;
            checkBoxX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX79.Font = new Font("宋体", 10.5F);
            checkBoxX79.Location = new Point(3, 157);
            checkBoxX79.Name = "checkBoxX79";
            checkBoxX79.Size = new Size(267, 23);
            checkBoxX79.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX79.TabIndex = 265;
            checkBoxX79.Tag = "ShiftPrintZFXSS";
            checkBoxX79.Text = "交班打印支付虚实收";
            checkBoxX79.TextColor = System.Drawing.Color.Red;
            // 
            // checkBoxX78
            // 
            checkBoxX78.BackColor = Color.Transparent;
            checkBoxX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX78.Font = new Font("宋体", 10.5F);
            checkBoxX78.Location = new Point(302, 186);
            checkBoxX78.Name = "checkBoxX78";
            checkBoxX78.Size = new Size(236, 23);
            checkBoxX78.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX78.TabIndex = 264;
            checkBoxX78.Tag = "ShiftPrintSaleMode";
            checkBoxX78.Text = "交班打印营业模式汇总";
            // 
            // checkBoxX75
            // 
            checkBoxX75.BackColor = Color.Transparent;
            checkBoxX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX75.Font = new Font("宋体", 10.5F);
            checkBoxX75.Location = new Point(302, 41);
            checkBoxX75.Name = "checkBoxX75";
            checkBoxX75.Size = new Size(267, 23);
            checkBoxX75.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX75.TabIndex = 263;
            checkBoxX75.Tag = "ShiftPrintProductType";
            checkBoxX75.Text = "交班打印分类汇总";
            // 
            // checkBoxX72
            // 
            checkBoxX72.BackColor = Color.Transparent;
            checkBoxX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX72.Font = new Font("宋体", 10.5F);
            checkBoxX72.Location = new Point(302, 157);
            checkBoxX72.Name = "checkBoxX72";
            checkBoxX72.Size = new Size(236, 23);
            checkBoxX72.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX72.TabIndex = 262;
            checkBoxX72.Tag = "ShiftPrintSaleInfo";
            checkBoxX72.Text = "交班打印优惠汇总";
            // 
            // checkBoxX71
            // 
            checkBoxX71.BackColor = Color.Transparent;
            checkBoxX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX71.Font = new Font("宋体", 10.5F);
            checkBoxX71.Location = new Point(3, 128);
            checkBoxX71.Name = "checkBoxX71";
            checkBoxX71.Size = new Size(267, 23);
            checkBoxX71.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX71.TabIndex = 261;
            checkBoxX71.Tag = "ShiftPrintFYY";
            checkBoxX71.Text = "交班打印非营业数据";
            // 
            // checkBoxX70
            // 
            checkBoxX70.BackColor = Color.Transparent;
            checkBoxX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX70.Font = new Font("宋体", 10.5F);
            checkBoxX70.Location = new Point(3, 99);
            checkBoxX70.Name = "checkBoxX70";
            checkBoxX70.Size = new Size(267, 23);
            checkBoxX70.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX70.TabIndex = 260;
            checkBoxX70.Tag = "ShiftPrintKW";
            checkBoxX70.Text = "交班打印卡务数据";
            // 
            // checkBoxX69
            // 
            checkBoxX69.BackColor = Color.Transparent;
            checkBoxX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX69.Font = new Font("宋体", 10.5F);
            checkBoxX69.Location = new Point(3, 70);
            checkBoxX69.Name = "checkBoxX69";
            checkBoxX69.Size = new Size(267, 23);
            checkBoxX69.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX69.TabIndex = 259;
            checkBoxX69.Tag = "ShiftPrintTD";
            checkBoxX69.Text = "交班打印营业退单数据";
            // 
            // checkBoxX68
            // 
            checkBoxX68.BackColor = Color.Transparent;
            checkBoxX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX68.Font = new Font("宋体", 10.5F);
            checkBoxX68.Location = new Point(3, 41);
            checkBoxX68.Name = "checkBoxX68";
            checkBoxX68.Size = new Size(267, 23);
            checkBoxX68.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX68.TabIndex = 258;
            checkBoxX68.Tag = "ShiftPrintCJ";
            checkBoxX68.Text = "交班打印营业成交数据";
            // 
            // checkBoxX67
            // 
            checkBoxX67.BackColor = Color.Transparent;
            checkBoxX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX67.Font = new Font("宋体", 10.5F);
            checkBoxX67.Location = new Point(3, 12);
            checkBoxX67.Name = "checkBoxX67";
            checkBoxX67.Size = new Size(267, 23);
            checkBoxX67.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX67.TabIndex = 257;
            checkBoxX67.Tag = "ShiftPrintHJ";
            checkBoxX67.Text = "交班打印营业合计数据";
            // 
            // checkBoxX58
            // 
            checkBoxX58.BackColor = Color.Transparent;
            checkBoxX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX58.Font = new Font("宋体", 10.5F);
            checkBoxX58.Location = new Point(302, 128);
            checkBoxX58.Name = "checkBoxX58";
            checkBoxX58.Size = new Size(236, 23);
            checkBoxX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX58.TabIndex = 256;
            checkBoxX58.Tag = "ShiftPrintSaleCardPayType";
            checkBoxX58.Text = "交班打印支付汇总";
            // 
            // checkBoxX57
            // 
            checkBoxX57.BackColor = Color.Transparent;
            checkBoxX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX57.Font = new Font("宋体", 10.5F);
            checkBoxX57.Location = new Point(302, 99);
            checkBoxX57.Name = "checkBoxX57";
            checkBoxX57.Size = new Size(236, 23);
            checkBoxX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX57.TabIndex = 255;
            checkBoxX57.Tag = "ShiftPrintCardPayType";
            checkBoxX57.Text = "交班打印卡务收银支付方式";
            // 
            // checkBoxX53
            // 
            checkBoxX53.BackColor = Color.Transparent;
            checkBoxX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX53.Font = new Font("宋体", 10.5F);
            checkBoxX53.Location = new Point(302, 70);
            checkBoxX53.Name = "checkBoxX53";
            checkBoxX53.Size = new Size(236, 23);
            checkBoxX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX53.TabIndex = 254;
            checkBoxX53.Tag = "ShiftPrintSalePayType";
            checkBoxX53.Text = "交班打印收银支付方式";
            // 
            // checkBoxX52
            // 
            checkBoxX52.BackColor = Color.Transparent;
            checkBoxX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX52.Font = new Font("宋体", 10.5F);
            checkBoxX52.Location = new Point(302, 12);
            checkBoxX52.Name = "checkBoxX52";
            checkBoxX52.Size = new Size(139, 23);
            checkBoxX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX52.TabIndex = 253;
            checkBoxX52.Tag = "CashierShiftPrint";
            checkBoxX52.Text = "交班打印销售分析";
            // 
            // superTabItem4
            // 
            superTabItem4.AttachedControl = tabPanelHand;
            superTabItem4.GlobalItem = false;
            superTabItem4.Name = "superTabItem4";
            superTabItem4.Text = "交班设置";
            // 
            // tabPanelStock
            // 
            tabPanelStock.Controls.Add(groupPanel6);
            tabPanelStock.Dock = DockStyle.Fill;
            tabPanelStock.Location = new Point(0, 38);
            tabPanelStock.Name = "tabPanelStock";
            tabPanelStock.Size = new Size(633, 514);
            tabPanelStock.TabIndex = 0;
            tabPanelStock.TabItem = superTabItem6;
            // 
            // groupPanel6
            // 
            groupPanel6.BackColor = Color.White;
            groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel6.Controls.Add(checkBoxX84);
            groupPanel6.DisabledBackColor = Color.Empty;
            groupPanel6.DrawTitleBox = false;
            groupPanel6.Font = new Font("宋体", 10.5F);
            groupPanel6.Location = new Point(14, 4);
            groupPanel6.Name = "groupPanel6";
            groupPanel6.Size = new Size(605, 66);
            groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel6.Style.BackColorGradientAngle = 90;
            groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel6.Style.BorderBottomWidth = 1;
            groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel6.Style.BorderLeftWidth = 1;
            groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel6.Style.BorderRightWidth = 1;
            groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel6.Style.BorderTopWidth = 1;
            groupPanel6.Style.CornerDiameter = 4;
            groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel6.TabIndex = 267;
            groupPanel6.Text = "库存设置项";
            // 
            // checkBoxX84
            // 
            checkBoxX84.BackColor = Color.Transparent;
            checkBoxX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX84.Font = new Font("宋体", 10.5F);
            checkBoxX84.Location = new Point(3, 1);
            checkBoxX84.Name = "checkBoxX84";
            checkBoxX84.Size = new Size(267, 23);
            checkBoxX84.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX84.TabIndex = 257;
            checkBoxX84.Tag = "CashierAskGoodsCount";
            checkBoxX84.Text = "要货数量为0允许保存";
            // 
            // superTabItem6
            // 
            superTabItem6.AttachedControl = tabPanelStock;
            superTabItem6.GlobalItem = false;
            superTabItem6.Name = "superTabItem6";
            superTabItem6.Text = "库存设置";
            // 
            // checkBoxX86
            // 
            checkBoxX86.BackColor = Color.Transparent;
            checkBoxX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX86.Font = new Font("宋体", 10.5F);
            checkBoxX86.Location = new Point(331, 386);
            checkBoxX86.Name = "checkBoxX86";
            checkBoxX86.Size = new Size(281, 23);
            checkBoxX86.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX86.TabIndex = 276;
            checkBoxX86.Tag = "CashierOtherWaimaiPlanKDS";
            checkBoxX86.Text = "启用外卖商品绑定厨显方案";
            checkBoxX86.TextColor = System.Drawing.Color.Red;
            // 
            // checkBoxX87
            // 
            checkBoxX87.BackColor = Color.Transparent;
            checkBoxX87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            checkBoxX87.Font = new Font("宋体", 10.5F);
            checkBoxX87.Location = new Point(331, 415);
            checkBoxX87.Name = "checkBoxX87";
            checkBoxX87.Size = new Size(281, 23);
            checkBoxX87.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            checkBoxX87.TabIndex = 277;
            checkBoxX87.Tag = "CashierOtherWaimaiPlanKIT";
            checkBoxX87.Text = "启用外卖商品绑定厨打方案";
            checkBoxX87.TextColor = System.Drawing.Color.Red;
            // 
            // CashierSettings
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(bottomPanel);
            Controls.Add(superTabControl);
            Name = "CashierSettings";
            Size = new Size(633, 599);
            bottomPanel.ResumeLayout(false);
            buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)superTabControl).EndInit();
            superTabControl.ResumeLayout(false);
            tabPanelEx.ResumeLayout(false);
            tabPanelMember.ResumeLayout(false);
            groupPanel4.ResumeLayout(false);
            groupPanel3.ResumeLayout(false);
            groupPaymenCard.ResumeLayout(false);
            groupReadCardType.ResumeLayout(false);
            tabPanel.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            tabPanelHand.ResumeLayout(false);
            groupPanel5.ResumeLayout(false);
            tabPanelStock.ResumeLayout(false);
            groupPanel6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
