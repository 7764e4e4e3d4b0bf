using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Bluetooth service facade class, which is used to communicate with all bluetooth operations.
/// </summary>
public interface IBluetoothFacade
{
    /// <summary>
    /// Checks the and request user to enable bluetooth.
    /// </summary>
    /// <returns>The and request user to enable bluetooth.</returns>
    /// <param name="cancellationToken">Cancellation token.</param>
    Task CheckAndRequestUserToEnableBluetooth(CancellationToken cancellationToken);
        
    /// <summary>
    /// Displays the Bluetooth permission not granted alert.
    /// </summary>
    /// <returns>The bluetooth permission not granted alert.</returns>
    Task DisplayBluetoothPermissionNotGrantedAlert();

    /// <summary>
    /// Determines whether bluetooth is enabled.
    /// </summary>
    /// <returns>true when bluetooth is enabled, false if otherwise.</returns>
    Task<bool> IsBluetoothEnabled();

    /// <summary>
    /// Determines whether bluetooth permission is granted.
    /// </summary>
    /// <returns>true when bluetooth permission is granted, false if otherwise.</returns>
    Task<bool> IsBluetoothPermissionGranted();
        
    /// <summary>
    /// Requests to enable bluetooth permission if it is disabled.
    /// </summary>
    /// <returns>True when bluetooth is enabled, otherwise false.</returns>
    Task<bool> RequestBluetoothAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Request the user to turn on bluetooth if it's disabled.
    /// </summary>
    /// <returns>A promise which will return whether Bluetooth was successfully enabled (true) or not
    /// (false), after the user interacted with the popup.</returns>
    Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken);

    /// <summary>
    /// Displays the bluetooth not enabled alert.
    /// </summary>
    Task DisplayBluetoothNotEnabledAlert();

    /// <summary>
    /// Gets the prepare state description.
    /// </summary>
    /// <returns>The prepare state description.</returns>
    /// <param name="state">State.</param>
    string GetPrepareStateDescription(PrepareState state);

    /// <summary>
    /// Gets the current step of pairing.
    /// </summary>
    /// <returns>The current step of pairing.</returns>
    /// <param name="prepareStateModel">Prepare state model.</param>
    string GetTheCurrentStepOfPairing(PrepareStateModel prepareStateModel);
}
