namespace Foundation.Core.BusinessLayer.Manager.Lifecycle
{
    /// <summary>
    /// Changes of the app's lifecycle as the platforms report them (Android and iOS name some of
    /// the same moments differently).
    /// </summary>
    public enum AppLifecycleChange
    {
        Unknown,
        Foreground,
        Background,
        Resume,
        Activated,
        DidBecomeActive,
        DidEnterBackground,
        EnterForeground,
        Foregrounded,
        GoToForeground,
        LaunchingFromBackground,
        OnKill
    }
}
