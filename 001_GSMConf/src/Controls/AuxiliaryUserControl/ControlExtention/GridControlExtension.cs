/*
 * Computes pixel sizes for grid views as row count times row height plus a header height, with the
 * width passed through. The count comes either from the view's RowCount or from the caller.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class GridControlExtension
    {
        public static System.Drawing.Size GetNeedSizeCustomHeader(this GridView gridView, int width, int height, int headerHeight)
        {
            var rowCount = gridView.RowCount;
            return GetNeedSizeCustomHeader(gridView, rowCount, width, height, headerHeight);
        }

        public static System.Drawing.Size GetNeedSizeCustomHeader(this GridView gridView, 
                                                                  int customCountRow, 
                                                                  int width, 
                                                                  int height, 
                                                                  int headerHeight)
        {
            // For example, 5 rows of 20 with a 30 header give a height of 130.
            var hieghtSize = (customCountRow * height) + headerHeight;
            return new System.Drawing.Size(width, hieghtSize);
        }


        public static System.Drawing.Size GetNeedSize(this GridView gridView, int width, int height)
        {
            var rowCount = gridView.RowCount;
            return GetNeedSize(gridView, rowCount, width, height);
        }

        public static System.Drawing.Size GetNeedSize(this GridView gridView, int customCountRow, int width, int height)
        {
            // The header is taken as tall as one row: 5 rows of 20 give 5*20+20 = 120.
            var headerHeight = height;
            var hieghtSize = (customCountRow * height) + headerHeight;
            return new System.Drawing.Size(width, hieghtSize);
        }

        public static System.Drawing.Size GetNeedSize(this GridView gridView, int customCountRow, int width, int height, int offsetWidth, int offsetHeight)
        {
            var headerHeight = height;
            var hieghtSize = (customCountRow * height) + headerHeight;
            // Offsets are added after the row math: width 200 with offsets 10 and 4 on 5 rows of
            // 20 gives 210 x 124.
            return new System.Drawing.Size(width+ offsetWidth, hieghtSize + offsetHeight);
        }
    }
}
