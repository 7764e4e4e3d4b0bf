using System;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Volume rules that depend on the hearing-aid firmware: the highest volume step, and whether
    /// a mute has to be sent explicitly.
    /// </summary>
    public interface IFirmwareVolumeManager
    {
        void SetDefaultBehavior(VolumeManagerBehavior behavior);

        void ConfigureFirmwareVersion(Version firmwareVersion);

        byte GetMaximumVolumeForFirmwareVersion();

        bool ExplicitMuteRequired();
    }
}
