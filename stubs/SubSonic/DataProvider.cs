// Stand-in for SubSonic (not served): the provider of a named connection string, on System.Data.SQLite.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Reflection;
using SubSonic.Query;

namespace SubSonic.DataProviders
{
    public static class ProviderFactory
    {
        public static DataProvider GetProvider(string connectionStringName)
        {
            return new DataProvider(ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString);
        }
    }

    public class DataProvider
    {
        private readonly string connectionString;

        public DataProvider(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Makes T's table when it is missing; an existing table keeps its rows.
        /// </summary>
        public void MigrateToDatabase<T>(Assembly assembly)
        {
            Execute(SqlText.CreateTable(TableMap.For(typeof(T))), null, null);
        }

        /// <summary>
        /// Runs the SQL with the item's columns (and key) as parameters, on a connection of its
        /// own, and returns the first value of the first row.
        /// </summary>
        internal object Execute(string sql, TableMap map, object item)
        {
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                if (item != null)
                {
                    command.Parameters.AddWithValue("@" + map.Key.Name, map.Key.GetValue(item, null));
                    foreach (var column in map.Columns)
                        command.Parameters.AddWithValue("@" + column.Name, TableMap.ToDb(column, item));
                }
                return command.ExecuteScalar();
            }
        }

        internal List<T> Select<T>(TableMap map) where T : new()
        {
            var rows = new List<T>();
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(SqlText.Select(map), connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new T();
                        TableMap.FromDb(map.Key, row, reader[0]);
                        for (int i = 0; i < map.Columns.Length; i++)
                            TableMap.FromDb(map.Columns[i], row, reader[i + 1]);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
