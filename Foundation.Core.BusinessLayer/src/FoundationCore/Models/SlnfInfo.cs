namespace Foundation.Core.Models
{
    /// <summary>
    /// Side look / narrow focus direction, as read from the low nibble of the active program
    /// information. Unavailable lies outside that range.
    /// </summary>
    public enum SlnfInfo
    {
        Off = 0,
        Front = 1,
        Left = 2,
        Back = 3,
        Right = 4,
        Audio = 5,
        Mute = 6,
        VolumePlus = 7,
        VolumeMinus = 8,
        Unavailable = 0xFF
    }
}
