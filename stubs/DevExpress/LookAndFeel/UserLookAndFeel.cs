// Stand-in for DevExpress (not served by any registry): the skin settings of the application
// (UserLookAndFeel.Default) and of a control; plain stored properties. A control's look and feel
// that uses the default one reports the default's skin and its StyleChanged.
using System;
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    public class UserLookAndFeel : ISkinProvider
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);

        readonly object owner;
        string skinName = "DevExpress Style";
        string paletteName = string.Empty;
        bool useDefault = true;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public UserLookAndFeel(object owner)
        {
            this.owner = owner;
            if (owner != null)
                defaultLookAndFeel.StyleChanged += (s, e) =>
                {
                    if (useDefault)
                        OnStyleChanged();
                };
        }

        public static UserLookAndFeel Default => defaultLookAndFeel;

        public event EventHandler StyleChanged;

        bool UsesDefault => useDefault && this != defaultLookAndFeel;

        public string SkinName
        {
            get => skinName;
            set
            {
                if (skinName == value)
                    return;
                skinName = value ?? string.Empty;
                OnStyleChanged();
            }
        }

        public LookAndFeelStyle Style
        {
            get => style;
            set
            {
                style = value;
                OnStyleChanged();
            }
        }

        public bool UseDefaultLookAndFeel
        {
            get => useDefault;
            set
            {
                if (useDefault == value)
                    return;
                useDefault = value;
                OnStyleChanged();
            }
        }

        public string ActiveSkinName => UsesDefault ? defaultLookAndFeel.ActiveSkinName : skinName;

        public string ActiveSvgPaletteName => UsesDefault ? defaultLookAndFeel.ActiveSvgPaletteName : paletteName.Length > 0 ? paletteName : skinName;

        string ISkinProvider.SkinName => ActiveSkinName;

        public void SetSkinStyle(string skinName, string paletteName)
        {
            this.skinName = skinName ?? string.Empty;
            this.paletteName = paletteName ?? string.Empty;
            if (this != defaultLookAndFeel)
                useDefault = false;
            OnStyleChanged();
        }

        internal void OnStyleChanged() => StyleChanged?.Invoke(owner ?? this, EventArgs.Empty);
    }

    public static class LookAndFeelHelper
    {
        public const string Office22DarkSkinName = "Office Dark";

        // Makes every look and feel that follows the default one report a style change.
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.OnStyleChanged();
    }

    // Colors of the active skin by purpose.
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            static Color Get(string name) => CommonSkins.GetSkin(UserLookAndFeel.Default).Colors[name];

            public static Color WindowText => Get(CommonColors.WindowText);

            public static Color ControlText => Get(CommonColors.ControlText);

            public static Color DisabledText => Get(CommonColors.DisabledText);

            public static Color Hyperlink => Get("Hyperlink");

            public static Color Information => Get("Information");

            public static Color Question => Get("Question");
        }
    }
}
