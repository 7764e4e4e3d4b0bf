namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The service which provides an operation to set the device volume
    /// </summary>
    public interface IDeviceVolumeManager
    {
        /// <summary>
        /// Gets the device maximum volume.
        /// </summary>
        /// <returns>The device maximum volume.</returns>
        object GetDeviceMaxVolume();

        /// <summary>
        /// Gets the device current volume.
        /// </summary>
        /// <returns>The device current volume.</returns>
        object GetDeviceCurrentVolume();

        /// <summary>
        /// Sets the device volume.
        /// </summary>
        /// <param name="volumeLevel">Volume level.</param>
        void SetDeviceVolume(int volumeLevel);
    }
}
