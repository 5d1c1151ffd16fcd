using DevComponents.DotNetBar;
namespace POSV.Component
{
    partial class TableAreaX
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
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem4 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem5 = new DevComponents.DotNetBar.Metro.MetroTileItem();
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
            this.itemPanel.ItemSpacing = 0;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(1, 1);
            this.itemPanel.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.Padding = new System.Windows.Forms.Padding(1);
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.Size = new System.Drawing.Size(548, 44);
            this.itemPanel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.itemPanel.TabIndex = 18;
            this.itemPanel.Items.AddRange(new BaseItem[]{
                            this.metroTileItem1,
                            this.metroTileItem4,
                            this.metroTileItem5});
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.CanCustomize = false;
            this.metroTileItem1.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RightMouseButtonClick;
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.OptionGroup = "AA";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileSize = new System.Drawing.Size(90, 45);
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.DimGray;
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
            this.metroTileItem1.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTileItem1.TileStyle.BorderBottomWidth = 2;
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.DimGray;
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.DimGray;
            this.metroTileItem1.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTileItem1.TileStyle.BorderLeftWidth = 2;
            this.metroTileItem1.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTileItem1.TileStyle.BorderRightWidth = 2;
            this.metroTileItem1.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.metroTileItem1.TileStyle.BorderTopWidth = 2;
            this.metroTileItem1.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem1.TileStyle.CornerDiameter = 5;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem1.TitleText = "全部";
            this.metroTileItem1.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem1.TitleTextFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            // 
            // metroTileItem4
            // 
            this.metroTileItem4.Name = "metroTileItem4";
            this.metroTileItem4.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem4.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem4.TileSize = new System.Drawing.Size(90, 45);
            this.metroTileItem4.TileStyle.BackColor = System.Drawing.Color.Transparent;
            this.metroTileItem4.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.metroTileItem4.TileStyle.BorderColor = System.Drawing.Color.Transparent;
            this.metroTileItem4.TileStyle.CornerDiameter = 4;
            this.metroTileItem4.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem4.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem4.TileStyle.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.metroTileItem4.TitleText = "大厅";
            this.metroTileItem4.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem4.TitleTextFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            // 
            // metroTileItem5
            // 
            this.metroTileItem5.Name = "metroTileItem5";
            this.metroTileItem5.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem5.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem5.TileSize = new System.Drawing.Size(90, 45);
            this.metroTileItem5.TileStyle.BackColor = System.Drawing.Color.Transparent;
            this.metroTileItem5.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.metroTileItem5.TileStyle.BorderColor = System.Drawing.Color.Transparent;
            this.metroTileItem5.TileStyle.CornerDiameter = 4;
            this.metroTileItem5.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem5.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem5.TileStyle.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.metroTileItem5.TitleText = "包间";
            this.metroTileItem5.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem5.TitleTextFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            // 
            // TableAreaX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemPanel);
            this.Name = "TableX";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(550, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private ItemPanel itemPanel;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem5;
    }
}
