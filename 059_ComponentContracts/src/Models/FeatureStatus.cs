namespace Component.Contracts.Models
{
    /// <summary>
    /// State of a hearing system feature: NotInitialized until first read, Enabled when it is
    /// present but its state is unknown, Ready/NotReady as read, Active while it works.
    /// </summary>
    public enum FeatureStatus
    {
        NotInitialized,
        Enabled,
        NotReady,
        Ready,
        Active
    }
}
