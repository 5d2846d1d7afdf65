// Stand-in for the commercial DevComponents DotNetBar UI library, which cannot be had.
// The style and colour-scheme settings of its controls are plain settable properties here.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }

    public enum eStyleBorderType { None, Solid }

    /// <summary>
    /// Only two of the library's styles exist here; the library's enum has more.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }

    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eBorderType { None, SingleLine }

    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, BlueOrb }

    public enum eShortcut { None, F2 }

    public enum eOrientation { Horizontal, Vertical }

    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }

    public enum eTabStripStyle { Metro, SimulatedTheme }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox }

    /// <summary>A colour given directly or by its part of the colour scheme.</summary>
    public class ColorEx
    {
        /// <summary>
        /// Nothing here resolves ColorSchemePart to a scheme colour, as the library does when
        /// drawing; both values are only stored.
        /// </summary>
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The style settings of a control.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public StringAlignment Alignment { get; set; }

        public ColorEx BackColor1 { get; } = new ColorEx();

        public ColorEx BackColor2 { get; } = new ColorEx();

        public ColorEx BorderColor { get; } = new ColorEx();

        public ColorEx ForeColor { get; } = new ColorEx();

        public eBorderType Border { get; set; }

        public eBorderSide BorderSide { get; set; }

        public int GradientAngle { get; set; }

        public Font Font { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }

        public eColorSchemePart BackColor2SchemePart { get; set; }

        public int BackColorGradientAngle { get; set; }

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public int BorderBottomWidth { get; set; }

        public int BorderLeftWidth { get; set; }

        public int BorderRightWidth { get; set; }

        public int BorderTopWidth { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }
    }
}
