namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Reads the firmware version that decides between device behaviours from the firmware
    /// revision string of the device information service.
    /// </summary>
    public interface IFirmwareVersionCheck
    {
        /// <summary>
        /// The version as text, e.g. "5" for the revision "5.0".
        /// </summary>
        string GetFirmwareVersion(FirmwareVersionType firmwareVersionType, string firmwareRevision);
    }
}
