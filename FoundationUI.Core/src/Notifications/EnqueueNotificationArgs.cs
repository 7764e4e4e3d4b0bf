/*
 * Bundles a notification view model, its appearance mode and a close callback for the queue, and
 * keeps that callback installed on the view model. The constructor and each OnNotificationClosed
 * call push the current callback through the view model's OnNotificationClosedCallback setter,
 * which rewraps the footer button commands. NotificationShownCallbackArgs carries the decision
 * handed to the callback.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;

namespace FoundationUI.Core.Notifications
{
    public class EnqueueNotificationArgs
    {
        #region Properties

        public NotificationViewModel NotificationViewModel { get; private set; }

        public NotificationAppearanceMode AppearanceMode { get; private set; }

        public bool IsValid { get; set; }

        public Action<NotificationShownCallbackArgs> NotificationShownCallback { get; private set; }

        #endregion

        public EnqueueNotificationArgs(NotificationViewModel notificationViewModel, NotificationAppearanceMode appearanceMode, Action<NotificationShownCallbackArgs> notificationShownCallback)
        {
            NotificationViewModel = notificationViewModel;
            AppearanceMode = appearanceMode;
            NotificationShownCallback = notificationShownCallback;
            IsValid = true;

            UpdateNotificationViewModelNotificationShownCallback(notificationShownCallback);
        }

        private void UpdateNotificationViewModelNotificationShownCallback(Action<NotificationShownCallbackArgs> notificationShownCallback)
        {
            if (NotificationViewModel == null)
                return;

            NotificationViewModel.OnNotificationClosedCallback = notificationShownCallback;
        }

        /// <summary>
        /// Chains a handler after the current callback instead of replacing it: the earlier
        /// callback runs first, then the new one, and an exception from either is logged, not
        /// thrown.
        /// </summary>
        public void OnNotificationClosed(Action<NotificationShownCallbackArgs> onNotificationShown)
        {
            // Captured before reassignment so the new lambda calls the previous delegate rather
            // than itself.
            var currentNotificationShownHandler = NotificationShownCallback;

            NotificationShownCallback = (callbackArgs) =>
            {
                try
                {
                    currentNotificationShownHandler?.Invoke(callbackArgs);
                    onNotificationShown(callbackArgs);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
            };

            // The view model setter wraps whatever commands the footer buttons hold at that
            // moment, so each push adds another wrapper around them.
            UpdateNotificationViewModelNotificationShownCallback(NotificationShownCallback);
        }


    }

    public struct NotificationShownCallbackArgs
    {
        public NotificationClosedWithDecision ClosedWithDecision { get; private set; }

        public NotificationShownCallbackArgs(NotificationClosedWithDecision closedWithDecision)
        {
            ClosedWithDecision = closedWithDecision;
        }
    }
}
