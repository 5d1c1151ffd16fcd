/*
 * Shows a goods-requisition order for confirmation: on load, every amount label shows placeholder
 * text while a background task fetches the amounts by order id, and the results are marshalled
 * back onto the UI thread. Each label's Tag holds a format string with a {0} slot that the code
 * fills at runtime. Accepting calls the payment API with the order number; on success it shows
 * deduction and balances, sets DialogResult to OK and closes, otherwise it shows a toast.
 */
using POSV.Lanrano.Stock;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace POSV.Stock
{
    public class LanranoAddRequireGoodsConfirmForm : BaseForm
    {

        /// <summary>
        /// Order id; only the background amount query uses it.
        /// </summary>
        private string _orderId;

        /// <summary>
        /// Order number; shown in lblAskNo and sent to the payment call.
        /// </summary>
        private string _orderNo;

        public LanranoAddRequireGoodsConfirmForm(String orderId, String orderNo)
        {
            InitializeComponent();
            this._orderId = orderId;
            this._orderNo = orderNo;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the API query and Tag formatting when the form is hosted in the designer.
            if (this.DesignMode)
            {
                return;
            }
            this.InitUi();
            // Relies on the Tag set in InitializeComponent being a format string with a {0} slot;
            // the same holds for every label formatted below.
            this.lblAskNo.Text = string.Format(this.lblAskNo.Tag.ToString(),this._orderNo);
            // Returns at once; the labels are filled later by the task's continuation.
            this.InitBalance();
          
        }


        private void InitUi()
        {
            // Placeholder stays visible until the query succeeds; on a fault or a failed result
            // the labels keep it.
            this.lblBalance.Text = string.Format(this.lblBalance.Tag.ToString(), "查询中");
            this.lblRebate.Text = string.Format(this.lblRebate.Tag.ToString(), "查询中");
            this.lblTotalAmount.Text = string.Format(this.lblTotalAmount.Tag.ToString(), "查询中");
            this.lblUseRebate.Text = string.Format(this.lblUseRebate.Tag.ToString(), "查询中");
            this.lblWlCwMoney.Text = string.Format(this.lblWlCwMoney.Tag.ToString(), "查询中");
            this.lblWlLlMoney.Text = string.Format(this.lblWlLlMoney.Tag.ToString(), "查询中");
            this.lblYlMoney.Text = string.Format(this.lblYlMoney.Tag.ToString(), "查询中");
        }

        private void InitBalance()
        {
            // This catch only covers scheduling the task; errors inside the query surface as
            // task.IsFaulted in the continuation.
            try
            {

                Task.Factory.StartNew(() => {
                    return LanranoStockApi.TrialOperationMoney(_orderId);
                }).ContinueWith(task =>
                {
                    // A faulted query is only logged; the user sees the placeholders and no
                    // message.
                    if (task.IsFaulted)
                    {
                        LOGGER.Error(task.Exception.GetBaseException(), "查询要货单费用信息异常");
                        return;
                    }
                    var tpResult = task.Result;
                    // Item1 is the success flag, Item2 the server message, Item3 the amount body.
                    if (tpResult.Item1)
                    {
                        // The form may be closed before the reply arrives; calling Invoke on a
                        // disposed or handle-less form would throw.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.Invoke(new Action(() =>
                        {
                            var body = tpResult.Item3;
                            this.lblBalance.Text = string.Format(this.lblBalance.Tag.ToString(), body.StoreBalance);
                            this.lblRebate.Text = string.Format(this.lblRebate.Tag.ToString(), body.StoreRebate);
                            this.lblTotalAmount.Text = string.Format(this.lblTotalAmount.Tag.ToString(), body.AskSumMoney);
                            this.lblUseRebate.Text = string.Format(this.lblUseRebate.Tag.ToString(), body.UseRebate);
                            this.lblWlCwMoney.Text = string.Format(this.lblWlCwMoney.Tag.ToString(), body.UsualFreight);
                            this.lblWlLlMoney.Text = string.Format(this.lblWlLlMoney.Tag.ToString(), body.ColdFreight);
                            this.lblYlMoney.Text = string.Format(this.lblYlMoney.Tag.ToString(), body.SumMaterialMoney);

                            // After the labels are updated, the server message is shown modally
                            // over this form.
                            DialogForm dialog = new DialogForm("提示", tpResult.Item2, MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                            dialog.ShowDialog(this);

                        }));


                        return;
                    }
                    this.ShowToastNotify(this,tpResult.Item2);
                    
                });
             

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询试运算要货金额异常");
            }
        }

       
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnAcceptClick(object sender, EventArgs e)
        {
            //门店账户自动扣款 本系统定义 1 = true;
            int payMoneyAuto = 1;
            // Runs synchronously on the UI thread, so the form is unresponsive until the payment
            // call returns.
            Tuple<bool, string, PayMoneyTicketResponse> result = LanranoStockApi.PayMoneyTicket(this._orderNo, payMoneyAuto, "4", 1);
            if (result.Item1)
            {
                var body = result.Item3;
                var sb = new StringBuilder();
                // The three values are appended back to back with no separator between them.
                sb.Append("扣款金额:").Append(body.PayMoney);
                sb.Append("账户余额:").Append(body.StoreBalance);
                sb.Append("返利余额:").Append(body.StoreRebate);
                DialogForm dialog = new DialogForm("审核提示", "审核成功!<br/>" + sb.ToString(), MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                dialog.ShowDialog(this);
                // Set before closing so that a caller using ShowDialog can tell a successful
                // payment from the Close button.
                this.DialogResult = DialogResult.OK;
                this.OnCloseClick(sender, e);
                return;
            }
            ShowToastNotify(this, result.Item2);
        }
        

        /// <summary>
        /// Releases designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalAmount = new DevComponents.DotNetBar.LabelX();
            this.lblUseRebate = new DevComponents.DotNetBar.LabelX();
            this.lblRebate = new DevComponents.DotNetBar.LabelX();
            this.lblBalance = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblWlLlMoney = new DevComponents.DotNetBar.LabelX();
            this.lblWlCwMoney = new DevComponents.DotNetBar.LabelX();
            this.lblYlMoney = new DevComponents.DotNetBar.LabelX();
            this.lblAskNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.labelX10);
            this.doubleBufferPanelX1.Controls.Add(this.lblTotalAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblUseRebate);
            this.doubleBufferPanelX1.Controls.Add(this.lblRebate);
            this.doubleBufferPanelX1.Controls.Add(this.lblBalance);
            this.doubleBufferPanelX1.Controls.Add(this.line1);
            this.doubleBufferPanelX1.Controls.Add(this.lblWlLlMoney);
            this.doubleBufferPanelX1.Controls.Add(this.lblWlCwMoney);
            this.doubleBufferPanelX1.Controls.Add(this.lblYlMoney);
            this.doubleBufferPanelX1.Controls.Add(this.lblAskNo);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(467, 450);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Teal;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.DimGray;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX10.Location = new System.Drawing.Point(280, 362);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(85, 45);
            this.buttonX10.TabIndex = 237;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "关闭";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.Brown;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX4.Location = new System.Drawing.Point(90, 362);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(133, 45);
            this.buttonX4.TabIndex = 231;
            this.buttonX4.Tag = "cancel";
            this.buttonX4.Text = "审核";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.OnAcceptClick);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.DimGray;
            this.labelX10.Location = new System.Drawing.Point(38, 293);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(381, 23);
            this.labelX10.TabIndex = 10;
            this.labelX10.Tag = "扣款总金额：{0}";
            this.labelX10.Text = "*扣款总金额 = 原料金额 + 运费 - 返利";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalAmount.Location = new System.Drawing.Point(38, 264);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(381, 23);
            this.lblTotalAmount.TabIndex = 9;
            this.lblTotalAmount.Tag = "扣款总金额：{0}";
            this.lblTotalAmount.Text = "扣款总金额：";
            // 
            // lblUseRebate
            // 
            this.lblUseRebate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUseRebate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUseRebate.Location = new System.Drawing.Point(8, 235);
            this.lblUseRebate.Name = "lblUseRebate";
            this.lblUseRebate.Size = new System.Drawing.Size(411, 23);
            this.lblUseRebate.TabIndex = 8;
            this.lblUseRebate.Tag = "本次可用返利：{0}";
            this.lblUseRebate.Text = "本次可用返利：";
            // 
            // lblRebate
            // 
            this.lblRebate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRebate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRebate.Location = new System.Drawing.Point(38, 206);
            this.lblRebate.Name = "lblRebate";
            this.lblRebate.Size = new System.Drawing.Size(381, 23);
            this.lblRebate.TabIndex = 7;
            this.lblRebate.Tag = "返利余额：{0}";
            this.lblRebate.Text = "返利余额：";
            // 
            // lblBalance
            // 
            this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBalance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBalance.Location = new System.Drawing.Point(38, 177);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(381, 23);
            this.lblBalance.TabIndex = 6;
            this.lblBalance.Tag = "账户余额：{0}";
            this.lblBalance.Text = "账户余额：";
            // 
            // line1
            // 
            this.line1.Location = new System.Drawing.Point(4, 158);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(460, 13);
            this.line1.TabIndex = 5;
            this.line1.Text = "line1";
            // 
            // lblWlLlMoney
            // 
            this.lblWlLlMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWlLlMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWlLlMoney.Location = new System.Drawing.Point(38, 129);
            this.lblWlLlMoney.Name = "lblWlLlMoney";
            this.lblWlLlMoney.Size = new System.Drawing.Size(381, 23);
            this.lblWlLlMoney.TabIndex = 4;
            this.lblWlLlMoney.Tag = "冷链运费：{0}";
            this.lblWlLlMoney.Text = "冷链运费：";
            // 
            // lblWlCwMoney
            // 
            this.lblWlCwMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWlCwMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWlCwMoney.Location = new System.Drawing.Point(38, 100);
            this.lblWlCwMoney.Name = "lblWlCwMoney";
            this.lblWlCwMoney.Size = new System.Drawing.Size(381, 23);
            this.lblWlCwMoney.TabIndex = 3;
            this.lblWlCwMoney.Tag = "常温运费：{0}";
            this.lblWlCwMoney.Text = "常温运费：";
            // 
            // lblYlMoney
            // 
            this.lblYlMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYlMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYlMoney.Location = new System.Drawing.Point(38, 71);
            this.lblYlMoney.Name = "lblYlMoney";
            this.lblYlMoney.Size = new System.Drawing.Size(381, 23);
            this.lblYlMoney.TabIndex = 2;
            this.lblYlMoney.Tag = "原料金额：{0}";
            this.lblYlMoney.Text = "原料金额：";
            // 
            // lblAskNo
            // 
            this.lblAskNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAskNo.Location = new System.Drawing.Point(38, 42);
            this.lblAskNo.Name = "lblAskNo";
            this.lblAskNo.Size = new System.Drawing.Size(381, 23);
            this.lblAskNo.TabIndex = 1;
            this.lblAskNo.Tag = "要货单号：{0}";
            this.lblAskNo.Text = "要货单号：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(120, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(194, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "要货单信息审核确认";
            // 
            // LanranoAddRequireGoodsConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 450);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "LanranoAddRequireGoodsConfirmForm";
            this.Text = "LanranoAddRequireGoodsConfirmForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblAskNo;
        private DevComponents.DotNetBar.LabelX lblYlMoney;
        private DevComponents.DotNetBar.LabelX lblWlCwMoney;
        private DevComponents.DotNetBar.LabelX lblWlLlMoney;
        private DevComponents.DotNetBar.LabelX lblBalance;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX lblRebate;
        private DevComponents.DotNetBar.LabelX lblUseRebate;
        private DevComponents.DotNetBar.LabelX lblTotalAmount;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX10;
    }
}
#endregion
