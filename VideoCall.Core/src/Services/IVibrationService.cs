namespace VideoCall.Core.Services
{
    /// <summary>
    /// Interface for vibration services
    /// </summary>
    public interface IVibrationService
    {
        /// <summary>
        /// Starts vibration immediately.
        /// </summary>
        void StartVibration();

        /// <summary>
        /// Stops vibration immediately.
        /// </summary>
        void StopVibration();
    }
}
