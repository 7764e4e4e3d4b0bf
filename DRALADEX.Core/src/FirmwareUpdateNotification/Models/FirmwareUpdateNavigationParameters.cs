/*
 * Carries the current left and right firmware versions and the target version to the firmware
 * update screen, and registers all three under data tracking names when constructed.
 */
using DRALADEX.Core.Models.DataTracking;
using Component.Core.Navigation;

namespace DRALADEX.Core.FirmwareUpdateNotification.Models
{
    /// <summary>
    /// Navigation parameters for the firmware update page that will
    /// be available through the data tracking service
    /// </summary>
    public class FirmwareUpdateNavigationParameters : NavigationParameters
    {
        private readonly LocalSystem _localSystem;

        /// <summary>
        /// These read through the stored LocalSystem on each access instead of keeping their own
        /// copy.
        /// </summary>
        public Version? LeftFirmwareVersion => _localSystem.LeftFirmwareVersion;
        public Version? RightFirmwareVersion => _localSystem.RightFirmwareVersion;
        public Version TargetVersion { get; }

        /// <summary>
        /// targetVersion is non-nullable, so callers must resolve a target before building these
        /// parameters.
        /// </summary>
        public FirmwareUpdateNavigationParameters(LocalSystem localSystem, Version targetVersion)
        {
            TargetVersion = targetVersion;
            _localSystem = localSystem;

            // The left and right versions may be null here, since LocalSystem exposes them as
            // nullable.
            Add(DataTrackingName.FwCurrentLeft, _localSystem.LeftFirmwareVersion);
            Add(DataTrackingName.FwCurrentRight, _localSystem.RightFirmwareVersion);
            Add(DataTrackingName.FwNext, TargetVersion);
        }
    }
}
