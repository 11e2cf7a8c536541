/*
 * Two license-key services and a message builder work together here. ManagerDeletedLicenseKey asks
 * LicenseAccessChecker for the unusable keys of the unlimited manager and of the list manager, and
 * deletes each key through its own manager with a per-key reason text. It then sends one summary
 * message about the keys that were actually deleted. GeneratorMessageDeletedLicenseKey formats
 * both the per-key reasons and that summary from two lists of license numbers, blocked and
 * date-ended. LicenseInfoGenerator turns license keys into numbered pm rows, flagging start-date
 * warnings and invalid keys and listing each key's device serials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelleRio;
using GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConfLib.License;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>Deletes blocked and expired license keys and reports them.</summary>
    internal class ManagerDeletedLicenseKey
    {
        /// <summary>
        /// The two managers are handled separately because the checker returns a separate list of
        /// unusable keys for each.
        /// </summary>
        private readonly pz _licenseKeyManagerList;
        private readonly LicenseKeyLogic _licenseKeyManagerUnlimited;
        private readonly LicenseAccessChecker _licenseValidationService;
        private readonly GeneratorMessageDeletedLicenseKey _generatorMessageDeletedLicenseKey;
        /// <summary>
        /// Optional callback that receives the summary text; when it is null the summary is only
        /// logged.
        /// </summary>
        private readonly Func<string, Task> _messageDeletedLicense;
        private readonly ILogger _logger;

        internal ManagerDeletedLicenseKey(pz licenseKeyManagerList, LicenseKeyLogic licenseKeyManagerUnlimited, LicenseAccessChecker licenseValidationService, GeneratorMessageDeletedLicenseKey generatorMessageDeletedLicenseKey, Func<string, Task> messageDeletedLicense, ILogger logger)
        {
            _licenseKeyManagerList = licenseKeyManagerList;
            _licenseKeyManagerUnlimited = licenseKeyManagerUnlimited;
            _logger = logger;
            _messageDeletedLicense = messageDeletedLicense;
            _licenseValidationService = licenseValidationService;
            _generatorMessageDeletedLicenseKey = generatorMessageDeletedLicenseKey;
        }

        /// <summary>Deletes the invalid license keys of both managers and reports the deleted ones.</summary>
        internal async Task DeleteInvalidLicensesAsync()
        {
            List<ILicenseKey> invalidUnlimited = _licenseValidationService.GetUnusableUnlimitedKeys();
            List<ILicenseKey> deletedUnlimited = DeleteLicenses(invalidUnlimited, _licenseKeyManagerUnlimited);
            List<ILicenseKey> invalidList = _licenseValidationService.GetUnusableListKeys();
            // Unlimited keys are deleted before list keys, but in the combined result the list
            // keys come first, followed by the unlimited ones.
            List<ILicenseKey> deleted = DeleteLicenses(invalidList, _licenseKeyManagerList).Concat(deletedUnlimited).ToList();
            // Nothing is logged or sent when no key was actually deleted, which includes the case
            // where every deletion was refused by the managers.
            if (deleted.Count > 0)
            {
                await SendMessageDeletedAsync(deleted);
            }
        }

        /// <summary>
        /// Returns only the keys whose deletion the manager confirmed by returning true. Refused
        /// keys are dropped without a log entry, and an empty input gives an empty list.
        /// </summary>
        private List<ILicenseKey> DeleteLicenses(List<ILicenseKey> licenseKeys, LicenseKeyLogicAbstractions licenseKeyManager)
        {
            List<ILicenseKey> deleted = new List<ILicenseKey>();
            foreach (ILicenseKey licenseKey in licenseKeys)
            {
                // The reason is built for each key before its deletion, because the checker is
                // asked about that key's state.
                string message = GetMessageDeleted(licenseKey);
                if (licenseKeyManager.DeleteReasonLicense(licenseKey.ServerKey.LicenseNumber, message))
                {
                    deleted.Add(licenseKey);
                }
            }
            return deleted;
        }

        /// <summary>
        /// Builds a reason text for a single number. The first check that holds decides whether the
        /// number goes into the generator's first (blocked) list or its second (date-ended) list.
        /// If neither check holds, null is returned and passed on as the reason.
        /// </summary>
        private string GetMessageDeleted(ILicenseKey licenseKey)
        {
            int licenseNumber = licenseKey.ServerKey.LicenseNumber;
            string message = null;
            if (_licenseValidationService.IsKeyEnabled(licenseKey))
            {
                message = _generatorMessageDeletedLicenseKey.GetMessageDeleted(new List<int> { licenseNumber }, new List<int>());
            }
            else if (!_licenseValidationService.IsKeyCurrent(licenseKey))
            {
                message = _generatorMessageDeletedLicenseKey.GetMessageDeleted(new List<int>(), new List<int> { licenseNumber });
            }
            return message;
        }

        /// <summary>
        /// Recomputes both categories for the whole batch from the checker. A key that is neither
        /// valid nor current appears in both lists, and a batch with no key in either list gives an
        /// empty text, which is still logged and sent.
        /// </summary>
        private async Task SendMessageDeletedAsync(List<ILicenseKey> licenseKeys)
        {
            List<int> licenseNumberBlocked = licenseKeys
                .Where(x => !_licenseValidationService.IsKeyValid(x))
                .Select(x => x.ServerKey.LicenseNumber)
                .ToList();
            List<int> licenseNumberDateEnding = licenseKeys
                .Where(x => !_licenseValidationService.IsKeyCurrent(x))
                .Select(x => x.ServerKey.LicenseNumber)
                .ToList();

            string message = _generatorMessageDeletedLicenseKey.GetMessageDeleted(licenseNumberBlocked, licenseNumberDateEnding);
            _logger.LogWarning(message);

            // The callback is optional, and the warning above is written whether or not it is set.
            if (_messageDeletedLicense == null)
            {
                return;
            }
            await _messageDeletedLicense(message);
        }
    }

    /// <summary>Builds the message about deleted license keys.</summary>
    public class GeneratorMessageDeletedLicenseKey
    {
        /// <summary>
        /// Generates a message based on the deleted license keys.
        /// </summary>
        /// <param name="licenseNumberBlocked">Numbers of the blocked licenses.</param>
        /// <param name="licenseNubmerDateEnding">Numbers of the licenses whose renewal date has ended.</param>
        /// <returns>The generated message.</returns>
        public string GetMessageDeleted(List<int> licenseNumberBlocked, List<int> licenseNubmerDateEnding)
        {
            string messageBlocked = null;
            // Exactly one number uses the singular format. Two or more numbers use the plural
            // format with the numbers joined by a separator, and an empty list leaves the part
            // null.
            if (licenseNumberBlocked.Count == 1)
            {
                messageBlocked = string.Format(ResourceTextUI.GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked, licenseNumberBlocked.First());
            }
            else if (licenseNumberBlocked.Count > 1)
            {
                string codes = string.Join(afo.ftj(5602), licenseNumberBlocked);
                messageBlocked = string.Format(ResourceTextUI.GeneratorMessageDeletedLicenseKey_GetMessageDeleted_Blocked_multi, codes);
            }

            string messageDateEnding = null;
            if (licenseNubmerDateEnding.Count == 1)
            {
                messageDateEnding = string.Format(ResourceTextUI.GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd, licenseNubmerDateEnding.First());
            }
            else if (licenseNubmerDateEnding.Count > 1)
            {
                string codes = string.Join(afo.ftj(5602), licenseNubmerDateEnding);
                messageDateEnding = string.Format(ResourceTextUI.GeneratorMessageDeletedLicenseKey_GetMessageDeleted_dataEnd_multi, codes);
            }

            // The result is the blocked part alone, the date-ended part alone, or both with extra
            // text around the second part. For example, blocked {12} and ended {3, 5} give the
            // singular blocked text for 12, then the plural ended text for 3 and 5. Two empty
            // lists give an empty string, never null.
            string message = string.Empty;
            if (!string.IsNullOrWhiteSpace(messageBlocked))
            {
                message += messageBlocked;
            }
            if (!string.IsNullOrWhiteSpace(messageDateEnding))
            {
                // This branch is taken when there is no blocked part, so the date-ended part
                // stands alone without the surrounding text.
                if (string.IsNullOrWhiteSpace(message))
                {
                    message += messageDateEnding;
                }
                else
                {
                    message = message + afo.ftj(5607) + messageDateEnding + afo.ftj(5604);
                }
            }
            return message;
        }
    }

    /// <summary>Builds the license information rows shown to the user.</summary>
    internal class LicenseInfoGenerator
    {
        internal LicenseInfoGenerator()
        {
        }

        /// <summary>
        /// Gets a list of license information based on the provided license keys, date warnings and invalid licenses.
        /// </summary>
        /// <param name="licenseKeys">The list of license keys.</param>
        /// <param name="licenseDateStartWarning">The license keys with start dates after the current date.</param>
        /// <param name="licenseInvalid">The invalid license keys.</param>
        /// <returns>The list of license information.</returns>
        internal List<pm> GetLicenseInfoList(List<ILicenseKey> licenseKeys, List<ILicenseKey> licenseDateStartWarning, List<ILicenseKey> licenseInvalid)
        {
            // Null or empty input gives a new empty list rather than null.
            if (licenseKeys == null || licenseKeys.Count <= 0)
            {
                return new List<pm>();
            }

            List<pm> result = new List<pm>();
            for (int index = 0; index < licenseKeys.Count; index++)
            {
                // Row numbers are 1-based and follow the order of licenseKeys.
                pm info = GetLicenseInfo(licenseKeys[index], index + 1, licenseDateStartWarning, licenseInvalid);
                result.Add(info);
            }
            return result;
        }

        private pm GetLicenseInfo(ILicenseKey licenseKey, int number, List<ILicenseKey> licenseDateStartWarning, List<ILicenseKey> licenseInvalid)
        {
            pm info = new pm();
            info.fwk = number.ToString();
            info.fwu = licenseKey.ServerKey;
            info.fwl = licenseKey.LicenseReaderData.LicenseName;
            info.fwp = licenseKey.LicenseKeyPath.LicensePath;
            // The flag records only whether a backup path is set; it does not check whether the
            // file exists.
            info.fwq = licenseKey.LicenseKeyPath.LicenseBackupPath != null;
            // Membership is tested with List.Contains, so ILicenseKey equality decides both
            // flags. A null list leaves its flag false.
            info.fwr = licenseDateStartWarning != null && licenseDateStartWarning.Contains(licenseKey);
            info.fwt = licenseInvalid != null && licenseInvalid.Contains(licenseKey);

            List<List<int>> serialGroups = new List<List<int>>();
            ServerKey.ServerKeyDevices devices = licenseKey.ServerKey.Devices;
            // Keys with no devices or with an empty serial array get an empty fwm.
            bool hasSerials = devices != null && devices.Serials.Length != 0;
            if (hasSerials)
            {
                // Serials are sorted on a copy and split into runs of consecutive numbers. For
                // example, {7, 3, 4, 9} sorts to 3, 4, 7, 9 and gives the groups [3, 4], [7], [9].
                // A repeated serial also starts a new group, because it is not the previous value
                // plus one.
                List<int> serials = licenseKey.ServerKey.Devices.Serials.ToList();
                serials.Sort();
                serialGroups.Add(new List<int>());
                serialGroups[0].Add(serials[0]);
                if (serials.Count > 1)
                {
                    int groupIndex = 0;
                    for (int i = 1; i < serials.Count; i++)
                    {
                        if (serials[i] != serials[i - 1] + 1)
                        {
                            serialGroups.Add(new List<int>());
                            groupIndex++;
                        }
                        serialGroups[groupIndex].Add(serials[i]);
                    }
                }
            }

            // The groups are flattened again, so fwm holds every sorted serial as text; the
            // example above gives "3", "4", "7", "9".
            info.fwm = serialGroups.SelectMany(x => x).Select(x => x.ToString()).ToArray();
            info.fwo = LicenseKeyEnumToString.GetLicenseTypeKeyString(licenseKey.ActivityKind);
            // The status text is set only when ServerKey is present; otherwise fwn keeps the value
            // a new pm starts with.
            if (licenseKey.ServerKey != null)
            {
                info.fwn = LicenseKeyEnumToString.GetLicenceStatusString(licenseKey.LicenseClientStatus);
            }
            return info;
        }
    }
}
