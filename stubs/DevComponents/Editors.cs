// Stand-in for DevComponents DotNetBar editors: IntegerInput, DoubleInput and IpAddressInput on a text box, holding and limiting their values.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.Editors
{
    public abstract class NumericInputBase : TextBoxX, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        bool _sync;
        protected NumericInputBase() { TextAlign = HorizontalAlignment.Right; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle => Border;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
        public event EventHandler ValueChanged;
        protected abstract double Raw { get; set; }
        protected abstract double Step { get; }
        protected abstract double Min { get; }
        protected abstract double Max { get; }
        protected abstract string Show(double v);
        protected abstract bool AllowDot { get; }

        protected void SetRaw(double v)
        {
            v = Math.Max(Min, Math.Min(Max, v));
            bool changed = v != Raw;
            Raw = v;
            _sync = true; Text = Show(v); _sync = false;
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_sync) return;
            double v;
            if (double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v) && v >= Min && v <= Max && v != Raw) { Raw = v; ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnLeave(EventArgs e)
        {
            double v;
            SetRaw(double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : Raw);
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { SetRaw(Raw + (e.KeyCode == Keys.Up ? Step : -Step)); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && !(c == '-' && Min < 0) && !(c == '.' && AllowDot)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class IntegerInput : NumericInputBase
    {
        int _value, _min = int.MinValue, _max = int.MaxValue;
        public IntegerInput() { Text = "0"; }
        public int Value { get => _value; set => SetRaw(value); }
        public int MinValue { get => _min; set { _min = value; if (_value < value) SetRaw(value); } }
        public int MaxValue { get => _max; set { _max = value; if (_value > value) SetRaw(value); } }
        public int Increment { get; set; } = 1;
        protected override double Raw { get => _value; set => _value = (int)Math.Round(value); }
        protected override double Step => Increment;
        protected override double Min => _min;
        protected override double Max => _max;
        protected override bool AllowDot => false;
        protected override string Show(double v) => ((int)Math.Round(v)).ToString(CultureInfo.InvariantCulture);
    }

    public class DoubleInput : NumericInputBase
    {
        double _value, _min = double.MinValue, _max = double.MaxValue;
        public DoubleInput() { Text = Show(0); }
        public double Value { get => _value; set => SetRaw(value); }
        public double MinValue { get => _min; set { _min = value; if (_value < value) SetRaw(value); } }
        public double MaxValue { get => _max; set { _max = value; if (_value > value) SetRaw(value); } }
        public double Increment { get; set; } = 1;
        protected override double Raw { get => _value; set => _value = value; }
        protected override double Step => Increment;
        protected override double Min => _min;
        protected override double Max => _max;
        protected override bool AllowDot => true;
        protected override string Show(double v) => v.ToString("0.00", CultureInfo.InvariantCulture);
    }

    public class IpAddressInput : TextBoxX, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public IpAddressInput() { MaxLength = 15; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle => Border;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool AutoOverwrite { get; set; }
        public string Value { get => Text; set => Text = value ?? ""; }
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
