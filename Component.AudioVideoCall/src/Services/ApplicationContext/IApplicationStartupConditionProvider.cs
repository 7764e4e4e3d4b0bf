namespace Component.AudioVideoCall.Services.ApplicationContext
{
    /// <summary>
    /// Tells whether the app's UI is running (its main activity started), so a call or fitting
    /// that ends in the background gives no UI feedback.
    /// </summary>
    public interface IApplicationStartupConditionProvider
    {
        bool IsAppStarted { get; }
    }
}
