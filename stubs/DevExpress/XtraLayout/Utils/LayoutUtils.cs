// Stand-in for DevExpress (not served by any registry): padding and visibility of layout items.
namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public int Width => Left + Right;

        public int Height => Top + Bottom;
    }

    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }
}
