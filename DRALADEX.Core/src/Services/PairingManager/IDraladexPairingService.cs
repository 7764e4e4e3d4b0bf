using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Bluetooth pairing specific operations.
    /// </summary>
    public interface IDraladexPairingService
    {
        /// <summary>
        /// Are the HIs bonded in settings.
        /// </summary>
        Task<bool> AreHIsBondedInSettings();

        /// <summary>
        /// Gets the connected device name.
        /// </summary>
        /// <param name="bleHearingSystem">Ble hearing system.</param>
        string GetConnectedDeviceName(IHearingSystem bleHearingSystem);

        /// <summary>
        /// Prepares the hearing system.
        /// </summary>
        /// <param name="hearingSystem">Hearingsystem.</param>
        /// <param name="isKnownHearingSystem">Whether the HI is known or not (paired via KnowledgeBase)</param>
        Task<PrepareResult> PrepareHearingSystem(IHearingSystem hearingSystem, bool isKnownHearingSystem = false);
            
        /// <summary>
        /// Find new hearing systems.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <param name="onDiscoveryResultChanged">DiscoveryResult Change event handler</param>
        Task FindNewHearingSystemsAsync(CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged);

        /// <summary>
        /// Finds the HearingSystems and connect to it.
        /// </summary>
        Task FindAndConnectToKnownHearingSystem();

        /// <summary>
        /// Cancels find and connect to the HearingSystems.
        /// </summary>
        void CancelFindAndConnectToKnownHearingSystem();

        /// <summary>
        /// Finds the known HearingSystem.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>IHearingSystem.</returns>
        Task<IHearingSystem> FindKnownHearingSystem(CancellationToken cancellationToken);

        /// <summary>
        /// Cancels the prepare new hearing system.
        /// </summary>
        void CancelPrepareNewHearingSystem();

        /// <summary>
        /// Occurs when pairing status change.
        /// </summary>
        event Action<PrepareStateModel> OnPairingStatusChange;

        /// <summary>
        /// Checks if pairing process is running.
        /// </summary>
        /// <returns>Returns true if pairing process is running.</returns>
        public bool IsPairingInProgress();
    }
}
