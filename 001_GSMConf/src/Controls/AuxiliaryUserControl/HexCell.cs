/*
 * Holds one bit's text and whether it has changed.
 */
namespace GSMConf.Controls.AuxiliaryUserControl
{
    public class HexCell
    {
        public string bit { get; set; }
        public bool changed { get; set; }
    }
}
