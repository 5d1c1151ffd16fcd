using DevComponents.DotNetBar;
using POSV.Utils;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POSV.Language;
namespace POSV.Template.Component
{
    partial class SpecControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(414, 72);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // SpecControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.itemPanel1);
            this.Name = "SpecControl";
            this.Size = new System.Drawing.Size(414, 72);
            this.ResumeLayout(false);

        }
        #endregion

        #region Designer Controls
        private DevComponents.DotNetBar.ItemPanel itemPanel1;


        #endregion
    }
}
