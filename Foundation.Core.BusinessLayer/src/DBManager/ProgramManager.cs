/*
 * Stores hearing-aid programs in a table of the given SQLite connection, keyed by program id.
 * Reads query the table on every call. A write deletes any row with the program's id and inserts
 * the new one inside a transaction.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures;
using SQLite;

namespace Foundation.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// Keeps the programs in the app database, one row per program id; saving a program replaces
    /// the row of its id.
    /// </summary>
    public class ProgramManager : IProgramManager
    {
        private readonly SQLiteConnection _connection;

        public ProgramManager(SQLiteConnection connection)
        {
            _connection = connection;
            _connection.CreateTable<Program>();
        }

        /// <summary>
        /// Null when no program has the id.
        /// </summary>
        public Program GetProgram(int programId)
        {
            return _connection.Table<Program>().Where(program => program.Id == programId).FirstOrDefault();
        }

        public IList<Program> GetPrograms()
        {
            return _connection.Table<Program>().OrderBy(program => program.Id).ToList();
        }

        public void SaveProgram(Program program)
        {
            // Delete and insert share one transaction, so a failed insert cannot leave the id
            // without its row.
            _connection.RunInTransaction(() => Replace(program));
        }

        public void SavePrograms(IEnumerable<Program> programs)
        {
            // The whole set is saved in one transaction. If any program fails, none are kept. When
            // the set holds a duplicate id, the later program's row remains.
            _connection.RunInTransaction(() =>
            {
                foreach (var program in programs)
                {
                    Replace(program);
                }
            });
        }

        public void DeleteAllPrograms()
        {
            _connection.DeleteAll<Program>();
        }

        private void Replace(Program program)
        {
            var id = program.Id;
            // Deleting first means a save always ends with one row per id, whether or not the id
            // was stored before.
            _connection.Table<Program>().Delete(stored => stored.Id == id);
            _connection.Insert(program);
        }
    }
}
