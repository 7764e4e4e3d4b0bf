/*
 * Stored RtProgram records: get one by id or all, save with an optional defaultItem flag, and
 * delete one by id or all.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IProgramRepository
    {
        RtProgram GetProgram(int id);

        IList<RtProgram> GetPrograms();

        int SaveProgram(RtProgram item,
            bool defaultItem = false);

        int DeleteProgram(int id);

        int DeleteAllPrograms();
    }
}
