/*
 * Handles push notifications: one handler for a lesson restart and one for a received chat
 * message, plus NotifyReceivedPushNotification, which takes the same PushNotificationData type
 * that OnNotificationReceivedEvent delivers to subscribers.
 */
using DRALADEX.Core.Models;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Backend;

public interface IPushNotificationService
{
    Task HandleLessonRestart();

    Task HandleChatMessageReceived();

    event EventHandler<PushNotificationData> OnNotificationReceivedEvent;

    void NotifyReceivedPushNotification(PushNotificationData pushNotificationDetails);
}
