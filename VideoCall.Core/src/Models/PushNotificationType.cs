namespace VideoCall.Core.Models
{
    /// <summary>
    /// Kind of a push notification, read from its "type" field; Unknown when the field is missing or not one of these.
    /// </summary>
    public enum PushNotificationType
    {
        Unknown = 0,
        VideoCall = 1,
        IncomingCall = 2,
        RemoteFittingPrivacy = 3,
        DirectRemoteFittingRequest = 4,
        Chat = 5,
        EducationAndTraining = 6
    }
}
