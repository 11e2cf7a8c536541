/*
 * Queries the license server for the status of each given license key, one key at a time, and
 * writes each answer into the key's LicenseClientStatus, recording every applied change in
 * UpdatedLicenseKeys for the log. UpdateLicenseStatus is the entry point. It clears that list and
 * runs ExecuteUpdateLicenseStatus, then either resets the batch to NotChecked when the server
 * proved unreachable or reports which keys changed. Every status write goes through SetStatus,
 * which consults IsUpdateTooFrequent. That check reads one stopwatch shared by all keys and
 * restarted on each successful response, so a recent success for any key keeps hourly keys from
 * falling back to NotChecked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ServerKey;
using GSMConf.Domain;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.SystemUtils.Other;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace IntegrationService.Managers.License
{

    internal partial class InspectorUpdatesStatusLicense
    {
        /// <summary>
        /// Three hours (10,800,000 / 3,600,000 ms per hour). Within this span after the last
        /// successful response, an hourly key is not moved to NotChecked.
        /// </summary>
        internal const int MinStatusUpdateDelayMilliseconds = 10800000;

        /// <summary>
        /// Информация о JalvoNor, чьи лицензии обновляются.
        /// </summary>
        internal List<ILicenseKey> UpdatedLicenseKeys;

        /// <summary>
        /// Запрашивающий лицензии для сервера.
        /// </summary>
        private readonly GSMConfLicense _licenseRequester;

        /// <summary>
        /// Read by UpdateLicenseStatus after the batch to choose between resetting all keys and
        /// reporting the changes.
        /// </summary>
        private bool _isConnected;

        /// <summary>
        /// Measures the time since the most recent successful response for any key, not per key.
        /// IsUpdateTooFrequent treats a stopped watch as meaning no success yet.
        /// </summary>
        private Stopwatch _lastSuccessStopwatch;

        private readonly ILogger _logger;

        internal InspectorUpdatesStatusLicense(GSMConfLicense requestingLicenseForServer, ILogger logger)
        {
            _licenseRequester = requestingLicenseForServer!;

            _logger = logger;

            UpdatedLicenseKeys = new();

            _lastSuccessStopwatch = Stopwatch.StartNew();
            // Reset stops the freshly started watch at zero, so IsRunning stays false and nothing
            // is throttled until ProcessLicenseStatusResponse first restarts it.
            _lastSuccessStopwatch.Reset();
        }

        /// <summary>
        /// Обновляет статус лицензий.
        /// </summary>
        /// <param name="licenseKeys">Информация о обновляемых лицензиях.</param>
        internal async Task UpdateLicenseStatus(List<ILicenseKey> licenseKeys)
        {
            // Cleared before the null check, so an empty call also leaves no entries from an
            // earlier batch.
            UpdatedLicenseKeys.Clear();
            if (licenseKeys is null || licenseKeys.Count == 0) return;

            PrintInformationStartUpdateLicenseStatus(licenseKeys);

            await ExecuteUpdateLicenseStatus(licenseKeys);

            if (_isConnected is false)
            {
                // After a disconnection, every key of the batch is pushed toward NotChecked,
                // including keys the loop never reached. SetStatus may still keep hourly keys if a
                // success was seen within three hours.
                ResetLicenseStatuses(licenseKeys);

                // The message lists UpdatedLicenseKeys, which now holds changes from both the
                // partial loop and the reset. A key changed by a response and then reset appears
                // twice.
                PrintInformationEndIncorrectUpdateLicenseStatus(licenseKeys);

                Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_UpdateLicenseStatus_UnconnectedWarning);
                return;
            }

            // An empty list means every answered key either already had the returned status or had
            // its change held back.
            if (UpdatedLicenseKeys.Count > 0)
            {
                PrintInformationEndCorrectUpdateLicenseStatus(licenseKeys);
            }
            else
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_UpdateLicenseStatus_MissUpdated);
            }
        }

        private void PrintInformationEndCorrectUpdateLicenseStatus(List<ILicenseKey> licenseKeys)
        {
            // Lists the keys actually changed in this batch rather than the keys passed in, joined
            // with a semicolon. For example, two changed keys A and B give "A;B" and the plural
            // message.
            var licenseNumbersString = string.Join
                (
                 Strings.Symbol_semicolon,
                 UpdatedLicenseKeys!.Select(x => x.ServerKey.LicenseNumber)
                 );
            if (UpdatedLicenseKeys.Count == 1)
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus,
                    licenseNumbersString);
            }
            else
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationEndCorrectUpdateLicenseStatus_multi,
                    licenseNumbersString);
            }
        }

        private void PrintInformationEndIncorrectUpdateLicenseStatus(List<ILicenseKey> licenseKeys)
        {
            // Same joining as the success report. The singular or plural message is chosen by the
            // number of changed keys.
            var licenseNumbersString = string.Join
                (
                 Strings.Symbol_semicolon,
                 UpdatedLicenseKeys!.Select(x => x.ServerKey.LicenseNumber)
                 );
            if (UpdatedLicenseKeys.Count == 1)
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus,
                    licenseNumbersString);
            }
            else
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogInformation(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_PrintInformationEndIncorrectUpdateLicenseStatus_multi,
                    licenseNumbersString);
            }
        }

        /// <summary>
        /// Запрашивает статус лицензий у сервера.
        /// </summary>
        /// <param name="licenseKeys">Информация о обновляемых лицензиях.</param>
        private async Task ExecuteUpdateLicenseStatus(List<ILicenseKey> licenseKeys)
        {
            // Only a HttpResponseExceptionRetryHandlerExtends clears this flag. It also stops the
            // loop, so the remaining keys are not queried.
            _isConnected = true;
            foreach (var licenseKey in licenseKeys)
            {
                try
                {
                    using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30));
                    // Keys are queried one after another, so a slow answer delays every key after
                    // it in the batch.
                    var response = await _licenseRequester.GetLicenseStatus(licenseKey.ServerKey);

                    // Without a valid access token the response is ignored and the key is
                    // handled like one with no answer.
                    if (!_licenseRequester.IsTemporality)
                    {
                        // The three-hour rule is checked here, ahead of SetStatus, to pick which
                        // of the two warnings to log.
                        if (IsUpdateTooFrequent(licenseKey, LicenseClientStatus.NotChecked) is false)
                        {
                            SetStatus(licenseKey, LicenseClientStatus.NotChecked);
                            Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                                GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken_setStatus,
                                licenseKey.ServerKey?.LicenseNumber,
                                LicenseKeyEnumToString.GetLicenceStatusString(LicenseClientStatus.NotChecked));
                        }
                        else
                        {
                            Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                            GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_incorrectToken,
                            licenseKey.ServerKey?.LicenseNumber);
                        }
                        continue;
                    }
                    // A null answer is handled like the token case: the key goes to NotChecked
                    // unless held back, then the loop moves on to the next key.
                    if (response is null)
                    {
                        if (IsUpdateTooFrequent(licenseKey, LicenseClientStatus.NotChecked) is false)
                        {
                            SetStatus(licenseKey, LicenseClientStatus.NotChecked);
                            Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                                GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse_setStatus,
                                licenseKey.ServerKey?.LicenseNumber,
                                LicenseKeyEnumToString.GetLicenceStatusString(LicenseClientStatus.NotChecked));
                        }
                        else
                        {
                            Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                                GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_notResponse,
                                licenseKey.ServerKey?.LicenseNumber);
                        }
                        continue;
                    }

                    ProcessLicenseStatusResponse(response, licenseKey);
                }
                catch (HttpResponseExceptionRetryHandlerExtends exc)
                {
                    Microsoft.Extensions.Logging.LoggerExtensions.LogDebug(_logger,
                    exc,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_Exception,
                    licenseKey.ServerKey?.LicenseNumber);
                    // Once it is thrown, the server is treated as unreachable for the whole batch.
                    _isConnected = false;
                    break;
                }
                catch (OperationCanceledException)
                {
                    // A cancellation skips only this key. Its status stays as it was and the loop
                    // continues.
                    Microsoft.Extensions.Logging.LoggerExtensions.LogWarning(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_OperationCanceledException,
                    licenseKey.ServerKey?.LicenseNumber);
                }
                catch (Exception exc)
                {
                    // Any other failure is logged and likewise leaves the key unchanged without
                    // stopping the loop.
                    Microsoft.Extensions.Logging.LoggerExtensions.LogError(_logger,
                    exc,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_EcecuteUpdateLicenseStatus_Exception,
                    licenseKey.ServerKey?.LicenseNumber);
                }
            }
        }

        /// <summary>
        /// Обновляет события спроса лицензии.
        /// </summary>
        private void ProcessLicenseStatusResponse(GetLicenseStatusResponse response, ILicenseKey licenseKey)
        {
            // Returns without touching the timestamp or the timer when there is no response.
            if (response is null) return;

            // The timestamp is stored and the shared timer restarted before the status is set, so
            // the success counts even when the status itself does not change.
            licenseKey.LicenseReaderData.LastSuccessSession = DateTime.UtcNow;

            RestartLastSuccessTimer();

            SetStatus(licenseKey, response.LicenseStatus);
        }

        /// <summary>
        /// Обновляет статус лицензий у запросивших.
        /// </summary>
        public void ResetLicenseStatuses(List<ILicenseKey> licenseKeys)
        {
            // Each key goes through SetStatus. Keys already NotChecked and throttled hourly keys
            // are left alone, and each changed key is added to UpdatedLicenseKeys.
            foreach (var licenseKey in licenseKeys)
            {
                SetStatus(licenseKey, LicenseClientStatus.NotChecked);
            }
        }

        private void SetStatus(ILicenseKey licenseKey, LicenseClientStatus licenseClientStatus)
        {
            // An equal status returns first: nothing is logged and the key is not added to
            // UpdatedLicenseKeys.
            if (licenseKey.LicenseClientStatus == licenseClientStatus) return;
            if (IsUpdateTooFrequent(licenseKey, licenseClientStatus))
            {
                // Only a move to NotChecked can reach this branch, which is why the NotChecked
                // text is logged together with the stopwatch.
                Microsoft.Extensions.Logging.LoggerExtensions.LogDebug(_logger,
                    GSMConf.ResourceTextUI.InspectorUpdatesStatusLicense_SetStatus_newerStatusLessTenMinutesAgo_status,
                    LicenseKeyEnumToString.GetLicenceStatusString(LicenseClientStatus.NotChecked),
                    _lastSuccessStopwatch);
                return;
            }
            licenseKey.LicenseClientStatus = licenseClientStatus;
            // One entry per applied change. This list is what the end-of-batch report prints.
            UpdatedLicenseKeys!.Add(licenseKey);
        }

        private void RestartLastSuccessTimer()
        {
            _lastSuccessStopwatch.Restart();
        }

        /// <summary>
        /// Проверяет задержку между обновлениями состояний лицензий. <br/>
        /// Для избежания слишком частых обновлений лицензий.
        /// </summary>
        private bool IsUpdateTooFrequent(ILicenseKey licenseKey, LicenseClientStatus licenseClientStatus)
        {
            // Only a move to NotChecked for a UniqueMobileHours key can be held back. Every other
            // target status or activity kind passes.
            bool isNotCheckedForHourlyKey =
                licenseClientStatus is LicenseClientStatus.NotChecked
                && licenseKey.ActivityKind is ServerKey.LicenseActivityKind.UniqueMobileHours;

            int delayMilliseconds = MinStatusUpdateDelayMilliseconds;

            // A watch that has never been restarted is not running, so before the first success
            // this is false.
            bool isRecentSuccess = (_lastSuccessStopwatch.IsRunning && _lastSuccessStopwatch.ElapsedMilliseconds < delayMilliseconds);

            // Example: an hourly key going to NotChecked one hour after the last success has
            // 3,600,000 < 10,800,000 ms elapsed, so this returns true and the old status is kept.
            // After four hours (14,400,000 ms) it returns false and the change goes through.
            return isNotCheckedForHourlyKey & isRecentSuccess;
        }
    }
}
