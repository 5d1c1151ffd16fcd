/*
 * Renders the URL passed to the constructor as a QR code in the form's panel. OnLoad runs the base
 * load first, then InstallQR encodes the stored URL and sets the image as the panel background, or
 * shows a toast if no bitmap results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace POSV.OtherWaiMai
{
    public partial class WaiMaiBindForm : BusinessForm
    {
        public WaiMaiBindForm(String brinUrl)
        {
            InitializeComponent();
            // Stored here and read only in OnLoad, so the code is built from the URL given at
            // construction.
            waimaiBrinUrl = brinUrl;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InstallQR();
        }

        private void InstallQR()
        {
            Bitmap bitmap = null;
            QRCodeGenerator.ECCLevel level = QRCodeGenerator.ECCLevel.Q;

            using (QRCodeGenerator generator = new QRCodeGenerator())
            {
                using (var data = generator.CreateQrCode(this.waimaiBrinUrl, level))
                using (QRCode code = new QRCode(data) { 
                   
                }) {
                    // Draws ten pixels per module, black on white, without a quiet-zone border;
                    // Zoom layout then scales the bitmap to fit the panel.
                    bitmap =code.GetGraphic(10, Color.Black, Color.White, false);
                }
            }
            
            if (bitmap != null)
            {

                qrPanel.BackgroundImageLayout = ImageLayout.Zoom;
                qrPanel.Style.BackgroundImage = bitmap;
                qrPanel.Invalidate();
            }
            else
            {
                ShowToastNotify(this, "二维码生成失败！");
            }
        }


        private String waimaiBrinUrl = "";
    }
}
