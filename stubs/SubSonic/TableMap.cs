// Stand-in for SubSonic (not served): the mapping of a class to its table.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using SubSonic.SqlGeneration.Schema;

namespace SubSonic
{
    /// <summary>
    /// One table a class, named after it; one column a public read-write property of type int,
    /// string or an enum (nullable or not); Id is the autoincrement key.
    /// </summary>
    internal class TableMap
    {
        private static readonly ConcurrentDictionary<Type, TableMap> maps = new ConcurrentDictionary<Type, TableMap>();

        public string TableName { get; private set; }
        public PropertyInfo Key { get; private set; }
        public PropertyInfo[] Columns { get; private set; }

        public static TableMap For(Type type)
        {
            return maps.GetOrAdd(type, t => new TableMap
            {
                TableName = t.Name,
                Key = t.GetProperty("Id"),
                Columns = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.Name != "Id" && p.CanRead && p.CanWrite && SqlType(p) != null).ToArray()
            });
        }

        public static string SqlType(PropertyInfo property)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(int) || type.IsEnum)
                return property.PropertyType == type ? "INTEGER NOT NULL" : "INTEGER";
            if (type != typeof(string))
                return null;
            if (property.IsDefined(typeof(SubSonicLongStringAttribute), true))
                return "TEXT";
            var length = (SubSonicStringLengthAttribute)property.GetCustomAttributes(typeof(SubSonicStringLengthAttribute), true).FirstOrDefault();
            return string.Format("VARCHAR({0})", length == null ? 255 : length.Length);
        }

        /// <summary>
        /// The property's value as it goes into its column: enums as integers, null as DBNull.
        /// </summary>
        public static object ToDb(PropertyInfo property, object item)
        {
            object value = property.GetValue(item, null);
            if (value == null)
                return DBNull.Value;
            return value is Enum ? (object)Convert.ToInt32(value) : value;
        }

        public static void FromDb(PropertyInfo property, object item, object value)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == null || value is DBNull)
                value = null;
            else if (type.IsEnum)
                value = Enum.ToObject(type, Convert.ToInt32(value));
            else
                value = Convert.ChangeType(value, type);
            property.SetValue(item, value, null);
        }
    }
}
