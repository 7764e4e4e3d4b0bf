/*
 * Adapts the Foundation.Core activity detection manager to the Foundation abstraction. The
 * constructor subscribes once to the manager's motion and error events and re-raises each from
 * this service after converting its value by name. Permission queries and requests, start and stop
 * all forward to the manager. The hearing system passed to start is kept in a field until a
 * successful stop clears it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ActivityDetection.Core;
using Microsoft.Maui.ApplicationModel;
using WSA.Foundation.ActivityDetection.Abstractions;
using WSA.Foundation.ActivityDetection.Abstractions.Models;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using ErrorType = WSA.Foundation.ActivityDetection.Abstractions.Models.ErrorType;
using MotionInformation = WSA.Foundation.ActivityDetection.Abstractions.Models.MotionInformation;

namespace WSA.Foundation.ActivityDetection.Droid
{
    /// <summary>
    /// The phone's activity recognition (<see cref="IActivityDetectionManager"/>) for the hearing system detection runs for;
    /// its activities and errors are passed on under the same names.
    /// </summary>
    public class ActivityDetectionService : IActivityDetectionService
    {
        private readonly IActivityDetectionManager _activityDetectionManager;
        private IHearingSystem _hearingSystem;

        public event EventHandler<MotionInformation> MotionInformationChanged;

        public event EventHandler<ErrorType> ErrorOccurred;

        public ActivityDetectionService(IActivityDetectionManager activityDetectionManager)
        {
            _activityDetectionManager = activityDetectionManager;
            // The conversion goes through the value's name, so a manager value with no same-named
            // member here makes Enum.Parse throw ArgumentException from this handler.
            _activityDetectionManager.MotionInformationChanged += (sender, motion) =>
                MotionInformationChanged?.Invoke(this, Enum.Parse<MotionInformation>(motion.ToString()));
            _activityDetectionManager.ErrorOccurred += (sender, error) =>
                ErrorOccurred?.Invoke(this, Enum.Parse<ErrorType>(error.ToString()));
        }

        /// <summary>
        /// Authorized (the iOS name) counts as granted; an error reads as unknown.
        /// </summary>
        public Task<PermissionStatus> GetPermissionStatusAsync()
        {
            var status = _activityDetectionManager.GetPermissionStatus() switch
            {
                global::Foundation.Core.BusinessLayer.Manager.PermissionStatus.Granted => PermissionStatus.Granted,
                global::Foundation.Core.BusinessLayer.Manager.PermissionStatus.Authorized => PermissionStatus.Granted,
                global::Foundation.Core.BusinessLayer.Manager.PermissionStatus.Denied => PermissionStatus.Denied,
                global::Foundation.Core.BusinessLayer.Manager.PermissionStatus.Restricted => PermissionStatus.Restricted,
                _ => PermissionStatus.Unknown
            };
            // The manager's status is read synchronously and handed back as an already completed
            // task.
            return Task.FromResult(status);
        }

        /// <summary>
        /// The manager's task is returned unchanged, so its result and its cancellation behaviour
        /// are the manager's.
        /// </summary>
        public Task<bool> RequestPermissionAsync(CancellationToken cancellationToken) => _activityDetectionManager.RequestPermissionAsync(cancellationToken);

        public Task<bool> StartActivityDetection(CancellationToken cancellationToken, IHearingSystem hearingSystem)
        {
            // The field is set before the manager starts, so it holds this hearing system even
            // when starting fails or returns false.
            _hearingSystem = hearingSystem;
            Log.Message($"[ActivityDetectionService] Starting activity detection for {hearingSystem}.");
            // the recognition runs on the phone; the hearing system is this service's, not the older BLE stack's
            return _activityDetectionManager.StartActivityDetection(cancellationToken, null);
        }

        public async Task<bool> StopActivityDetection(CancellationToken cancellationToken)
        {
            var stopped = await _activityDetectionManager.StopActivityDetection(cancellationToken);
            // A failed stop keeps the current hearing system, so a later successful stop still
            // clears it.
            if (stopped)
            {
                _hearingSystem = null;
            }

            return stopped;
        }
    }
}
