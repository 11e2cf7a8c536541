// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.LinksInfo, the
// designer's list of links of a bar or menu (LinksPersistInfo); adding to it adds the links.
namespace DevExpress.XtraBars
{
    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            links.AddRange(infos);
        }
    }
}
