// Stand-in for DevExpress (not served by any registry): the settings object behind an editor that
// grids, vertical grids and bars use for their cells. Partial so that each part of the stand-in
// adds the members it needs.
// An editor's events live on its RepositoryItem: EditValueChanged/EditValueChanging handlers added
// to an editor or to the item both run, with the editor as sender. An in-place editor made by
// CreateEditor shares the item, so the handlers set on a grid's repository item run for its cells.
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        static readonly object editValueChanged = new object();
        static readonly object editValueChanging = new object();
        static readonly object customDisplayText = new object();
        static readonly object click = new object();
        static readonly object doubleClick = new object();
        static readonly object enter = new object();
        static readonly object leave = new object();
        static readonly object keyPress = new object();
        static readonly object mouseMove = new object();
        static readonly object mouseHover = new object();

        bool readOnly;
        int lockUpdate;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        // Raised when a setting that the owner editor shows has changed.
        internal event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged
        {
            add => Events.AddHandler(editValueChanged, value);
            remove => Events.RemoveHandler(editValueChanged, value);
        }

        public event ChangingEventHandler EditValueChanging
        {
            add => Events.AddHandler(editValueChanging, value);
            remove => Events.RemoveHandler(editValueChanging, value);
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add => Events.AddHandler(customDisplayText, value);
            remove => Events.RemoveHandler(customDisplayText, value);
        }

        // Input events of the editors that use this item, raised with the editor as sender.
        public event EventHandler Click { add => Events.AddHandler(click, value); remove => Events.RemoveHandler(click, value); }

        public event EventHandler DoubleClick { add => Events.AddHandler(doubleClick, value); remove => Events.RemoveHandler(doubleClick, value); }

        public event EventHandler Enter { add => Events.AddHandler(enter, value); remove => Events.RemoveHandler(enter, value); }

        public event EventHandler Leave { add => Events.AddHandler(leave, value); remove => Events.RemoveHandler(leave, value); }

        public event KeyPressEventHandler KeyPress { add => Events.AddHandler(keyPress, value); remove => Events.RemoveHandler(keyPress, value); }

        public event MouseEventHandler MouseMove { add => Events.AddHandler(mouseMove, value); remove => Events.RemoveHandler(mouseMove, value); }

        public event EventHandler MouseHover { add => Events.AddHandler(mouseHover, value); remove => Events.RemoveHandler(mouseHover, value); }

        internal void RaiseClick(BaseEdit sender, EventArgs e) => ((EventHandler)Events[click])?.Invoke(sender, e);

        internal void RaiseDoubleClick(BaseEdit sender, EventArgs e) => ((EventHandler)Events[doubleClick])?.Invoke(sender, e);

        internal void RaiseEnter(BaseEdit sender, EventArgs e) => ((EventHandler)Events[enter])?.Invoke(sender, e);

        internal void RaiseLeave(BaseEdit sender, EventArgs e) => ((EventHandler)Events[leave])?.Invoke(sender, e);

        internal void RaiseKeyPress(BaseEdit sender, KeyPressEventArgs e) => ((KeyPressEventHandler)Events[keyPress])?.Invoke(sender, e);

        internal void RaiseMouseMove(BaseEdit sender, MouseEventArgs e) => ((MouseEventHandler)Events[mouseMove])?.Invoke(sender, e);

        internal void RaiseMouseHover(BaseEdit sender, EventArgs e) => ((EventHandler)Events[mouseHover])?.Invoke(sender, e);

        // The name under which the editor kind is registered in EditorRegistrationInfo.
        public virtual string EditorTypeName => string.Empty;

        public string Name { get; set; }

        // The item itself: a repository item is the Properties of its editors.
        public RepositoryItem Properties => this;

        public object Tag { get; set; }

        public BaseEdit OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public bool AutoHeight { get; set; } = true;

        public bool AllowFocused { get; set; } = true;

        public bool UseReadOnlyAppearance { get; set; } = true;

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public int EditValueChangedDelay { get; set; }

        public ExportMode ExportMode { get; set; }

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearanceDisabled { get; }

        public AppearanceObject AppearanceFocused { get; }

        public AppearanceObject AppearanceReadOnly { get; }

        public FormatInfo DisplayFormat { get; }

        public FormatInfo EditFormat { get; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        public virtual void BeginUpdate() => lockUpdate++;

        public virtual void EndUpdate()
        {
            if (lockUpdate > 0 && --lockUpdate == 0)
                OnPropertiesChanged();
        }

        // The text a cell or editor shows for the value.
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = (format ?? DisplayFormat).GetDisplayText(ConvertDisplayValue(editValue));
            return RaiseCustomDisplayText(editValue, text);
        }

        // The text of an editor being edited: the value in EditFormat, without CustomDisplayText or NullText.
        internal string GetEditText(object editValue)
        {
            IsEditText = true;
            try
            {
                return GetDisplayText(EditFormat, editValue);
            }
            finally
            {
                IsEditText = false;
            }
        }

        protected internal bool IsEditText { get; private set; }

        // The value shown for an edit value; look-up editors put their display member here.
        protected internal virtual object ConvertDisplayValue(object editValue) => editValue;

        internal string RaiseCustomDisplayText(object value, string text)
        {
            var handler = (CustomDisplayTextEventHandler)Events[customDisplayText];
            if (handler == null || IsEditText)
                return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            handler((object)OwnerEdit ?? this, e);
            return e.DisplayText;
        }

        // A new editor of this item's kind (from EditorRegistrationInfo, by name, else by the
        // nearest registered item class) that uses this item as its Properties.
        public virtual BaseEdit CreateEditor()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            for (var t = GetType(); info == null && t != null; t = t.BaseType)
                foreach (var candidate in EditorRegistrationInfo.Default.Editors)
                    if (candidate.PropertiesType == t)
                    {
                        info = candidate;
                        break;
                    }
            var editor = info != null ? (BaseEdit)Activator.CreateInstance(info.EditorType) : new TextEdit();
            editor.SetProperties(this);
            return editor;
        }

        // Copies the settings and event handlers of another item.
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this)
                return;
            BeginUpdate();
            try
            {
                var target = GetType();
                for (var t = item.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    if (!t.IsAssignableFrom(target))
                        continue;
                    foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        CopyProperty(p, item);
                }
                Events.AddHandlers(item.Events);
            }
            finally
            {
                EndUpdate();
            }
        }

        void CopyProperty(PropertyInfo p, RepositoryItem item)
        {
            if (p.GetIndexParameters().Length > 0 || p.Name == nameof(Name) || p.Name == nameof(OwnerEdit) || p.Name == nameof(Properties) || !p.CanRead)
                return;
            object value = p.GetValue(item);
            if (p.CanWrite && p.GetSetMethod() != null)
            {
                p.SetValue(this, value);
                return;
            }
            object own = p.GetValue(this);
            switch (own)
            {
                case AppearanceObject a:
                    a.Assign((AppearanceObject)value);
                    break;
                case FormatInfo f:
                    f.Assign((FormatInfo)value);
                    break;
                case Mask.MaskProperties m:
                    m.Assign((Mask.MaskProperties)value);
                    break;
                case IList list when value is IList source && !list.IsReadOnly && !list.IsFixedSize:
                    list.Clear();
                    foreach (var x in source)
                        list.Add(x);
                    break;
            }
        }

        // The sender is the editor whose value changes: editors that share this item tell apart so.
        protected internal virtual void RaiseEditValueChanging(BaseEdit sender, ChangingEventArgs e) =>
            ((ChangingEventHandler)Events[editValueChanging])?.Invoke(sender, e);

        protected internal virtual void RaiseEditValueChanged(BaseEdit sender, EventArgs e) =>
            ((EventHandler)Events[editValueChanged])?.Invoke(sender, e);

        protected void OnPropertiesChanged()
        {
            if (lockUpdate == 0)
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum ExportMode
    {
        Default,
        Value,
        DisplayText
    }
}
