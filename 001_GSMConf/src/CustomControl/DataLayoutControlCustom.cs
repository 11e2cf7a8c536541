/*
 * Extends the DevExpress DataLayoutControl with three helpers: resuming binding on the current
 * data source, putting a regular-expression mask on a text editor, and switching every nested
 * editor between an editable look and a grey read-only look.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    internal class DataLayoutControlCustom : DataLayoutControl
    {
        public void RefreshDataSource()
        {
            // Resumes the currency manager that BindingContext keeps for DataSource, so the bound
            // editors take part in binding again.
            this.BindingContext[this.DataSource].ResumeBinding();
        }

        public void AddMask(TextEdit item, string regular, bool showPlaceHolder = false)
        {
            item.Properties.Mask.MaskType = MaskType.RegEx;
            item.Properties.Mask.EditMask = regular;
            // Placeholders are off unless requested, so the mask shows no prompt characters in
            // empty positions.
            item.Properties.Mask.ShowPlaceHolders = showPlaceHolder;
        }

        /// <summary>
        /// Форматировать все Props из всех евлементов в серый цвет (Disabled)
        /// </summary>
        /// <param name="asDisabledStyle"></param>
        public void SetEditorsDisabledStyle(bool asDisabledStyle)
        {
            ApplyToEditorsRecursive(this, asDisabledStyle);
        }

        /// <summary>
        /// Walks the control tree depth first, because layout groups hold editors inside child
        /// containers rather than directly inside this control.
        /// </summary>
        private static void ApplyToEditorsRecursive(Control parent, bool asDisabledStyle)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is BaseEdit edit)
                {
                    edit.Properties.ReadOnly = asDisabledStyle;

                    if (asDisabledStyle)
                    {
                        edit.Properties.AppearanceReadOnly.BackColor = SystemColors.Control;
                        edit.Properties.AppearanceReadOnly.ForeColor = SystemColors.GrayText;

                        // Непрозрачный цвет, чтобы DevExpress всегда рисовал свой фон
                        edit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                        edit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
                    }
                    else
                    {
                        // Turning the Use flags off leaves the grey colors stored but unused, so
                        // the editor falls back to its normal read-only appearance.
                        edit.Properties.AppearanceReadOnly.Options.UseBackColor = false;
                        edit.Properties.AppearanceReadOnly.Options.UseForeColor = false;
                    }
                }

                if (ctrl.HasChildren)
                    ApplyToEditorsRecursive(ctrl, asDisabledStyle);
            }
        }
    }
}
