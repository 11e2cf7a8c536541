// Stand-in for DevExpress (not served by any registry): enums of DevExpress.XtraEditors.
using System;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        ContentWidth,
        UseEditorWidth
    }

    [Flags]
    public enum ShowNullValuePromptOptions
    {
        Default = 0,
        EditorFocused = 1,
        EditorReadOnly = 2,
        EmptyValue = 4,
        NullValue = 8,
        NoPrompt = 16
    }

    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter,
        BottomLeft,
        BottomRight,
        AboveText
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum LabelLineOrientation
    {
        Default,
        Horizontal,
        Vertical
    }

    public enum Alignment
    {
        Auto,
        Near,
        Center,
        Far
    }

    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }

    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2
    }

    public enum SvgImageSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }

    public enum RadioItemHorzAlignment
    {
        Center,
        Near,
        Far
    }

    public enum RadioItemVertAlignment
    {
        Center,
        Top,
        Bottom
    }
}
