/*
 * Declares SQLite database options and result codes: table creation flags, the create outcome,
 * table change actions, script line kinds, and connection open flags.
 */
using System;

namespace Shared.WebApi.Offline.DB
{
    [Flags]
    public enum CreateFlags
    {
        None = 0,
        ImplicitPK = 1,
        ImplicitIndex = 2,
        /// <summary>
        /// AllImplicit is 3, the bitwise OR of ImplicitPK (1) and ImplicitIndex (2).
        /// </summary>
        AllImplicit = 3,
        AutoIncPK = 4,
        FullTextSearch3 = 256,
        FullTextSearch4 = 512,
    }

    public enum CreateTableResult
    {
        Created = 0,
        Migrated = 1,
    }

    public enum NotifyTableChangedAction
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
    }

    public enum SQLiteLineType
    {
        UNKNOWN = 0,
        COMMAND = 1,
        SELECT = 2,
        SET = 3,
        IF = 4,
        ENDIF = 5,
        PARAM = 6,
    }

    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1,
        ReadWrite = 2,
        Create = 4,
        NoMutex = 32768,
        FullMutex = 65536,
        SharedCache = 131072,
        PrivateCache = 262144,
        ProtectionComplete = 1048576,
        ProtectionCompleteUnlessOpen = 2097152,
        /// <summary>
        /// Its value, 3145728, is the OR of ProtectionComplete (1048576) and
        /// ProtectionCompleteUnlessOpen (2097152), so a flag test for either of those bits also
        /// succeeds on this value.
        /// </summary>
        ProtectionCompleteUntilFirstUserAuthentication = 3145728,
        ProtectionNone = 4194304,
    }
}
