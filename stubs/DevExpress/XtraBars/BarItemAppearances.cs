// Stand-in for DevExpress (not served by any registry): the appearances of a bar item in its
// states (BarItem.ItemAppearance).
using System;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        private readonly Action changed;

        internal BarItemAppearances(Action changed)
        {
            this.changed = changed;
        }

        public AppearanceObject Normal { get; } = new AppearanceObject();

        public AppearanceObject Hovered { get; } = new AppearanceObject();

        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }
}
