// Stand-in for DevExpress (not served by any registry): the conditional appearances of a vertical grid.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraVerticalGrid.StyleFormatConditions
{
    public class VGridFormatRuleCollection : CollectionBase, IEnumerable<VGridFormatRule>
    {
        public VGridFormatRule this[int index] => (VGridFormatRule)List[index];

        public void Add(VGridFormatRule rule) => List.Add(rule);

        public new IEnumerator<VGridFormatRule> GetEnumerator()
        {
            foreach (VGridFormatRule rule in List)
                yield return rule;
        }
    }
}
