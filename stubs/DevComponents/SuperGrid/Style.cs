// Stand-in for DotNetBar SuperGrid's style classes (DevComponents.DotNetBar.SuperGrid.Style).
using System.Drawing;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Tbool { NotSet, True, False }

    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class Background
    {
        public Background() { }
        public Background(Color color) { Color1 = color; }
        public Background(Color color1, Color color2) { Color1 = color1; Color2 = color2; }
        public Background(Color color1, Color color2, int angle) : this(color1, color2) { GradientAngle = angle; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public int GradientAngle { get; set; } = 90;
        public bool IsEmpty => Color1.IsEmpty;
    }

    public class BorderColor
    {
        public BorderColor() { }
        public BorderColor(Color all) { Left = Top = Right = Bottom = all; }
        public BorderColor(Color left, Color top, Color right, Color bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public Color Left { get; set; }
        public Color Top { get; set; }
        public Color Right { get; set; }
        public Color Bottom { get; set; }
    }

    public class SymbolDef
    {
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }
    }

    public class CellVisualStyle
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Background Background { get; set; } = new Background();
        public BorderColor BorderColor { get; set; } = new BorderColor();
        public Alignment Alignment { get; set; }
        public Alignment ImageAlignment { get; set; }
        public Tbool AllowWrap { get; set; }
        public Tbool AllowMultiLine { get; set; }
        public SymbolDef SymbolDef { get; set; } = new SymbolDef();
    }

    public class ColumnHeaderVisualStyle : CellVisualStyle { }

    public class RowVisualStyle : CellVisualStyle
    {
        public CellVisualStyle RowHeaderStyle { get; set; } = new CellVisualStyle();
        public CellVisualStyle RowHeader { get; set; } = new CellVisualStyle();
    }

    public class GridPanelVisualStyle : CellVisualStyle
    {
        public Color HeaderLineColor { get; set; }
    }

    public class VisualStyles<T> where T : new()
    {
        public T Default { get; set; } = new T();
        public T MouseOver { get; set; } = new T();
        public T Selected { get; set; } = new T();
        public T SelectedMouseOver { get; set; } = new T();
        public T ReadOnly { get; set; } = new T();
        public T Empty { get; set; } = new T();
    }

    public class CellVisualStyles : VisualStyles<CellVisualStyle> { }
    public class ColumnHeaderVisualStyles : VisualStyles<ColumnHeaderVisualStyle> { }
    public class RowVisualStyles : VisualStyles<RowVisualStyle> { }

    public class DefaultVisualStyles
    {
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; set; } = new ColumnHeaderVisualStyles();
        public RowVisualStyles ColumnHeaderRowStyles { get; set; } = new RowVisualStyles();
        public RowVisualStyles RowStyles { get; set; } = new RowVisualStyles();
        public CellVisualStyles FooterStyles { get; set; } = new CellVisualStyles();
        public CellVisualStyles CaptionStyles { get; set; } = new CellVisualStyles();
        public GridPanelVisualStyle GridPanelStyle { get; set; } = new GridPanelVisualStyle();
    }
}
