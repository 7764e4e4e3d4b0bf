/*
 * Stores one configuration file record and refreshes it from a connected hearing system.
 * ConfigFileManager forwards reads, saves and deletes to the injected repository, reading with a
 * fixed id of 0. ConfigFileUpdater creates an empty RtConfigFile and has IConfigurationFileUpdater
 * fill it for either BLE or QR-code pairing. It then deletes the stored file and saves the new one
 * through the IConfigFileManager interface. Only the BLE path also clears the configured-program
 * cache and updates the program repository from the new program list.
 */
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.Utilities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB
{
    public class ConfigFileManager : IConfigFileManager
    {
        private readonly IConfigFileRepository _configFileRepository;

        public ConfigFileManager(IConfigFileRepository configFileRepository)
        {
            _configFileRepository = configFileRepository;
        }

        /// <summary>
        /// Reads with a fixed id of 0, so callers cannot pick a record and one stored configuration
        /// is always the one addressed.
        /// </summary>
        public RtConfigFile GetConfigFile()
        {
            return _configFileRepository.GetConfigFile(0);
        }

        public int SaveConfigFile(RtConfigFile item)
        {
            return _configFileRepository.SaveConfigFile(item);
        }

        /// <summary>
        /// Logs the start before delegating; the returned int is whatever the repository reports
        /// for the delete.
        /// </summary>
        public int DeleteConfigFile()
        {
            Log.Message($"Remote fitting: {nameof(DeleteConfigFile)} Start");

            return _configFileRepository.DeleteConfigFile();
        }
    }


    public class ConfigFileUpdater : IConfigFileUpdater
    {
        private readonly IConfigFileManager _configFileManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IConfigurationFileUpdater _configurationFileUpdater;
        private readonly ProgramUtilities _programUtilities;
        private readonly IProgramRepository _programRepository;
        private readonly ILogger<ConfigFileUpdater> _logger;

        public ConfigFileUpdater(
            IFoundationConfigurationManager foundationConfigurationManager,
            IConfigFileManager configFileManager,
            IConfigurationFileUpdater configurationFileUpdater,
            ProgramUtilities programUtilities,
            IProgramRepository programRepository,
            ILogger<ConfigFileUpdater> logger)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _configFileManager = configFileManager;
            _configurationFileUpdater = configurationFileUpdater;
            _programUtilities = programUtilities;
            _programRepository = programRepository;
            _logger = logger;
        }

        public async Task UpdateConfigurationInDb(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem hearingSystem)
        {
            // The file starts with an empty program list and is handed to the pairing step, which
            // fills it in place; nothing here reads it until that await completes.
            var foundationConfigFile = new RtConfigFile
            {
                ProgramList = new List<Program>()
            };

            // Awaited before anything is stored, so the delete-and-save below writes the populated
            // file; CancellationToken.None means this step cannot be cancelled from here.
            await _configurationFileUpdater.SetConfigurationFileForBlePairing(_foundationConfigurationManager, foundationConfigFile, hearingSystem, CancellationToken.None);
            // The cache is cleared only on the BLE path; the QR-code overload below leaves it
            // untouched.
            ClearConfiguredProgramCache();

            // The stored file is deleted before the new one is saved, so the new file takes the
            // old one's place; the results of both calls are ignored.
            _configFileManager.DeleteConfigFile();
            _configFileManager.SaveConfigFile(foundationConfigFile);

            var programList = foundationConfigFile.ProgramList;
            // Program records are updated from the freshly paired list only after the file is
            // saved, with ProgramUtilities passed through for the repository to use.
            _programRepository.UpdateProgramsBasedOnConfigFile(programList, _programUtilities);
        }

        public async Task UpdateConfigurationInDb(WSA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem)
        {
            var foundationConfigFile = new RtConfigFile
            {
                ProgramList = new List<Program>()
            };
            // Same fill-then-store order as the BLE overload, but default slider values are
            // applied to the programs before saving, and neither the program cache nor the program
            // repository is touched.
            await _configurationFileUpdater.SetConfigurationFileForQRCodePairing(_foundationConfigurationManager, foundationConfigFile, hearingSystem, CancellationToken.None);
            foundationConfigFile.ProgramList.SetDefaultSliderValues();

            _configFileManager.DeleteConfigFile();
            _configFileManager.SaveConfigFile(foundationConfigFile);
        }

        /// <summary>
        /// Public, so callers can clear the cache without running a full update; it delegates to
        /// ProgramUtilities.
        /// </summary>
        public void ClearConfiguredProgramCache()
        {
            _programUtilities.ClearConfiguredProgramCache();
        }
    }
}
