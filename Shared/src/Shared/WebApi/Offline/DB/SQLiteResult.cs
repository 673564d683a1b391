namespace Shared.WebApi.Offline.DB
{
    using System.Collections.Generic;

    /// <summary>One part of a procedure's result: the rows of one SELECT line, keyed by column name.</summary>
    public class SQLiteResult
    {
        public List<Dictionary<string , object>> Rows { get; set; } = new List<Dictionary<string , object>>();
    }
}
