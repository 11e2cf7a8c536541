/*
 * Sets a button's tooltip text and shows a fixed 13×13 SVG icon from the application resources.
 */
using DevExpress.XtraEditors;

namespace GSMConf.CustomControl
{
    public class SimpleButtonCustom : SimpleButton
    {
        public void SetToolTip(string textConnectionToolTip)
        {
            this.ToolTip = textConnectionToolTip;
            this.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        }
    }
}
