namespace POSV.Shift
{
    partial class ShiftForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.workerNoLable = new DevComponents.DotNetBar.LabelX();
            this.ButtonOk = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.label_shiftAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.label_imprest = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.label_sumRealMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.label_outmoney = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.label_inmoney = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.label_cardRealMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.label_receivable = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.label_cardCount = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.label_discountMoney = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.label_backAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.label_dealAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.label_backTicketCount = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.label_dealTicketCount = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.label_ticketCount = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.label_amount = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.label_people = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.payListTable = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.label_endTime = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.label_startTime = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.workerNameLable = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblCardNo = new DevComponents.DotNetBar.LabelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.controlBox1 = new POSV.Component.ControlBox();
            this.memoTextBox = new POSV.Component.NormalTextBox();
            this.label_paid = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.label_maling = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.accountDestroylabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.accountDestroyCountlabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.label_unShiftWorker = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.label_distributionFee = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // workerNoLable
            // 
            this.workerNoLable.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.workerNoLable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.workerNoLable.Font = new System.Drawing.Font("宋体", 12F);
            this.workerNoLable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.workerNoLable.Location = new System.Drawing.Point(132, 43);
            this.workerNoLable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.workerNoLable.Name = "workerNoLable";
            this.workerNoLable.Size = new System.Drawing.Size(93, 28);
            this.workerNoLable.TabIndex = 182;
            this.workerNoLable.Text = "000002";
            // 
            // ButtonOk
            // 
            this.ButtonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = System.Drawing.Color.Maroon;
            this.ButtonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonOk.Location = new System.Drawing.Point(633, 713);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(114, 58);
            this.ButtonOk.TabIndex = 225;
            this.ButtonOk.Text = "交班";
            this.ButtonOk.TextColor = System.Drawing.Color.White;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new System.Drawing.Point(519, 713);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(113, 58);
            this.ButtonCancel.TabIndex = 224;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // label_shiftAmount
            // 
            this.label_shiftAmount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_shiftAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_shiftAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_shiftAmount.ForeColor = System.Drawing.Color.Red;
            this.label_shiftAmount.Location = new System.Drawing.Point(285, 562);
            this.label_shiftAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_shiftAmount.Name = "label_shiftAmount";
            this.label_shiftAmount.Size = new System.Drawing.Size(70, 28);
            this.label_shiftAmount.TabIndex = 223;
            this.label_shiftAmount.Text = "0";
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX34.ForeColor = System.Drawing.Color.Red;
            this.labelX34.Location = new System.Drawing.Point(181, 562);
            this.labelX34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(101, 28);
            this.labelX34.TabIndex = 222;
            this.labelX34.Text = "班次总收入:";
            // 
            // label_imprest
            // 
            this.label_imprest.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_imprest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_imprest.Font = new System.Drawing.Font("宋体", 12F);
            this.label_imprest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_imprest.Location = new System.Drawing.Point(658, 562);
            this.label_imprest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_imprest.Name = "label_imprest";
            this.label_imprest.Size = new System.Drawing.Size(89, 28);
            this.label_imprest.TabIndex = 221;
            this.label_imprest.Text = "0";
            // 
            // labelX38
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX38.Location = new System.Drawing.Point(582, 562);
            this.labelX38.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(70, 28);
            this.labelX38.TabIndex = 220;
            this.labelX38.Text = "备用金:";
            // 
            // label_sumRealMoney
            // 
            this.label_sumRealMoney.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_sumRealMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_sumRealMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.label_sumRealMoney.ForeColor = System.Drawing.Color.Red;
            this.label_sumRealMoney.Location = new System.Drawing.Point(108, 562);
            this.label_sumRealMoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_sumRealMoney.Name = "label_sumRealMoney";
            this.label_sumRealMoney.Size = new System.Drawing.Size(73, 28);
            this.label_sumRealMoney.TabIndex = 219;
            this.label_sumRealMoney.Text = "0";
            // 
            // labelX40
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX40.ForeColor = System.Drawing.Color.Red;
            this.labelX40.Location = new System.Drawing.Point(16, 562);
            this.labelX40.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(80, 28);
            this.labelX40.TabIndex = 218;
            this.labelX40.Text = "营业收入:";
            // 
            // label_outmoney
            // 
            this.label_outmoney.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_outmoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_outmoney.Font = new System.Drawing.Font("宋体", 12F);
            this.label_outmoney.ForeColor = System.Drawing.Color.Blue;
            this.label_outmoney.Location = new System.Drawing.Point(285, 533);
            this.label_outmoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_outmoney.Name = "label_outmoney";
            this.label_outmoney.Size = new System.Drawing.Size(87, 28);
            this.label_outmoney.TabIndex = 217;
            this.label_outmoney.Text = "0";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX32.ForeColor = System.Drawing.Color.Blue;
            this.labelX32.Location = new System.Drawing.Point(182, 533);
            this.labelX32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(101, 28);
            this.labelX32.TabIndex = 216;
            this.labelX32.Text = "非营业支出:";
            // 
            // label_inmoney
            // 
            this.label_inmoney.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_inmoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_inmoney.Font = new System.Drawing.Font("宋体", 12F);
            this.label_inmoney.ForeColor = System.Drawing.Color.Blue;
            this.label_inmoney.Location = new System.Drawing.Point(108, 533);
            this.label_inmoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_inmoney.Name = "label_inmoney";
            this.label_inmoney.Size = new System.Drawing.Size(93, 28);
            this.label_inmoney.TabIndex = 213;
            this.label_inmoney.Text = "0";
            // 
            // labelX36
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX36.ForeColor = System.Drawing.Color.Blue;
            this.labelX36.Location = new System.Drawing.Point(1, 533);
            this.labelX36.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(96, 28);
            this.labelX36.TabIndex = 212;
            this.labelX36.Text = "非营业收入:";
            // 
            // label_cardRealMoney
            // 
            this.label_cardRealMoney.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_cardRealMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_cardRealMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.label_cardRealMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_cardRealMoney.Location = new System.Drawing.Point(286, 504);
            this.label_cardRealMoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_cardRealMoney.Name = "label_cardRealMoney";
            this.label_cardRealMoney.Size = new System.Drawing.Size(87, 28);
            this.label_cardRealMoney.TabIndex = 211;
            this.label_cardRealMoney.Text = "0";
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX24.Location = new System.Drawing.Point(198, 504);
            this.labelX24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(92, 28);
            this.labelX24.TabIndex = 210;
            this.labelX24.Text = "卡充金额:";
            // 
            // label_receivable
            // 
            this.label_receivable.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_receivable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_receivable.Font = new System.Drawing.Font("宋体", 12F);
            this.label_receivable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_receivable.Location = new System.Drawing.Point(109, 414);
            this.label_receivable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_receivable.Name = "label_receivable";
            this.label_receivable.Size = new System.Drawing.Size(70, 28);
            this.label_receivable.TabIndex = 209;
            this.label_receivable.Text = "0";
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX26.Location = new System.Drawing.Point(18, 414);
            this.labelX26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(84, 28);
            this.labelX26.TabIndex = 208;
            this.labelX26.Text = "销售应收:";
            // 
            // label_cardCount
            // 
            this.label_cardCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_cardCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_cardCount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_cardCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_cardCount.Location = new System.Drawing.Point(110, 504);
            this.label_cardCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_cardCount.Name = "label_cardCount";
            this.label_cardCount.Size = new System.Drawing.Size(93, 28);
            this.label_cardCount.TabIndex = 207;
            this.label_cardCount.Text = "0";
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX28.Location = new System.Drawing.Point(17, 504);
            this.labelX28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(86, 28);
            this.labelX28.TabIndex = 206;
            this.labelX28.Text = "充值笔数:";
            // 
            // label_discountMoney
            // 
            this.label_discountMoney.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_discountMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_discountMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.label_discountMoney.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_discountMoney.Location = new System.Drawing.Point(290, 414);
            this.label_discountMoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_discountMoney.Name = "label_discountMoney";
            this.label_discountMoney.Size = new System.Drawing.Size(73, 28);
            this.label_discountMoney.TabIndex = 205;
            this.label_discountMoney.Text = "0";
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX30.Location = new System.Drawing.Point(199, 414);
            this.labelX30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(88, 28);
            this.labelX30.TabIndex = 204;
            this.labelX30.Text = "销售优惠:";
            // 
            // label_backAmount
            // 
            this.label_backAmount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_backAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_backAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_backAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_backAmount.Location = new System.Drawing.Point(656, 384);
            this.label_backAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_backAmount.Name = "label_backAmount";
            this.label_backAmount.Size = new System.Drawing.Size(86, 28);
            this.label_backAmount.TabIndex = 203;
            this.label_backAmount.Text = "0";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX22.Location = new System.Drawing.Point(569, 384);
            this.labelX22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(92, 28);
            this.labelX22.TabIndex = 202;
            this.labelX22.Text = "退单金额:";
            // 
            // label_dealAmount
            // 
            this.label_dealAmount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_dealAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_dealAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_dealAmount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_dealAmount.Location = new System.Drawing.Point(286, 384);
            this.label_dealAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_dealAmount.Name = "label_dealAmount";
            this.label_dealAmount.Size = new System.Drawing.Size(70, 28);
            this.label_dealAmount.TabIndex = 201;
            this.label_dealAmount.Text = "0";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX16.Location = new System.Drawing.Point(200, 384);
            this.labelX16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(84, 28);
            this.labelX16.TabIndex = 200;
            this.labelX16.Text = "成交金额:";
            // 
            // label_backTicketCount
            // 
            this.label_backTicketCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_backTicketCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_backTicketCount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_backTicketCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_backTicketCount.Location = new System.Drawing.Point(462, 384);
            this.label_backTicketCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_backTicketCount.Name = "label_backTicketCount";
            this.label_backTicketCount.Size = new System.Drawing.Size(93, 28);
            this.label_backTicketCount.TabIndex = 199;
            this.label_backTicketCount.Text = "0";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX18.Location = new System.Drawing.Point(372, 384);
            this.labelX18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(86, 28);
            this.labelX18.TabIndex = 198;
            this.labelX18.Text = "退单次数:";
            // 
            // label_dealTicketCount
            // 
            this.label_dealTicketCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_dealTicketCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_dealTicketCount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_dealTicketCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_dealTicketCount.Location = new System.Drawing.Point(110, 384);
            this.label_dealTicketCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_dealTicketCount.Name = "label_dealTicketCount";
            this.label_dealTicketCount.Size = new System.Drawing.Size(73, 28);
            this.label_dealTicketCount.TabIndex = 197;
            this.label_dealTicketCount.Text = "0";
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX20.Location = new System.Drawing.Point(18, 384);
            this.labelX20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(88, 28);
            this.labelX20.TabIndex = 196;
            this.labelX20.Text = "成交单数:";
            // 
            // label_ticketCount
            // 
            this.label_ticketCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_ticketCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ticketCount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_ticketCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_ticketCount.Location = new System.Drawing.Point(286, 356);
            this.label_ticketCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_ticketCount.Name = "label_ticketCount";
            this.label_ticketCount.Size = new System.Drawing.Size(70, 28);
            this.label_ticketCount.TabIndex = 195;
            this.label_ticketCount.Text = "0";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX14.Location = new System.Drawing.Point(200, 356);
            this.labelX14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(84, 28);
            this.labelX14.TabIndex = 194;
            this.labelX14.Text = "合计单数:";
            // 
            // label_amount
            // 
            this.label_amount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_amount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_amount.Font = new System.Drawing.Font("宋体", 12F);
            this.label_amount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_amount.Location = new System.Drawing.Point(463, 356);
            this.label_amount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new System.Drawing.Size(92, 28);
            this.label_amount.TabIndex = 193;
            this.label_amount.Text = "0";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX12.Location = new System.Drawing.Point(372, 356);
            this.labelX12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(86, 28);
            this.labelX12.TabIndex = 192;
            this.labelX12.Text = "合计金额:";
            // 
            // label_people
            // 
            this.label_people.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_people.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_people.Font = new System.Drawing.Font("宋体", 12F);
            this.label_people.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_people.Location = new System.Drawing.Point(110, 356);
            this.label_people.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_people.Name = "label_people";
            this.label_people.Size = new System.Drawing.Size(73, 28);
            this.label_people.TabIndex = 191;
            this.label_people.Text = "0";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX10.Location = new System.Drawing.Point(35, 356);
            this.labelX10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(67, 28);
            this.labelX10.TabIndex = 190;
            this.labelX10.Text = "总人数:";
            // 
            // payListTable
            // 
            this.payListTable.BackColor = System.Drawing.Color.White;
            this.payListTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.payListTable.ForeColor = System.Drawing.Color.Black;
            this.payListTable.LicenseKey = "YOUR-LICENSE-KEY";
            this.payListTable.Location = new System.Drawing.Point(5, 113);
            this.payListTable.Name = "payListTable";
            this.payListTable.PrimaryGrid.AllowEdit = false;
            this.payListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.payListTable.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.payListTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.payListTable.PrimaryGrid.ShowRowGridIndex = true;
            this.payListTable.Size = new System.Drawing.Size(742, 235);
            this.payListTable.TabIndex = 189;
            this.payListTable.Text = "superGridControl1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "PayModeNo";
            this.gridColumn2.HeaderText = "收银方式编号";
            this.gridColumn2.Name = "payNo";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "PayModeName";
            this.gridColumn3.HeaderText = "收银方式编码";
            this.gridColumn3.Name = "payType";
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "Count";
            this.gridColumn4.HeaderText = "笔数";
            this.gridColumn4.Name = "count";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "Money";
            this.gridColumn5.HeaderText = "金额";
            this.gridColumn5.Name = "amount";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "CardCount";
            this.gridColumn6.HeaderText = "卡务笔数";
            this.gridColumn6.Name = "cardCount";
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "CardMoney";
            this.gridColumn7.HeaderText = "卡务金额";
            this.gridColumn7.Name = "cardAmount";
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "SumMoney";
            this.gridColumn8.HeaderText = "合计金额";
            this.gridColumn8.Name = "sumAmount";
            this.gridColumn8.Width = 80;
            // 
            // label_endTime
            // 
            this.label_endTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_endTime.Font = new System.Drawing.Font("宋体", 12F);
            this.label_endTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_endTime.Location = new System.Drawing.Point(475, 81);
            this.label_endTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_endTime.Name = "label_endTime";
            this.label_endTime.Size = new System.Drawing.Size(182, 28);
            this.label_endTime.TabIndex = 188;
            this.label_endTime.Text = "2017-09-14 11:26:59";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(362, 81);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 28);
            this.labelX6.TabIndex = 187;
            this.labelX6.Text = "结束时间:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // label_startTime
            // 
            this.label_startTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_startTime.Font = new System.Drawing.Font("宋体", 12F);
            this.label_startTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_startTime.Location = new System.Drawing.Point(132, 81);
            this.label_startTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_startTime.Name = "label_startTime";
            this.label_startTime.Size = new System.Drawing.Size(165, 28);
            this.label_startTime.TabIndex = 186;
            this.label_startTime.Text = "2017-09-14 11:25:00";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Location = new System.Drawing.Point(23, 81);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(97, 28);
            this.labelX8.TabIndex = 185;
            this.labelX8.Text = "开始时间:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // workerNameLable
            // 
            this.workerNameLable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.workerNameLable.Font = new System.Drawing.Font("宋体", 12F);
            this.workerNameLable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.workerNameLable.Location = new System.Drawing.Point(475, 43);
            this.workerNameLable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.workerNameLable.Name = "workerNameLable";
            this.workerNameLable.Size = new System.Drawing.Size(93, 28);
            this.workerNameLable.TabIndex = 184;
            this.workerNameLable.Text = "员工姓名";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX4.Location = new System.Drawing.Point(367, 43);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 28);
            this.labelX4.TabIndex = 183;
            this.labelX4.Text = "交班人姓名:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(18, 652);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 28);
            this.labelX2.TabIndex = 180;
            this.labelX2.Text = "交班备注:";
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("宋体", 12F);
            this.lblCardNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardNo.Location = new System.Drawing.Point(24, 43);
            this.lblCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(100, 28);
            this.lblCardNo.TabIndex = 176;
            this.lblCardNo.Text = "交班人工号:";
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(0, 712);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(747, 58);
            this.lblInfo.TabIndex = 28;
            this.lblInfo.Text = "请输入交班备注";
            this.lblInfo.WordWrap = true;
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
            this.controlBox1.Size = new System.Drawing.Size(747, 32);
            this.controlBox1.TabIndex = 0;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxKeyboardClick);
            // 
            // memoTextBox
            // 
            this.memoTextBox.BackColor = System.Drawing.Color.White;
            this.memoTextBox.Border.Class = "TextBoxBorder";
            this.memoTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.memoTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.memoTextBox.Font = new System.Drawing.Font("宋体", 14.5F);
            this.memoTextBox.ForeColor = System.Drawing.Color.Black;
            this.memoTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox.Keyboard = KeyboardType.数字;
            this.memoTextBox.Location = new System.Drawing.Point(110, 650);
            this.memoTextBox.MaxLength = 128;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.PreventEnterBeep = true;
            this.memoTextBox.Size = new System.Drawing.Size(562, 30);
            this.memoTextBox.TabIndex = 226;
            this.memoTextBox.WatermarkText = "交班备注";
            // 
            // label_paid
            // 
            this.label_paid.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_paid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_paid.Font = new System.Drawing.Font("宋体", 12F);
            this.label_paid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_paid.Location = new System.Drawing.Point(655, 414);
            this.label_paid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_paid.Name = "label_paid";
            this.label_paid.Size = new System.Drawing.Size(70, 28);
            this.label_paid.TabIndex = 230;
            this.label_paid.Text = "0";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX3.Location = new System.Drawing.Point(569, 414);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(84, 28);
            this.labelX3.TabIndex = 229;
            this.labelX3.Text = "实收金额:";
            // 
            // label_maling
            // 
            this.label_maling.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_maling.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_maling.Font = new System.Drawing.Font("宋体", 12F);
            this.label_maling.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_maling.Location = new System.Drawing.Point(461, 414);
            this.label_maling.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_maling.Name = "label_maling";
            this.label_maling.Size = new System.Drawing.Size(73, 28);
            this.label_maling.TabIndex = 228;
            this.label_maling.Text = "0";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX7.Location = new System.Drawing.Point(372, 414);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(88, 28);
            this.labelX7.TabIndex = 227;
            this.labelX7.Text = "抹零金额:";
            // 
            // accountDestroylabelX
            // 
            this.accountDestroylabelX.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accountDestroylabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.accountDestroylabelX.Font = new System.Drawing.Font("宋体", 12F);
            this.accountDestroylabelX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.accountDestroylabelX.Location = new System.Drawing.Point(656, 504);
            this.accountDestroylabelX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.accountDestroylabelX.Name = "accountDestroylabelX";
            this.accountDestroylabelX.Size = new System.Drawing.Size(87, 28);
            this.accountDestroylabelX.TabIndex = 234;
            this.accountDestroylabelX.Text = "0";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(568, 504);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(92, 28);
            this.labelX5.TabIndex = 233;
            this.labelX5.Text = "退卡金额:";
            // 
            // accountDestroyCountlabelX
            // 
            this.accountDestroyCountlabelX.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.accountDestroyCountlabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.accountDestroyCountlabelX.Font = new System.Drawing.Font("宋体", 12F);
            this.accountDestroyCountlabelX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.accountDestroyCountlabelX.Location = new System.Drawing.Point(462, 504);
            this.accountDestroyCountlabelX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.accountDestroyCountlabelX.Name = "accountDestroyCountlabelX";
            this.accountDestroyCountlabelX.Size = new System.Drawing.Size(93, 28);
            this.accountDestroyCountlabelX.TabIndex = 232;
            this.accountDestroyCountlabelX.Text = "0";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX11.Location = new System.Drawing.Point(369, 504);
            this.labelX11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(86, 28);
            this.labelX11.TabIndex = 231;
            this.labelX11.Text = "退卡次数:";
            // 
            // label_unShiftWorker
            // 
            this.label_unShiftWorker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_unShiftWorker.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_unShiftWorker.ForeColor = System.Drawing.Color.Red;
            this.label_unShiftWorker.Location = new System.Drawing.Point(18, 682);
            this.label_unShiftWorker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_unShiftWorker.Name = "label_unShiftWorker";
            this.label_unShiftWorker.Size = new System.Drawing.Size(654, 28);
            this.label_unShiftWorker.TabIndex = 303;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX1.ForeColor = System.Drawing.Color.Maroon;
            this.labelX1.Location = new System.Drawing.Point(18, 447);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(424, 23);
            this.labelX1.TabIndex = 304;
            this.labelX1.Text = "提醒:  销售应收= 合计金额 - 销售优惠";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX9.ForeColor = System.Drawing.Color.Maroon;
            this.labelX9.Location = new System.Drawing.Point(17, 593);
            this.labelX9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(424, 23);
            this.labelX9.TabIndex = 305;
            this.labelX9.Text = "提醒:  营业收入= 实收金额 + 卡充金额 - 退卡金额";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX13.ForeColor = System.Drawing.Color.Maroon;
            this.labelX13.Location = new System.Drawing.Point(56, 622);
            this.labelX13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(604, 23);
            this.labelX13.TabIndex = 306;
            this.labelX13.Text = "班次总收入= 营业收入 + 非营业收入 - 非营业支出 + 配送费(微信点餐)";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX15.ForeColor = System.Drawing.Color.Maroon;
            this.labelX15.Location = new System.Drawing.Point(18, 478);
            this.labelX15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(424, 23);
            this.labelX15.TabIndex = 307;
            this.labelX15.Text = "       实收金额= 销售应收 - 抹零金额";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("宋体", 12F);
            this.labelX17.ForeColor = System.Drawing.Color.Blue;
            this.labelX17.Location = new System.Drawing.Point(372, 533);
            this.labelX17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(147, 28);
            this.labelX17.TabIndex = 308;
            this.labelX17.Text = "配送费(微信点餐):";
            // 
            // label_distributionFee
            // 
            this.label_distributionFee.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.label_distributionFee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_distributionFee.Font = new System.Drawing.Font("宋体", 12F);
            this.label_distributionFee.ForeColor = System.Drawing.Color.Blue;
            this.label_distributionFee.Location = new System.Drawing.Point(524, 533);
            this.label_distributionFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label_distributionFee.Name = "label_distributionFee";
            this.label_distributionFee.Size = new System.Drawing.Size(93, 28);
            this.label_distributionFee.TabIndex = 309;
            this.label_distributionFee.Text = "0";
            // 
            // ShiftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(747, 770);
            this.Controls.Add(this.label_distributionFee);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.label_unShiftWorker);
            this.Controls.Add(this.accountDestroylabelX);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.accountDestroyCountlabelX);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.label_paid);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.label_maling);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.memoTextBox);
            this.Controls.Add(this.workerNoLable);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.label_shiftAmount);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.label_imprest);
            this.Controls.Add(this.labelX38);
            this.Controls.Add(this.label_sumRealMoney);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.label_outmoney);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.label_inmoney);
            this.Controls.Add(this.labelX36);
            this.Controls.Add(this.label_cardRealMoney);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.label_receivable);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.label_cardCount);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.label_discountMoney);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.label_backAmount);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.label_dealAmount);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.label_backTicketCount);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.label_dealTicketCount);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.label_ticketCount);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.label_amount);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.label_people);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.payListTable);
            this.Controls.Add(this.label_endTime);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.label_startTime);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.workerNameLable);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.controlBox1);
            this.Controls.Add(this.lblInfo);
            this.Name = "ShiftForm";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        private POSV.Component.ControlBox controlBox1;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX lblCardNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX workerNoLable;
        private DevComponents.DotNetBar.LabelX workerNameLable;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX label_endTime;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl payListTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.LabelX label_people;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX label_amount;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX label_ticketCount;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX label_dealAmount;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX label_backTicketCount;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX label_dealTicketCount;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX label_backAmount;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX label_cardRealMoney;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX label_receivable;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX label_cardCount;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX label_discountMoney;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX label_outmoney;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX label_inmoney;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX label_shiftAmount;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX label_imprest;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX label_sumRealMoney;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.ButtonX ButtonOk;
        private DevComponents.DotNetBar.LabelX label_startTime;
        private POSV.Component.NormalTextBox memoTextBox;
        private DevComponents.DotNetBar.LabelX label_paid;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX label_maling;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX accountDestroylabelX;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX accountDestroyCountlabelX;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX label_unShiftWorker;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX label_distributionFee;
    }
}
