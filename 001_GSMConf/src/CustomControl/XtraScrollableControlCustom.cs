/*
 * A scrollable container that is not itself a Tab stop.
 */
using DevExpress.XtraEditors;

namespace GSMConf.CustomControl
{
    public class XtraScrollableControlCustom : XtraScrollableControl
    {
        public XtraScrollableControlCustom()
        {
            base.TabStop = false;
        }
    }
}
