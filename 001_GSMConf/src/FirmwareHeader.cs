/*
 * Describes one firmware image by its path, version, size, build date and update type, while its
 * binary data stays null until assigned. Equality compares only size, date and the version's
 * sourceVersion, so headers with different paths or types can still match.
 */
using GSMConf.Domain;
using System;

namespace GSMConf;

internal class FirmwareHeader
{
    internal string filePath { get; set; }
    internal string fileName { get; set; }
    internal DeviceFirmware fwVersion { get; }
    internal int fwSize { get; }
    internal uint fwDate { get; }
    internal UpdatesType type { get; }
    internal byte[] fwBinData { get; set; }

    internal FirmwareHeader(string filePath, string version, int fwSize, UpdatesType type, uint fwDate)
    {
        this.filePath = filePath;
        // The name comes from the version string; for example, "1.2" gives "1.2.eraw".
        fileName = version + ".eraw";
        fwVersion = new DeviceFirmware(version);
        this.fwSize = fwSize;
        this.fwDate = fwDate;
        fwBinData = null;
        this.type = type;
    }

    public override bool Equals(object obj)
    {
        var another = obj as FirmwareHeader;

        return another != null && fwSize == another.fwSize && fwDate == another.fwDate && fwVersion.sourceVersion == another.fwVersion.sourceVersion;
    }

    public override int GetHashCode()
    {
        // Hashes the same three values that Equals compares, so equal headers get equal hashes.
        return HashCode.Combine(fwSize, fwDate, fwVersion.sourceVersion);
    }
}
