/*
 * Exposes program data to the remote-control component by passing each call to the program
 * utilities or the program repository. It keeps no state of its own.
 */
using System.Collections.Generic;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Components.RemoteControl
{
    public class ProgramClientHelper : IProgramClientHelper
    {
        private readonly ProgramUtilities _programUtilities;
        private readonly IProgramRepository _programRepository;

        public ProgramClientHelper(ProgramUtilities programUtilities,
            IProgramRepository programRepository)
        {
            _programUtilities = programUtilities;
            _programRepository = programRepository;
        }

        /// <summary>
        /// Nothing is stored: every read of this property calls BuildConfiguredProgramListCache
        /// again.
        /// </summary>
        public IEnumerable<ProgramListModel> Programs => _programUtilities.BuildConfiguredProgramListCache();

        public Program GetProgram(int id)
        {
            return _programRepository.GetProgram(id);
        }

        /// <summary>
        /// The params array, possibly empty, goes to the utilities as is, and their integer result
        /// is returned unchanged.
        /// </summary>
        public int UpdatePrograms(params Program[] programs)
        {
            return _programUtilities.UpdateProgramsInDatabase(programs);
        }
    }
}
