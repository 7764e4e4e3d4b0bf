namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Represents the notification tokens.
/// </summary>
public interface INotificationTokens
{
    /// <summary>
    /// Gets or sets the Device Token.
    /// </summary>
    string DeviceToken { get; set; }

    /// <summary>
    /// Gets or sets the VoIP Token.
    /// </summary>
    string VoipToken { get; set; }
}
