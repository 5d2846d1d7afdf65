// Stand-in for the commercial DevComponents DotNetBar UI library, which cannot be had.
// Each control is a thin subclass of the matching Windows Forms control.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        /// <summary>
        /// The colour and Style settings of PanelEx are only stored; this stub paints as a plain
        /// Panel, whereas the library's PanelEx draws its background and border from them.
        /// </summary>
        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color DisabledBackColor { get; set; }

        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Tooltip is only stored: no tooltip appears on hover here, unlike the library's ButtonX.
        /// </summary>
        public string Tooltip { get; set; }

        /// <summary>
        /// Draws the button and its text centred; Mono leaves out text taller than its padded
        /// inside, which the library's small buttons show.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, this.ClientRectangle, this.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>
        /// WordWrap is only stored; whether the text wraps is left to the underlying Label, whereas
        /// in the library this flag decides it.
        /// </summary>
        public bool WordWrap { get; set; }

        /// <summary>The horizontal alignment of the text.</summary>
        public StringAlignment TextAlignment
        {
            get { return this.TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : this.TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { this.TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    public class ExpandedChangeEventArgs : System.EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedValue)
        {
            this.NewExpandedValue = newExpandedValue;
        }

        public bool NewExpandedValue { get; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>
    /// A panel with a title bar: clicking the title, or setting Expanded, shows or hides its
    /// content (collapsed, only the title bar is left) and raises ExpandedChanged.
    /// </summary>
    public class ExpandablePanel : Panel
    {
        private readonly Label title = new Label();

        private bool expanded = true;

        private int expandedHeight;

        public ExpandablePanel()
        {
            this.title.Dock = DockStyle.Top;
            this.title.Height = 26;
            this.title.TextAlign = ContentAlignment.MiddleLeft;
            this.title.BackColor = SystemColors.ActiveCaption;
            this.title.ForeColor = SystemColors.ActiveCaptionText;
            this.title.Click += (s, e) => this.Expanded = !this.Expanded;
            this.Controls.Add(this.title);
        }

        public event ExpandChangeEventHandler ExpandedChanged;

        public string TitleText
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }

        public bool Expanded
        {
            get
            {
                return this.expanded;
            }
            set
            {
                if (value == this.expanded)
                {
                    return;
                }
                this.expanded = value;
                if (value)
                {
                    this.Height = this.expandedHeight;
                }
                else
                {
                    this.expandedHeight = this.Height;
                    this.Height = this.title.Height;
                }
                this.ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(value));
            }
        }
    }

    /// <summary>An item of an ItemPanel, shown as a label.</summary>
    public class BaseItem : System.ComponentModel.Component
    {
        internal Label Label { get; } = new Label { AutoSize = true };

        public string Name { get; set; }

        public string Text
        {
            get { return this.Label.Text; }
            set { this.Label.Text = value; }
        }

        public Font Font
        {
            get { return this.Label.Font; }
            set { this.Label.Font = value; }
        }

        public Color BackColor
        {
            get { return this.Label.BackColor; }
            set { this.Label.BackColor = value; }
        }
    }

    public class LabelItem : BaseItem
    {
    }

    /// <summary>A panel that lays out its items in a row or a column.</summary>
    public class ItemPanel : FlowLayoutPanel
    {
        public ItemPanel()
        {
            this.Items = new ItemCollection(this);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public bool ContainerControlProcessDialogKey { get; set; }

        /// <summary>
        /// DragDropSupport is only stored, so items cannot be dragged here as the library allows
        /// when it is set.
        /// </summary>
        public bool DragDropSupport { get; set; }

        public ItemCollection Items { get; }

        public int ItemSpacing { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return this.FlowDirection == FlowDirection.TopDown ? eOrientation.Vertical : eOrientation.Horizontal; }
            set { this.FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        public class ItemCollection
        {
            private readonly ItemPanel panel;

            internal ItemCollection(ItemPanel panel)
            {
                this.panel = panel;
            }

            public void AddRange(BaseItem[] items)
            {
                foreach (BaseItem item in items)
                {
                    item.Label.Margin = new Padding(3, this.panel.ItemSpacing / 2, 3, this.panel.ItemSpacing / 2);
                    this.panel.Controls.Add(item.Label);
                }
            }
        }
    }

    /// <summary>A tab of a TabControl: its button on the strip shows the attached panel.</summary>
    public class TabItem : System.ComponentModel.Component
    {
        public TabItem(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
            this.Button.Click += (s, e) =>
            {
                this.Owner.SelectedTabIndex = this.Owner.Tabs.IndexOf(this);
                this.Click?.Invoke(this, e);
            };
        }

        public event System.EventHandler Click;

        internal Button Button { get; } = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };

        internal TabControl Owner { get; set; }

        public Control AttachedControl { get; set; }

        public string Name { get; set; }

        public string Text
        {
            get { return this.Button.Text; }
            set { this.Button.Text = value; }
        }
    }

    public class TabControlPanel : Panel
    {
        public Color DisabledBackColor { get; set; }

        public ElementStyle Style { get; } = new ElementStyle();

        public TabItem TabItem { get; set; }
    }

    /// <summary>A strip of tabs above their panels; only the selected tab's panel is shown.</summary>
    public class TabControl : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };

        private int selectedTabIndex;

        public TabControl()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Tabs = new TabCollection(this);
            this.Controls.Add(this.strip);
        }

        public TabCollection Tabs { get; }

        /// <summary>
        /// CanReorderTabs is only stored; tabs cannot be dragged into a new order here, unlike the
        /// library's TabControl.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        public Font SelectedTabFont { get; set; }

        /// <summary>
        /// Style and TabLayoutType are stored but change neither the drawing nor the layout, unlike
        /// the library.
        /// </summary>
        public eTabStripStyle Style { get; set; }

        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get
            {
                return this.selectedTabIndex;
            }
            set
            {
                this.selectedTabIndex = value;
                for (int i = 0; i < this.Tabs.Count; i++)
                {
                    TabItem tab = this.Tabs[i];
                    tab.Button.Font = i == value && this.SelectedTabFont != null ? this.SelectedTabFont : this.Font;
                    if (tab.AttachedControl != null)
                    {
                        tab.AttachedControl.Visible = i == value;
                    }
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.SelectedTabIndex = this.selectedTabIndex;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docked first, the strip keeps the top; the panels fill the rest.
            this.strip.SendToBack();
        }

        public class TabCollection : System.Collections.Generic.List<TabItem>
        {
            private readonly TabControl owner;

            internal TabCollection(TabControl owner)
            {
                this.owner = owner;
            }

            public new void Add(TabItem item)
            {
                base.Add(item);
                item.Owner = this.owner;
                this.owner.strip.Controls.Add(item.Button);
            }
        }
    }

    public class Slider : TrackBar
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A label; the library draws it with a reflection below.</summary>
    public class ReflectionLabel : Label
    {
    }

    /// <summary>A panel that shows its Text as a caption above its controls.</summary>
    public class GroupPanel : GroupBox
    {
        /// <summary>
        /// The colour and style settings are only stored; the panel draws as a plain GroupBox,
        /// where the library draws its caption and frame from Style.
        /// </summary>
        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color DisabledBackColor { get; set; }

        public ElementStyle Style { get; } = new ElementStyle();

        public ElementStyle StyleMouseDown { get; } = new ElementStyle();

        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public Size CheckSignSize { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();

        public bool PreventEnterBeep { get; set; }

        /// <summary>
        /// WatermarkText is never drawn here; the library shows it in the empty box.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>
        /// Mono keeps the final paragraph mark of the RTF as a line break at the end of Text;
        /// on Windows the text ends before it.
        /// </summary>
        public new string Rtf
        {
            get
            {
                return base.Rtf;
            }
            set
            {
                base.Rtf = value;
                if (this.Text.EndsWith("\n"))
                {
                    this.Text = this.Text.Substring(0, this.Text.Length - 1);
                }
            }
        }
    }

    /// <summary>A combo box; owner drawn, it draws each item's text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Mono's combo box throws while it looks for an item that starts with the new text
        /// when an item's text is shorter than it; the text is set by then.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                try
                {
                    base.Text = value;
                }
                catch (System.ArgumentOutOfRangeException)
                {
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>A horizontal or vertical line drawn across the control.</summary>
    public class Line : Control
    {
        public System.Drawing.Drawing2D.DashStyle DashStyle { get; set; }

        public int Thickness { get; set; } = 1;

        public bool VerticalLine { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(this.ForeColor, this.Thickness) { DashStyle = this.DashStyle })
            {
                if (this.VerticalLine)
                {
                    e.Graphics.DrawLine(pen, this.Width / 2, 0, this.Width / 2, this.Height);
                }
                else
                {
                    e.Graphics.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);
                }
            }
            base.OnPaint(e);
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();

        public Color DisabledBackColor { get; set; }
    }
}
