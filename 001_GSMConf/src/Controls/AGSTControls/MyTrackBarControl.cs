/*
 * A DevExpress trackbar editor that can keep a high-water mark, MaxFixedValue on its Properties,
 * of the largest value it has been set to while AutoFixedMaxValueValue is on. The static
 * constructor registers the editor so the custom repository item, view info and painter are found
 * under its name. ResteMaxFixedValue lowers the mark back to Minimum.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using System.ComponentModel;


namespace GSMConf.Controls.AGSTControls
{
    [ToolboxItem(true)]
    public class MyTrackBarControl : TrackBarControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMyTrackBarControl Properties
        {
            get { return base.Properties as RepositoryItemMyTrackBarControl; }
        }
        public override string EditorTypeName
        {
            get { return RepositoryItemMyTrackBarControl.CustomEditName; }
        }

        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // Short-circuit means the int cast runs only with the flag on; the mark only
                // rises, e.g. mark 3, value 5 gives mark 5, and a later value 2 leaves it at 5.
                if (Properties.AutoFixedMaxValueValue && Properties.MaxFixedValue < (int)value)
                {
                    Properties.MaxFixedValue = (int)value;
                }
                base.EditValue = value;
            }
        }

        static MyTrackBarControl()
        {
            RepositoryItemMyTrackBarControl.RegisterMyTrackBarControl();
        }

        public MyTrackBarControl()
            : base()
        {
            // A new control starts with the mark at Minimum.
            this.Properties.ResteMaxFixedValue();
        }

        public void ResteMaxFixedValue()
        {
            this.Properties.ResteMaxFixedValue();
            // The mark is reset first, so setting EditValue to Minimum through the override above
            // finds nothing to raise.
            this.EditValue = this.Properties.Minimum;
        }

        internal new bool CanUseIntervalHighlightSuppression()
        {
            return base.CanUseIntervalHighlightSuppression();
        }
    }
}
