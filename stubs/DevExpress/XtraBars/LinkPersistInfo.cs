// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.LinkPersistInfo, how the
// designer describes one link of a bar or menu: the item and the link's own settings.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        private readonly BarLinkUserDefines userDefines;
        private readonly string caption;
        private readonly bool beginGroup;
        private readonly bool visible = true;
        private readonly int width;
        private readonly BarItemPaintStyle paintStyle;

        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            this.beginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
        {
            this.userDefines = userDefines;
            Item = item;
            this.paintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(userDefines, item, caption, beginGroup, mostRecentlyUsed, visible, width, null, BarItemPaintStyle.Standard, null, null)
        {
        }

        /// <summary>
        /// This stub ignores glyph, mostRecentlyUsed and both key tips, and never applies the
        /// KeyTip flag; in DevExpress these settings reach the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width,
            Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
        {
            this.userDefines = userDefines;
            Item = item;
            this.caption = caption;
            this.beginGroup = beginGroup;
            this.visible = visible;
            this.width = width;
            this.paintStyle = paintStyle;
        }

        internal BarItem Item { get; }

        internal void Apply(BarItemLink link)
        {
            link.BeginGroup = beginGroup;
            link.Visible = visible;
            if ((userDefines & BarLinkUserDefines.Caption) != 0)
                link.UserCaption = caption;
            if ((userDefines & BarLinkUserDefines.Width) != 0)
                link.UserWidth = width;
            if ((userDefines & BarLinkUserDefines.PaintStyle) != 0)
                link.UserPaintStyle = paintStyle;
        }
    }
}
