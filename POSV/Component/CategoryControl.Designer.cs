namespace POSV.Component
{
    partial class CategoryControl
    {
        private System.ComponentModel.IContainer components = null;

        protected Category mainCategory;
        protected Category subCategory;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.subCategory = new POSV.Component.Category();
            this.mainCategory = new POSV.Component.Category();
            this.SuspendLayout();
            // 
            // subCategory
            // 
            this.subCategory.AutoItemWidth = true;
            this.subCategory.AutoPager = true;
            this.subCategory.BackColor = System.Drawing.Color.Transparent;
            this.subCategory.BackColor1 = "DimGray";
            this.subCategory.BackColor2 = "DimGray";
            this.subCategory.Columns = 1;
            this.subCategory.DisplayCategoryCode = false;
            this.subCategory.DisplayPager = false;
            this.subCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.subCategory.FontSize = default(POSV.SystemFont);
            this.subCategory.ItemHeight = 45;
            this.subCategory.ItemWidth = 547;
            this.subCategory.Location = new System.Drawing.Point(0, 45);
            this.subCategory.Margin = new System.Windows.Forms.Padding(0);
            this.subCategory.Name = "subCategory";
            this.subCategory.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.subCategory.PageNumber = 1;
            this.subCategory.Rows = 1;
            this.subCategory.SelectedColor = "DimGray";
            this.subCategory.Size = new System.Drawing.Size(549, 45);
            this.subCategory.TabIndex = 1;
            this.subCategory.TextColor = "White";
            // 
            // mainCategory
            // 
            this.mainCategory.AutoItemWidth = true;
            this.mainCategory.AutoPager = true;
            this.mainCategory.BackColor = System.Drawing.Color.Transparent;
            this.mainCategory.BackColor1 = "DimGray";
            this.mainCategory.BackColor2 = "DimGray";
            this.mainCategory.Columns = 1;
            this.mainCategory.DisplayCategoryCode = false;
            this.mainCategory.DisplayPager = false;
            this.mainCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainCategory.FontSize = default(POSV.SystemFont);
            this.mainCategory.ItemHeight = 45;
            this.mainCategory.ItemWidth = 547;
            this.mainCategory.Location = new System.Drawing.Point(0, 0);
            this.mainCategory.Margin = new System.Windows.Forms.Padding(0);
            this.mainCategory.Name = "mainCategory";
            this.mainCategory.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.mainCategory.PageNumber = 1;
            this.mainCategory.Rows = 1;
            this.mainCategory.SelectedColor = "DimGray";
            this.mainCategory.Size = new System.Drawing.Size(549, 45);
            this.mainCategory.TabIndex = 0;
            this.mainCategory.TextColor = "White";
            // 
            // CategoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(187, 175, 167);
            this.Controls.Add(this.subCategory);
            this.Controls.Add(this.mainCategory);
            this.Name = "CategoryControl";
            this.Size = new System.Drawing.Size(549, 90);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
