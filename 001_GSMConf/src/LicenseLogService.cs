/*
 * Keeps a JSON log of license create and update operations in a file inside the license directory.
 * The constructor first resolves and creates the file, then loads the stored entries into a
 * LicenseLogStorage. Every write appends one entry in memory and rewrites the whole file. Failures
 * while finding, loading or saving the file are logged, not thrown. Loading also ensures the
 * service keeps a storage object, falling back to an empty one, so later calls keep working in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GSMConf;
using GSMConf.Domain.License.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

internal partial class LicenseLogService
{
    private const string fileLogName = "license_log.json";
    private readonly string directoryLicense;
    private readonly ILogger logger;
    
    private LicenseLogStorage licenseLogStorage;
    private string pathLogFile;

    internal LicenseLogService(string pathLicenseDirectory, ILogger logger)
    {
        directoryLicense = pathLicenseDirectory;
        this.logger = logger;
        // Order matters: LoadFileLogs reads pathLogFile, which only FindTargetLogFile sets. If
        // that step failed, the path stays null, File.Exists returns false, and an empty storage
        // is used.
        FindTargetLogFile();
        LoadFileLogs(pathLogFile);
    }

    /// <summary>
    /// Найти по директории лицензии целевой файл для логирования
    /// </summary>
    private void FindTargetLogFile()
    {
        try
        {
            FileInfo fileLog = new(Path.Combine(directoryLicense, fileLogName));
            if (fileLog.Directory.Exists == false)
            {
                fileLog.Directory.Create();
            }

            if (fileLog.Exists == false)
            {
                // Creates an empty file and closes it at once, so later reads and writes find it.
                using var stream = fileLog.Create();
            }

            pathLogFile = fileLog.FullName;
        }
        catch (Exception ex)
        {
            logger.LogError(ResourceTextUI.LicenseOperationLog_FindFilePath_Exception + ex.Message);
            logger.LogDebug(ex, ResourceTextUI.LicenseOperationLog_FindFilePath_Exception);
        }
    }

    private void LoadFileLogs(string logPath)
    {
        try
        {
            // A freshly created file is empty, so DeserializeObject returns null for its content.
            // The null-coalescing step then gives an empty storage.
            if (File.Exists(logPath) == false)
            {
                licenseLogStorage = new LicenseLogStorage();
                return;
            }

            // FileShare.ReadWrite lets the read proceed while another handle has the file open for
            // writing.
            using var streamLog = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var readerStream = new StreamReader(streamLog, GSMConf.Domain.Device.EncodingDevice.UTF8);
            var logStorage = JsonConvert.DeserializeObject<LicenseLogStorage>(readerStream.ReadToEnd());

            licenseLogStorage = logStorage ?? new LicenseLogStorage();
        }
        catch (IOException ex)
        {
            // An IOException on the service's own log path is handed to the parameterless
            // LoadFileLogs overload. Any other path falls through to ElserLog.
            if (logPath == pathLogFile)
            {
                LoadFileLogs();
            }
            else
            {
                ElserLog(ex);
            }
        }
        catch (Exception ex)
        {
            ElserLog(ex);
        }
    }

    private void ElserLog(Exception ex)
    {
        logger.LogError(ResourceTextUI.LicenseOperationLog_ExeptionLoadFIle_Exception, ex.Message);
        logger.LogDebug(ex, ResourceTextUI.LicenseOperationLog_ExeptionLoadFIle_Exception); 
             
        // An already loaded storage is kept, and only a missing one is replaced with an empty one.
        if (licenseLogStorage == null)
        {
            licenseLogStorage = new LicenseLogStorage();
        }
    }

    private void SaveLog()
    {
        try
        {
            string exportString = JsonConvert.SerializeObject(licenseLogStorage, Formatting.Indented);
            // FileMode.Create truncates the file, so each save writes the full storage as indented
            // JSON. FileShare.None blocks other access during the write.
            using var stream = new FileStream(pathLogFile, FileMode.Create, FileAccess.Write, FileShare.None);
            using var writer = new StreamWriter(stream, GSMConf.Domain.Device.EncodingDevice.UTF8);
            writer.Write(exportString);
        }
        catch (Exception ex)
        {
            logger.LogError(ResourceTextUI.LicenseOperationLog_SaveFileLog_Exception + ex.Message);
            logger.LogDebug(ex, ResourceTextUI.LicenseOperationLog_SaveFileLog_Exception);
        }
    }

    internal void UpdateLicenseLog(int licenseNumber, LicenseSimpleType licenseSimpleType, string description)
    {
        // The timestamp is local time taken when the entry is made, and the file is saved
        // immediately after.
        var log = new LicenseLog(licenseNumber, DateTime.Now, description, LicenseLogOperation.Updated, licenseSimpleType);
        licenseLogStorage.AddLicenseLog(log);
        SaveLog();
    }    

    internal void CreateLicenseLog(int licenseNumber, LicenseSimpleType licenseSimpleType, string description)
    {
        var log = new LicenseLog(licenseNumber, DateTime.Now, description, LicenseLogOperation.Created, licenseSimpleType);
        licenseLogStorage.AddLicenseLog(log);
        SaveLog();
    }

    internal List<LicenseLog> GetLicenseLogs()
    {
        // Callers receive a new list, so adding or removing items does not change the stored log.
        // The entries themselves are shared.
        return new List<LicenseLog>(licenseLogStorage.LicenseLogs);
    }
}
