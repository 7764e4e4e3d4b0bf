namespace Foundation.Core.BusinessLayer.DataInterfaces
{
    /// <summary>
    /// Whether the hearing-aid microphones are to be muted.
    /// </summary>
    public enum EnumMicMuteState
    {
        Mute,
        Unmute
    }
}
