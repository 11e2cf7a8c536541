using System;
using System.IO;
using GSMConf.Domain.License.Models;

internal partial class LicenseLogService
{
    internal void DeleteLicenseLog(int licenseNumber, LicenseSimpleType licenseSimpleType, string description)
    {
        var log = new LicenseLog(licenseNumber, DateTime.Now, description, LicenseLogOperation.Deleted, licenseSimpleType);
        licenseLogStorage.AddLicenseLog(log);
        SaveLog();
    }

    /// <summary>
    /// Reads the target log through a copy, for when another handle keeps the file itself from
    /// being read. A failure on the copy ends in ElserLog.
    /// </summary>
    private void LoadFileLogs()
    {
        string copyPath = null;
        try
        {
            copyPath = Path.GetTempFileName();
            File.Copy(pathLogFile, copyPath, true);
            LoadFileLogs(copyPath);
        }
        catch (Exception ex)
        {
            ElserLog(ex);
        }
        finally
        {
            if (copyPath != null && File.Exists(copyPath))
            {
                File.Delete(copyPath);
            }
        }
    }
}
