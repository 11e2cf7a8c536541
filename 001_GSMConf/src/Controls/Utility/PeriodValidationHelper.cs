/*
 * Extension helpers that range-check a period string before it is used. Zero can bypass the check,
 * and a value moved to a bound is logged with the caller's message and returned as text.
 */
using GSMConf.Domain.Validation;
using Microsoft.Extensions.Logging;
using System.Globalization;

namespace GSMConf.Controls.Utility
{
    public static class PeriodValidationHelper
    {
        public static string GetVerifiedPeriodValueInt(this string period, int min, string message, int max,
            bool isAllowZero = true)
        {
            // With isAllowZero, a zero is returned as typed even when min is above zero; for
            // example, min 10 keeps "0" rather than turning it into "10".
            if (isAllowZero && int.TryParse(period, out int zeroOrLess) && zeroOrLess == 0)
            {
                return period;
            }

            // Out-of-range input is logged and replaced by the nearest bound; unparsable text is
            // returned unchanged.
            var vres = IntValidation.ValidateValue(period, min, max);
            if (vres.IsNotNullValue && vres.IsChanged)
            {
                MainForm.logger.LogWarning(ResourceTextUI.PeriodValidationHelper_GetVerifiedPeriodValueInt_ChangeData, message, vres.Value);
                return vres.Value.ToString();
            }
            return period;
        }

        public static string GetVerifiedPeriodValueFloat(string period, float min, string message, float max,
            bool isAllowZero = true)
        {
            // The zero test truncates to int, so any value strictly between -1 and 1, such as
            // "0.5", counts as zero and skips the range check.
            if (isAllowZero && float.TryParse(period, out float zeroOrLess) && ((int)zeroOrLess) == 0)
            {
                return period;
            }

            var vres = FloatValidation.ValidateValue(period, min, max);
            if (vres.IsNotNullValue && vres.IsChanged)
            {
                MainForm.logger.LogWarning(ResourceTextUI.PeriodValidationHelper_GetVerifiedPeriodValueFloat_Change, message, vres.Value);
                // Invariant culture keeps a dot decimal separator whatever the UI locale.
                return vres.Value.ToString(CultureInfo.InvariantCulture);
            }
            return period;
        }
    }
}
