// Stand-in for DevExpress (not served by any registry): BarEditItem.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
    }
}
