/*
 * Base for business windows: kept out of the taskbar, fully opaque, unscaled, and captioned at
 * load with the localized application title.
 */
using POSV.Language;
using System;
using System.Windows.Forms;

namespace POSV
{
    public partial class BusinessForm : BaseForm
    {
        public BusinessForm()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Opacity = 1.00;
            this.ShowInTaskbar = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped inside the designer so the language lookup runs only at runtime.
            if (DesignMode) return;
            Text = LangUtils.Instance.GetString("Application.Title");
        }
    }
}
