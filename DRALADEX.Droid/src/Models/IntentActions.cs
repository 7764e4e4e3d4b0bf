/*
 * Action name that marks intents created for push notifications.
 */
namespace DRALADEX.Droid.Models;

public class IntentActions
{
    public const string PushNotificationIntentAction = "PushNotification";
}
