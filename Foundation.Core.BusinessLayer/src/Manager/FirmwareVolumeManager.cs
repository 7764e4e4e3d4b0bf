using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Applies the volume rules of the configured firmware (RITA3 hearing aids, whose
    /// configuration file carries the firmware version). Until a firmware version is configured,
    /// the default behavior decides: Enabled treats the firmware as one that needs an explicit
    /// mute, Disabled as one that mutes by itself.
    /// </summary>
    public class FirmwareVolumeManager : IFirmwareVolumeManager
    {
        private const byte StepsWithExplicitMute = 16;
        private const byte StepsWithImplicitMute = 15;

        private VolumeManagerBehavior _defaultBehavior = VolumeManagerBehavior.Enabled;
        private Version _firmwareVersion;

        public void SetDefaultBehavior(VolumeManagerBehavior behavior)
        {
            _defaultBehavior = behavior;
        }

        public void ConfigureFirmwareVersion(Version firmwareVersion)
        {
            _firmwareVersion = firmwareVersion;
        }

        public byte GetMaximumVolumeForFirmwareVersion()
        {
            return ExplicitMuteRequired() ? StepsWithExplicitMute : StepsWithImplicitMute;
        }

        public bool ExplicitMuteRequired()
        {
            if (_firmwareVersion == null)
            {
                return _defaultBehavior == VolumeManagerBehavior.Enabled;
            }

            return VolumeHelper.RequiresExplicitMuteChange(Platform.RITA3, _firmwareVersion);
        }
    }
}
