/*
 * A tooltip controller that themes every hint and keeps long hints on screen for longer. Each show
 * captures the starting AutoPopDelay once, reapplies the skin colours and the custom draw handler,
 * and then picks a delay. LongDuration is used for super tips and for plain tooltips of seven or
 * more words when the base delay is shorter. All other hints use the captured base delay. The
 * static ApplyTheme works with any controller; its CustomDraw handler fills the hint with the
 * theme background and draws the text inset from the edges.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpressSkins = DevExpress.Skins.Skin;

namespace GSMConf.CustomControl
{
    

    public class ToolTipControllerCustom : ToolTipController
    {    
        /// <summary>
        /// Display time for long hints, in AutoPopDelay units (milliseconds); the default is 30000.
        /// </summary>
        public int LongDuration { 
            get { return _longDuration; } 
            set{_longDuration = value;}
        } 

        private int _baseAutoDelay;
        private int MIN_WORDS_FOR_LONG_DURATION = 7; 
        private int _longDuration = 30000;
        private bool _isFirstLoad = true;

        public ToolTipControllerCustom() { }
        public ToolTipControllerCustom(IContainer container) : base(container){}

        protected override void ShowHintCore(ToolTipControllerShowEventArgs args)
        {
            FirstLoad();
            ApplyTheme(this);
            // For example, a 7-word tooltip with a base delay of 5000 gets 30000. If the base
            // delay were already 30000 or more, a plain tooltip would keep the base delay.
            if (args.ToolTip != null && GetWordCount(args.ToolTip.ToString())>= MIN_WORDS_FOR_LONG_DURATION && _baseAutoDelay < LongDuration)
            {
                AutoPopDelay = LongDuration;
            }
            else if (args.SuperTip != null)
            {
                AutoPopDelay = LongDuration;
            }
            else
            {
                AutoPopDelay = _baseAutoDelay;
            }
            base.ShowHintCore(args);
        }
        public static void ApplyTheme(ToolTipController controller)
        {
            if (controller == null) return;

            GetThemeColors(out var backColor, out var foreColor);

            controller.ToolTipStyle = ToolTipStyle.Windows7;

            ApplyAppearance(controller.Appearance, backColor, foreColor);
            ApplyAppearance(controller.AppearanceTitle, backColor, foreColor);

            // Removing the handler before adding it keeps a single subscription, even though
            // ApplyTheme runs on every hint.
            controller.CustomDraw -= Controller_CustomDraw; 
            controller.CustomDraw += Controller_CustomDraw;
        }

        static private void ApplyAppearance(AppearanceObject appearance, Color backColor, Color foreColor)
        {
            appearance.BackColor = backColor;
            appearance.BackColor2 = backColor;
            appearance.ForeColor = foreColor;
            appearance.BorderColor = backColor;
            appearance.Options.UseBackColor = true;
            appearance.Options.UseForeColor = true;
            appearance.Options.UseBorderColor = true;
        }

        static private void Controller_CustomDraw(object sender, ToolTipControllerCustomDrawEventArgs e)
        {
            // Only plain tooltip text is custom-drawn; an empty tooltip falls back to the default
            // painting.
            if (string.IsNullOrEmpty(e.ShowInfo.ToolTip)) return;

            GetThemeColors(out var backColor, out var foreColor);
            var appearance = e.ShowInfo.Appearance;
            ApplyAppearance(appearance, backColor, foreColor);

            var bounds = e.Bounds;
            // The text is inset 5 on each side and 3 at top and bottom; for example, bounds of
            // 200x40 give a 190x34 text area at offset (5,3).
            var textRect = new Rectangle(bounds.Left + 5, bounds.Top + 3, bounds.Width - 10, bounds.Height - 6);

            using (var brush = new SolidBrush(backColor))
                e.Cache.FillRectangle(brush, bounds);

            appearance.DrawString(e.Cache, e.ShowInfo.ToolTip, textRect);

            // Handled suppresses the default painting, so the hint shows only this fill and text.
            e.Handled = true;
        }

        static  private void GetThemeColors(out Color backColor, out Color foreColor)
        {
            var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            var colors = skin.Colors;

            bool isDarkTheme =  Service.AppTheme.IsDarkTheme(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName);

            // Dark palettes take the "Edit Background 0" skin colour for the background and others
            // take "Window"; the text colour is always "WindowText".
            backColor = isDarkTheme ? colors["Edit Background 0"] : colors["Window"];
            foreColor = colors["WindowText"];
        }


        private void FirstLoad()
        {
            // The base delay is taken on the first shown hint, not in the constructor, so an
            // AutoPopDelay set after construction becomes the base.
            if (_isFirstLoad == false) 
                return; 

            _isFirstLoad = false;

            _baseAutoDelay = AutoPopDelay; 
        }
        private int GetWordCount(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) 
                return 0; 

            // Words are split on spaces, tabs and line breaks, with empty pieces dropped; for
            // example, "a  b\n c" counts as 3.
            string[] words = text.Split(new[] { ' ', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries); 

            return words.Length; 
        }
    }
}
