namespace Component.Contracts
{
    /// <summary>
    /// The push notification tokens the platform handed the app.
    /// </summary>
    public interface IPushNotificationTokenProvider
    {
        string DeviceToken { get; }

        string VoipToken { get; }
    }
}
