using Component.RemoteControl.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    /// <summary>
    /// IProgramRepository
    /// </summary>
    public interface IProgramRepository
    {
        /// <summary>
        /// Program
        /// </summary>
        Program GetProgram(int id);

        /// <summary>
        /// Programs
        /// </summary>
        IList<Program> GetPrograms();

        /// <summary>
        /// Program
        /// </summary>
        int SaveProgram(Program item, bool defaultItem = false);

        /// <summary>
        /// Delete Program
        /// </summary>
        int DeleteProgram(int id);

        /// <summary>
        /// DeleteAllPrograms
        /// </summary>
        int DeleteAllPrograms();
    }
}
