/*
 * Lazily builds one shared SubSonic repository over the connection named "SubSonic" and hands it
 * to every caller. On the first read of GetRepository it also migrates six record types, found in
 * the executing assembly, into that provider's database, so their tables exist before any query
 * runs.
 */
using SubSonic;
using SubSonic.Repository;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data.SQLite;
using SubSonic.DataProviders;

namespace WordsFinder.Classes.Database
{
    public class DbRepository
    {
        /// <summary>
        /// Set once when the type is initialised. For example, a startup folder of C:\App gives
        /// "Data Source=C:\App\Database.db3".
        /// </summary>
        private static string _connectionString =
            string.Format("Data Source={0}", Path.Combine(Application.StartupPath, "Database.db3"));

        /// <summary>
        /// Null until GetRepository is first read, then the same instance is returned on every
        /// later read.
        /// </summary>
        private static SimpleRepository _simpleRepository = null;

        public static string ConnectionString 
        {
            get
            {
                return _connectionString;
            }
            private set
            {
                _connectionString = value;
            }
        }

        /// <summary>
        /// Репозитарий базы данных.
        /// </summary>
        public static SimpleRepository GetRepository
        {
            get
            {
                // Инициализируем репозитарий с использованием наших установок в настройках приложения
                if (_simpleRepository == null)
                {
                    // The repository is stored before the migrations run, but it is returned only
                    // after all six have finished.
                    _simpleRepository = new SimpleRepository("SubSonic", SimpleRepositoryOptions.RunMigrations);                    
                    var provider = ProviderFactory.GetProvider("SubSonic");
                    var current = Assembly.GetExecutingAssembly();
                    provider.MigrateToDatabase<DbWord>(current);
                    provider.MigrateToDatabase<DbWordItem>(current);
                    provider.MigrateToDatabase<DbText>(current);
                    provider.MigrateToDatabase<DbSentence>(current);
                    provider.MigrateToDatabase<DbWordsAndSentences>(current);
                    provider.MigrateToDatabase<DbWordsAndWordItems>(current);
                }

                return _simpleRepository;
            }
        }
    }
}
