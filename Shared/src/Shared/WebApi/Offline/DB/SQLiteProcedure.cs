namespace Shared.WebApi.Offline.DB
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Shared.ServiceInterfaces;
    using SQLite;
    using SQLitePCL;
    using Xamarin.Forms;

    /// <summary>
    /// A named script kept in the offline database (table procedures: name, line, type, text) and
    /// run line by line: PARAM @name [= default] takes the caller's property of that name (or the
    /// default, or NULL), SET @name = expression stores a value, IF expression … ENDIF skips its
    /// lines unless the expression holds, COMMAND runs a statement and SELECT adds its rows as the
    /// next result part. Only names declared by PARAM or SET reach a statement, always as bound
    /// parameters.
    /// </summary>
    public abstract class SQLiteProcedure
    {
        /// <summary>The file name of the offline database in the app's data folder.</summary>
        public const string DatabaseName = "offline.db";

        private string procedureName;
        private bool readOnly;

        /// <summary>Construct a new <see cref="SQLiteProcedure"/>.</summary>
        /// <param name="procedureName">The name of the script in the procedures table.</param>
        /// <param name="readOnly">Whether whatever the script changes is rolled back once it has run.</param>
        protected SQLiteProcedure ( string procedureName , bool readOnly )
        {
            this.procedureName = procedureName;
            this.readOnly = readOnly;
        }

        /// <summary>The full path of the offline database.</summary>
        public static string DatabasePath
        {
            get { return DependencyService.Get<IFileSystem>().Path + "/" + DatabaseName; }
        }

        /// <summary>Run the script with the given properties and return one part per SELECT line run.</summary>
        protected List<SQLiteResult> Execute ( List<ClientOfflineProperty> properties )
        {
            List<SQLiteResult> parts = new List<SQLiteResult>();
            Dictionary<string , string> given = new Dictionary<string , string>();
            foreach ( ClientOfflineProperty property in properties ) given[property.Name] = property.Value;
            Dictionary<string , object> values = new Dictionary<string , object>();

            using ( SQLiteConnection connection = new SQLiteConnection ( DatabasePath , SQLite.SQLiteOpenFlags.ReadWrite ) )
            {
                List<Dictionary<string , object>> lines = run ( connection , "SELECT type, text FROM procedures WHERE name = @name ORDER BY line" ,
                    new Dictionary<string , object> { { "@name" , procedureName } } );

                connection.BeginTransaction ();
                try
                {
                    // Depth of the IF blocks being skipped; nested IF/ENDIF pairs inside them are counted.
                    int skipping = 0;
                    foreach ( Dictionary<string , object> line in lines )
                    {
                        SQLiteLineType type;
                        if ( !Enum.TryParse ( "" + line["type"] , true , out type ) ) type = SQLiteLineType.UNKNOWN;
                        string text = "" + line["text"];

                        if ( skipping > 0 )
                        {
                            if ( type == SQLiteLineType.IF ) skipping++;
                            else if ( type == SQLiteLineType.ENDIF ) skipping--;
                            continue;
                        }

                        switch ( type )
                        {
                            case SQLiteLineType.COMMAND: run ( connection , text , values ); break;
                            case SQLiteLineType.SELECT: parts.Add ( new SQLiteResult { Rows = run ( connection , text , values ) } ); break;
                            case SQLiteLineType.SET: values[nameOf ( text )] = scalar ( connection , expressionOf ( text ) , values ); break;
                            case SQLiteLineType.PARAM:
                                string value;
                                if ( given.TryGetValue ( nameOf ( text ) , out value ) ) values[nameOf ( text )] = value;
                                else values[nameOf ( text )] = text.Contains ( "=" ) ? scalar ( connection , expressionOf ( text ) , values ) : null;
                                break;
                            case SQLiteLineType.IF:
                                if ( ( long ) scalar ( connection , "CASE WHEN (" + text + ") THEN 1 ELSE 0 END" , values ) == 0 ) skipping = 1;
                                break;
                            case SQLiteLineType.ENDIF: break;
                            default: throw new InvalidOperationException ( procedureName + ": unknown line type " + line["type"] );
                        }
                    }

                    if ( !readOnly ) connection.Commit ();
                }
                finally
                {
                    if ( connection.IsInTransaction ) connection.Rollback ();
                }
            }

            return parts;
        }

        private static string nameOf ( string text )
        {
            int equals = text.IndexOf ( '=' );
            return ( equals < 0 ? text : text.Substring ( 0 , equals ) ).Trim ();
        }

        private static string expressionOf ( string text )
        {
            return text.Substring ( text.IndexOf ( '=' ) + 1 ).Trim ();
        }

        private object scalar ( SQLiteConnection connection , string expression , Dictionary<string , object> values )
        {
            List<Dictionary<string , object>> rows = run ( connection , "SELECT " + expression , values );
            return rows.Count > 0 ? rows[0].Values.First () : null;
        }

        /// <summary>Run one statement with its parameters bound and return its rows by column name.</summary>
        private List<Dictionary<string , object>> run ( SQLiteConnection connection , string sql , Dictionary<string , object> values )
        {
            List<Dictionary<string , object>> rows = new List<Dictionary<string , object>>();
            sqlite3_stmt statement;
            int result = raw.sqlite3_prepare_v2 ( connection.Handle , sql , out statement );
            if ( result != raw.SQLITE_OK ) throw SQLiteException.New ( ( SQLite3.Result ) result , procedureName + ": " + raw.sqlite3_errmsg ( connection.Handle ).utf8_to_string () );

            try
            {
                for ( int i = 1 ; i <= raw.sqlite3_bind_parameter_count ( statement ) ; i++ )
                {
                    string name = raw.sqlite3_bind_parameter_name ( statement , i ).utf8_to_string ();
                    object value;
                    if ( !values.TryGetValue ( name , out value ) ) throw new InvalidOperationException ( procedureName + ": " + name + " is not declared by PARAM or SET" );

                    if ( value == null ) raw.sqlite3_bind_null ( statement , i );
                    else if ( value is long ) raw.sqlite3_bind_int64 ( statement , i , ( long ) value );
                    else if ( value is double ) raw.sqlite3_bind_double ( statement , i , ( double ) value );
                    else if ( value is byte[] ) raw.sqlite3_bind_blob ( statement , i , ( byte[] ) value );
                    else raw.sqlite3_bind_text ( statement , i , "" + value );
                }

                while ( ( result = raw.sqlite3_step ( statement ) ) == raw.SQLITE_ROW )
                {
                    Dictionary<string , object> row = new Dictionary<string , object>();
                    for ( int c = 0 ; c < raw.sqlite3_column_count ( statement ) ; c++ )
                    {
                        object value = null;
                        switch ( raw.sqlite3_column_type ( statement , c ) )
                        {
                            case raw.SQLITE_INTEGER: value = raw.sqlite3_column_int64 ( statement , c ); break;
                            case raw.SQLITE_FLOAT: value = raw.sqlite3_column_double ( statement , c ); break;
                            case raw.SQLITE_TEXT: value = raw.sqlite3_column_text ( statement , c ).utf8_to_string (); break;
                            case raw.SQLITE_BLOB: value = raw.sqlite3_column_blob ( statement , c ).ToArray (); break;
                        }
                        row[raw.sqlite3_column_name ( statement , c ).utf8_to_string ()] = value;
                    }
                    rows.Add ( row );
                }

                if ( result != raw.SQLITE_DONE ) throw SQLiteException.New ( ( SQLite3.Result ) result , procedureName + ": " + raw.sqlite3_errmsg ( connection.Handle ).utf8_to_string () );
            }
            finally
            {
                raw.sqlite3_finalize ( statement );
            }

            return rows;
        }
    }
}
