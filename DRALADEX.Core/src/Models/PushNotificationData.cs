/*
 * Immutable record of a push notification: its type from the video-call models, the raw payload
 * string, and whether the user responded. All three values are fixed at construction and have no
 * setters.
 */
using VideoCall.Core.Models;

namespace DRALADEX.Core.Models;

public class PushNotificationData
{
    public PushNotificationData(VideoCall.Core.Models.PushNotificationType pushNotificationType, string pushNotificationPayload, bool didUserRespond)
    {
        PushNotificationType = pushNotificationType;
        PushNotificationPayload = pushNotificationPayload;
        DidUserRespond = didUserRespond;
    }

    public VideoCall.Core.Models.PushNotificationType PushNotificationType { get; }
    public string PushNotificationPayload { get; }
    public bool DidUserRespond { get; }
}
