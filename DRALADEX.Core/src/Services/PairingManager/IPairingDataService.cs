namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Represents an operation to save the pairing informatin in database
/// </summary>
public interface IPairingDataService
{
    /// <summary>
    /// Saves the inforamtion in database.
    /// </summary>
    /// <param name="leftPairingAddress">Left pairing address.</param>
    /// <param name="rightPairingAddress">Right pairing address.</param>
    Task SaveInformationInDb(byte leftPairingAddress, byte rightPairingAddress);

    /// <summary>
    /// Saves the basic hearing system.
    /// </summary>
    /// <param name="leftPairingAddress">Left pairing address.</param>
    /// <param name="rightPairingAddress">Right pairing address.</param>
    Task SaveBasicHearingSystem(byte leftPairingAddress, byte rightPairingAddress);
}
