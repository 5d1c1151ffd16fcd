/*
 * Holds a display's full bounds and its working area as plain public rectangles, with a flag
 * marking the primary display; nothing here checks or relates the two rectangles.
 */
using System;
using System.Drawing;

namespace POSV
{
    public class ScreenInformation
    {
        public bool Primary = false;
        public Rectangle Bounds = Rectangle.Empty;
        public Rectangle WorkingArea = Rectangle.Empty;

        /// <summary>
        /// Leaves Primary at its default of false.
        /// </summary>
        public ScreenInformation(Rectangle bounds, Rectangle workingarea)
        {
            this.Bounds = bounds;
            this.WorkingArea = workingarea;
        }

        public ScreenInformation(Rectangle bounds, Rectangle workingarea, Boolean primary)
        {
            this.Bounds = bounds;
            this.WorkingArea = workingarea;
            this.Primary = primary;
        }
    }
}
