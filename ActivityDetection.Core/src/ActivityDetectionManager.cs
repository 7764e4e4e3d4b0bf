/*
 * Shared layer over platform activity detection, where the public methods forward to abstract
 * *Native members that a platform subclass implements. StartActivityDetection records the hearing
 * system before the native start runs, so activities reported during start already have a target.
 * StopActivityDetection clears it only when the native stop reports success.
 * OnMotionInformationChanged, called by the subclass, raises the event and then starts a write to
 * the recorded hearing system without waiting for it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;

namespace ActivityDetection.Core
{
    /// <summary>
    /// The shared part of activity detection: the platform manager implements the *Native members
    /// and reports each detected activity through <see cref="OnMotionInformationChanged"/>, which
    /// is written to the hearing system detection was started for.
    /// </summary>
    public abstract class ActivityDetectionManager : IActivityDetectionManager
    {
        private IBleHearingSystem _hearingSystem;

        public event EventHandler<MotionInformation> MotionInformationChanged;

        public event EventHandler<ErrorType> ErrorOccurred;

        protected internal abstract PermissionStatus GetMotionAndActivityPermissionStatusNative();

        protected internal abstract Task<bool> RequestMotionAndActivityPermissionNative(CancellationToken cancellationToken);

        protected internal abstract Task<bool> StartActivityDetectionNative(CancellationToken cancellationToken);

        protected internal abstract Task<bool> StopActivityDetectionNative(CancellationToken cancellationToken);

        protected internal abstract bool IsActivityDetectionSupportedByOsNative();

        public bool IsActivityDetectionSupportedByOs() => IsActivityDetectionSupportedByOsNative();

        public PermissionStatus GetPermissionStatus() => GetMotionAndActivityPermissionStatusNative();

        public Task<bool> RequestPermissionAsync(CancellationToken cancellationToken) => RequestMotionAndActivityPermissionNative(cancellationToken);

        public Task<bool> StartActivityDetection(CancellationToken cancellationToken, IBleHearingSystem hearingSystem)
        {
            // The hearing system is stored even if the native start then fails or returns false,
            // so later reports still target it.
            _hearingSystem = hearingSystem;
            return StartActivityDetectionNative(cancellationToken);
        }

        public async Task<bool> StopActivityDetection(CancellationToken cancellationToken)
        {
            var stopped = await StopActivityDetectionNative(cancellationToken);
            // After a failed stop the hearing system is kept, so any activity that is still
            // reported is written to it.
            if (stopped)
            {
                _hearingSystem = null;
            }
            return stopped;
        }

        /// <summary>
        /// Raises the event and writes the motion information to the hearing system; the write is
        /// not awaited, a failure is logged.
        /// </summary>
        protected void OnMotionInformationChanged(object sender, MotionInformation motionInformation)
        {
            // Subscribers are notified even when no hearing system is set.
            MotionInformationChanged?.Invoke(sender, motionInformation);
            // The field is copied to a local so that a concurrent stop that clears it cannot null
            // it between the check and the write.
            var hearingSystem = _hearingSystem;
            if (hearingSystem == null)
            {
                Log.Warning($"Motion information {motionInformation} not written: activity detection has no hearing system.");
                return;
            }
            hearingSystem.MotionManager.WriteMotionInfoAsync(motionInformation, CancellationToken.None).AsFireAndForget();
        }

        protected void OnErrorOccurred(object sender, ErrorType errorType)
        {
            ErrorOccurred?.Invoke(sender, errorType);
        }
    }
}
