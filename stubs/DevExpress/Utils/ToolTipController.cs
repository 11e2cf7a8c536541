// Stand-in for DevExpress (not served by any registry): the component that shows the tool tips of
// its client controls (plain text or a SuperToolTip), built on a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;

        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, ToolTipControlInfo> infos = new Dictionary<Control, ToolTipControlInfo>();
        readonly HashSet<Control> clients = new HashSet<Control>();
        ToolTipControllerShowEventArgs shown;
        object activeObject;
        EventHandler<ToolTipControllerCustomDrawEventArgs> customDraw;

        public ToolTipController()
        {
            tip.ShowAlways = true;
            tip.Draw += OnDraw;
            tip.Popup += OnPopup;
        }

        public ToolTipController(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public event EventHandler<ToolTipControllerCustomDrawEventArgs> CustomDraw
        {
            add { customDraw += value; tip.OwnerDraw = customDraw != null; }
            remove { customDraw -= value; tip.OwnerDraw = customDraw != null; }
        }

        /// <summary>
        /// Appearance and AppearanceTitle are stored but never applied to the tip here, whereas
        /// DevExpress paints the tip with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();

        public bool Active { get => tip.Active; set => tip.Active = value; }

        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }

        /// <summary>
        /// AllowHtmlText, on the controller and per control, is stored and ignored, so tags show as
        /// typed; DevExpress renders them as formatting when allowed.
        /// </summary>
        public bool AllowHtmlText { get; set; }

        public bool KeepWhileHovered { get; set; }

        public int SuperTipMaxWidth { get; set; }

        /// <summary>
        /// ToolTipStyle is stored only; the tip always looks like a WinForms ToolTip.
        /// </summary>
        public ToolTipStyle ToolTipStyle { get; set; }

        public void SetToolTip(Control control, string text) => Info(control).Text = text;

        public void SetTitle(Control control, string title) => Info(control).Title = title;

        public void SetSuperTip(Control control, SuperToolTip superTip) => Info(control).SuperTip = superTip;

        public void SetToolTipIconType(Control control, ToolTipIconType iconType) => Info(control).IconType = iconType;

        public void SetAllowHtmlText(Control control, DefaultBoolean allow) => Info(control).AllowHtmlText = allow;

        // A client control asks GetActiveObjectInfo, as the mouse moves, which tool tip to show.
        public void AddClientControl(Control control)
        {
            if (control == null || !clients.Add(control))
                return;
            control.MouseMove += OnClientMouseMove;
            control.MouseLeave += OnClientMouseLeave;
        }

        public void ShowHint(string toolTip) => ShowHint(toolTip, Control.MousePosition);

        public void ShowHint(string toolTip, Point screenLocation) =>
            ShowHint(new ToolTipControllerShowEventArgs { ToolTip = toolTip }, screenLocation);

        public void ShowHint(ToolTipControllerShowEventArgs args) => ShowHint(args, Control.MousePosition);

        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenLocation)
        {
            args.ScreenLocation = screenLocation;
            ShowHintCore(args);
        }

        public void HideHint()
        {
            var window = HintWindow();
            if (window != null)
                tip.Hide(window);
            shown = null;
            activeObject = null;
        }

        protected virtual void ShowHintCore(ToolTipControllerShowEventArgs args)
        {
            BeforeShow?.Invoke(this, args);
            if (!args.Show)
                return;
            string text = args.GetText();
            if (string.IsNullOrEmpty(text))
                return;
            var window = args.SelectedControl ?? HintWindow();
            if (window == null)
                return;
            shown = args;
            tip.ToolTipTitle = args.ToolTipType == ToolTipType.SuperTip ? string.Empty : args.Title ?? string.Empty;
            tip.ToolTipIcon = args.IconType == ToolTipIconType.Error ? ToolTipIcon.Error
                : args.IconType == ToolTipIconType.Warning || args.IconType == ToolTipIconType.Exclamation ? ToolTipIcon.Warning
                : args.IconType == ToolTipIconType.Information || args.IconType == ToolTipIconType.Asterisk ? ToolTipIcon.Info
                : ToolTipIcon.None;
            var at = window.PointToClient(args.ScreenLocation);
            tip.Show(text, window, at.X + 12, at.Y + 18, AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }

        static Control HintWindow() => Form.ActiveForm;

        ToolTipControlInfo Info(Control control)
        {
            if (!infos.TryGetValue(control, out var info))
            {
                info = new ToolTipControlInfo();
                infos.Add(control, info);
                control.MouseHover += OnInfoControlHover;
                control.MouseLeave += OnClientMouseLeave;
            }
            return info;
        }

        void OnInfoControlHover(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (!infos.TryGetValue(control, out var info))
                return;
            ShowHint(new ToolTipControllerShowEventArgs
            {
                SelectedControl = control,
                ToolTip = info.Text,
                Title = info.Title,
                SuperTip = info.SuperTip,
                ToolTipType = info.SuperTip != null ? ToolTipType.SuperTip : ToolTipType.Default,
                IconType = info.IconType
            });
        }

        void OnClientMouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            var info = args.Info;
            if (info == null)
            {
                if (activeObject != null)
                    HideHint();
                return;
            }
            if (Equals(info.Object, activeObject) && shown != null)
                return;
            activeObject = info.Object;
            ShowHint(new ToolTipControllerShowEventArgs
            {
                SelectedControl = control,
                ToolTip = info.Text,
                Title = info.Title,
                SuperTip = info.SuperTip,
                ToolTipType = info.ToolTipType,
                IconType = info.IconType
            }, control.PointToScreen(e.Location));
        }

        void OnClientMouseLeave(object sender, EventArgs e)
        {
            if (!KeepWhileHovered)
                HideHint();
        }

        void OnPopup(object sender, PopupEventArgs e)
        {
            if (SuperTipMaxWidth > 0 && e.ToolTipSize.Width > SuperTipMaxWidth)
                e.ToolTipSize = new Size(SuperTipMaxWidth, e.ToolTipSize.Height);
        }

        void OnDraw(object sender, DrawToolTipEventArgs e)
        {
            var args = new ToolTipControllerCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.Bounds,
                shown ?? new ToolTipControllerShowEventArgs { ToolTip = e.ToolTipText });
            customDraw?.Invoke(this, args);
            if (args.Handled)
                return;
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tip.Dispose();
            base.Dispose(disposing);
        }
    }

    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }

    public enum ToolTipStyle
    {
        Default,
        Windows7,
        WindowsXP,
        SuperTip
    }

    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }

    public enum ToolTipAnchor
    {
        Default,
        Object,
        Cursor
    }

    // What to show for the object under the mouse of a client control.
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo()
        {
        }

        public ToolTipControlInfo(object @object, string text)
        {
            Object = @object;
            Text = text;
        }

        public object Object { get; set; }

        public string Text { get; set; }

        public string Title { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipIconType IconType { get; set; }

        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object viewInfo, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            ViewInfo = viewInfo;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }

        public object ViewInfo { get; }

        public ToolTipControlInfo Info { get; set; }

        public Point ControlMousePosition { get; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    // What a hint shows and where.
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }

        public string ToolTip { get; set; }

        public string Title { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipIconType IconType { get; set; }

        public Image ToolTipImage { get; set; }

        public bool Show { get; set; } = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal Point ScreenLocation { get; set; }

        internal string GetText()
        {
            // DevExpress draws a SuperToolTip as a formatted tip of its items; this stub shows
            // only its ToString text as plain tool tip text.
            if (SuperTip != null && (ToolTipType == ToolTipType.SuperTip || ToolTip == null))
                return SuperTip.ToString();
            return ToolTip;
        }
    }

    public class ToolTipControllerCustomDrawEventArgs : EventArgs
    {
        public ToolTipControllerCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, ToolTipControllerShowEventArgs showInfo)
        {
            Cache = cache;
            Bounds = bounds;
            ShowInfo = showInfo;
        }

        public GraphicsCache Cache { get; }

        public Rectangle Bounds { get; }

        public ToolTipControllerShowEventArgs ShowInfo { get; }

        public bool Handled { get; set; }
    }
}
