namespace POSV.Bill
{
    partial class BillControl
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.SuperTabControl tabPayMode;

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
            this.tabPayMode = new DevComponents.DotNetBar.SuperTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabPayMode)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPayMode
            // 
            this.tabPayMode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabPayMode.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabPayMode.ControlBox.MenuBox.Name = "";
            this.tabPayMode.ControlBox.Name = "";
            this.tabPayMode.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabPayMode.ControlBox.MenuBox,
            this.tabPayMode.ControlBox.CloseBox});
            this.tabPayMode.ControlBox.Visible = false;
            this.tabPayMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPayMode.FixedTabSize = new System.Drawing.Size(120, 0);
            this.tabPayMode.ForeColor = System.Drawing.Color.Black;
            this.tabPayMode.Location = new System.Drawing.Point(0, 0);
            this.tabPayMode.Name = "tabPayMode";
            this.tabPayMode.ReorderTabsEnabled = false;
            this.tabPayMode.SelectedTabFont = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold);
            this.tabPayMode.SelectedTabIndex = -1;
            this.tabPayMode.Size = new System.Drawing.Size(572, 460);
            this.tabPayMode.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabPayMode.TabFont = new System.Drawing.Font("宋体", 13F);
            this.tabPayMode.TabIndex = 1;
            this.tabPayMode.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2013;
            // 
            // BillControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPayMode);
            this.Name = "BillControl";
            this.Size = new System.Drawing.Size(572, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tabPayMode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
