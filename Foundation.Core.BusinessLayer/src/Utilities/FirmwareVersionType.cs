namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Which firmware decision a version is asked for.
    /// </summary>
    public enum FirmwareVersionType
    {
        MajorVersion,
        Hi,
        ApplicationFirmware,
        AcousticPairing,
        Celiac
    }
}
