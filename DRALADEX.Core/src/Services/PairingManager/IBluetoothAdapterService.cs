using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Provides Bluetooth power state change as event and requesting to turn on Bluetooth. 
/// </summary>
public interface IBluetoothAdapterService
{
    /// <summary>
    /// Determines whether bluetooth is enabled.
    /// </summary>
    /// <returns>A promise when resolved returns whether bluetooth is enabled.</returns>
    Task<bool> IsBluetoothEnabled();

    /// <summary>
    /// Occurs when bluetooth change.
    /// </summary>
    event EventHandler<AdapterState> OnBluetoothStateChange;

    /// <summary>
    /// Request the user to turn on bluetooth if it's disabled.
    /// </summary>
    /// <returns>A promise which will return whether Bluetooth was successfully enabled (true) or not
    /// (false), after the user interacted with the popup.</returns>
    Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken=default);

    /// <summary>
    /// Displays the bluetooth not enabled alert.
    /// </summary>
    Task DisplayBluetoothNotEnabledAlert();

    /// <summary>
    /// Displays the bluetooth is switched off alert.
    /// </summary>
    Task DisplayBluetoothWasSwitchedOffAlert();

    /// <summary>
    /// Requests to cancel display bluetooth switched off alert.
    /// </summary>
    Task TryCancelDisplayBluetoothSwitchedOffAlert();
}
