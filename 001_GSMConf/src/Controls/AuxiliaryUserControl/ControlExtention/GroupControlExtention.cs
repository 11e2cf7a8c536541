/*
 * Helpers for DevExpress group controls and grids. They find and show or hide custom header
 * buttons by caption or by group index. They also select and focus rows in every GridView held in
 * a control's fields, optionally after making another device module visible through IAGDevice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.Devices;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class GroupControlExtention
    {
        /// <summary>
        /// Returns the first button whose caption matches exactly, or null. The foreach cast
        /// expects every custom header button to be a GroupBoxButton.
        /// </summary>
        public static GroupBoxButton GetGroupBoxButton(this GroupControl groupControl, string caption)
        {
            foreach (GroupBoxButton button in groupControl.CustomHeaderButtons)
            {
                if (button.Caption == caption)
                {
                    return button;
                }
            }

            return null;
        }

        public static void SetVisibleGroupBoxButton(this GroupControl groupControl, string caption, bool isVisible)
        {
            var headerButton = groupControl.GetGroupBoxButton(caption);
            if (headerButton != null)
            {
                headerButton.Visible = isVisible;
            }
        }

        /// <summary>
        /// Changes every button sharing the group index, not just the first.
        /// </summary>
        public static void SetVisibleGroupBoxButton(this GroupControl groupControl, int groupIndex, bool isVisible)
        {
            foreach (GroupBoxButton groupBoxButton in groupControl.CustomHeaderButtons)
            {
                if (groupBoxButton.GroupIndex == groupIndex)
                {
                    groupBoxButton.Visible = isVisible;
                }
            }
        }

        public static bool IsVisibleGroupBoxButton(this GroupControl groupControl, string caption)
        {
            var headerButton = groupControl.GetGroupBoxButton(caption);
            if (headerButton != null && headerButton.Visible)
            {
                return true;
            }

            return false;
        }

        public static void SetFocusInFormRowInAllGrid(this System.Windows.Forms.Control control, int counter = 0 , int[] rows = null)
        {
            // Reads public fields, including inherited ones, and non-public fields of the
            // control's own type. The same selection is applied to each GridControl whose main
            // view is a GridView.
            foreach (var field in control.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.GetValue(control) is GridControl gridControl &&
                    gridControl.MainView is GridView gridView)
                {
                    gridView.ClearSelection();
                    if (rows != null)
                    {
                        // Each listed row is selected and focused in turn, so all stay selected
                        // and the last one ends up focused.
                        foreach (var i in rows)
                        {
                            gridView.SelectRow(i);
                            gridView.FocusedRowHandle = i;
                        }
                    }
                    else
                    {
                        // counter is one-based: 3 gives row handle 2, and the default 0 gives -1.
                        gridView.SelectRow(counter - 1);
                        gridView.FocusedRowHandle = counter - 1;
                    }
                }
            }
        }


        public static void SetFocusInFormRowInAllGridFromOtherModule<T>(this BaseControl control, 
                                                                        IAGDevice agDevice, 
                                                                        int counter = 0, 
                                                                        int[] rows = null)
        {
            // Does nothing when no config exists for T; otherwise that module is made visible
            // before the grids are focused.
            var config = agDevice.GetModuleConfig(typeof(T), false);
            if (config != null)
            {
                agDevice.MakeVisibleModule(config);
                SetFocusInFormRowInAllGrid(control, counter, rows);
            }

        }
    }
}
