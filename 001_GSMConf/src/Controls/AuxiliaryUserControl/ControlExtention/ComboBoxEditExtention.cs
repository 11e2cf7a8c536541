/*
 * Extension helpers that reset the editor buttons of a DevExpress ComboBoxEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class ComboBoxEditExtention
    {
        public static void ClearButtons(this ComboBoxEdit comboBoxEdit)
        {
            // A null editor, null properties or an empty collection is left untouched.
            if (comboBoxEdit?.Properties?.Buttons?.Count > 0)
            {
                comboBoxEdit.Properties.Buttons.Clear();
            }
        }


        /// <summary>
        /// Leaves exactly one standard dropdown button; unlike ClearButtons, it needs a non-null
        /// editor.
        /// </summary>
        public static void SetDefualtButtons(this ComboBoxEdit comboBoxEdit)
        {
            comboBoxEdit.ClearButtons();

            comboBoxEdit.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
        }
    }
}
