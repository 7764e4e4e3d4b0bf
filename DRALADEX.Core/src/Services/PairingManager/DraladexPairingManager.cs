using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Pairs and reconnects the hearing systems of the Bluetooth LE stack (BleWrapper): discovery,
    /// preparation and selection happen there; the default settings of a pairing type, the pairing
    /// results and the reset go through the pairing setup and configuration services.
    /// </summary>
    public class DraladexPairingManager : IDraladexPairingManager
    {
        private const string Header = "[DraladexPairingManager]";

        /// <summary>
        /// How long finding and connecting the stored hearing system may take.
        /// </summary>
        private static readonly TimeSpan FindKnownHearingSystemTimeout = TimeSpan.FromSeconds(10);

        private readonly BleWrapper.Core.Contracts.IPrepareManager _prepareManager;
        private readonly IBleDiscovery _bleDiscovery;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IDraladexPairingService _draladexPairingService;
        private readonly IPairingSetupService _pairingSetupService;
        private readonly IConfigurationFacade _configurationFacade;
        private readonly Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider _bleHearingSystemProvider;
        private CancellationTokenSource _prepareCancellationTokenSource;
        private CancellationTokenSource _findKnownHearingSystemCancellationTokenSource;
        private bool _isPairingInProgress;

        public DraladexPairingManager(
            BleWrapper.Core.Contracts.IPrepareManager prepareManager,
            IBleDiscovery bleDiscovery,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IDraladexPairingService draladexPairingService,
            IPairingSetupService pairingSetupService,
            IConfigurationFacade configurationFacade,
            Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _prepareManager = prepareManager;
            _bleDiscovery = bleDiscovery;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _draladexPairingService = draladexPairingService;
            _pairingSetupService = pairingSetupService;
            _configurationFacade = configurationFacade;
            _bleHearingSystemProvider = bleHearingSystemProvider;
        }

        public event Action<PrepareStateModel> OnPairingStatusChange;

        public bool AreHIsBondedInSettings()
        {
            return _draladexPairingService.AreHIsBondedInSettings().GetAwaiter().GetResult();
        }

        /// <summary>
        /// The name of the master hearing aid; empty when there is no system or its name cannot be read.
        /// </summary>
        public string GetConnectedDeviceName(IBleHearingSystem bleHearingSystem)
        {
            try
            {
                return bleHearingSystem == null ? string.Empty : bleHearingSystem.ToString(bleHearingSystem.MasterSide);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Resets the configuration and applies the settings of the pairing type.
        /// </summary>
        public void ApplyDefaultSettings(EnumTypes.PairingType pairingType)
        {
            _pairingSetupService.ApplyDefaultSettings(pairingType.ToSetupPairingType());
        }

        public void ResetConfiguration()
        {
            _configurationFacade.ResetConfiguration();
        }

        /// <summary>
        /// Lets go of the selected hearing system, clears the telecare data and the configuration and
        /// shows the setup selection.
        /// </summary>
        public async Task UnselectHearingSystemAndNavigateToSetUpSelection(IAppLaunchManager appLaunchManager, TelecareSetupHelper telecareSetupHelper)
        {
            IBleHearingSystem selectedHearingSystem = _selectedHearingSystemProvider.SelectedHearingSystem;
            if (selectedHearingSystem != null)
            {
                await _bleDiscovery.DeselectAsync(selectedHearingSystem, CancellationToken.None);
                _selectedHearingSystemProvider.DeselectHearingSystem();
            }

            telecareSetupHelper.ClearAllTeleCareData();
            ResetConfiguration();
            appLaunchManager.NavigateToSetupSelectionScreen();
        }

        public void HandlePairingResults(bool isPrepareHearingSystemSuccess)
        {
            _pairingSetupService.HandlePairingResults(isPrepareHearingSystemSuccess);
        }

        /// <summary>
        /// Selects, bonds and reads the hearing system, reporting each step through
        /// <see cref="OnPairingStatusChange"/>; a prepared system becomes the selected one.
        /// </summary>
        public async Task<PrepareResult> PrepareHearingSystem(IBleHearingSystem hearingSystem)
        {
            _prepareCancellationTokenSource = new CancellationTokenSource();
            _isPairingInProgress = true;
            var stateUpdate = new Progress<PrepareStateModel>(state => OnPairingStatusChange?.Invoke(state));
            try
            {
                PrepareResult result = await _prepareManager.PrepareAsync(hearingSystem, _prepareCancellationTokenSource.Token, stateUpdate);
                Log.Message($"{Header} Prepare hearing system finished with {result}.");
                if (result == PrepareResult.Success)
                {
                    _selectedHearingSystemProvider.Select(hearingSystem);
                }

                return result;
            }
            finally
            {
                _isPairingInProgress = false;
            }
        }

        public Task FindNewHearingSystemsAsync(CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged)
        {
            return _bleDiscovery.DiscoverHearingSystemsAsync(result => onDiscoveryResultChanged?.Invoke(this, result), cancellationToken);
        }

        public async Task FindAndConnectToKnownHearingSystem()
        {
            await ReconnectToHearingSystem();
        }

        public void CancelFindAndConnectToKnownHearingSystem()
        {
            _findKnownHearingSystemCancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// The bonded hearing system that matches the stored one, or null when it is not around.
        /// </summary>
        public Task<IBleHearingSystem> FindKnownHearingSystem(CancellationToken cancellationToken)
        {
            return _bleDiscovery.GetBondedHearingSystemsAsync(_selectedHearingSystemProvider.SystemBasic, cancellationToken);
        }

        /// <summary>
        /// Finds the stored hearing system and prepares it again; false when it is not found within the
        /// time limit or cannot be prepared.
        /// </summary>
        public async Task<bool> ReconnectToHearingSystem()
        {
            try
            {
                _findKnownHearingSystemCancellationTokenSource = new CancellationTokenSource(FindKnownHearingSystemTimeout);
                IBleHearingSystem hearingSystem = await FindKnownHearingSystem(_findKnownHearingSystemCancellationTokenSource.Token);
                if (hearingSystem == null)
                {
                    Log.Message($"{Header} The stored hearing system was not found.");
                    return false;
                }

                return await PrepareHearingSystem(hearingSystem) == PrepareResult.Success;
            }
            catch (OperationCanceledException)
            {
                Log.Message($"{Header} Reconnecting the stored hearing system was cancelled.");
                return false;
            }
        }

        public void CancelPrepareNewHearingSystem()
        {
            _prepareCancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Stores the configuration the remote fitting wrote to the hearing system; it is read from the
        /// connected hearing system the hearing system provider holds, the one the remote fitting wrote to.
        /// </summary>
        public void SaveNewConfigurationOnRemoteFitting(IBleHearingSystem bleHearingSystem)
        {
            _configurationFacade.SaveNewConfigurationOnRemoteFitting(_bleHearingSystemProvider.BleHearingSystem).FireAndForgetSafeAsync();
        }

        public void SetAppBrandBasedOnRunMode()
        {
            _configurationFacade.SetAppBrandBasedOnRunMode().FireAndForgetSafeAsync();
        }

        public bool IsPairingInProgress()
        {
            return _isPairingInProgress;
        }

        public void RestartHearingAidConnection()
        {
            ReconnectToHearingSystem().FireAndForgetSafeAsync();
        }
    }
}
