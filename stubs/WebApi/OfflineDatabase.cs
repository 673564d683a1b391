// Stand-in for the supplier's backend (see README, "Stand-ins"): builds the offline database the app downloads.
namespace WebApi
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using SQLite;

    /// <summary>
    /// Writes an offline.db as the app's SQLiteProcedure reads it: a procedures table (name, line, type,
    /// text) and one table per data table, its columns those of the data's rows, values bound as parameters.
    /// </summary>
    public static class OfflineDatabase
    {
        /// <summary>Build the database from the tables (the rows <paramref name="keep"/> passes) and the procedures.</summary>
        /// <returns>The file's bytes.</returns>
        public static byte[] Build ( Dictionary<string , List<Dictionary<string , object>>> tables , Func<string , Dictionary<string , object> , bool> keep , Dictionary<string , List<string>> procedures )
        {
            string path = Path.Combine ( Path.GetTempPath () , "offline-" + Guid.NewGuid ().ToString ( "N" ) + ".db" );
            try
            {
                using ( SQLiteConnection db = new SQLiteConnection ( path ) )
                {
                    db.RunInTransaction ( () =>
                    {
                        db.Execute ( "CREATE TABLE procedures (name TEXT, line INTEGER, type TEXT, text TEXT)" );
                        foreach ( KeyValuePair<string , List<string>> procedure in procedures )
                        {
                            for ( int i = 0 ; i < procedure.Value.Count ; i++ )
                            {
                                string line = procedure.Value[i];
                                int bar = line.IndexOf ( '|' );
                                db.Execute ( "INSERT INTO procedures VALUES (?, ?, ?, ?)" , procedure.Key , i , line.Substring ( 0 , bar ) , line.Substring ( bar + 1 ) );
                            }
                        }

                        foreach ( KeyValuePair<string , List<Dictionary<string , object>>> table in tables )
                        {
                            // Columns come from all of the table's rows, so a table that keeps none still has them.
                            List<string> columns = table.Value.SelectMany ( x => x.Keys ).Distinct ().ToList ();
                            db.Execute ( "CREATE TABLE " + quote ( table.Key ) + " (" + string.Join ( ", " , columns.Select ( quote ) ) + ")" );
                            string insert = "INSERT INTO " + quote ( table.Key ) + " VALUES (" + string.Join ( ", " , columns.Select ( x => "?" ) ) + ")";
                            foreach ( Dictionary<string , object> row in table.Value.Where ( x => keep ( table.Key , x ) ) )
                            {
                                db.Execute ( insert , columns.Select ( x => row.TryGetValue ( x , out object value ) ? value : null ).ToArray () );
                            }
                        }
                    } );
                }

                return File.ReadAllBytes ( path );
            }
            finally
            {
                File.Delete ( path );
            }
        }

        private static string quote ( string name )
        {
            return "\"" + name.Replace ( "\"" , "\"\"" ) + "\"";
        }
    }
}
