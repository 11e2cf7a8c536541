// Stand-in for DevExpress (not served by any registry): the buttons of a ButtonEdit and the
// events they raise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Delete,
        OK,
        Plus,
        Minus,
        Redo,
        Undo,
        Down,
        Up,
        Left,
        Right,
        SpinUp,
        SpinDown,
        SpinLeft,
        SpinRight,
        Combo,
        Close,
        Glyph,
        Clear,
        Search,
        Separator,
        DropDown
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public class EditorButtonImageOptions : ImageOptions
    {
        public bool EnableTransparency { get; set; } = true;

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public ImageLocation Location { get; set; }
    }

    public class ContextButtonImageOptions : ImageOptions
    {
    }

    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = string.Empty;
        bool visible = true, enabled = true;
        int width = -1;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
            ImageOptions = new EditorButtonImageOptions();
            Appearance = new SerializableAppearanceObject();
            AppearanceHovered = new SerializableAppearanceObject();
            AppearancePressed = new SerializableAppearanceObject();
            AppearanceDisabled = new SerializableAppearanceObject();
            Shortcut = new KeyShortcut(Keys.None);
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
        {
            this.kind = kind;
            this.caption = caption ?? string.Empty;
            this.width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut ?? new KeyShortcut(Keys.None);
            Appearance = appearance ?? new SerializableAppearanceObject();
            AppearanceHovered = appearanceHovered ?? new SerializableAppearanceObject();
            AppearancePressed = appearancePressed ?? new SerializableAppearanceObject();
            AppearanceDisabled = appearanceDisabled ?? new SerializableAppearanceObject();
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
            ToolTipAnchor = toolTipAnchor;
        }

        // Raised when a setting that the owner editor shows changes.
        internal event EventHandler Changed;

        internal EditorButtonCollection Collection { get; set; }

        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }

        public string Caption { get => caption; set { caption = value ?? string.Empty; OnChanged(); } }

        public bool Visible { get => visible; set { visible = value; OnChanged(); } }

        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }

        public int Width { get => width; set { width = value; OnChanged(); } }

        public bool IsLeft { get; set; }

        public EditorButtonImageOptions ImageOptions { get; }

        public Image Image
        {
            get => ImageOptions.Image;
            set { ImageOptions.Image = value; OnChanged(); }
        }

        public KeyShortcut Shortcut { get; set; }

        public SerializableAppearanceObject Appearance { get; }

        public SerializableAppearanceObject AppearanceHovered { get; }

        public SerializableAppearanceObject AppearancePressed { get; }

        public SerializableAppearanceObject AppearanceDisabled { get; }

        public string ToolTip { get; set; }

        public object Tag { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipAnchor ToolTipAnchor { get; set; }

        public int Index => Collection?.IndexOf(this) ?? -1;

        // The text shown on the button when it has neither caption nor image.
        internal string KindText
        {
            get
            {
                switch (kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.Down:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.SpinDown: return "v";
                    case ButtonPredefines.Up:
                    case ButtonPredefines.SpinUp: return "^";
                    case ButtonPredefines.Left:
                    case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right:
                    case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph:
                    case ButtonPredefines.Separator: return string.Empty;
                    default: return "...";
                }
            }
        }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class EditorButtonCollection : CollectionBase, IEnumerable<EditorButton>
    {
        public event CollectionChangeEventHandler CollectionChanged;

        // A new button editor has one (ellipsis) button: it is made when first asked for by index,
        // unless buttons were set or cleared before (as designers and pages do).
        internal bool DefaultPending { get; set; }

        public EditorButton this[int index]
        {
            get
            {
                // The default button is made only when the indexer is read, so Count and
                // enumeration see no buttons before that. A DevExpress button editor has its
                // ellipsis button from the start.
                if (DefaultPending && List.Count == 0)
                    Add(new EditorButton());
                return (EditorButton)List[index];
            }
        }

        public int Add(EditorButton button) => List.Add(button);

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons)
                Add(b);
        }

        public void Insert(int index, EditorButton button) => List.Insert(index, button);

        public void Remove(EditorButton button) => List.Remove(button);

        // Removes every button that matches.
        public void Remove(Predicate<EditorButton> match)
        {
            for (int i = List.Count - 1; i >= 0; i--)
                if (match((EditorButton)List[i]))
                    List.RemoveAt(i);
        }

        public int IndexOf(EditorButton button) => List.IndexOf(button);

        public bool Contains(EditorButton button) => List.Contains(button);

        IEnumerator<EditorButton> IEnumerable<EditorButton>.GetEnumerator()
        {
            foreach (EditorButton b in List)
                yield return b;
        }

        internal void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton b in source)
                Add(b);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((EditorButton)value).Collection = this;
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        }

        protected override void OnInsert(int index, object value)
        {
            DefaultPending = false;
            base.OnInsert(index, value);
        }

        protected override void OnClear()
        {
            DefaultPending = false;
            base.OnClear();
        }

        protected override void OnClearComplete()
        {
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
    }
}
