namespace Component.Contracts.Models
{
    /// <summary>
    /// State of a hearing system feature: NotInitialized until first read, Enabled when it is
    /// present but its state is unknown, Ready/NotReady as read, Active while it works. For an
    /// application feature: Enabled, Disabled or NotSupported by the brand.
    /// </summary>
    public enum FeatureStatus
    {
        NotInitialized,
        Enabled,
        NotReady,
        Ready,
        Active,
        Disabled,
        NotSupported
    }
}
