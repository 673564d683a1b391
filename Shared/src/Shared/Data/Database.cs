using Shared.Data.Interfaces;
using Shared.Data.Objects;
using Shared.ServiceInterfaces;
using SQLite;
using Xamarin.Forms;

namespace Shared.Data
{
    /// <summary>
    /// The app's store, bellabex.db in the IFileSystem folder, opened on first use of Instance.
    /// </summary>
    public class Database
    {
        private static Database instance;

        public static Database Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Database();
                }
                return instance;
            }
        }

        private SQLiteConnection connection;

        private Database()
        {
            IFileSystem fileSystem = DependencyService.Get<IFileSystem>();
            connection = new SQLiteConnection(fileSystem.Path + "/bellabex.db");
        }

        /// <summary>
        /// The rows of one entity type; its table is created, or given its new columns, first.
        /// </summary>
        public IRepository<T> Table<T>() where T : DatabaseEntity, new()
        {
            connection.CreateTable<T>();
            return new Repository<T>(connection);
        }
    }
}
