using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Represents an oprations used to save/update the HearingSystem and track Ble failure.
/// </summary>
public interface IHearingSystemStorageService
{
    /// <summary>
    /// Saves the hearing system.
    /// </summary>
    /// <param name="hearingSystem">Hearing system.</param>
    Task SaveTheHearingSystemInformation(IHearingSystem hearingSystem);

    /// <summary>
    /// Tracks the BLE failure.
    /// </summary>
    /// <param name="errorMessage">Error message.</param>
    void TrackBleFailure(string errorMessage);
}
