/*
 * Event data for popup forms. One type reports which form closed. The other carries the form, a
 * location and a Cancel flag that handlers may set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace POSV.Component
{
    public class PopupClosedEventArgs : EventArgs
    {
        private Form popup;

        public Form Popup
        {
            get
            {
                return popup;
            }
        }

        public PopupClosedEventArgs(Form popup)
        {
            this.popup = popup;
        }
    }

    public class PopupCancelEventArgs : EventArgs
    {
        private bool cancel = false;
        private Point location;
        private Form popup;


        public PopupCancelEventArgs(Form popup, Point location)
        {
            this.popup = popup;
            this.location = location;
            this.cancel = false;
        }

        public Form Popup
        {
            get
            {
                return popup;
            }
        }

        /// <summary>
        /// Returns the point passed to the constructor, under the name CursorLocation.
        /// </summary>
        public Point CursorLocation
        {
            get
            {
                return location;
            }
        }

        /// <summary>
        /// Starts false and stays false unless a handler sets it.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return cancel;
            }
            set
            {
                cancel = value;
            }
        }
    }
}
