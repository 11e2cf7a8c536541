/*
 * Parses trimmed text as an integer and clamps it into min..max, reporting whether parsing
 * succeeded and whether clamping moved the number.
 */
namespace GSMConf.Domain.Validation
{
    /// <summary>
    /// Проверка целого числа из текста на диапазон [min; max]
    /// </summary>
    public static class IntValidation
    {
        public static ValidationValue<int> ValidateValue(string value, int min, int max)
        {
            if (!int.TryParse(value?.Trim(), out int number))
            {
                return new ValidationValue<int>(default, false, false);
            }
            // For min 1 and max 10, "15" gives 10 with IsChanged true.
            int result = number < min ? min : number > max ? max : number;
            return new ValidationValue<int>(result, true, result != number);
        }
    }
}
