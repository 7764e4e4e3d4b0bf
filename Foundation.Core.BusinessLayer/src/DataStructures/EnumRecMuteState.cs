namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Receiver mute state.
    /// </summary>
    public enum EnumRecMuteState
    {
        UnMuted,
        Muted,

        // names the FAPI commands use
        Unmute = UnMuted,
        Mute = Muted,
        Off = UnMuted,
        On = Muted,
        NotActive = UnMuted,
        Active = Muted
    }
}
