/*
 * Turns one pm report entry into a grid row. The constructor copies the entry's fields into
 * properties, builds the device summary text, keeps the entry itself, and starts an empty detail
 * list. GenerateUnlimitedParameter and GenerateListParameter each rebuild
 * LicenseReportMoreInformations as label/value pairs for a vertical grid. The unlimited set
 * includes the owner but no device line, while the list set has the device summary and no owner.
 * ShowDevicesFormat is derived from SupportedDevicesSearch, so UpdateDeviceShow must run again
 * after that list changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GSMConf.CustomControl.Model;

namespace GSMConf.Forms.License.Model
{
    internal class LicenseReportInformationGrid
    {
        #region Свойства

        public string NumberPosition { get; internal set; }

        public int NumberLicenses { get; internal set; }

        public string NameLicense { get; set; }

        /// <summary>
        /// Refers to the same array as the entry's fwm.
        /// </summary>
        internal readonly string[] SupportedDevicesBase;

        /// <summary>
        /// A separate list, so adding or removing devices here leaves SupportedDevicesBase as it
        /// is.
        /// </summary>
        internal readonly List<string> SupportedDevicesSearch;

        public string ShowDevicesFormat { get; private set; }

        public string LicenseStatusMessage { get; internal set; }

        public string LicenseType { get; internal set; }

        public string LicensePath { get; internal set; }

        public bool HasBackup { get; internal set; }

        public bool IsWarningDateLicense { get; internal set; }

        public bool IsInvalidLicense { get; internal set; }

        /// <summary>
        /// The source entry, read by the Generate methods for values that have no property of their
        /// own: fwv, fww, fwx, fwy and fwz.
        /// </summary>
        private pm IcenseReportInformation { get; }

        public BindingList<GridViewVerticalParameter> LicenseReportMoreInformations { get; set; }

        #endregion Свойства

        public LicenseReportInformationGrid(pm licenseReportInformation)
        {
            NumberPosition = licenseReportInformation.fwk;
            NumberLicenses = licenseReportInformation.fwv;
            NameLicense = licenseReportInformation.fwl;
            //при двух способах получения ниже должны быть одинаковы
            SupportedDevicesBase = licenseReportInformation.fwm;
            // fwm must not be null here, since ToList on a null array throws
            // ArgumentNullException.
            SupportedDevicesSearch = licenseReportInformation.fwm.ToList();
            LicenseStatusMessage = licenseReportInformation.fwn;
            LicenseType = licenseReportInformation.fwo;
            LicensePath = licenseReportInformation.fwp;
            HasBackup = licenseReportInformation.fwq;
            IsWarningDateLicense = licenseReportInformation.fwr;
            IsInvalidLicense = licenseReportInformation.fwt;
            // This has to run after SupportedDevicesSearch is assigned, because it reads that
            // list.
            UpdateDeviceShow();
            IcenseReportInformation = licenseReportInformation;
            // Stays empty until one of the Generate methods fills it.
            LicenseReportMoreInformations = new BindingList<GridViewVerticalParameter>();
        }

        public void GenerateUnlimitedParameter()
        {
            // Clearing first means repeated calls, or switching between the two Generate methods,
            // replace the rows instead of stacking them. This set ends with eight rows.
            LicenseReportMoreInformations.Clear();
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_NumberLicense, IcenseReportInformation.fwv.ToString()));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_Owner, IcenseReportInformation.fww));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_User, IcenseReportInformation.fwx));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_DateCreated, IcenseReportInformation.fwy));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_validDate, IcenseReportInformation.fwz));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_TypeLicense, LicenseType));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_StatucConnection, LicenseStatusMessage));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_PlaceLicense, LicensePath));
        }

        public void GenerateListParameter()
        {
            // Also eight rows: the owner row of the unlimited set is replaced by the device
            // summary, placed before the connection status.
            LicenseReportMoreInformations.Clear();
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_NumberLicense, IcenseReportInformation.fwv.ToString()));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_User, IcenseReportInformation.fwx));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_DateCreated, IcenseReportInformation.fwy));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_validDate, IcenseReportInformation.fwz));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_TypeLicense, LicenseType));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_SupportDevice, ShowDevicesFormat));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_StatucConnection, LicenseStatusMessage));
            LicenseReportMoreInformations.Add(new GridViewVerticalParameter(ResourceTextUI.LicenseReportInformationGrid_PlaceLicense, LicensePath));
        }

        public void UpdateDeviceShow()
        {
            int countDevice = SupportedDevicesSearch.Count;
            string listDevice = string.Join(", ", SupportedDevicesSearch);
            // Example: with devices "A" and "B", countDevice is 2 and listDevice is "A, B", and
            // both are passed to the format string. An empty list gives the fixed not-supported
            // text instead.
            if (countDevice > 0)
            {
                ShowDevicesFormat = string.Format(ResourceTextUI.LicenseReportInformationGrid_UpdateDeviceShow_AnySupportedDevice, countDevice, listDevice);
            }
            else
            {
                ShowDevicesFormat = ResourceTextUI.LicenseReportInformationGrid_UpdateDeviceShow_NotSupportedDevice;
            }
        }
    }
}
