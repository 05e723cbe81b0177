// Stand-in for SubSonic (not served): the SQL text for a mapped table; every value is a parameter.
using System.Linq;

namespace SubSonic.Query
{
    internal static class SqlText
    {
        public static string CreateTable(TableMap map)
        {
            return string.Format("CREATE TABLE IF NOT EXISTS [{0}] ([{1}] INTEGER PRIMARY KEY AUTOINCREMENT{2})",
                map.TableName, map.Key.Name, string.Concat(map.Columns.Select(c => string.Format(", [{0}] {1}", c.Name, TableMap.SqlType(c)))));
        }

        public static string Select(TableMap map)
        {
            return string.Format("SELECT [{0}]{1} FROM [{2}] ORDER BY [{0}]",
                map.Key.Name, string.Concat(map.Columns.Select(c => string.Format(", [{0}]", c.Name))), map.TableName);
        }

        /// <summary>
        /// Inserts the row and returns its new key in the same command.
        /// </summary>
        public static string Insert(TableMap map)
        {
            return string.Format("INSERT INTO [{0}] ({1}) VALUES ({2}); SELECT last_insert_rowid()", map.TableName,
                string.Join(", ", map.Columns.Select(c => string.Format("[{0}]", c.Name))),
                string.Join(", ", map.Columns.Select(c => "@" + c.Name)));
        }

        public static string Update(TableMap map)
        {
            return string.Format("UPDATE [{0}] SET {1} WHERE [{2}] = @{2}", map.TableName,
                string.Join(", ", map.Columns.Select(c => string.Format("[{0}] = @{0}", c.Name))), map.Key.Name);
        }
    }
}
