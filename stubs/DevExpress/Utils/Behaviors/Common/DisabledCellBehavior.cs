// Stand-in for DevExpress (not served by any registry): a behavior that disables the cells of the
// records that meet a criteria (such as "[transport] == 2"), shown with its Appearance. Its
// DisabledCellEvents let the program keep single fields enabled. A source type (for a vertical
// grid: VGridControlDisabledCellSource) joins the behavior to the control it is set on.
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Utils.Behaviors.Common
{
    public sealed class DisabledCellBehavior : Behavior
    {
        readonly DisabledCellSource source;

        DisabledCellBehavior(DisabledCellSource source, CriteriaOperator criteria, AppearanceObject appearance, DisabledCellEvents events)
        {
            this.source = source;
            Criteria = criteria;
            Appearance = appearance ?? new AppearanceObject();
            Events = events;
        }

        public static DisabledCellBehavior Create(Type sourceType, string criteria, AppearanceObject appearance, DisabledCellEvents events)
        {
            var source = (DisabledCellSource)Activator.CreateInstance(sourceType);
            return new DisabledCellBehavior(source, CriteriaOperator.Parse(criteria), appearance, events);
        }

        public CriteriaOperator Criteria { get; }

        public AppearanceObject Appearance { get; }

        public DisabledCellEvents Events { get; }

        // Whether the field of the record is disabled: the record meets the criteria and no
        // ProcessingCell handler enables the field.
        public bool IsCellDisabled(object record, string fieldName)
        {
            if (record == null)
                return false;
            bool disabled = new ExpressionEvaluator(TypeDescriptor.GetProperties(record), Criteria).Fit(record);
            if (!disabled)
                return false;
            var e = new ProcessCellEventArgs(record, fieldName, true);
            Events?.RaiseProcessingCell(this, e);
            return e.Disabled;
        }

        protected override void OnAttach() => source.Attach(Target, this);

        protected override void OnDetach() => source.Detach(Target, this);
    }

    // Joins a DisabledCellBehavior to the kind of control it is set on: the control asks
    // IsCellDisabled before it edits or draws a cell.
    public abstract class DisabledCellSource
    {
        protected internal abstract void Attach(object target, DisabledCellBehavior behavior);

        protected internal abstract void Detach(object target, DisabledCellBehavior behavior);
    }

    public class DisabledCellEvents : Component
    {
        public DisabledCellEvents()
        {
        }

        public DisabledCellEvents(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event EventHandler<ProcessCellEventArgs> ProcessingCell;

        internal void RaiseProcessingCell(object sender, ProcessCellEventArgs e) => ProcessingCell?.Invoke(sender, e);
    }

    public class ProcessCellEventArgs : EventArgs
    {
        public ProcessCellEventArgs(object record, string fieldName, bool disabled)
        {
            Record = record;
            FieldName = fieldName;
            Disabled = disabled;
        }

        public object Record { get; }

        public string FieldName { get; }

        public bool Disabled { get; set; }
    }
}
