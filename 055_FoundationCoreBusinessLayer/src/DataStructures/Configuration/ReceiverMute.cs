namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum ReceiverMute
    {
        On,
        Off,
        Unmuted,
        Muted,
        MuteDuringProgramChange,
        ExplicitlyMuted
    }
}
