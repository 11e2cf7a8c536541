/*
 * Saves and restores a user control's splitter positions in the splittersPositions dictionary of
 * the AppConfig it receives. Load and save both use reflection to find instance fields, public or
 * not, of the control's runtime type whose declared type is exactly a WinForms SplitContainer or a
 * DevExpress SplitContainerControl. Each field is keyed by the control's name and the field name.
 * Loading applies only stored values above zero. Saving adds a new entry or overwrites an existing
 * one.
 */
using System.Linq;
using System.Windows.Forms;
using GSMConf.Domain;
namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// A class for implementing the ability to save/upload user control information
    /// </summary>
    public class StorageControlUserManipulation
    {
        private readonly AppConfig _appConfig;
        private readonly Control _userControl;
        public StorageControlUserManipulation(AppConfig appConfig, Control userControl)
        {
            _appConfig = appConfig;
            _userControl = userControl;
        }

        /// <summary>
        /// Method to load user control settings/ Method to load user control settings
        /// </summary>
        public void LoadControllSetting()
        {
            LoadSplitContrainerControl();
            }

        /// <summary>
        /// Method for uploading Global control settings / Method for downloading Global control settings
        /// </summary>
        private void LoadSplitContrainerControl()
        {
            // Types are compared with ==, so a field declared as a class derived from either
            // splitter type is not matched.
            foreach (var f in _userControl.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                .Where(f => f.FieldType == typeof(SplitContainer) || f.FieldType == typeof(DevExpress.XtraEditors.SplitContainerControl))
                .ToArray())
            {
                // A control named panelA with a field splitMain gives the key "panelA/splitMain".
                // Two controls with the same Name share one entry.
                var controlKey = _userControl.Name + "/" + f.Name;
                if (f.FieldType == typeof(SplitContainer))
                {
                    if (_appConfig.splittersPositions.ContainsKey(controlKey))
                    {
                        var positionSplitter = _appConfig.splittersPositions[controlKey];
                        // A stored value of zero or less is ignored and the current splitter
                        // distance is kept.
                        if (positionSplitter > 0) (f.GetValue(_userControl) as SplitContainer).SplitterDistance = positionSplitter;
                    }
                }
                else if (f.FieldType == typeof(DevExpress.XtraEditors.SplitContainerControl))
                {
                    if (_appConfig.splittersPositions.ContainsKey(controlKey))
                    {
                        var positionSplitter = _appConfig.splittersPositions[controlKey];
                        // The DevExpress control stores its position in SplitterPosition, not
                        // SplitterDistance.
                        if (positionSplitter > 0) (f.GetValue(_userControl) as DevExpress.XtraEditors.SplitContainerControl).SplitterPosition = positionSplitter;
                    }
                }
            }
        }

        /// <summary>
        /// Method for saving user control settings/ Method for saving user control settings
        /// </summary>
        public void SaveControlSetting()
        {
            SaveSplitContainerControl();
        }

        /// <summary>
        /// Method for saving control settings Split Container
        /// </summary>
        private void SaveSplitContainerControl()
        {
            foreach (var f in _userControl.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                .Where(f => f.FieldType == typeof(SplitContainer) || f.FieldType == typeof(DevExpress.XtraEditors.SplitContainerControl))
                .ToArray())
            {
                var controlKey=  _userControl.Name + "/" + f.Name;
                if (f.FieldType == typeof(SplitContainer))
                {
                    // The ContainsKey check keeps Add from throwing when the key was saved before.
                    if (!_appConfig.splittersPositions.ContainsKey(controlKey))
                    {
                        _appConfig.splittersPositions.Add(controlKey, (f.GetValue(_userControl) as SplitContainer).SplitterDistance);
                    }
                    else
                    {
                        _appConfig.splittersPositions[controlKey] = 
                            (f.GetValue(_userControl) as SplitContainer).SplitterDistance;
                    }
                }
                else
                if (f.FieldType == typeof(DevExpress.XtraEditors.SplitContainerControl))
                {
                    // Same add-or-overwrite step, using SplitterPosition for the DevExpress
                    // control.
                    if (!_appConfig.splittersPositions.ContainsKey(controlKey))
                    {
                        _appConfig.splittersPositions.Add(controlKey, (f.GetValue(_userControl) as DevExpress.XtraEditors.SplitContainerControl).SplitterPosition);
                    }
                    else
                    {
                        _appConfig.splittersPositions[controlKey] = 
                            (f.GetValue(_userControl) as DevExpress.XtraEditors.SplitContainerControl).SplitterPosition;
                    }
                }
            }
        }

        public void ClearAllSplitContrainerControl()
        {
            // Empties the whole dictionary, which removes the saved positions of every control
            // that uses this AppConfig, not only this one.
            _appConfig.splittersPositions.Clear();
        }
    }
}
