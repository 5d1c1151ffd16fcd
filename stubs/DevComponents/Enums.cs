// Stand-in for DevComponents DotNetBar: enums the program names.
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal, Rectangular }
    public enum eColorSchemePart { None, Bar, BarBackground, BarBackground2, BarDockedBorder, BarText, Border, ButtonFace, ButtonText, FormBackground, ItemBorder, ItemPressedBorder, ItemPressedText, ItemSeparator, ItemText, MenuBarText, PanelBackground, PanelBackground2, PanelBorder, PanelText, TabItemText }
    [Flags]
    public enum eDotNetBarStyle { OfficeXP = 0, Office2003 = 1, VS2005 = 2, Office2007 = 3, Windows7 = 4, Office2010 = 5, VS2010 = 6, Metro = 7, OfficeMobile2014 = 8, Windows2000 = 9, Sparkle = 10, VisualStudio2010Blue = 11, StyleManager = 12, C2010 = 16, StyleManagerControlled = 32 }
    public enum eButtonColor { Flat, BlueOrb, BlueWithBackground, DarkGreen, DarkOrange, International, Magenta, MagentaWithBackground, Office2007WithBackground, Office2010WithBackground, Office365, Orange, OrangeWithBackground }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eHotTrackingStyle { None, Color, Image, Glow, Underline, Office2007, Shadow }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty, HideNonFocused, HideNonTextPrompt }
    public enum eSymbolSet { Awesome, Material, Symbols }
    public enum eOrientation { Horizontal, Vertical }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eSuperTabStyle { Office2007Document, Office2010BackstageBlue, OneNote2007, VisualStudio2008Dock, VisualStudio2008Document, WinMediaPlayer12, Office2013, OneNote, BorderLinePaper, Flat, TabStrip }
    public enum eSuperTabLayoutType { SingleLine, SingleLineFit, MultiLine, MultiLineFit }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum eNotificationMarkPosition { TopRight, TopLeft, BottomLeft, BottomRight }
    public enum eShortcut { None, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12 }
    public enum ImageAlignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum ePointerSide { Top, Bottom, Left, Right }
}

namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor { Default, Azure, Blue, Blueish, Coffee, DarkYellow, Gray, Green, Lime, Magenta, Orange, Teal, Transparent, Warning, WindowText }
    public enum eMetroTileCheckBehavior { None, LeftMouseButton, RightMouseButtonClick, AnyMouseButtonClick, RadioButton, AlwaysCheck, Exclusive, Radio }
}

namespace DevComponents.DotNetBar.Keyboard
{
    public enum KeyStyle { Normal, Light, Dark, Toggled, Pressed }
}
