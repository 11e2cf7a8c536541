// Stand-in for DevExpress (not served by any registry): a check box editor (a WinForms CheckBox
// host). EditValue is Properties.ValueChecked / ValueUnchecked / ValueGrayed; Checked and
// CheckState follow it and raise CheckedChanged / CheckStateChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool updatingBox;
        CheckState lastState;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoEllipsis = true, BackColor = Color.Transparent };
            box.CheckStateChanged += OnBoxCheckStateChanged;
            box.Click += (s, e) => OnClick(e);
            box.MouseHover += (s, e) => OnMouseHover(e);
            box.MouseMove += (s, e) => OnMouseMove(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(box);
            EditValue = Properties.ValueUnchecked;
            IsModified = false;
            lastState = CheckState;
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "CheckEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged
        {
            add => Properties.CheckedChanged += value;
            remove => Properties.CheckedChanged -= value;
        }

        public event EventHandler CheckStateChanged
        {
            add => Properties.CheckStateChanged += value;
            remove => Properties.CheckStateChanged -= value;
        }

        public bool Checked
        {
            get => CheckState == CheckState.Checked;
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Properties.GetCheckState(EditValue);
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked
                : value == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }

        public override string Text
        {
            get => Properties.Caption;
            set => Properties.Caption = value;
        }

        protected override Size DefaultSize => new Size(75, 19);

        public override ViewInfo.BaseEditViewInfo GetViewInfo() => new ViewInfo.CheckEditViewInfo(this);

        void OnBoxCheckStateChanged(object sender, EventArgs e)
        {
            if (updatingBox)
                return;
            if (Properties.ReadOnly)
            {
                RefreshDisplay();
                return;
            }
            CheckState = box.CheckState;
            if (box.CheckState != CheckState)
                RefreshDisplay();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var state = CheckState;
            if (state == lastState)
                return;
            bool checkedChanged = (state == CheckState.Checked) != (lastState == CheckState.Checked);
            lastState = state;
            Properties.RaiseCheckStateChanged(EventArgs.Empty);
            if (checkedChanged)
                Properties.RaiseCheckedChanged(EventArgs.Empty);
        }

        protected override void RefreshDisplay()
        {
            if (box == null)
                return;
            updatingBox = true;
            try
            {
                box.CheckState = CheckState;
            }
            finally
            {
                updatingBox = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null)
                return;
            box.Text = Properties.Caption;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (Properties.Appearance.Options.UseFont)
                box.Font = Properties.Appearance.GetFont();
            if (Properties.Appearance.Options.UseForeColor)
                box.ForeColor = Properties.Appearance.ForeColor;
            RefreshDisplay();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }
}
