namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// This interface defines operation of registering and deregistering ISIE notification.
    /// </summary>
    public interface IIsieNotificationService
    {
        /// <summary>
        /// Registers for isie notification.
        /// </summary>
        /// <returns>Task.</returns>
        Task RegisterForIsieNotification();

        /// <summary>
        /// Deregisters from isie notification.
        /// </summary>
        /// <returns>Task.</returns>
        Task DeregisterFromIsieNotification();
    }
}
