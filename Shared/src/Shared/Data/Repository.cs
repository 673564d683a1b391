using System.Collections.Generic;
using Shared.Data.Interfaces;
using Shared.Data.Objects;
using SQLite;

namespace Shared.Data
{
    /// <summary>
    /// The rows of one entity type in the database. Get(long), Update and Delete find a row by
    /// the entity's [PrimaryKey].
    /// </summary>
    public class Repository<T> : IRepository<T> where T : DatabaseEntity, new()
    {
        private SQLiteConnection connection;

        public Repository(SQLiteConnection connection)
        {
            this.connection = connection;
        }

        public List<T> Get()
        {
            return connection.Table<T>().ToList();
        }

        /// <summary>
        /// Null when no row has this key.
        /// </summary>
        public T Get(long id)
        {
            return connection.Find<T>(id);
        }

        /// <summary>
        /// Returns the new row's id; an auto-increment key is also set on the entity.
        /// </summary>
        public long Insert(T entity)
        {
            connection.Insert(entity);
            return SQLite3.LastInsertRowid(connection.Handle);
        }

        /// <summary>
        /// Returns the number of rows changed, 0 when no row has the entity's key.
        /// </summary>
        public long Update(T entity)
        {
            return connection.Update(entity);
        }

        public void Delete(T entity)
        {
            connection.Delete(entity);
        }
    }
}
