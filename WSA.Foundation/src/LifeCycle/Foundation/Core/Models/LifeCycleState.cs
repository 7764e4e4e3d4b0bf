namespace WSA.Foundation.LifeCycle.Foundation.Core.Models
{
    /// <summary>
    /// State of the application as the platform reports it.
    /// </summary>
    public enum LifeCycleState
    {
        FinishedLaunching,
        Foreground,
        Background,
        ResumingFromBackground,
        Resumed,
        Resume = Resumed,
        APP_ENTERED_FORGROUND = Foreground,
        APP_ENTERED_BACKGROUND = Background
    }
}
