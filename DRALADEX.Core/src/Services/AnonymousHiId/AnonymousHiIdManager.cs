/*
 * Obtains a random hearing-instrument identifier for each side and keeps it as one stored
 * configuration value. InitializeAnonymousHiIds sends a request only when the platform is HI, the
 * app is in RF mode and no stored value exists yet. Each result callback writes its side into the
 * shared in-memory dictionary under a semaphore and then stores the dictionary. A binaural system
 * stores only once both sides have answered. ResetAnonymousHiIds clears memory and storage, so the
 * next initialization requests fresh identifiers.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.AnonymousHiId
{
    public class AnonymousHiIdManager : IAnonymousHiIdManager
    {
        /// <summary>
        /// Configuration key under which the per-side dictionary is written, read and deleted.
        /// </summary>
        private const string AnonymousHiIdKey = "AnonymousHiID";
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        /// <summary>
        /// Per-side results collected from command callbacks; filled by SetHiIds and emptied only
        /// by ResetAnonymousHiIds.
        /// </summary>
        private readonly IDictionary<Side, AnonymousHiId> _anonymousHiIds;
        /// <summary>
        /// Initial count 1 makes this a mutex, so results for the two sides update and store the
        /// dictionary one at a time.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlimCommandResult;

        public AnonymousHiIdManager(IFoundationConfigurationManager foundationConfigurationManager, 
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IHiCommandQueue hiCommandQueue, 
            IDraladexDatabaseService draladexDatabaseService)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _hiCommandQueue = hiCommandQueue;
            _draladexDatabaseService = draladexDatabaseService;
            _anonymousHiIds = new Dictionary<Side, AnonymousHiId>();
            _semaphoreSlimCommandResult = new SemaphoreSlim(1);
        }

        public Task ResetAnonymousHiIds()
        {
            // Memory is cleared as well as storage; otherwise a leftover side entry could complete
            // a binaural pair with an old value.
            _anonymousHiIds.Clear();
            return _draladexDatabaseService.DeleteConfigurationValueAsync(AnonymousHiIdKey);
        }

        public async Task InitializeAnonymousHiIds()
        {
            // The availability lookup is skipped when the feature is unsupported, because of
            // short-circuiting; a stored value of any content also stops the request.
            if (!IsAnonymousHiIdSupported() || await IsAnonymousHiIdAvailable())
            {
                return;
            }
            SendHiCommand();
        }

        private void SendHiCommand()
        {
            var hiCommand = new GetRandomHearingInstrumentIdentifierHiCommandBuilder()
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                .Build();

            // The callback parameter is an Action, so the async lambda is not awaited by the
            // queue; the semaphore inside it keeps successive results from overlapping.
            HiCommandArgs<object> hiCommandArgs = GetHiCommandArgs(hiCommand, async args =>
            {
                await _semaphoreSlimCommandResult.WaitAsync();
                try
                {
                    // The command result must be a RandomHiIdentifier, or the cast throws before
                    // anything is stored.
                    var hiIdentifier = (Foundation.Core.Models.RandomHiIdentifier)args.CommandResultValue;
                    await SetHiIds(args.HeaingAid.Side, hiIdentifier.LowerPart, hiIdentifier.HigherPart);
                }
                finally
                {
                    // Released in finally so a failed cast or store still lets later results
                    // through.
                    _semaphoreSlimCommandResult.Release();
                }
            });
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Builds the queue arguments, leaving out a null command or a null callback.
        /// </summary>
        private HiCommandArgs<object> GetHiCommandArgs(IHiCommand hiCommand, System.Action<HiCommandProcessedArgs<object>> hiCommandProcessedCallback)
        {
            var hiCommandArgsBuilder = new HiCommandArgsBuilder();
            if (hiCommand != null)
            {
                hiCommandArgsBuilder.AddHiCommand(hiCommand);
            }

            if (hiCommandProcessedCallback != null)
            {
                hiCommandArgsBuilder.WithCommandProcessedCallback(hiCommandProcessedCallback.Invoke);
            }

            return hiCommandArgsBuilder.Build();
        }

        public bool IsAnonymousHiIdSupported()
        {
            // Both conditions are required: HI platform and RF app mode.
            return IsHiPlatformSupported && IsRfMode();
        }

        private async Task<bool> IsAnonymousHiIdAvailable()
        {
            // Any non-null stored dictionary counts as available, even one holding a single side.
            return await GetAnonymousHiId() != null;
        }

        private bool IsRfMode()
        {
            return _foundationConfigurationManager.AppMode == AppMode.RfMode;
        }

        /// <summary>
        /// Reads storage, not the in-memory dictionary, so it reflects only what SetHiIds has
        /// already persisted.
        /// </summary>
        public Task<IDictionary<Side, AnonymousHiId>> GetAnonymousHiId()
        {
            return _draladexDatabaseService.GetConfigurationValueAsync<IDictionary<Side, AnonymousHiId>>(AnonymousHiIdKey);
        }

        /// <summary>
        /// A repeated result for the same side replaces the earlier one. In binaural mode
        /// the value is stored only once both sides are present; a single-sided system stores after
        /// one result.
        /// </summary>
        private async Task SetHiIds(Side side, uint low, uint high)
        {
            _anonymousHiIds[side] = new AnonymousHiId() {Low = low, High = high};
            if (IsBinaural())
            {
                // Example: the left result arrives, so the count is 1 and nothing is stored; the
                // right result arrives, so the count is 2 and both are stored together.
                if (_anonymousHiIds.Count == 2)
                {
                    await _draladexDatabaseService.SetConfigurationValueAsync(AnonymousHiIdKey, _anonymousHiIds);
                }
            }
            else
            {
                await _draladexDatabaseService.SetConfigurationValueAsync(AnonymousHiIdKey, _anonymousHiIds);
            }
        }

        private bool IsBinaural()
        {
            return _selectedHearingSystemProvider.SelectedHearingSystem.IsBinaural();
        }

        /// <summary>
        /// Evaluated on every access, so it follows the current platform of the selected system.
        /// </summary>
        private bool IsHiPlatformSupported => _selectedHearingSystemProvider.GetPlatform() == Platform.PlatformHI;
    }
}
