namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Receiver mute state.
    /// </summary>
    public enum EnumRecMuteState
    {
        UnMuted,
        Muted
    }
}
