namespace Component.Contracts.Models
{
    /// <summary>
    /// Whether the phone reaches the internet; Online, Up and Connected are one state under the
    /// names the callers use.
    /// </summary>
    public enum InternetConnectivityState
    {
        Offline,
        Online,
        Up = Online,
        Connected = Online
    }
}
