// Stand-in for DevExpress (not served by any registry): reads and writes the rows of a data source
// the way the grid, the vertical grid and the tree list bind to it (lists, binding lists, DataTable,
// DataView, IListSource), by field name.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace DevExpress.XtraGrid.Data
{
    internal static class ListSourceAccess
    {
        /// <summary>The list behind a data source; null when there is none.</summary>
        public static IList ResolveList(object dataSource, string dataMember)
        {
            if (dataSource == null)
                return null;
            if (dataSource is DataSet dataSet)
            {
                if (!string.IsNullOrEmpty(dataMember) && dataSet.Tables.Contains(dataMember))
                    return dataSet.Tables[dataMember].DefaultView;
                return dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : null;
            }
            if (dataSource is IListSource listSource)
                return listSource.GetList();
            if (dataSource is IList list)
                return list;
            if (dataSource is IEnumerable enumerable && !(dataSource is string))
                return (IList)CollectionOf(enumerable);
            return new ArrayList { dataSource };
        }

        private static ICollection CollectionOf(IEnumerable enumerable)
        {
            var result = new ArrayList();
            foreach (var item in enumerable)
                result.Add(item);
            return result;
        }

        public static PropertyDescriptorCollection GetProperties(IList list, object row)
        {
            if (list is ITypedList typed)
                return typed.GetItemProperties(null);
            if (row != null)
                return TypeDescriptor.GetProperties(row);
            var itemType = ItemType(list);
            return itemType != null ? TypeDescriptor.GetProperties(itemType) : new PropertyDescriptorCollection(null);
        }

        private static Type ItemType(IList list)
        {
            if (list == null)
                return null;
            var type = list.GetType();
            if (type.IsArray)
                return type.GetElementType();
            foreach (var i in type.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>))
                    return i.GetGenericArguments()[0];
            return null;
        }

        public static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            if (row is DataRow dataRow)
                return dataRow.Table.Columns.Contains(fieldName) ? Unwrap(dataRow[fieldName]) : null;
            var property = FindProperty(row, fieldName, out var owner);
            if (property != null)
                return Unwrap(property.GetValue(owner));
            var field = row.GetType().GetField(fieldName);
            return field != null ? field.GetValue(row) : null;
        }

        public static bool SetValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return false;
            if (row is DataRow dataRow)
            {
                if (!dataRow.Table.Columns.Contains(fieldName))
                    return false;
                dataRow[fieldName] = ConvertTo(value, dataRow.Table.Columns[fieldName].DataType) ?? DBNull.Value;
                return true;
            }
            var property = FindProperty(row, fieldName, out var owner);
            if (property != null)
            {
                if (property.IsReadOnly)
                    return false;
                var converted = ConvertTo(value, property.PropertyType);
                if (converted == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                    return false;
                if (owner is DataRowView && converted == null)
                    converted = DBNull.Value;
                property.SetValue(owner, converted);
                return true;
            }
            var field = row.GetType().GetField(fieldName);
            if (field == null)
                return false;
            field.SetValue(row, ConvertTo(value, field.FieldType));
            return true;
        }

        public static Type GetFieldType(object row, string fieldName)
        {
            if (row is DataRow dataRow)
                return dataRow.Table.Columns.Contains(fieldName) ? dataRow.Table.Columns[fieldName].DataType : null;
            var property = row == null ? null : FindProperty(row, fieldName, out _);
            if (property != null)
                return property.PropertyType;
            return row?.GetType().GetField(fieldName)?.FieldType;
        }

        // "Address.Port" walks the nested objects.
        private static PropertyDescriptor FindProperty(object row, string fieldName, out object owner)
        {
            owner = row;
            var parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (owner == null)
                    return null;
                var property = TypeDescriptor.GetProperties(owner).Find(parts[i], false);
                if (property == null)
                    return null;
                if (i == parts.Length - 1)
                    return property;
                owner = property.GetValue(owner);
            }
            return null;
        }

        private static object Unwrap(object value) => value is DBNull ? null : value;

        /// <summary>Converts an edited value (often text) to the type of the field it goes to.</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (value is string text)
            {
                if (text.Length == 0 && target != typeof(string))
                    return null;
                if (target.IsEnum)
                    return Enum.Parse(target, text, true);
                var converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(typeof(string)))
                {
                    try
                    {
                        return converter.ConvertFromString(null, CultureInfo.CurrentCulture, text);
                    }
                    catch (Exception) when (target != typeof(string))
                    {
                        return converter.ConvertFromInvariantString(text);
                    }
                }
            }
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (target == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            var typeConverter = TypeDescriptor.GetConverter(target);
            if (typeConverter.CanConvertFrom(value.GetType()))
                return typeConverter.ConvertFrom(value);
            return value;
        }
    }
}
