namespace Component.Contracts.Models
{
    /// <summary>
    /// Connection state of the hearing system as components see it; Idle means connected with
    /// nothing in progress, so commands can be sent. Connected is the default, which dashboards
    /// read as no error.
    /// </summary>
    public enum HearingSystemCommunicationState
    {
        Connected,
        Disconnected,
        Paired,
        Idle
    }
}
