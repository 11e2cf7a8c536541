// Stand-in for DevExpress (not served by any registry): the base of all editors, a WinForms
// control holding an EditValue. Partial so that each part of the stand-in adds the members it needs.
// The settings live in Properties (a RepositoryItem made from EditorTypeName through
// EditorRegistrationInfo); EditValueChanging (cancelable) and EditValueChanged are raised on it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        readonly ControlToolTip toolTip;
        int initCount;

        public BaseEdit()
        {
            toolTip = new ControlToolTip(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetProperties(CreateRepositoryItem());
            DataBindings.CollectionChanged += OnDataBindingsChanged;
        }

        public virtual string EditorTypeName => "BaseEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged
        {
            add => properties.EditValueChanged += value;
            remove => properties.EditValueChanged -= value;
        }

        public event ChangingEventHandler EditValueChanging
        {
            add => properties.EditValueChanging += value;
            remove => properties.EditValueChanging -= value;
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add => properties.CustomDisplayText += value;
            remove => properties.CustomDisplayText -= value;
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(value, editValue))
                    return;
                var e = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, e);
                if (e.Cancel)
                {
                    OnEditValueRejected();
                    return;
                }
                editValue = e.NewValue;
                IsModified = true;
                OnEditValueChanged();
            }
        }

        public bool IsModified { get; set; }

        public override string Text
        {
            get => properties.GetDisplayText(editValue);
            set => EditValue = value;
        }

        public string ErrorText { get; set; }

        public bool ReadOnly
        {
            get => properties.ReadOnly;
            set => properties.ReadOnly = value;
        }

        public IStyleController StyleController { get; set; }

        public bool ShowToolTips { get; set; } = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this));

        UserLookAndFeel lookAndFeel;

        public BorderStyles BorderStyle { get; set; }

        public ToolTipController ToolTipController { get => toolTip.Controller; set => toolTip.Controller = value; }

        public string ToolTip { get => toolTip.Text; set => toolTip.Text = value; }

        public string ToolTipTitle { get => toolTip.Title; set => toolTip.Title = value; }

        public SuperToolTip SuperTip { get => toolTip.SuperTip; set => toolTip.SuperTip = value; }

        public ToolTipIconType ToolTipIconType { get => toolTip.IconType; set => toolTip.IconType = value; }

        protected override Size DefaultSize => new Size(100, 20);

        public virtual void BeginInit() => initCount++;

        public virtual void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnPropertiesChanged();
        }

        // Makes the editor use another repository item (in-place editors share the grid's item).
        internal void SetProperties(RepositoryItem item)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= OnRepositoryItemChanged;
                if (properties.OwnerEdit == this)
                    properties.OwnerEdit = null;
            }
            properties = item;
            item.OwnerEdit = this;
            item.PropertiesChanged += OnRepositoryItemChanged;
            OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() => EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName, GetType());

        void OnRepositoryItemChanged(object sender, EventArgs e) => OnPropertiesChanged();

        // Shows the settings of Properties on the WinForms control.
        protected virtual void OnPropertiesChanged()
        {
            var a = properties.Appearance;
            if (a.Options.UseBackColor)
                BackColor = a.BackColor;
            if (a.Options.UseForeColor)
                ForeColor = a.ForeColor;
            if (a.Options.UseFont)
                Font = a.GetFont();
        }

        protected virtual void OnEditValueChanged()
        {
            RefreshDisplay();
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        // A handler cancelled the change: the control shows the old value again.
        protected virtual void OnEditValueRejected() => RefreshDisplay();

        // Shows EditValue on the WinForms control.
        protected virtual void RefreshDisplay() => Invalidate();

        public virtual void SelectAll()
        {
        }

        // Mono's WinForms reads a simple binding's source only when the binding is made; as on .NET,
        // a bound editor shows the new value when its INotifyPropertyChanged source reports it.
        void OnDataBindingsChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Element is Binding binding && binding.DataSource is INotifyPropertyChanged source)
            {
                source.PropertyChanged -= OnBoundSourceChanged;
                source.PropertyChanged += OnBoundSourceChanged;
            }
        }

        void OnBoundSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsDisposed)
            {
                ((INotifyPropertyChanged)sender).PropertyChanged -= OnBoundSourceChanged;
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new PropertyChangedEventHandler(OnBoundSourceChanged), sender, e);
                return;
            }
            foreach (Binding binding in DataBindings)
            {
                if (binding.DataSource == sender && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == binding.BindingMemberInfo.BindingField))
                    binding.ReadValue();
            }
        }

        // Where the parts of the editor lie, for hit tests.
        public virtual BaseEditViewInfo GetViewInfo() => new BaseEditViewInfo(this);

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            properties.RaiseEnter(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            properties.RaiseKeyPress(this, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            properties.RaiseMouseMove(this, e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            properties.RaiseMouseHover(this, e);
        }
    }
}
