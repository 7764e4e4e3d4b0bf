using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Manager;

namespace ActivityDetection.Core
{
    /// <summary>
    /// Detects the user's activity with the phone's activity recognition and passes it to the
    /// hearing system as motion information.
    /// </summary>
    public interface IActivityDetectionManager
    {
        /// <summary>
        /// Occurs when the platform reports a new activity.
        /// </summary>
        event EventHandler<MotionInformation> MotionInformationChanged;

        /// <summary>
        /// Occurs when the platform's activity detection reports an error.
        /// </summary>
        event EventHandler<ErrorType> ErrorOccurred;

        bool IsActivityDetectionSupportedByOs();

        PermissionStatus GetPermissionStatus();

        Task<bool> RequestPermissionAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Starts detection; every detected activity is then written to the given hearing system.
        /// </summary>
        Task<bool> StartActivityDetection(CancellationToken cancellationToken, IBleHearingSystem hearingSystem);

        Task<bool> StopActivityDetection(CancellationToken cancellationToken);
    }
}
