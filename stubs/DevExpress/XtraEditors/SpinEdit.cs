// Stand-in for DevExpress (not served by any registry): a numeric editor with spin buttons. Its
// EditValue is a decimal kept within Properties.MinValue..MaxValue (when they differ); the spin
// buttons, the Up/Down keys and the mouse wheel step it by Properties.Increment.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;

        protected virtual void Spin(bool up)
        {
        }

        // The spin buttons stand for a drop-down (Combo) button of the designer.
        protected override bool ShowsButton(EditorButton button) => base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo;

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly)
                return;
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus)
                Spin(true);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus)
                Spin(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly)
                return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Spin(e.KeyCode == Keys.Up);
                e.Handled = true;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!Properties.ReadOnly && e.Delta != 0)
                Spin(e.Delta > 0);
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public override string EditorTypeName => "SpinEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => Properties.ToDecimal(EditValue);
            set => EditValue = Properties.Fit(value);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == null || value is DBNull ? value : (object)Properties.ToDecimal(value);
        }

        protected override object ParseText(string text)
        {
            var culture = Properties.Mask.Culture ?? CultureInfo.CurrentCulture;
            if (decimal.TryParse(text, NumberStyles.Number, culture, out var d))
                return d;
            return string.IsNullOrWhiteSpace(text) ? null : EditValue;
        }

        protected override void Spin(bool up) => Value = Value + (up ? Properties.Increment : -Properties.Increment);

        // A typed value outside MinValue..MaxValue is brought within them on leaving the editor.
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel && EditValue is decimal d && Properties.Fit(d) != d)
                Value = d;
        }
    }
}
