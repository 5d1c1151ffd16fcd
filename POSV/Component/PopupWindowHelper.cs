using System;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// Shows a borderless form at a screen point, owned by a form; it closes when it loses focus.
    /// </summary>
    public class PopupWindowHelper
    {
        public void ShowPopup(Form owner, Form popup, Point location)
        {
            popup.FormBorderStyle = FormBorderStyle.None;
            popup.ShowInTaskbar = false;
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = location;
            popup.Deactivate += (o, e) => popup.Close();
            popup.Show(owner);
        }
    }

    /// <summary>
    /// The calendar the DatePicker pops up: a picked date goes to the picker and closes it.
    /// </summary>
    public class DateTimePickerEx2 : Form
    {
        public DatePicker cmb_Cal;
        private MonthCalendar calendar = new MonthCalendar();

        public DateTimePickerEx2(Color headerColor)
        {
            calendar.MaxSelectionCount = 1;
            if (!headerColor.IsEmpty) calendar.TitleBackColor = headerColor;
            calendar.DateSelected += (o, e) =>
            {
                if (cmb_Cal != null) cmb_Cal.Value = e.Start;
                Close();
            };
            Controls.Add(calendar);
            calendar.Font = new Font("宋体", 10.5F);
            ClientSize = calendar.Size;
        }

        public DateTime CurrentDate
        {
            get { return calendar.SelectionStart; }
            set { calendar.SetDate(value); }
        }
    }
}
