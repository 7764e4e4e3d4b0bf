/*
 * Extension methods on IProgramRepository that save program lists and keep the stored programs in
 * step with those read from a config file. UpdateProgramsBasedOnConfigFile first checks whether
 * the stored list differs from the config list. Only then does it delete all stored programs,
 * clear the configured-program cache in ProgramUtilities, and save each config program after
 * resetting its slider values, in that order.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public static class ProgramRepositoryExtensions
    {      
        public static int SavePrograms(this IProgramRepository repo, IList<RtProgram> items)
        {
            // Adds up every SaveProgram result, so an empty list returns 0.
            var retVal = 0;
            foreach (var i in items)
            {
                retVal = retVal + repo.SaveProgram(i, false);
            }
            return retVal;
        }

        public static void UpdateProgramsBasedOnConfigFile(this IProgramRepository repo, IList<RtProgram> configFilePrograms, ProgramUtilities programUtilities)
        {
            if (!repo.IsProgramUpdateInDbRequired(configFilePrograms))
            {
                return;
            }
            // Deleting before re-saving makes the stored set match the config list, with no
            // leftover programs when the config has fewer.
            repo.DeleteAllPrograms();
            programUtilities.ClearConfiguredProgramCache();
            ResetSliderValuesToDefault(repo, configFilePrograms);
        }

        private static bool IsProgramUpdateInDbRequired(this IProgramRepository repo, IList<RtProgram> configFilePrograms)
        {
            var databasePrograms = repo.GetPrograms();
            // A null list or a count mismatch forces an update without comparing fields. It also
            // keeps the index-based comparison below from reading past the end of
            // databasePrograms.
            if (databasePrograms == null || databasePrograms.Count != configFilePrograms.Count)
                return true;

            return IsProgramConfigurationsChanged(configFilePrograms, databasePrograms);
        }
    
        private static bool IsProgramConfigurationsChanged(IList<RtProgram> configFilePrograms, IList<RtProgram> databasePrograms)
        {
            // Compares by position, not by name. With three programs on each side, a config whose
            // second entry has a different ScAvailable returns true, and two swapped but otherwise
            // equal programs also count as changed. No other fields are compared.
            return configFilePrograms.Where((program, index) => !(databasePrograms[index].ProgramNameLabel == program.ProgramNameLabel)).Any()
                || configFilePrograms.Where((program, index) => !(databasePrograms[index].ScAvailable == program.ScAvailable)).Any()
                || configFilePrograms.Where((program, index) => !(databasePrograms[index].TinitusMaskerVcAvailable == program.TinitusMaskerVcAvailable)).Any();
        }

        private static void ResetSliderValuesToDefault(IProgramRepository repo, IList<RtProgram> configFilePrograms)
        {
            foreach (var i in configFilePrograms)
            {
                // Defaults are set before each save, so the stored programs carry default slider
                // values rather than the values the config objects held.
                i.SetDefaultSliderValues();
                repo.SaveProgram(i, false);
            }
        }
    }
}
