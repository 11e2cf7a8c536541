/*
 * Settings object for the custom trackbar, holding the AutoFixedMaxValueValue flag and the
 * MaxFixedValue mark that the control and its view info read. RegisterMyTrackBarControl adds an
 * EditorClassInfo tying the name "MyTrackBarControl" to the control, item, view info and painter
 * types, and both this class's and the control's static constructors call it. Assign copies both
 * fields so a copied item keeps the flag and the mark.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Utils.Design;


namespace GSMConf.Controls.AGSTControls
{
    [UserRepositoryItem("RegisterMyTrackBarControl")]
    public class RepositoryItemMyTrackBarControl : RepositoryItemTrackBar
    {
        public const string CustomEditName = "MyTrackBarControl";
        private bool _autoFixedMaxValueValue;

        public override string EditorTypeName { get { return CustomEditName; } }

        protected new MyTrackBarControl OwnerEdit { get { return base.OwnerEdit as MyTrackBarControl; } }
		[DXCategory(CategoryName.Behavior), SmartTagProperty("UseFixedMaxValueValue", "")]
        public bool AutoFixedMaxValueValue
        {
            get { return _autoFixedMaxValueValue; }
            set
            {
                // Turning the flag on or off resets the mark to Minimum; assigning the same value
                // changes nothing.
                if (value != _autoFixedMaxValueValue)
                {
                    _autoFixedMaxValueValue = value;
                    ResteMaxFixedValue();
                }
            }
        }
        /// <summary>
        /// No range check; it rises through the control's EditValue setter or is set directly.
        /// </summary>
        public int MaxFixedValue { get; set; }

        internal new bool DrawEmptyTrackBar
        {
            get { return base.DrawEmptyTrackBar; }
        }

        static RepositoryItemMyTrackBarControl() {
            RegisterMyTrackBarControl();
        }

        public void ResteMaxFixedValue()
        {
            // Minimum is read at call time, so a later change to Minimum does not move the mark.
            this.MaxFixedValue = this.Minimum;
        }

        public static void RegisterMyTrackBarControl()
        {
            Image editImage = null;
            // Each call adds one entry to the default registration list.
            EditorRegistrationInfo.Default.Editors.Add(new
              EditorClassInfo(CustomEditName, typeof(MyTrackBarControl),
              typeof(RepositoryItemMyTrackBarControl),
              typeof(MyTrackBarControlViewInfo),
              new MyTrackBarControlPainter(), true, editImage));
        }

        public override void Assign(RepositoryItem item)
        {
            // EndUpdate in finally closes the update block even if base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemMyTrackBarControl source = item as RepositoryItemMyTrackBarControl;
                if (source != null)
                {
                    // The field is written directly, not through the setter, so the copied mark is
                    // not reset to Minimum.
                    _autoFixedMaxValueValue = source._autoFixedMaxValueValue;
                    MaxFixedValue = source.MaxFixedValue;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
