namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Whether the firmware-dependent volume handling is in force before a firmware version is
    /// configured.
    /// </summary>
    public enum VolumeManagerBehavior
    {
        Enabled,
        Disabled
    }
}
