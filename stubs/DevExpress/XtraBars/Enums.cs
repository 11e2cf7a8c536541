// Stand-in for DevExpress (not served by any registry): the enums of DevExpress.XtraBars.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    [System.Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [System.Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }
    public enum BarItemImageToTextAlignment { Default, BeforeText, AfterText, AboveText, BelowText }
}
