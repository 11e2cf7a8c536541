using System;
using System.Net.NetworkInformation;
using System.Reflection;


using GSMConf.Configs;
using GSMConf.Domain;

namespace GSMConf.Configs
{
  /// <summary>
  /// Builds device commands from the CommandIdAttribute on a method or property; every overload
  /// ends in BaseConfig.MakeIndexedCommandIfNeed.
  /// </summary>
  public static class CommandExtensions
  {
    /// <summary>
    /// Получить команду с индексом для метода 
    /// </summary>
    /// <param name = "type">полный путь метода</param>
    /// <param name = "methodName">имя метода</param>
    /// <param name = "index">индекс</param>
    /// <param name = "commandOverride">Перекрншпние значение команды</param>
    /// <param name = "parentIndex"> Родительский порядковый номер команды</param>
    /// <returns>команда с порядковым номером</returns>
    /// <exception cref = "ArgumentNullException">отсутсвуют аргументы</exception>
    /// <exception cref = "ArgumentException">Нет такого метода</exception>
    /// <exception cref = "InvalidOperationException">команда не найдена в атрибуте</exception >
    public static string MakeIndexedCommand(this Type type, string methodName, int index
      , string commandOverride = null, int parentIndex = 1)
    {
      if (type == null)
      {
        throw new ArgumentNullException("type", ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionTypeNotNull);
      }

      if (string.IsNullOrWhiteSpace(methodName))
      {
        throw new ArgumentNullException("methodName", ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionNotEmpty);
      }

      // DeclaredOnly means methods inherited from a base type are not found and end in
      // ArgumentException; a name shared by several public overloads makes GetMethod throw
      // AmbiguousMatchException instead.
      MethodInfo methodInfo = type.GetMethod(methodName,
        BindingFlags.Public | BindingFlags.Instance |
        BindingFlags.DeclaredOnly);

      if (methodInfo == null)
      {
        throw new ArgumentException(string.Format(ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionNotFindType, methodName, type.FullName), "methodName");
      }

      return MakeIndexedCommand(methodInfo, index
        , commandOverride: commandOverride, parentIndex: parentIndex);
    }
    /// <summary>
    /// Получить команду с индексом для метода 
    /// </summary>
    /// <param name = "method">метод</param>
    /// <param name = "commandOverride">Перекрншпние значение команды</param>
    /// <param name = "parentIndex"> Родительский порядковый номер команды</param>
    /// <param name = "index">индекс</param>
    /// <returns>команда с порядковым номером</returns>
    /// <exception cref = "ArgumentNullException">отсутсвуют аргументы</exception>
    /// <exception cref = "ArgumentException">Нет такого метода</exception>
    /// <exception cref = "InvalidOperationException">команда не найдена в атрибуте</exception >
    public static string MakeIndexedCommand(this MethodInfo method, int index
      , string commandOverride = null, int parentIndex = 1)
    {
      if (method == null)
      {
        throw new ArgumentNullException("method", ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionMethodNotNull);
      }

      CommandIdAttribute commandIdAttribute = method.GetCustomAttribute<CommandIdAttribute>();

      // The attribute is required even when commandOverride is given, because the index settings
      // still come from it.
      if (commandIdAttribute == null)
      {
        throw new InvalidOperationException(string.Format(ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionNotFindCommandId, method.Name));
      }

      // An override replaces only the command text; NoFirstIndex, CmdIndexMinLen and IdFromZero
      // are always taken from the attribute.
      string command = commandOverride ?? commandIdAttribute.Command;
      return BaseConfig.MakeIndexedCommandIfNeed(index, command
        , commandIdAttribute.NoFirstIndex, commandIdAttribute.CmdIndexMinLen
        , commandIdAttribute.IdFromZero, parentIndex);
    }

    /// <summary>
    /// Получить команду с индексом для свойства
    /// </summary>
    /// <param name = "property">свойство</param>
    /// <param name = "commandOverride">Перекрншпние значение команды</param>
    /// <param name = "parentIndex"> Родительский порядковый номер команды</param>
    /// <param name = "index">индекс</param>
    /// <returns>команда с порядковым номером</returns>
    /// <exception cref = "ArgumentNullException">отсутсвуют аргументы</exception>
    /// <exception cref = "ArgumentException">Нет такого свойства</exception>
    /// <exception cref = "InvalidOperationException">команда не найдена в атрибуте</exception >
    public static string MakeIndexedCommand(this PropertyInfo property, int index
      , string commandOverride = null, int parentIndex = 1)
    {
      if (property == null)
      {
        throw new ArgumentNullException("property", ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionPropertyNull);
      }

      CommandIdAttribute commandIdAttribute = property.GetCustomAttribute<CommandIdAttribute>();

      // As for methods, a property without the attribute throws even if commandOverride is set.
      if (commandIdAttribute == null)
      {
        throw new InvalidOperationException(string.Format(ResourceTextConfig.CommandExtensions_MakeIndexedCommand_ExceptionNotFindCommandId, property.Name));
      }

      // The override swaps only the command text, not its index settings.
      string command = commandOverride ?? commandIdAttribute.Command;
      return BaseConfig.MakeIndexedCommandIfNeed(index, command
        , commandIdAttribute.NoFirstIndex, commandIdAttribute.CmdIndexMinLen
        , commandIdAttribute.IdFromZero, parentIndex);
    }
  }
}
