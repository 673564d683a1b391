namespace Shared.Data.Objects
{
    /// <summary>
    /// Base of every row the new database stores (IRepository is limited to these).
    /// </summary>
    public abstract class DatabaseEntity
    {
    }
}
