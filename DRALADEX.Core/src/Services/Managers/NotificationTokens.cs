/*
 * Holds the device and VoIP push tokens as settable properties, exposed through two interfaces.
 */
using Component.Contracts;

namespace DRALADEX.Core.Services.Managers;

public class NotificationTokens : INotificationTokens, IPushNotificationTokenProvider
{
    public string DeviceToken { get; set; }
    public string VoipToken { get; set; }
}
