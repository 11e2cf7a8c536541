// Stand-in for DevExpress (not served by any registry): the property grid: one record, the selected object. Rows the
// designer made bind to its properties by FieldName; without rows of its own it makes a row for
// each browsable property.
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : VGridControlBase
    {
        private object selectedObject;
        private bool generatedRows;

        public object SelectedObject
        {
            get => selectedObject;
            set
            {
                CloseEditor();
                if (selectedObject is INotifyPropertyChanged oldSource)
                    oldSource.PropertyChanged -= OnSelectedObjectPropertyChanged;
                selectedObject = value;
                if (selectedObject is INotifyPropertyChanged newSource)
                    newSource.PropertyChanged += OnSelectedObjectPropertyChanged;
                RefreshAllProperties();
            }
        }

        public bool AutoGenerateRows { get; set; } = true;

        /// <summary>
        /// ActiveViewType is only stored in this stub. The real property grid switches its view
        /// layout by it.
        /// </summary>
        public PropertyGridView ActiveViewType { get; set; }

        public new PGridScrollVisibility ScrollVisibility
        {
            get => (PGridScrollVisibility)base.ScrollVisibility;
            set => base.ScrollVisibility = (ScrollVisibility)value;
        }

        public override int RecordCount => selectedObject == null ? 0 : 1;

        protected override object GetRecordObject(int recordIndex) => recordIndex == 0 ? selectedObject : null;

        private void OnSelectedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ActiveEditor == null)
                InvalidateData();
        }

        /// <summary>Makes the rows again (when the grid makes its own) and shows the values.</summary>
        public void RefreshAllProperties()
        {
            if (AutoGenerateRows && (generatedRows || Rows.Count == 0))
                GenerateRows();
            LayoutDisplay();
        }

        private void GenerateRows()
        {
            BeginUpdate();
            try
            {
                Rows.Clear();
                generatedRows = true;
                if (selectedObject == null)
                    return;
                var properties = TypeDescriptor.GetProperties(selectedObject, new System.Attribute[] { BrowsableAttribute.Yes })
                    .Cast<PropertyDescriptor>().ToList();
                if (OptionsBehavior.PropertySort == PropertySort.Alphabetical || OptionsBehavior.PropertySort == PropertySort.Categorized)
                    properties = properties.OrderBy(p => p.DisplayName).ToList();
                if (OptionsBehavior.PropertySort != PropertySort.Categorized)
                {
                    foreach (var property in properties)
                        Rows.Add(CreateRow(property));
                    return;
                }
                foreach (var group in properties.GroupBy(p => p.Category).OrderBy(g => g.Key))
                {
                    var category = new CategoryRow(group.Key);
                    foreach (var property in group)
                        category.ChildRows.Add(CreateRow(property));
                    Rows.Add(category);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static BaseRow CreateRow(PropertyDescriptor property)
        {
            var row = new PGridTextEditorRow { Name = "row" + property.Name };
            row.Properties.FieldName = property.Name;
            row.Properties.Caption = property.DisplayName;
            row.Properties.ToolTip = property.Description;
            row.Properties.ReadOnly = property.IsReadOnly;
            return row;
        }
    }
}
