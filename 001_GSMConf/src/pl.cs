/*
 * Pairs a license client status with an array of messages. One constructor wraps a single message
 * in a one-element array; the other copies any sequence of messages into a new array.
 */
using System.Collections.Generic;
using System.Linq;

public class pl
{
    public GSMConf.Domain.License.Models.LicenseClientStatus dcr;
    public string[] dcs;

    public pl(GSMConf.Domain.License.Models.LicenseClientStatus licenseClientStatus, string message)
    {
        this.dcr = licenseClientStatus;
        this.dcs = new string[1] {message};
    }

    public pl(GSMConf.Domain.License.Models.LicenseClientStatus licenseClientStatus, IEnumerable<string> message)
    {
        this.dcr = licenseClientStatus;
        this.dcs = message.ToArray();
    }
}
