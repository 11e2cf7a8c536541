/*
 * Walks configuration objects by reflection over their public members, copying, defaulting or
 * blanking attribute-marked properties and recursing into nested CustomConfClass members so a
 * whole tree is handled in one call. IsEmpty tests a value against a member's declared empty
 * values, and the two converters switch strings between decimal and hexadecimal.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Utils.Extensions;
using GSMConf.Domain;


namespace GSMConf.Configs
{
  public class CustomConfClass
  {
    public void CustomCopyTo(object target)
    {
      Type type = GetType();
      // Properties come from this object's runtime type, so target must be of that type or
      // SetValue throws.
      type.GetProperties().Where(f => f.GetCustomAttribute<mustBeCopyedAttribute>() != null)
        .ForEach(p => p.SetValue(target, p.GetValue(this)));

      type.GetFields().Where(f => f.GetCustomAttribute<EmptyValueAttribute>() != null)
        .ForEach(
          p =>
          {
            // Nested objects are copied into the target's existing instance in the same field, not
            // replaced.
            if (p.GetValue(this) is CustomConfClass customConfClass)
            {
              customConfClass.CustomCopyTo(p.GetValue(target));
            }
          });
    }

    public void CustomSetDefault()
    {
      Type type = GetType();
      type.GetProperties().Where(f => f.GetCustomAttribute<DefaultValueAttribute>() != null)
        .ForEach(p => p.SetValue(this, p.GetCustomAttribute<DefaultValueAttribute>().Value));

      // Nested configuration members must already be non-null, or the cast and call throw.
      type.GetProperties().Where(f => f.PropertyType.IsSubclassOf(typeof(CustomConfClass)))
        .ForEach(p => ((CustomConfClass) p.GetValue(this)).CustomSetDefault());

      type.GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(CustomConfClass)))
        .ForEach(p => ((CustomConfClass) p.GetValue(this)).CustomSetDefault());
    }

    public void CustomSetEmpty()
    {
      Type type = GetType();
      type.GetProperties().Where(f => f.GetCustomAttribute<EmptyValueAttribute>() != null)
        .ForEach(p =>
          p.SetValue(this, p.GetCustomAttribute<EmptyValueAttribute>().emptyValList[0]));

      type.GetProperties().Where(f => f.PropertyType.IsSubclassOf(typeof(CustomConfClass)))
        .ForEach(p => ((CustomConfClass) p.GetValue(this)).CustomSetEmpty());

      type.GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(CustomConfClass)))
        .ForEach(p => ((CustomConfClass) p.GetValue(this)).CustomSetEmpty());
    }

    /// <summary>
    /// Есть ли в поле имени value пустое значение
    /// </summary>
    /// <param name = "memberName">проверяемое поле</param>
    /// <param name = "value">значение</param>
    /// <returns>пустое ли поле</returns>
    public bool IsEmpty(string memberName, string value)
    {
      // memberName must resolve to a member carrying EmptyValueAttribute; only the first match is
      // checked.
      foreach (var empty in (((EmptyValueAttribute) Attribute.GetCustomAttribute(GetType().GetMember(memberName).FirstOrDefault(), typeof(EmptyValueAttribute))).emptyValList))
      {
        if (empty.Equals(value))
        {
          return true;
        }
      }

      if (string.IsNullOrEmpty(value))
      {
        return true;
      }

      // Whitespace-only input such as "  " also counts as empty.
      if (string.IsNullOrWhiteSpace(value))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// конвертация десятичного в шестнадцатиричный если возможно
    /// </summary>
    /// <returns>строка или если не конвертируется то null</returns>
    public string ConvertDecimalToHexIfNeed(string res)
    {
      // Parses with current-culture rules, e.g. "255" gives "FF" and "-1" gives "FFFFFFFF".
      if (int.TryParse(res, NumberStyles.Any, CultureInfo.CurrentCulture, out int tempCode))
      {
        return tempCode.ToString("X");
      }

      return null;
    }

    /// <summary>
    /// конвертация Шестнадцатиричного в десятиричный если возможно
    /// </summary>
    /// <returns>строка или если не конвертируется то null</returns>
    public string ConvertHexToDecimalIfNeed(string res)
    {
      // No "0x" prefix is accepted; "FF" gives "255", while "FFFFFFFF" wraps to "-1".
      if (int.TryParse(res, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out int tempCode))
      {
        return tempCode.ToString();
      }

      return null;
    }
  }
}
