// Stand-in for DevExpress (not served by any registry): a conditional appearance of a vertical grid: where its rule holds
// for a record, the rule's appearance is applied to the row's cell (or to the whole record).
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.StyleFormatConditions
{
    public class VGridFormatRule
    {
        public string Name { get; set; } = string.Empty;

        public RowProperties RowProperties { get; set; }

        public FormatConditionRuleBase Rule { get; set; }

        /// <summary>The appearance goes to every cell of the record, not only the row's cell.</summary>
        public bool ApplyToRecord { get; set; }

        public bool Enabled { get; set; } = true;

        internal void Apply(VGridControlBase grid, RowProperties cell, int recordIndex, DevExpress.Utils.AppearanceObject appearance)
        {
            if (!Enabled || Rule == null || RowProperties == null || !ApplyToRecord && cell != RowProperties)
                return;
            var record = grid.GetRecord(recordIndex);
            if (Rule.IsFit(grid.GetCellValue(RowProperties, recordIndex), record))
                Rule.ApplyAppearance(appearance);
        }
    }
}
