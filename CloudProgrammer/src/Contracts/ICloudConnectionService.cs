using System;
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace CloudProgrammer.Contracts
{
    public interface ICloudConnectionService
    {
        /// <summary>
        /// Null when no session has been confirmed.
        /// </summary>
        Guid? CurrentConfirmedSession { get; }
        /// <summary>
        /// The callback receives a string and an int and returns the user's confirmation result.
        /// </summary>
        Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);
        void SetPushNotificationContent(PushNotificationContent content);
        Task Cleanup();

        /// <summary>
        /// Raised with true when the fitter ends the session or the session times out.
        /// </summary>
        event EventHandler<bool> EndRemoteFitting;

        /// <summary>
        /// Sends the signal to the fitter of the current push content.
        /// </summary>
        Task SendSignal(CloudProSignal signal);
    }
}
