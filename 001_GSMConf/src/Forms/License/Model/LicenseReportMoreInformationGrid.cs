/*
 * Shows a JalvoNorServerKey as read-only display strings for a grid. Each value is computed from
 * the key at read time, so replacing the key changes every value at once.
 */
using ServerKey;
using System;

namespace GSMConf.Forms.License.Model
{
    /// <summary>
    /// Every property reads JalvoNorServerKey on each access. Reading them before the key is
    /// assigned throws NullReferenceException.
    /// </summary>
    internal class LicenseReportMoreInformationGrid
    {
        public JalvoNorServerKey JalvoNorServerKey { get; set; }
        public string LicenseNumber
        {
            get
            {
                return JalvoNorServerKey.LicenseNumber.ToString();
            }
        }
        public string Dealer
        {
            get
            {
                // Dealer, User and CreatedDate are trimmed, and a null one stays null instead of
                // throwing.
                return JalvoNorServerKey.Dealer?.Trim();
            }
        }
        public string User
        {
            get
            {
                return JalvoNorServerKey.User?.Trim();
            }
        }
        public string CreatedData
        {
            get
            {
                return JalvoNorServerKey.CreatedDate?.Trim();
            }
        }
        public string EndData
        {
            get
            {
                DateTime? date = JalvoNorServerKey.ValidUntil;
                // Null when ValidUntil has no value. Otherwise it is the date's default ToString
                // text, which follows the current culture.
                return date == null ? null : date.ToString();
            }
        }

        public LicenseReportMoreInformationGrid()
        {

        }
    }
}
