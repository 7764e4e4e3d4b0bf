namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Whether the sound of an indicator is played; the values are the device's scalar.
    /// </summary>
    public enum EnumSystemSoundEnable
    {
        Disable = 0,
        Enable = 1
    }
}
