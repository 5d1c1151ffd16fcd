using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 可触摸的标签:按下时背景为BackColor2,单击触发TouchClick,Value为Tag文本
    /// </summary>
    [ToolboxItem(true)]
    public class TouchLabelX : LabelX
    {
        /// <summary>
        /// Inside this class the nested delegate hides System.EventHandler.
        /// </summary>
        public delegate void EventHandler(object sender, TouchEventArgs e);

        public event EventHandler TouchClick;

        private Color _pressedSaved = Color.Empty;

        public Color BackColor1 { get; set; } = Color.Transparent;

        public Color BackColor2 { get; set; } = Color.FromArgb(206, 206, 206);

        /// <summary>
        /// This hides the base StringAlignment property with an eStyleTextAlignment view. Center
        /// and Far map to each other, and everything else maps to Near.
        /// </summary>
        public new eStyleTextAlignment TextAlignment
        {
            // Callers holding a LabelX reference still see the base property.
            get { return Align(base.TextAlignment); }
            set { base.TextAlignment = Align(value); }
        }

        public new eStyleTextAlignment TextLineAlignment
        {
            get { return Align(base.TextLineAlignment); }
            set { base.TextLineAlignment = Align(value); }
        }

        private static StringAlignment Align(eStyleTextAlignment a)
        {
            return a == eStyleTextAlignment.Center ? StringAlignment.Center : a == eStyleTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }

        private static eStyleTextAlignment Align(StringAlignment a)
        {
            return a == StringAlignment.Center ? eStyleTextAlignment.Center : a == StringAlignment.Far ? eStyleTextAlignment.Far : eStyleTextAlignment.Near;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The pressed colour appears only while TouchClick has a subscriber.
            if (e.Button != MouseButtons.Left || TouchClick == null) return;
            _pressedSaved = BackColor;
            BackColor = BackColor2;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_pressedSaved.IsEmpty) return;
            // This puts back the BackColor saved on MouseDown. The BackColor1 property is not
            // involved.
            BackColor = _pressedSaved;
            _pressedSaved = Color.Empty;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Value is the Tag text when Tag is set, otherwise the label's Text.
            TouchClick?.Invoke(this, new TouchEventArgs(Tag == null ? Text : Tag.ToString()));
        }
    }

    /// <summary>
    /// 标题栏等处使用的可触摸标签,单击触发TouchClick
    /// </summary>
    [ToolboxItem(true)]
    public class TouchLabelExt : LabelX
    {
        public event System.EventHandler TouchClick;

        public Color BackColor1 { get; set; } = Color.Transparent;

        public Color BackColor2 { get; set; } = Color.FromArgb(206, 206, 206);

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The original EventArgs is passed through unchanged.
            TouchClick?.Invoke(this, e);
        }
    }
}
