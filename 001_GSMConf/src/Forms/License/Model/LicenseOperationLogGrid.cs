/*
 * Flattens one LicenseLog into a grid row. The license number becomes text, the operation and
 * simple type become their enum descriptions via EnumHelper, and the date and description are
 * copied as they are.
 */
using System;
using GSMConf.Domain;
using GSMConf.Domain.License.Models;

namespace GSMConf.Forms.License.Model
{
    public class LicenseOperationLogGrid
    {
        #region Каркас

        public string LicenseNumber { get; set; }

        public string Operation { get; set; }

        public string LicenseSimpleType { get; set; }

        /// <summary>
        /// Kept as a DateTime so the grid column can apply its own date format.
        /// </summary>
        public DateTime Date{ get; set; }

        public string Description { get; set; }

        #endregion Каркас

        /// <summary>
        /// Объект для отображения в гриде.
        /// </summary>
        /// <param name="licenseLog"></param>
        public LicenseOperationLogGrid(LicenseLog licenseLog)
        {
            LicenseNumber = licenseLog.LicenseNumber.ToString();
            Operation = EnumHelper.GetDescription(licenseLog.Operation, false);
            LicenseSimpleType = EnumHelper.GetDescription(licenseLog.LicenseSimpleType, false);
            Date = licenseLog.Date;
            Description = licenseLog.Description;
        }
    }
}
