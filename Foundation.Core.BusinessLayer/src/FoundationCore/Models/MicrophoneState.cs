namespace Foundation.Core.Models
{
    /// <summary>
    /// Mute state of the hearing aid microphones.
    /// </summary>
    public enum MicrophoneState
    {
        Unknown = 0,
        Unmuted,
        Muted,
        On = Unmuted
    }
}
