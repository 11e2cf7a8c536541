namespace GSMConf.Domain.Validation
{
    /// <summary>
    /// Итог проверки введённого числа на диапазон
    /// </summary>
    public class ValidationValue<T>
    {
        public ValidationValue(T value, bool isNotNullValue, bool isChanged)
        {
            Value = value;
            IsNotNullValue = isNotNullValue;
            IsChanged = isChanged;
        }

        /// <summary>
        /// Число, приведённое в диапазон
        /// </summary>
        public T Value { get; }

        /// <summary>
        /// Текст удалось прочитать как число
        /// </summary>
        public bool IsNotNullValue { get; }

        /// <summary>
        /// Число было вне диапазона и заменено ближайшей границей
        /// </summary>
        public bool IsChanged { get; }
    }
}
