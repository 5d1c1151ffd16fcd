using System;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace POSV.Component
{
    /// <summary>
    /// Shows this terminal's registration (tenant, store, terminal) as a QR code, for a phone to
    /// scan; opened from the control box's QR button.
    /// </summary>
    public class AuthQRForm : BusinessForm
    {
        public AuthQRForm()
        {
            var authc = Global.Instance.Authc;
            // With no registration the text stays empty and no code is drawn, so only the label
            // shows that the terminal is unregistered.
            var text = authc == null ? string.Empty : string.Format("{0},{1},{2}", authc.TenantId, authc.StoreNo, authc.PosNo);
            var picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.White };
            if (!string.IsNullOrEmpty(text))
            {
                using (var generator = new QRCodeGenerator())
                using (var data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
                using (var qr = new QRCode(data))
                {
                    // Each QR module is drawn 8 pixels square.
                    picture.Image = qr.GetGraphic(8);
                }
            }
            var label = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("宋体", 14F), Text = authc == null ? "本机尚未注册" : string.Format("{0} {1}号机", authc.StoreName, authc.PosNo) };
            var close = new Button { Dock = DockStyle.Bottom, Height = 46, Text = "关闭", Font = new Font("宋体", 15.75F), DialogResult = DialogResult.Cancel };
            // The Fill picture is added first, so it docks last and takes only the space left
            // between the top label and the bottom button.
            Controls.Add(picture);
            Controls.Add(label);
            Controls.Add(close);
            CancelButton = close;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 420);
            Name = "AuthQRForm";
        }
    }
}
