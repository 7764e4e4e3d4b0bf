namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Kind of a notification, passed on to the screen it opens.
    /// </summary>
    public enum PushNotificationType
    {
        None,
        Unknown,
        IncomingCall,
        VideoCall,
        RemoteFittingPrivacy
    }
}
