/*
 * Wraps a list of LicenseLog entries so the whole log serializes as one JSON object with a
 * LicenseLogs array. The constructor starts the list empty, and AddLicenseLog appends entries in
 * call order.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GSMConf.Domain.License.Models
{
    [Serializable]
    public class LicenseLogStorage
    {
        [JsonProperty("LicenseLogs")]
        public List<LicenseLog> LicenseLogs;

        public LicenseLogStorage() => this.LicenseLogs = new List<LicenseLog>();

        internal void AddLicenseLog(LicenseLog licenseLog)
        {
            this.LicenseLogs.Add(licenseLog);
        }
    }
}
