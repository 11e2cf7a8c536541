// Stand-in for DevExpress (not served by any registry): a behavior that lets the user drag data
// from one control (or view) to another that has the same behavior. The target is a control, or
// an object that gives its control and the data under the mouse (IDragDropBehaviorTarget, such as
// a grid view). DragOver lets the program refuse a drop; DragDrop reports it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;

namespace DevExpress.Utils.DragDrop
{
    public enum DragDropActions
    {
        None,
        Copy,
        Move
    }

    // A view that a drag-and-drop behavior can be set on.
    public interface IDragDropBehaviorTarget
    {
        // The control that shows the view.
        Control Control { get; }

        // The data dragged when a drag starts at the point (client coordinates); null: nothing.
        object GetDragData(Point location);
    }

    public class DragDropBehaviorProperties
    {
        public bool AllowDrop { get; set; } = true;

        public bool PreviewVisible { get; set; } = true;

        public bool InsertIndicatorVisible { get; set; } = true;
    }

    public class DragDropBehavior : Behavior
    {
        Control control;
        Point downAt;
        bool armed;

        public DragDropBehaviorProperties Properties { get; } = new DragDropBehaviorProperties();

        public event EventHandler<DragOverEventArgs> DragOver;

        public event EventHandler<DragDropEventArgs> DragDrop;

        protected override void OnAttach()
        {
            control = Target as Control ?? (Target as IDragDropBehaviorTarget)?.Control;
            if (control == null)
                return;
            control.AllowDrop = Properties.AllowDrop;
            control.MouseDown += OnMouseDown;
            control.MouseMove += OnMouseMove;
            control.MouseUp += OnMouseUp;
            control.DragOver += OnDragOver;
            control.DragDrop += OnDragDrop;
        }

        protected override void OnDetach()
        {
            if (control == null)
                return;
            control.MouseDown -= OnMouseDown;
            control.MouseMove -= OnMouseMove;
            control.MouseUp -= OnMouseUp;
            control.DragOver -= OnDragOver;
            control.DragDrop -= OnDragDrop;
            control = null;
        }

        void OnMouseDown(object sender, MouseEventArgs e)
        {
            armed = e.Button == MouseButtons.Left;
            downAt = e.Location;
        }

        void OnMouseUp(object sender, MouseEventArgs e) => armed = false;

        void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!armed || e.Button != MouseButtons.Left)
                return;
            var drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - downAt.X) < drag.Width && Math.Abs(e.Y - downAt.Y) < drag.Height)
                return;
            armed = false;
            var data = Target is IDragDropBehaviorTarget t ? t.GetDragData(downAt) : null;
            if (Target is IDragDropBehaviorTarget && data == null)
                return;
            control.DoDragDrop(new DataObject(typeof(DragPacket).FullName, new DragPacket(Target, data)), DragDropEffects.Move | DragDropEffects.Copy);
        }

        static DragPacket Packet(DragEventArgs e) => e.Data?.GetData(typeof(DragPacket).FullName) as DragPacket;

        void OnDragOver(object sender, DragEventArgs e)
        {
            var packet = Packet(e);
            if (packet == null || !Properties.AllowDrop)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            var args = new DragOverEventArgs(packet.Source, Target, packet.Data, control.PointToClient(new Point(e.X, e.Y)), e.KeyState);
            DragOver?.Invoke(this, args);
            e.Effect = args.Action == DragDropActions.None ? DragDropEffects.None : args.Action == DragDropActions.Copy ? DragDropEffects.Copy : DragDropEffects.Move;
            if (args.Cursor != null)
                Cursor.Current = args.Cursor;
        }

        void OnDragDrop(object sender, DragEventArgs e)
        {
            var packet = Packet(e);
            if (packet == null)
                return;
            var args = new DragDropEventArgs(packet.Source, Target, packet.Data, control.PointToClient(new Point(e.X, e.Y)),
                e.Effect == DragDropEffects.Copy ? DragDropActions.Copy : DragDropActions.Move);
            DragDrop?.Invoke(this, args);
        }

        // What travels in the drag: the source target and its data.
        sealed class DragPacket
        {
            public DragPacket(object source, object data)
            {
                Source = source;
                Data = data;
            }

            public object Source { get; }

            public object Data { get; }
        }
    }

    public class DragDropEventArgs : EventArgs
    {
        public DragDropEventArgs(object source, object target, object data, Point location, DragDropActions action)
        {
            Source = source;
            Target = target;
            Data = data;
            Location = location;
            Action = action;
        }

        public object Source { get; }

        public object Target { get; }

        public object Data { get; }

        // Where the mouse is, in the client coordinates of the target's control.
        public Point Location { get; }

        public DragDropActions Action { get; set; }

        public bool Handled { get; set; }
    }

    public class DragOverEventArgs : DragDropEventArgs
    {
        readonly int keyState;

        public DragOverEventArgs(object source, object target, object data, Point location, int keyState)
            : base(source, target, data, location, DragDropActions.None)
        {
            this.keyState = keyState;
        }

        public Cursor Cursor { get; set; }

        // The usual answer: a move (a copy with Ctrl held), allowed between targets.
        public void Default()
        {
            const int ctrlKey = 8;
            Action = (keyState & ctrlKey) != 0 ? DragDropActions.Copy : DragDropActions.Move;
            Cursor = Cursors.Default;
        }
    }
}
