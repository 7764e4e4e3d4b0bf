/*
 * An SQLiteException subtype that passes its result code and message unchanged to the base.
 */
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public class ProgramDBException : SQLiteException
    {
        public ProgramDBException(SQLite3.Result r, string message) : base(r, message)
        {
        }
    }
}
