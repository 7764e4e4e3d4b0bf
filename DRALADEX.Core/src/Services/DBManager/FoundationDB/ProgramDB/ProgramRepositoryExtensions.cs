/*
 * Extension methods on IProgramRepository that save program lists and rebuild the stored programs
 * from a config file's programs. UpdateProgramsBasedOnConfigFile first compares the stored
 * programs with the new ones and stops if nothing relevant differs. Otherwise it deletes every
 * stored program, clears the configured-program cache, then resets each new program's slider
 * values and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public static class ProgramRepositoryExtensions
    {
        /// <summary>
        /// Returns the sum of the row counts that SaveProgram reports for each item; an empty list
        /// gives 0.
        /// </summary>
        public static int SavePrograms(this IProgramRepository repo,
            IList<Component.RemoteControl.Models.Program> items)
        {
            var numberOfRows = 0;

            foreach (var program in items)
            {
                numberOfRows += repo.SaveProgram(program);
            }

            return numberOfRows;
        }

        public static void UpdateProgramsBasedOnConfigFile(this IProgramRepository repo, 
            IList<Component.RemoteControl.Models.Program> configFilePrograms, 
            ProgramUtilities programUtilities)
        {
            Log.Message("Remote fitting: UpdateProgramsBasedOnConfigFile Start");
            
            if (!repo.IsProgramUpdateInDbRequired(configFilePrograms))
            {
                Log.Message("Remote fitting: IsProgramUpdateInDbRequired - Failed");
                return;
            }

            // The delete, the cache clear and the saves run in this order, so the cache is emptied
            // before the new programs are written.
            repo.DeleteAllPrograms();

            programUtilities.ClearConfiguredProgramCache();

            ResetSliderValuesToDefault(repo, configFilePrograms);
            
            Log.Message("Remote fitting: UpdateProgramsBasedOnConfigFile End");
        }

        /// <summary>
        /// True when the repository returns null or a list of a different length; otherwise the
        /// lists are compared item by item.
        /// </summary>
        private static bool IsProgramUpdateInDbRequired(this IProgramRepository repo, 
            IList<Component.RemoteControl.Models.Program> configFilePrograms)
        {
            var dbPrograms = repo.GetPrograms();

            if (dbPrograms is null || dbPrograms.Count != configFilePrograms.Count)
            {
                return true;
            }

            return IsProgramConfigurationsChanged(configFilePrograms, dbPrograms);
        }

        /// <summary>
        /// Items are paired by position, so order matters. The result is true if any pair differs
        /// in name label, ScAvailable, VcAvailable or TinitusMaskerVcAvailable; other properties
        /// are ignored. The count check, evaluated first, keeps databasePrograms[index] in range.
        /// </summary>
        private static bool IsProgramConfigurationsChanged(
            IList<Component.RemoteControl.Models.Program> configFilePrograms, 
            IList<Component.RemoteControl.Models.Program> databasePrograms)
        {
            return configFilePrograms.Count != databasePrograms.Count ||
                   configFilePrograms.Where((program, index) =>
                   {
                       var databaseProgram = databasePrograms[index];
                       return databaseProgram.ProgramNameLabel != program.ProgramNameLabel
                              || databaseProgram.ScAvailable != program.ScAvailable
                              || databaseProgram.TinitusMaskerVcAvailable != program.TinitusMaskerVcAvailable
                              || databaseProgram.VcAvailable != program.VcAvailable;
                   }).Any();
        }

        private static void ResetSliderValuesToDefault(IProgramRepository repo, 
            IList<Component.RemoteControl.Models.Program> configFilePrograms)
        {
            foreach (var program in configFilePrograms)
            {
                // The caller's own program objects get their default slider values set and are
                // then saved.
                program.SetDefaultSliderValues();
                repo.SaveProgram(program);
            }
        }
    }
}
