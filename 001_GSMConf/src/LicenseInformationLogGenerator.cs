/*
 * Turns license keys and their client statuses into localized log text. The two Create methods
 * group keys by status, look up each status's single and plural templates in one of two tables,
 * and get back a pl per status from the private formatter. That formatter splits long lists of
 * license numbers into lines of at most six. A separate pair of methods builds the start-trigger
 * warning text from each license's ValidUntil date.
 */
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GSMConf
{
    public class LicenseInformationLogGenerator
    {
        /// <summary>
        /// Each entry maps a set of statuses to two templates: index 0 for one license number and
        /// index 1 for several. Lookups scan the keys with Contains rather than indexing, because
        /// array keys compare by reference. Ok, PreWarning and Warning share the same warning
        /// templates.
        /// </summary>
        private readonly Dictionary<LicenseClientStatus[], string[]> _statusMessagesInforationState = new Dictionary<LicenseClientStatus[], string[]>
        {
            {new[] {LicenseClientStatus.NotChecked}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_NotChecked_multi}},
            {new[] {LicenseClientStatus.NotFound}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_NotFound, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_NotFound_multi}},
            {new[] {LicenseClientStatus.Ok, LicenseClientStatus.PreWarning, LicenseClientStatus.Warning}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_Warning, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_Warning_multi}},
            {new[] {LicenseClientStatus.Blocked}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_Blocked, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationState_Blocked_multi}}
        };

        /// <summary>
        /// Has no entry for Ok, PreWarning or Warning, so the action path yields no text for keys
        /// with those statuses.
        /// </summary>
        private readonly Dictionary<LicenseClientStatus[], string[]> _statusMessagesInforationAction = new Dictionary<LicenseClientStatus[], string[]>
        {
            {new[] {LicenseClientStatus.Blocked}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_Blocked_multi}},
            {new[] {LicenseClientStatus.NotFound}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_NotFound_multi}},
            {new[] {LicenseClientStatus.NotChecked}, new[] {ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked, ResourceTextUI.LicenseInformationLogGenerator__statusMessagesInforationAction_NotChecked_multi}}
        };

        public LicenseInformationLogGenerator()
        {
        }

        /// <summary>
        /// Получить информацию от срабатывании триггера старта.(так как у него несколько лицензий
        /// </summary>
        /// <param name="warningBlockedLicnese">List(Id лицензии, дата старта)</param>
        /// <exception cref="NullReferenceException"></exception>
        internal string GetMessageLicenseDateStartWarning(List<ILicenseKey> warningBlockedLicnese)
        {
            // Keyed by license number, so a license listed more than once produces a single entry.
            var warningBlockedLicneseDictionary = new Dictionary<int, DateTime>();
            foreach (var stateLicense in warningBlockedLicnese)
            {
                int licenseId = stateLicense.ServerKey.LicenseNumber;

                // For a repeated license number, the first key wins and later duplicates are
                // skipped, including their ValidUntil check.
                if (!(warningBlockedLicneseDictionary.ContainsKey(licenseId)))
                {
                    if (!(stateLicense.ServerKey.ValidUntil.HasValue))
                    {
                        // A missing ValidUntil on the first key for a license number aborts the
                        // whole message rather than leaving that license out.
                        throw new NullReferenceException(ResourceEnum.LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_ValidUntilNull);
                    }

                    warningBlockedLicneseDictionary[licenseId] = stateLicense.ServerKey.ValidUntil.GetValueOrDefault();
                }
            }

            return GetMessageLicenseDateStartWarning(warningBlockedLicneseDictionary);
        }

        /// <summary>
        /// Получить информацию от срабатывании триггера старта.(так как у него несколько лицензий
        /// </summary>
        /// <param name="licenseBlocked">Какая лицензия заблокирована</param>
        public string GetMessageLicenseDateStartWarning(Dictionary<int, DateTime> licenseBlocked)
        {
            string resultString = null;

            // An empty dictionary falls to the default branch, so the method returns null.
            switch (licenseBlocked.Count)
            {
                case 1:

                    resultString = string.Format(ResourceTextUI.LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning, licenseBlocked.First().Key, licenseBlocked.First().Value);
                    break;
                case var _ when licenseBlocked.Count > 1:

                    // Each license becomes a quoted "number:date" item, and the items are joined
                    // with ", ". For example {5: d1, 9: d2} gives "5:d1", "9:d2" in quotes, with
                    // each date written by DateTime's default string conversion.
                    var arrayLines = licenseBlocked.Select(x => $"\"{x.Key}:{x.Value}\"").ToArray();
                    var joinLines = string.Join(", ", arrayLines);

                    resultString = string.Format(ResourceTextUI.LicenseInformationLogGenerator_GetMessageLicenseDateStartWarning_multi, joinLines);
                    break;

                default:

                    break;
            }

            return resultString;
        }

        /// <summary>
        /// Создать String с информацией о состоянии Лицензий
        /// </summary>
        internal List<pl> CreateTextForLicenseKeys(List<ILicenseKey> licenseKeys)
        {
            if (licenseKeys == null || licenseKeys.Count == 0)
            {
                return null;
            }

            // Groups keys by status and keeps each group's license numbers in input order. Every
            // key's ServerKey is read here, so a key with a null ServerKey throws.
            var licensesForStatuses = licenseKeys.GroupBy(x => x.LicenseClientStatus).ToDictionary(x => x.Key, y => y.Select(z => z.ServerKey.LicenseNumber).ToList());

            List<pl> resultList = new List<pl>();

            foreach (var lKey in licensesForStatuses)
            {
                pl keys = GetTextForLicenceKeys(lKey.Key, lKey.Value);

                // Statuses with no matching template come back null and are dropped, so the list
                // can be shorter than the number of distinct statuses.
                if (keys != null)
                {
                    resultList.Add(keys);
                }
            }

            return resultList;
        }

        public pl GetTextForLicenceKeys(LicenseClientStatus statusLicenseKey, List<int> numberLicenseKey)
        {
            if (numberLicenseKey == null || numberLicenseKey.Count == 0)
            {
                return null;
            }

            // Flattens the templates of every table entry whose status set contains this status.
            // Each status appears in one entry, so this yields the two-element [single, plural]
            // array that the formatter indexes.
            var messageForThisStatus = _statusMessagesInforationState.Where(x => x.Key.Contains(statusLicenseKey)).SelectMany(x => x.Value).ToArray();

            if (!(messageForThisStatus.Any()))
            {
                return null;
            }

            // Wraps the templates in a one-entry dictionary keyed by this status, so the formatter
            // can look them up by status.
            return GetTextForLicenceKeys(statusLicenseKey, numberLicenseKey, new Dictionary<LicenseClientStatus, string[]> { { statusLicenseKey, messageForThisStatus } });
        }

        internal List<pl> CreateTextForLicenseKeysActionSolutions(List<ILicenseKey> licenseKeys)
        {
            if (licenseKeys == null || licenseKeys.Count == 0)
            {
                return null;
            }

            // Same grouping as the state path, but the action table is used downstream.
            var licensesForStatuses = licenseKeys.GroupBy(x => x.LicenseClientStatus).ToDictionary(x => x.Key, y => y.Select(z => z.ServerKey.LicenseNumber).ToList());

            List<pl> resultList = new List<pl>();

            foreach (var lKey in licensesForStatuses)
            {
                pl keys = GetTextForLicenceKeysActionSolutions(lKey.Key, lKey.Value);

                if (keys != null)
                {
                    resultList.Add(keys);
                }
            }

            return resultList;
        }

        public pl GetTextForLicenceKeysActionSolutions(LicenseClientStatus statusLicenseKey, List<int> numberLicenseKey)
        {
            if (numberLicenseKey == null || numberLicenseKey.Count == 0)
            {
                return null;
            }

            // For Ok, PreWarning or Warning this finds nothing, and the method returns null below.
            var messageForThisStatus = _statusMessagesInforationAction.Where(x => x.Key.Contains(statusLicenseKey)).SelectMany(x => x.Value).ToArray();

            if (!(messageForThisStatus.Any()))
            {
                return null;
            }

            return GetTextForLicenceKeys(statusLicenseKey, numberLicenseKey, new Dictionary<LicenseClientStatus, string[]> { { statusLicenseKey, messageForThisStatus } });
        }

        #region приватные методы

        /// <summary>
        /// Функция заменяющая простые сообщения
        /// условие разбиения режется по 6
        /// статусы блокирующие - список
        /// статусы состояний - Не проверено, не найдено, предупреждение
        /// </summary>
        private static pl GetTextForLicenceKeys(LicenseClientStatus statusLicenseKey, List<int> numberLicenseKey, Dictionary<LicenseClientStatus, string[]> messageForStatuses)
        {
            // Returns null when there are no numbers; the public callers already reject this case
            // before getting here.
            if (numberLicenseKey == null || numberLicenseKey.Count == 0)
            {
                return null;
            }

            // A single license gives a pl holding one string built from template 0. Several
            // licenses give a pl holding a list of lines.
            if (numberLicenseKey.Count == 1)
            {
                var resultLicenseNumber = string.Format(messageForStatuses[statusLicenseKey][0], numberLicenseKey.First());

                return new pl(statusLicenseKey, resultLicenseNumber);
            }

            List<string> lines = new List<string>();

            int numberStep = 0;//номер шага

            while (numberStep < numberLicenseKey.Count)
            {
                // Takes at most six numbers per line. For 14 numbers the steps start at 0, 6 and
                // 12 and take 6, 6 and 2 numbers.
                var nextCount = Math.Min(numberLicenseKey.Count - numberStep, 6);
                var numberLicenseForMessage = string.Join(ResourceTextUI.LicenseInformationLogGenerator_GetTextForLicenceKeys_StringSplite, numberLicenseKey.Skip(numberStep).Take(nextCount));

                // A chunk of one number uses the single template. For 13 numbers the chunks are 6,
                // 6 and 1, so the last line uses template 0.
                var messageForOneStep = string.Format(messageForStatuses[statusLicenseKey][(nextCount == 1) ? 0 : 1], numberLicenseForMessage);

                lines.Add(messageForOneStep);

                // Advances by a fixed six; the loop condition ends it once the step passes the
                // count.
                numberStep = numberStep + 6;
            }

            return new pl(statusLicenseKey, lines);
        }
        #endregion
    }
}
