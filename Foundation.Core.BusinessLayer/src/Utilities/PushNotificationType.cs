namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Kind of a push message, from its "type" entry, also passed on with a local notification to the
    /// screen it opens. None, Unknown and Invalid are the one value of a message of no known kind. The
    /// notifiers name the call, chat and lesson messages by their older names (VideoCall, MonitorVideo,
    /// OnDemandVideo), the same values as Voip, Chat and EducationAndTraining. The numbers are those of
    /// VideoCall.Core's push types, which the app's push data carries.
    /// </summary>
    public enum PushNotificationType
    {
        None = 0,
        Unknown = None,
        Invalid = None,
        VideoCall = 1,
        Voip = VideoCall,
        IncomingCall = 2,
        RemoteFittingPrivacy = 3,
        RemoteFitting = 4,
        Chat = 5,
        MonitorVideo = Chat,
        EducationAndTraining = 6,
        OnDemandVideo = EducationAndTraining
    }
}
