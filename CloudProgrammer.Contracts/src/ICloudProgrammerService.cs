using Component.AudioVideoCall.Services.ApplicationContext;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CloudProgrammer.Contracts
{
    /// <summary>
    /// Provides programming and connection functionality to control table service.
    /// </summary>
    public interface ICloudProgrammerService
    {
        /// <summary>
        /// Raised with true when the remote fitting session has ended on the cloud side.
        /// </summary>
        event EventHandler<bool> EndRemoteFitting;

        /// <summary>
        /// Initiates the service and starts listening to calls from service cloud.
        /// </summary>
        Task<bool> SetupCloudConnectionAsync(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);

        /// <summary>
        /// Takes the relay, hub and token of a remote fitting request as push content, then sets up the cloud connection.
        /// </summary>
        Task<bool> SetupCloudConnectionAsync(RemoteFittingRequest request, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);

        /// <summary>
        /// Sends the app's answer to a remote fitting request to the fitter as a signal.
        /// </summary>
        /// <param name="signal">Answer signal</param>
        Task SendRemoteFittingRequestAcknowledgement(CloudProSignal signal);

        /// <summary>
        /// Stops the service and stops listening to calls from Service Cloud and disconnects from connected hearing aids.
        /// </summary>
        Task StopProgrammerService();

        /// <summary>
        /// Pushes the PushNotificationContent to the service.
        /// It must be called before the service can setup cloud connection.
        /// </summary>
        /// <param name="content">Notification content</param>
        void SetPushNotificationContent(PushNotificationContent content);

        /// <summary>
        /// Sets the options for Cloud Programmer Service.
        /// </summary>
        /// <param name="options">Service options</param>
        void SetOptions(CloudProgrammerOptions options);
    }
}
