/*
 * Fluent builder for EnqueueNotificationArgs: the With methods only store values, and Build passes
 * them to the args constructor, which also installs the callback on the view model.
 */
using System;

namespace FoundationUI.Core.Notifications
{
    public class EnqueueNotificationArgsBuilder
    {
        #region Private Member

        /// <summary>
        /// Holds any NotificationViewModel, centered or top, despite its name.
        /// </summary>
        private NotificationViewModel _centeredNotificationViewModel;
        private NotificationAppearanceMode _notificationAppearanceMode;
        private Action<NotificationShownCallbackArgs> _notificationShownCallback;

        #endregion

        #region Public Area

        /// <summary>
        /// Each call creates new args, and when both view model and callback are non-null that
        /// wraps the same view model's footer commands once more.
        /// </summary>
        public EnqueueNotificationArgs Build()
        {
            return new EnqueueNotificationArgs(_centeredNotificationViewModel, _notificationAppearanceMode, _notificationShownCallback);
        }

        public EnqueueNotificationArgsBuilder WithNotificationViewModel(NotificationViewModel notificationViewModel)
        {
            _centeredNotificationViewModel = notificationViewModel;

            return this;
        }

        public EnqueueNotificationArgsBuilder WithAppearanceMode(NotificationAppearanceMode appearanceMode)
        {
            _notificationAppearanceMode = appearanceMode;

            return this;
        }

        public EnqueueNotificationArgsBuilder WithNotificationShownCallback(Action<NotificationShownCallbackArgs> notificationShownCallback)
        {
            _notificationShownCallback = notificationShownCallback;

            return this;
        }

        #endregion

    }
}
