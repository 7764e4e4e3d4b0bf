/*
 * Resets the program store to a known starting point. SetupFirstProgram wipes stored programs and
 * the configured-program cache, then saves one default program. SavePrograms forwards a batch to
 * the repository.
 */
using Component.RemoteControl.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Utilities;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.PairingManager
{
    public class ProgramFacade : IProgramFacade
    {
        private const int defaultTinnitusValue = 7;
        private const int defaultScValue = 8;

        private readonly IProgramRepository _programRepository;
        private readonly ProgramUtilities _programUtilities;

        public ProgramFacade(IProgramRepository programRepository, ProgramUtilities programUtilities)
        {
            _programRepository = programRepository;
            _programUtilities = programUtilities;
        }

        /// <summary>
        /// Deleting and clearing the cache before saving leaves exactly one program. It has Id and
        /// ProgramID 0, volume and SC control available, and tinnitus masker volume control
        /// unavailable.
        /// </summary>
        public void SetupFirstProgram()
        {
            _programRepository.DeleteAllPrograms();
            ClearConfiguredProgramCache();
            var program = new Program(Constants.DefaultLeftVolume, Constants.DefaultRightVolume)
            {
                Id = 0,
                ProgramID = 0,
                VcAvailable = true,
                TinitusMaskerVcAvailable = false,
                ScAvailable = true,
                TinnitusValueLeft = defaultTinnitusValue,
                TinnitusValueRight = defaultTinnitusValue,
                ScValue = defaultScValue,
                ProgramNameLabel = 1
            };
            _programRepository.SaveProgram(program, false);
        }

        public void ClearConfiguredProgramCache()
        {
            _programUtilities.ClearConfiguredProgramCache();
        }

        /// <summary>
        /// Returns the repository's integer result unchanged.
        /// </summary>
        public int SavePrograms(IList<Program> items)
        {
            return _programRepository.SavePrograms(items);
        }
    }
}
