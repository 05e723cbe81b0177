// Stand-in for SubSonic (not served): the repository that the program reads and writes through.
using System;
using System.Collections.Concurrent;
using System.Linq;
using SubSonic.DataProviders;
using SubSonic.Query;

namespace SubSonic.Repository
{
    public enum SimpleRepositoryOptions
    {
        Default,
        RunMigrations
    }

    public class SimpleRepository
    {
        private readonly DataProvider provider;
        private readonly SimpleRepositoryOptions options;
        private readonly ConcurrentDictionary<Type, bool> migrated = new ConcurrentDictionary<Type, bool>();

        public SimpleRepository(string connectionStringName, SimpleRepositoryOptions options)
        {
            provider = ProviderFactory.GetProvider(connectionStringName);
            this.options = options;
        }

        /// <summary>
        /// Every row of T's table, read when called, ordered by Id.
        /// </summary>
        public IQueryable<T> All<T>() where T : class, new()
        {
            return provider.Select<T>(Map<T>()).AsQueryable();
        }

        /// <summary>
        /// Inserts the item and sets its Id to the new key, which is returned too.
        /// </summary>
        public object Add<T>(T item) where T : class, new()
        {
            TableMap map = Map<T>();
            object id = Convert.ToInt32(provider.Execute(SqlText.Insert(map), map, item));
            map.Key.SetValue(item, id, null);
            return id;
        }

        public void Update<T>(T item) where T : class, new()
        {
            TableMap map = Map<T>();
            provider.Execute(SqlText.Update(map), map, item);
        }

        /// <summary>
        /// With RunMigrations a type's table is made on its first use.
        /// </summary>
        private TableMap Map<T>()
        {
            if (options == SimpleRepositoryOptions.RunMigrations && migrated.TryAdd(typeof(T), true))
                provider.MigrateToDatabase<T>(typeof(T).Assembly);
            return TableMap.For(typeof(T));
        }
    }
}
