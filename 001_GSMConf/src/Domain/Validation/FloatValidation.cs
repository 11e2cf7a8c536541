using System.Globalization;

namespace GSMConf.Domain.Validation
{
    /// <summary>
    /// Проверка дробного числа из текста (через точку или запятую) на диапазон [min; max]
    /// </summary>
    public static class FloatValidation
    {
        public static ValidationValue<float> ValidateValue(string value, float min, float max)
        {
            if (!float.TryParse(value?.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
            {
                return new ValidationValue<float>(default, false, false);
            }
            float result = number < min ? min : number > max ? max : number;
            return new ValidationValue<float>(result, true, result != number);
        }
    }
}
