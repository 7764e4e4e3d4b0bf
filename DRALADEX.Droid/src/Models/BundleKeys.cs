/*
 * Key strings for values stored in Android bundles and intent extras, such as notification title
 * and message, push type, payload and incoming call time.
 */
namespace DRALADEX.Droid.Models;

public class BundleKeys
{
    public const string StartedFromClosedState = "StartedFromClosedState";
    public const string VoipNotificationId = "VoipNotificationID";

    public const string IncomingCallTimeStampInTicks = "IncomingCallTimeStampInTicks";

    public const string NotificationIntentTitle = "Title";
    public const string NotificationIntentMessage = "Message";

    public const string PushNotificationType = "type";

    public const string Payload = "payload";
}
