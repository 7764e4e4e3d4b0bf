namespace DRALADEX.Core.Interfaces.Native
{
    /// <summary>
    ///     Contract to handling the Android Foreground Bluetooth service
    /// </summary>
    public interface IForegroundServiceControl
    {
        /// <summary>
        ///     Starts the foreground service.
        /// </summary>
        /// <returns>True or false depending if we managed to start the foreground service.</returns>
        bool StartForegroundService();

        /// <summary>
        ///     Stops the foreground service.
        /// </summary>
        /// <returns>True or false depending if we managed to stop the foreground service.</returns>
        bool StopForegroundService();
    }
}
