namespace Foundation.Core.Models
{
    /// <summary>
    /// State of the hearing aid's audio streaming (Nele).
    /// </summary>
    public enum NeleState
    {
        Unknown = 0,
        Off,
        On
    }
}
