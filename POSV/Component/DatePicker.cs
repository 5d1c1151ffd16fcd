/*
 * A date-time picker with a calendar button docked at its right edge that opens a borderless
 * calendar form under the control. Picking a date there writes it back to this picker's Value and
 * closes the form. Losing focus also closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    public class DatePicker : System.Windows.Forms.DateTimePicker
    {
        private PopupWindowHelper popupHelper;

        [Description("Color of the DatePicker header"),
         Browsable(true),
         Category("DatePicker")]
        public Color HeaderColor { get; set; }

        private Button btn = new Button();

        public DatePicker()
        {
            ShowCheckBox = false;
            ShowUpDown = false;

            popupHelper = new PopupWindowHelper();

            btn.Dock = DockStyle.Right;
            btn.Image = Properties.Resources.calendar;
            btn.Width = 36;

            Controls.Add(btn);
            btn.Click += new EventHandler(ButtonClick);
        }

        /// <summary>
        /// Any mouse press on the control opens the calendar, not only a click on the button. btn
        /// is passed as sender so the cast in ButtonClick finds the button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ButtonClick(btn, e);
        }

        private void ButtonClick(Object sender, EventArgs e)
        {
            Button btn = sender as Button;
            Form findForm = FindForm();

            // A new calendar form is built on each open, seeded with the current Value.
            DateTimePickerEx2 cal = new DateTimePickerEx2(HeaderColor);
            cal.cmb_Cal = this;
            cal.CurrentDate = Convert.ToDateTime(Value);
            this.Value = cal.CurrentDate;

            // When the button is docked right, btn.Left is about Width - btn.Width, so x is about
            // 0. The popup's left edge then lines up with the picker's, just below it.
            Point bl = PointToScreen(new Point(btn.Left - Width + btn.Width, btn.Bottom));

            popupHelper.ShowPopup(findForm, cal, bl);

        }
    }
}
