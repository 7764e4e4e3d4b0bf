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
        /// Null while no session has been confirmed.
        /// </summary>
        Guid? CurrentConfirmedSession { get; }
    }
}
