/*
 * Writes license diagnostics to an injected ILogger, using text built by a
 * LicenseInformationLogGenerator from a list of ILicenseKey. Each public entry point asks the
 * generator for messages, then logs them line by line at a level picked from a
 * LicenseClientStatus. PrintLicenseStatus and PrintLicenseBlockedMessages walk the dcs strings of
 * each pl entry and map its dcr status through two different private helpers, so the same status
 * can log at different levels. The class holds no state beyond the logger and generator passed to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using GSMConf;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using Microsoft.Extensions.Logging;

internal class PrinterInformationLicense
{
    private readonly LicenseInformationLogGenerator _logGenerator;
    private readonly ILogger _logger;
    internal PrinterInformationLicense(ILogger logger, LicenseInformationLogGenerator licenseInformationLogGenerator)
    {
        _logger = logger;
        _logGenerator = licenseInformationLogGenerator;
    }
    /// <summary>
    /// A null message means there is nothing to warn about. Any exception from the generator or
    /// logger is caught and logged as an error, so this call never throws to the caller, unlike the
    /// two methods below.
    /// </summary>
    internal void PrintLicenseDateStartWarning(List<ILicenseKey> licenseKeys)
    {
        try
        {
            string message = _logGenerator.GetMessageLicenseDateStartWarning(licenseKeys);

            if (message != null)
            {
                _logger.LogWarning(message);
            }
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, ResourceTextUI.PrinterInformationLicense_PrintLicenseDateStartWarning_Exception);
        }
    }

    /// <summary>
    /// A null or empty key list, or an empty generator result, returns without logging anything.
    /// Null lines are skipped inside LogMessage.
    /// </summary>
    internal void PrintLicenseStatus(List<ILicenseKey> licenseKeys)
    {
        if (licenseKeys == null || licenseKeys.Count is 0)
        {
            return;
        }

        List<pl> messages = _logGenerator.CreateTextForLicenseKeys(licenseKeys);
        if (messages == null || messages.Count is 0)
        {
            return;
        }

        foreach (pl licenseMessage in messages)
        {
            string[] lines = licenseMessage.dcs;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                LogMessage(licenseMessage.dcr, line);
            }
        }
    }

    /// <summary>
    /// Only PreWarning and Warning log as warnings. Every other status, Ok included, logs as an
    /// error, unlike LogMessage, which logs Ok as information.
    /// </summary>
    private void LogBlockedMessage(pl licenseBlockedMessage, string message)
    {
        if (message == null)
        {
            return;
        }

        if (licenseBlockedMessage.dcr == LicenseClientStatus.PreWarning)
        {
            _logger.LogWarning(message);
            return;
        }

        if (licenseBlockedMessage.dcr == LicenseClientStatus.Warning)
        {
            _logger.LogWarning(message);
            return;
        }

        _logger.LogError(message);
    }

    /// <summary>
    /// Walks the same way as PrintLicenseStatus but uses the action-solution texts and
    /// LogBlockedMessage's level mapping.
    /// </summary>
    internal void PrintLicenseBlockedMessages(List<ILicenseKey> licenseKeys)
    {
        if (licenseKeys == null || licenseKeys.Count is 0)
        {
            return;
        }

        List<pl> messages = _logGenerator.CreateTextForLicenseKeysActionSolutions(licenseKeys);
        if (messages == null || messages.Count is 0)
        {
            return;
        }

        foreach (pl licenseMessage in messages)
        {
            string[] lines = licenseMessage.dcs;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                LogBlockedMessage(licenseMessage, line);
            }
        }
    }

    private void LogMessage(LicenseClientStatus licenseClientStatus, string message)
    {
        if (message == null)
        {
            return;
        }

        // For example, Ok logs as information and Blocked as an error. A status not listed throws
        // ArgumentOutOfRangeException, which PrintLicenseStatus does not catch, so it reaches that
        // method's caller.
        switch (licenseClientStatus)
        {
            case LicenseClientStatus.NotChecked:
            case LicenseClientStatus.NotFound:
            case LicenseClientStatus.Blocked:
                _logger.LogError(message);

                break;
            case LicenseClientStatus.Ok:
                _logger.LogInformation(message);

                break;
            case LicenseClientStatus.PreWarning:
            case LicenseClientStatus.Warning:
                _logger.LogWarning(message);

                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
