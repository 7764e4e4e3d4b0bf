/*
 * Forwards reads, saves and deletes of Program records to the FoundationDatabase given at
 * construction. Only GetProgram translates errors: SQLite failures become ProgramDBException with
 * the SQLite result and message, and anything else is logged and rethrown.
 */
using DRALADEX.Core;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using Component.RemoteControl.Models;
using SQLite;
using System;
using System.Collections.Generic;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public class ProgramRepository : IProgramRepository
    {
        private readonly FoundationDatabase _database;

        public ProgramRepository(FoundationDatabase database)
        {
            _database = database;
        }

        public Program GetProgram(int id)
        {
            try
            {
                return _database.GetProgram(id);
            }
            catch (SQLite.SQLiteException ex)
            {
                // This catch must come before the general one. SQLiteException derives from
                // Exception, and these errors are converted without being logged.
                throw new ProgramDBException(ex.Result, ex.Message);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        public IList<Program> GetPrograms()
        {
            // The results are copied into a new list, so callers can change it without touching
            // the database's sequence.
            return new List<Program>(_database.GetPrograms());
        }

        public int SaveProgram(Program item, bool defaultItem = false)
        {
            return defaultItem ? _database.SaveProgram(item, true) : _database.SaveProgram(item, false);
        }

        public int DeleteProgram(int id)
        {
            return _database.DeleteProgram(id);
        }

        public int DeleteAllPrograms()
        {
            return _database.DeleteAllPrograms();
        }

    }
}
