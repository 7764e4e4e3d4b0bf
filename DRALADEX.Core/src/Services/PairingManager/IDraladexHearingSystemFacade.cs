using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Defines operations used to handle the initialization, updation, reset and clearing operation of <see cref="IHearingSystem" />
    /// </summary>
    public interface IDraladexHearingSystemFacade
    {
        /// <summary>
        /// Clears the hearing lesson.
        /// </summary>
        void ClearHearingLesson();

        /// <summary>
        /// Resets the device information.
        /// </summary>
        void ResetDeviceInformation();

        /// <summary>
        /// Stops the HandsFree service (if it is) and updates the flags.
        /// </summary>
        Task StopHandsFreeService();

        /// <summary>
        /// Starts the HandsFree service and updates the flags.
        /// </summary>
        Task StartHandsFreeService();

        /// <summary>
        /// Returns dictionary of  device Ids and Sides
        /// </summary>
        /// <returns>Dictionary-Key: DeviceID, Value: Sides</returns>
        Task<Dictionary<Side, Guid>> GetSavedDeviceInfo(CancellationToken cancellationToken);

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

        /// <summary>
        /// Validate version mismatch error , if found then show paired successful page . 
        /// </summary>
        void ValidateVersionMismatch(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem hearingSystem);
    }
}
