/*
 * Declares persistence contracts: a writer that saves, removes or marks an object as synced, and a
 * generic repository over DatabaseEntity types keyed by long IDs.
 */
using System.Collections.Generic;
using Shared.Data.Objects;

namespace Shared.Data.Interfaces
{
    public interface IDatabaseWriter
    {
        void Save(bool applyModifiedDateTime = true);
        void ForceSave();
        void Remove();
        void ReportSynced();
    }

    public interface IRepository<T> where T : DatabaseEntity
    {
        List<T> Get();
        T Get(long id);
        long Insert(T entity);
        long Update(T entity);
        void Delete(T entity);
    }
}
