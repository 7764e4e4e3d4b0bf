using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using WSA.Foundation.ActivityDetection.Abstractions.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.ActivityDetection.Abstractions
{
    /// <summary>
    /// Detects the user's activity with the phone's activity recognition, for the hearing system detection is started for.
    /// </summary>
    public interface IActivityDetectionService
    {
        event EventHandler<MotionInformation> MotionInformationChanged;

        event EventHandler<ErrorType> ErrorOccurred;

        Task<PermissionStatus> GetPermissionStatusAsync();

        Task<bool> RequestPermissionAsync(CancellationToken cancellationToken);

        Task<bool> StartActivityDetection(CancellationToken cancellationToken, IHearingSystem hearingSystem);

        Task<bool> StopActivityDetection(CancellationToken cancellationToken);
    }
}
