// Stand-in for DevExpress (not served by any registry): behaviors attached to controls or views
// (drag and drop between grids, disabled cells of a vertical grid), kept by a BehaviorManager.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior : IDisposable
    {
        public object Target { get; private set; }

        internal void AttachTo(object target)
        {
            Target = target;
            OnAttach();
        }

        internal void DetachFrom()
        {
            OnDetach();
            Target = null;
        }

        protected abstract void OnAttach();

        protected abstract void OnDetach();

        public void Dispose()
        {
            if (Target != null)
                DetachFrom();
        }
    }

    public class BehaviorManager : Component, ISupportInitialize
    {
        readonly Dictionary<object, List<Behavior>> behaviors = new Dictionary<object, List<Behavior>>();

        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        // Attaches a new behavior of type T to the target, set up by configure first.
        public void Attach<T>(object target, Action<T> configure) where T : Behavior, new()
        {
            var behavior = new T();
            configure?.Invoke(behavior);
            Add(target, behavior);
        }

        // Replaces the behaviors of the target.
        public void SetBehaviors(object target, Behavior[] items)
        {
            if (behaviors.TryGetValue(target, out var old))
            {
                foreach (var b in old)
                    b.DetachFrom();
                behaviors.Remove(target);
            }
            foreach (var b in items)
                Add(target, b);
        }

        void Add(object target, Behavior behavior)
        {
            if (!behaviors.TryGetValue(target, out var list))
                behaviors[target] = list = new List<Behavior>();
            list.Add(behavior);
            behavior.AttachTo(target);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var list in behaviors.Values)
                    foreach (var b in list)
                        b.Dispose();
                behaviors.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
