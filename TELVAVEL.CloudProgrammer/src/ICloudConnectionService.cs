using System;
using System.Threading.Tasks;
using CloudProgrammer.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace TELVAVEL.CloudProgrammer
{
    /// <summary>
    /// Owns the hub registration, session confirmation and connection lifecycle.
    /// </summary>
    internal interface ICloudConnectionService
    {
        Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);

        void SetPushNotificationContent(PushNotificationContent content);

        void Cleanup();

        /// <summary>
        /// Raised with true when the fitter ends the session.
        /// </summary>
        event EventHandler<bool> EndRemoteFitting;

        /// <summary>
        /// Sends the signal to the fitter of the current push content.
        /// </summary>
        void SendSignal(CloudProSignal signal);

        /// <summary>
        /// Null while no session has been confirmed.
        /// </summary>
        Guid? CurrentConfirmedSession { get; }
    }
}
