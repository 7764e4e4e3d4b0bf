namespace Foundation.Core.Models
{
    /// <summary>
    /// State of the hearing aid's receiver (loudspeaker). Unmute/Mute name the request and
    /// Unmuted/Muted the state read back; they are the same values, as are Off/On ("mute off/on").
    /// </summary>
    public enum ReceiverMute
    {
        Unknown = 0,
        Unmuted,
        Muted,
        MuteDuringProgramChange,
        ExplicitlyMuted,
        Unmute = Unmuted,
        Mute = Muted,
        Off = Unmuted,
        On = Muted
    }
}
