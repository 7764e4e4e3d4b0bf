/*
 * Answers whether directional hearing can be offered and sends the SLNF setting to the selected
 * hearing system. Availability comes from the configuration manager's performance level unless a
 * config file is loaded. In that case the file's SideLook and IntelliLook flags decide alone.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.BusinessLayer.Commands;

namespace DRALADEX.Core.Helpers
{
    public sealed class DirectionalHearingFacade : IDirectionalHearingFacade
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly IConfigFileManager _configFileManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IHiCommandService _hiCommandService;

        public DirectionalHearingFacade(
            IConfigurationManager configurationManager,
            IConfigFileManager configFileManager,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IHiCommandService hiCommandService)
        {
            _configurationManager = configurationManager;
            _configFileManager = configFileManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _hiCommandService = hiCommandService;
        }

        public bool IsDirectionalHearingAvailable()
        {
            var isAvailable = _configurationManager.PerformanceLevel != 0;
            // Performance level is only the fallback: any nonzero level counts as available. A
            // loaded config file replaces that answer entirely, so level 2 with both file flags
            // false yields false.
            if (_configFileManager.GetConfigFile() != null)
            {
                isAvailable = _configFileManager.GetConfigFile().SideLookAvailable
                              || _configFileManager.GetConfigFile().IntelliLookAvailable;
            }

            return isAvailable;
        }

        public void SetSlnfState(EnumSlnfState slnfState)
        {
            // Builds one HI command for the given state, aimed at the current SystemBasic, and
            // hands it to the command service.
            var hiCommand = new SlnfHiCommandBuilder()
                .WithSlnfValue(slnfState)
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                .Build();

            _hiCommandService.SendCommands(hiCommand);
        }
    }
}
