/*
 * Maps a push notification type to the notifier that displays it. Video calls get the locator's
 * VoipNotifier, and monitor and on-demand video pushes get a TextNotifier built for that type.
 * Every other type throws NotSupportedException.
 */
using System;
using Android.Content;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    class NotificationFactory
    {
        internal INotifier CreateNotifier(PushNotificationType pushNotificationType)
        {
            switch (pushNotificationType)
            {
                case PushNotificationType.VideoCall:
                    return BasicLocator.CurrentBasic.Resolve<VoipNotifier>();
                case PushNotificationType.MonitorVideo:
                case PushNotificationType.OnDemandVideo:
                    // The registered factory delegate receives the type, so each TextNotifier
                    // keeps the type it was created for.
                    var textNotifierFactory = BasicLocator.CurrentBasic.Resolve<Func<PushNotificationType, TextNotifier>>();
                    return textNotifierFactory(pushNotificationType);
                default:
                    throw new NotSupportedException("Notifier for push notification of type = " + pushNotificationType + " is not supported");
            }
        }
    }
}
