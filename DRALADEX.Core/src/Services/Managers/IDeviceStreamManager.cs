namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The service which provides an operation to change the device stream type.
    /// </summary>
    public interface IDeviceStreamManager
    {
        /// <summary>
        /// Sets the device stream to ringer.
        /// </summary>
        void SetDeviceStreamToRinger();

        /// <summary>
        /// Sets the device stream to media.
        /// </summary>
        void SetDeviceStreamToMedia();

        /// <summary>
        /// Gets the current device stream. The string value will be one of: ring, media
        /// </summary>
        /// <returns>The current device stream</returns>
        string GetCurrentDeviceStream();
    }
}
