namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Shows and clears the app's own notifications; the response message tells what happened.
    /// </summary>
    public interface ILocalNotificationManager
    {
        void ScheduleLocalNotification(LocalNotificationArgs args, out string responseMessage);

        void ClearAllNotifications(out string responseMessage);
    }
}
