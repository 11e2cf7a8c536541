// Stand-in for DevExpress (not served by any registry): the named colors of a skin. The stand-in
// knows two skins, a light one (the system colors) and a dark one (any skin whose name says Dark);
// plain stored colors.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public static class CommonColors
    {
        public const string Window = "Window";
        public const string WindowText = "WindowText";
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string DisabledText = "DisabledText";
    }

    public static class CommonSkins
    {
        static readonly Skin light = new Skin(false);
        static readonly Skin dark = new Skin(true);

        public static Skin GetSkin(ISkinProvider provider)
        {
            var name = (provider ?? UserLookAndFeel.Default).SkinName ?? string.Empty;
            // Real DevExpress looks the skin up by name, and each skin has its own colors. Here
            // any name containing "Dark" (any case) gets one shared dark set, and every other name
            // gets the system colors.
            bool isDark = name.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0;
            return isDark ? dark : light;
        }
    }

    public class Skin
    {
        internal Skin(bool dark)
        {
            Colors = new SkinColors(dark);
        }

        public SkinColors Colors { get; }
    }

    public class SkinColors
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase);

        internal SkinColors(bool dark)
        {
            if (dark)
            {
                Set("Window", Color.FromArgb(37, 37, 38));
                Set("WindowText", Color.FromArgb(230, 230, 230));
                Set("Control", Color.FromArgb(45, 45, 48));
                Set("ControlText", Color.FromArgb(230, 230, 230));
                Set("DisabledText", Color.FromArgb(128, 128, 128));
                Set("Highlight", Color.FromArgb(0, 122, 204));
                Set("HighlightAlternate", Color.FromArgb(62, 62, 66));
                Set("HotTrackedColor", Color.FromArgb(62, 62, 66));
                Set("FocusedCell", Color.FromArgb(0, 122, 204));
                Set("Info", Color.FromArgb(63, 63, 70));
                Set("Edit Background 0", Color.FromArgb(51, 51, 55));
                Set("BarItemText", Color.FromArgb(230, 230, 230));
                Set("Accent", Color.FromArgb(0, 122, 204));
                Set("Hyperlink", Color.FromArgb(86, 156, 214));
            }
            else
            {
                Set("Window", SystemColors.Window);
                Set("WindowText", SystemColors.WindowText);
                Set("Control", SystemColors.Control);
                Set("ControlText", SystemColors.ControlText);
                Set("DisabledText", SystemColors.GrayText);
                Set("Highlight", SystemColors.Highlight);
                Set("HighlightAlternate", SystemColors.ControlLight);
                Set("HotTrackedColor", SystemColors.GradientInactiveCaption);
                Set("FocusedCell", SystemColors.Highlight);
                Set("Info", SystemColors.Info);
                Set("Edit Background 0", SystemColors.Window);
                Set("BarItemText", SystemColors.ControlText);
                Set("Accent", SystemColors.Highlight);
                Set("Hyperlink", SystemColors.HotTrack);
            }
            Set("Danger", Color.FromArgb(229, 57, 53));
            Set("Warning", Color.FromArgb(255, 152, 0));
            Set("Question", Color.FromArgb(30, 136, 229));
            Set("Information", Color.FromArgb(30, 136, 229));
            Set("Critical", Color.FromArgb(229, 57, 53));
            Set("Success", Color.FromArgb(67, 160, 71));
        }

        // The colors of the skin the application uses now.
        public static SkinColors Instance => CommonSkins.GetSkin(UserLookAndFeel.Default).Colors;

        public Color Warning => this["Warning"];

        void Set(string name, Color color) => colors[name] = color;

        // The named color, or Color.Empty when the skin has none of that name.
        public Color this[string name] => name != null && colors.TryGetValue(name, out var c) ? c : Color.Empty;

        public Color GetColor(string name) => this[name];
    }
}
