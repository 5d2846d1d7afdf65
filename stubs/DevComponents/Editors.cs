// Stand-in for the commercial DevComponents DotNetBar UI library, which cannot be had.
// DevComponents.Editors: the integer input and the combo box item.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eTextAlignment { Left, Center, Right }

    /// <summary>An item of a ComboBoxEx; it shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>The settings of an input's free-text button.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// A box for a whole number: it takes digits only, Text reads its last valid value (never
    /// empty), and ValueChanged is raised whenever that value changes.
    /// </summary>
    public class IntegerInput : TextBox, System.ComponentModel.ISupportInitialize
    {
        private int value;

        public IntegerInput()
        {
            // Setting Text to what it already reads ("0") would change nothing on screen.
            this.AppendText("0");
        }

        public event EventHandler ValueChanged;

        public bool AllowEmptyState { get; set; }

        public bool ShowUpDown { get; set; }

        public int MinValue { get; set; } = int.MinValue;

        public int MaxValue { get; set; } = int.MaxValue;

        public string WatermarkText { get; set; }

        public eTextAlignment WatermarkAlignment { get; set; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public int Value
        {
            get { return this.value; }
            set { base.Text = value.ToString(); }
        }

        public override string Text
        {
            get { return this.value.ToString(); }
            set { base.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-';
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            int parsed;
            if (int.TryParse(base.Text, out parsed))
            {
                parsed = Math.Max(this.MinValue, Math.Min(this.MaxValue, parsed));
                if (parsed != this.value)
                {
                    this.value = parsed;
                    this.ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}
