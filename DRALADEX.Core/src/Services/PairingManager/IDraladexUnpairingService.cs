namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Service to manage the Database and Configuration Files when we unpair the Hearing System. 
    /// </summary>
    public interface IDraladexUnpairingService
    {
        /// <summary>
        /// Resets the hearing system.
        /// </summary>
        Task ResetHearingSystem(bool shouldSetAppResetUpDoneFlag);

        /// <summary>
        /// Resets the hearing system.
        /// </summary>
        Task ResetHearingSystem();

        /// <summary>
        /// Resets the Config.
        /// </summary>
        void ResetConfiguration();
    }
}
