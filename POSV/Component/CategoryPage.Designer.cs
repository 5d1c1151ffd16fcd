namespace POSV.Component
{
    partial class CategoryPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.categoryContainer = new POSV.Component.DoubleBufferPanelX();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.nextPage = new POSV.Component.TouchLabelX();
            this.previousPage = new POSV.Component.TouchLabelX();
            this.categoryContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryContainer
            // 
            this.categoryContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.categoryContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.categoryContainer.Controls.Add(this.itemPanel);
            this.categoryContainer.Controls.Add(this.nextPage);
            this.categoryContainer.Controls.Add(this.previousPage);
            this.categoryContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.categoryContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryContainer.Location = new System.Drawing.Point(0, 0);
            this.categoryContainer.Name = "categoryContainer";
            this.categoryContainer.Size = new System.Drawing.Size(777, 72);
            this.categoryContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.categoryContainer.Style.BackColor1.Alpha = ((byte)(0));
            this.categoryContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.categoryContainer.Style.BackColor2.Alpha = ((byte)(0));
            this.categoryContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.categoryContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.categoryContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.categoryContainer.Style.GradientAngle = 90;
            this.categoryContainer.TabIndex = 7;
            // 
            // itemPanel
            // 
            // 
            // 
            // 
            this.itemPanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(43, 0);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.Size = new System.Drawing.Size(691, 72);
            this.itemPanel.TabIndex = 1;
            this.itemPanel.Text = "itemPanel1";
            // 
            // nextPage
            // 
            this.nextPage.BackColor = System.Drawing.Color.DimGray;
            this.nextPage.BackColor1 = System.Drawing.Color.DimGray;
            this.nextPage.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.nextPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.nextPage.Location = new System.Drawing.Point(734, 0);
            this.nextPage.Name = "nextPage";
            this.nextPage.Size = new System.Drawing.Size(43, 72);
            this.nextPage.Symbol = "\uF04E";
            this.nextPage.SymbolColor = System.Drawing.Color.White;
            this.nextPage.TabIndex = 1;
            this.nextPage.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnNextPageTouchClick);
            // 
            // previousPage
            // 
            this.previousPage.BackColor = System.Drawing.Color.DimGray;
            this.previousPage.BackColor1 = System.Drawing.Color.DimGray;
            this.previousPage.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.previousPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.previousPage.BackgroundStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.previousPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.previousPage.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.previousPage.Location = new System.Drawing.Point(0, 0);
            this.previousPage.Name = "previousPage";
            this.previousPage.Size = new System.Drawing.Size(43, 72);
            this.previousPage.Symbol = "\uF04A";
            this.previousPage.SymbolColor = System.Drawing.Color.White;
            this.previousPage.TabIndex = 0;
            this.previousPage.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnPreviousPageTouchClick);
            // 
            // CategoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.categoryContainer);
            this.Name = "CategoryPage";
            this.Size = new System.Drawing.Size(777, 72);
            this.categoryContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferPanelX categoryContainer;
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private TouchLabelX nextPage;
        private TouchLabelX previousPage;
    }
}
