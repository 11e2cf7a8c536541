using GSMConf.Domain;

namespace GSMConf.Controls.ControlAssistant;

/// <summary>
/// Интерфейс для адаптивных моделей датчиков.
/// </summary>
public interface ISensorAdaptive
{
    /// <summary>
    /// Проверка, что установка индекса сразу после сброса.
    /// </summary>
    /// <param name="indexSensor">Индекс</param>
    /// <returns>Установка индекса</returns>
    bool IsNotDefault(int indexSensor);

    /// <summary>
    /// Проверка, что индекс адаптивного датчика есть в массиве параметров.
    /// </summary>
    /// <param name="message">Сообщение</param>
    /// <param name="needIndex">Параметр accessParams</param>
    /// <param name="indexSensor">Индекс</param>
    /// <returns>Флаг наличия</returns>
    bool ContainsParam(string message, LueDataType<int> needIndex, int indexSensor);
}
