// Stand-in for DevExpress (not served by any registry): DevExpress.XtraDataLayout.DataLayoutControl,
// a layout control whose editors show the fields of its DataSource. Editors bound to the previous
// data source are bound to a new one when DataSource changes.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : LayoutControl
    {
        private object dataSource;

        public object DataSource
        {
            get => dataSource;
            set
            {
                var previous = dataSource;
                dataSource = value;
                if (previous != null && value != null && !ReferenceEquals(previous, value))
                    Rebind(this, previous, value);
            }
        }

        private static void Rebind(Control parent, object previous, object current)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (var binding in control.DataBindings.Cast<Binding>().Where(b => ReferenceEquals(b.DataSource, previous)).ToList())
                {
                    control.DataBindings.Remove(binding);
                    control.DataBindings.Add(new Binding(binding.PropertyName, current, binding.BindingMemberInfo.BindingMember,
                        binding.FormattingEnabled, binding.DataSourceUpdateMode, binding.NullValue, binding.FormatString, binding.FormatInfo));
                }
                if (control.HasChildren)
                    Rebind(control, previous, current);
            }
        }
    }
}
