using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Manages the pairing process of the app
    /// </summary>
    public interface IDraladexPairingManager
    {
        /// <summary>
        /// Manages pairing, connecting, reconnecting and resetting the hearing system.
        /// </summary>
        bool AreHIsBondedInSettings();

        string GetConnectedDeviceName(IBleHearingSystem bleHearingSystem);

        void ApplyDefaultSettings(Core.EnumTypes.PairingType pairingType);

        /// <summary>
        /// Clears all the configurations and reset to default stage of the app.
        /// </summary>
        void ResetConfiguration();

        /// <summary>
        /// Clears the selected system, then moves to setup selection using the given helpers.
        /// </summary>
        Task UnselectHearingSystemAndNavigateToSetUpSelection(IAppLaunchManager appLaunchManager, TelecareSetupHelper telecareSetupHelper);

        /// <summary>
        /// Acts on the result reported by PrepareHearingSystem.
        /// </summary>
        void HandlePairingResults(bool isPrepareHearingSystemSuccess);

        Task<PrepareResult> PrepareHearingSystem(IBleHearingSystem hearingSystem);

        /// <summary>
        /// Reports each discovery result through the handler until the token is cancelled.
        /// </summary>
        Task FindNewHearingSystemsAsync(System.Threading.CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged);

        /// <summary>
        /// Use CancelFindAndConnectToKnownHearingSystem to stop this search.
        /// </summary>
        Task FindAndConnectToKnownHearingSystem();

        void CancelFindAndConnectToKnownHearingSystem();

        Task<IBleHearingSystem> FindKnownHearingSystem(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The bool tells whether reconnecting succeeded.
        /// </summary>
        Task<bool> ReconnectToHearingSystem();

        /// <summary>
        /// Inform the pairing process that we are going to swap an already known HI pair.
        /// </summary>
        void CancelPrepareNewHearingSystem();
        /// <summary>
        /// Saves the configuration received during remote fitting.
        /// </summary>
        void SaveNewConfigurationOnRemoteFitting(IBleHearingSystem bleHearingSystem);
        void SetAppBrandBasedOnRunMode();

        /// <summary>
        /// Raised each time the pairing state changes during preparation.
        /// </summary>
        event Action<PrepareStateModel> OnPairingStatusChange;

        /// <summary>
        /// True while a hearing system is being prepared.
        /// </summary>
        bool IsPairingInProgress();

        /// <summary>
        /// Reconnects the stored hearing system in the background.
        /// </summary>
        void RestartHearingAidConnection();
    }
}
