/*
 * Shows a modal update prompt filled from a VersionObject. Confirming copies version details and
 * one download entry into the shared Global instance, then closes with OK. Skipping closes with
 * Cancel. When ForceUpload is 1, closing from the title bar is blocked, so the user can only
 * confirm.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace AutoUpdater
{
    public class MainForm : Form
    {
        private VersionObject versionObject;

        public MainForm(VersionObject vobject)
        {
            InitializeComponent();

            versionObject = vobject;
            // The designer texts hold a {0} placeholder, so this must run after
            // InitializeComponent and only once.
            labelUpdate.Text = string.Format(labelUpdate.Text, versionObject.NewVersionNum);
            labelDescription.Text = string.Format(labelDescription.Text, versionObject.VersionNum);
            updateInfo.Text = versionObject.UploadLog;
            // Any ForceUpload value other than 0 hides Skip.
            buttonSkip.Visible = versionObject.ForceUpload==0;
            
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            #region 根据更新控件的传值设置全局文件

            //判断是否需要更新
            Global.Instance.isUpdate = versionObject.HasNew;
            Global.Instance.CurrentVersion = versionObject.VersionNum;
            Global.Instance.NewVersion = versionObject.NewVersionNum;
            Global.Instance.StartApplication = versionObject.StartApplication;
            //创建下载文件集合
            DownloadURLCollection urls = new DownloadURLCollection();
            string downloadPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update\\");
            // For example, domain "d" and file "a/b.zip" give "d/a/b.zip".
            string url = versionObject.DfsAccessDomain + "/" + versionObject.UploadFile;
            urls.Add(new DownloadURL(url, downloadPath));
            //设置下载文件集合至全局
            Global.Instance.Urls = urls;
            Global.Instance.DownloadPath = downloadPath;
            // Keeps the text after the last '/', so "a/b.zip" gives "b.zip". With no '/',
            // LastIndexOf returns -1 and the whole string is kept.
            string fileName = versionObject.UploadFile.Substring(versionObject.UploadFile.LastIndexOf('/') + 1);
            Global.Instance.DownloadFileName = fileName;
            #endregion

            // Setting DialogResult on a modal form closes it and hands the result to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void WndProc(ref Message m)
        {
            // WM_SYSCOMMAND with SC_CLOSE comes from the close box, the system menu or Alt+F4.
            // Dropping it keeps a forced update from being dismissed.
            if (m.Msg == 0x112 && ((int)m.WParam) == 0xF060 && versionObject.ForceUpload == 1)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog and tells the caller to skip the update.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            labelUpdate = new System.Windows.Forms.Label();
            labelDescription = new System.Windows.Forms.Label();
            labelReleaseNotes = new System.Windows.Forms.Label();
            updateInfo = new System.Windows.Forms.RichTextBox();
            buttonUpdate = new System.Windows.Forms.Button();
            buttonSkip = new System.Windows.Forms.Button();
            pictureBoxIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxIcon)).BeginInit();
            SuspendLayout();
            // 
            // labelUpdate
            // 
            labelUpdate.AutoSize = true;
            labelUpdate.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUpdate.Location = new System.Drawing.Point(88, 12);
            labelUpdate.MaximumSize = new System.Drawing.Size(560, 0);
            labelUpdate.Name = "labelUpdate";
            labelUpdate.Size = new System.Drawing.Size(132, 19);
            labelUpdate.TabIndex = 10;
            labelUpdate.Text = "新版本{0}发布了！";
            // 
            // labelDescription
            // 
            labelDescription.AutoSize = true;
            labelDescription.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelDescription.Location = new System.Drawing.Point(89, 54);
            labelDescription.MaximumSize = new System.Drawing.Size(550, 0);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(245, 15);
            labelDescription.TabIndex = 11;
            labelDescription.Text = " 您现在用的版本是{0}。您想现在更新吗？";
            // 
            // labelReleaseNotes
            // 
            labelReleaseNotes.AutoSize = true;
            labelReleaseNotes.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelReleaseNotes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelReleaseNotes.Location = new System.Drawing.Point(89, 82);
            labelReleaseNotes.Name = "labelReleaseNotes";
            labelReleaseNotes.Size = new System.Drawing.Size(76, 17);
            labelReleaseNotes.TabIndex = 12;
            labelReleaseNotes.Text = "更新说明";
            // 
            // updateInfo
            // 
            updateInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            updateInfo.Location = new System.Drawing.Point(91, 102);
            updateInfo.Name = "updateInfo";
            updateInfo.ReadOnly = true;
            updateInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            updateInfo.Size = new System.Drawing.Size(349, 240);
            updateInfo.TabIndex = 13;
            updateInfo.Text = "";
            // 
            // buttonUpdate
            // 
            buttonUpdate.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonUpdate.Font = new System.Drawing.Font("Segoe UI", 12F);
            buttonUpdate.Image = global::AutoUpdater.Properties.Resources.download;
            buttonUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonUpdate.Location = new System.Drawing.Point(322, 347);
            buttonUpdate.Margin = new System.Windows.Forms.Padding(2);
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.Size = new System.Drawing.Size(121, 39);
            buttonUpdate.TabIndex = 15;
            buttonUpdate.Text = "立即更新";
            buttonUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            buttonUpdate.UseVisualStyleBackColor = true;
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // buttonSkip
            // 
            buttonSkip.DialogResult = System.Windows.Forms.DialogResult.Abort;
            buttonSkip.Font = new System.Drawing.Font("Segoe UI", 12F);
            buttonSkip.Image = global::AutoUpdater.Properties.Resources.hand_point;
            buttonSkip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonSkip.Location = new System.Drawing.Point(186, 347);
            buttonSkip.Margin = new System.Windows.Forms.Padding(2);
            buttonSkip.Name = "buttonSkip";
            buttonSkip.Size = new System.Drawing.Size(132, 39);
            buttonSkip.TabIndex = 14;
            buttonSkip.Text = "暂不更新";
            buttonSkip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonSkip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            buttonSkip.UseVisualStyleBackColor = true;
            buttonSkip.Click += buttonSkip_Click;
            // 
            // pictureBoxIcon
            // 
            pictureBoxIcon.Image = global::AutoUpdater.Properties.Resources.update;
            pictureBoxIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBoxIcon.Location = new System.Drawing.Point(12, 12);
            pictureBoxIcon.Name = "pictureBoxIcon";
            pictureBoxIcon.Size = new System.Drawing.Size(70, 66);
            pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBoxIcon.TabIndex = 9;
            pictureBoxIcon.TabStop = false;
            // 
            // MainForm
            // 
            AcceptButton = buttonUpdate;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonSkip;
            ClientSize = new System.Drawing.Size(452, 391);
            Controls.Add(buttonUpdate);
            Controls.Add(buttonSkip);
            Controls.Add(updateInfo);
            Controls.Add(labelReleaseNotes);
            Controls.Add(labelDescription);
            Controls.Add(labelUpdate);
            Controls.Add(pictureBoxIcon);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "软件更新";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(pictureBoxIcon)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Label labelUpdate;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelReleaseNotes;
        private System.Windows.Forms.RichTextBox updateInfo;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonSkip;
    }
}
