// Stand-in for DevExpress (not served by any registry): DevExpress.XtraDataLayout.DataLayoutControl,
// a layout control whose editors show the fields of its DataSource. Editors bound to the previous
// data source are bound to a new one when DataSource changes.
using System;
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
                    var rebound = new Binding(binding.PropertyName, current, binding.BindingMemberInfo.BindingMember,
                        binding.FormattingEnabled, binding.DataSourceUpdateMode, binding.NullValue, binding.FormatString, binding.FormatInfo);
                    // A null field reaches the editor as DBNull (shown empty); Mono's Binding hands that DBNull
                    // back to the field when the editor raises its change event, so it goes back as null.
                    rebound.Parse += (sender, e) => { if (e.Value is DBNull) e.Value = null; };
                    control.DataBindings.Add(rebound);
                }
                if (control.HasChildren)
                    Rebind(control, previous, current);
            }
        }
    }
}
