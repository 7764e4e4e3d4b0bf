/*
 * Thin repository that passes program reads, saves and deletes straight to a FoundationDatabase
 * and returns its results unchanged.
 */
using System.Collections.Generic;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class ProgramRepository : IProgramRepository
    {
        private readonly FoundationDatabase _database;

        public ProgramRepository(FoundationDatabase database)
        {
            _database = database;
        }

        public RtProgram GetProgram(int id)
        {
            return _database.GetProgram(id);
        }

        public IList<RtProgram> GetPrograms()
        {
            // Returns a new list, so adding or removing entries does not affect the database's
            // sequence. The RtProgram objects inside are the same instances.
            return new List<RtProgram>(_database.GetPrograms());
        }

        public int SaveProgram(RtProgram item, bool defaultItem = false)
        {
            // When defaultItem is true, the two-argument overload is called with true. Otherwise
            // the single-argument overload is used.
            return (defaultItem) ? _database.SaveProgram(item, true) : _database.SaveProgram(item);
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
