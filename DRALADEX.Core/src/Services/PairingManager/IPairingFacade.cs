using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Pairing service facade class, which is used pair the hearing system either qr or acoustic based on type.
/// </summary>
public interface IPairingFacade
{
    /// <summary>
    /// Requests location permission to scan.
    /// </summary>
    void RequestLocationPermission();

    /// <summary>
    /// Handle the Pairing results.
    /// </summary>
    void HandlePairingResults(bool isPrepareHearingSystemSuccess);

    /// <summary>
    /// Prepares the hearing system.
    /// </summary>
    /// <param name="hearingSystem">IHearingSystem.</param>
    Task<PrepareResult> PrepareHearingSystem(IHearingSystem hearingSystem);
        
    /// <summary>
    /// Cancels the prepare new hearing system.
    /// </summary>
    void CancelPrepareNewHearingSystem();

    /// <summary>
    /// Find new hearing systems.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <param name="onDiscoveryResultChanged">DiscoveryResult change event handler</param>
    Task FindNewHearingSystemsAsync(CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged);
        
    /// <summary>
    /// Checks if pairing process is running.
    /// </summary>
    bool IsPairingInProgress();

    /// <summary>
    /// Gets the connected device name.
    /// </summary>
    /// <param name="bleHearingSystem">Ble hearing system.</param>
    string GetConnectedDeviceName(IHearingSystem bleHearingSystem);

    /// <summary>
    /// Sets the on discovery result changed.
    /// </summary>
    /// <param name="onDiscoveryResultChanged">On discovery result changed.</param>
    void SetOnDiscoveryResultChanged(Action<PrepareStateModel> onDiscoveryResultChanged);
}
