// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarOptions (Bar.OptionsBar).
namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        private readonly Bar bar;
        private bool useWholeRow;

        internal BarOptions(Bar bar)
        {
            this.bar = bar;
        }

        public bool AllowQuickCustomization { get; set; } = true;

        public bool DisableClose { get; set; }

        public bool DrawBorder { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        /// <summary>The bar takes the whole width of its dock row.</summary>
        public bool UseWholeRow
        {
            get => useWholeRow;
            set
            {
                useWholeRow = value;
                bar.Arrange();
            }
        }
    }
}
