namespace POSV.Component
{
    partial class ProductSelectControl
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "DOTNETBAR-LICENSE-KEY-PLACEHOLDER";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(631, 461);
            this.itemPanel.TabIndex = 41;
            // 
            // ProductSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.itemPanel);
            this.Name = "ProductControl";
            this.Size = new System.Drawing.Size(631, 461);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ItemPanel itemPanel;
    }
}
