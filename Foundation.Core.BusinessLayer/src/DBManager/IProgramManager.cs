using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures;

namespace Foundation.Core.BusinessLayer.DBManager
{
    /// <summary>
    /// The programs of the paired hearing aids as stored in the foundation database.
    /// </summary>
    public interface IProgramManager
    {
        Program GetProgram(int programId);

        IList<Program> GetPrograms();

        void SaveProgram(Program program);

        void SavePrograms(IEnumerable<Program> programs);

        void DeleteAllPrograms();
    }
}
