/*
 * Declares the fluent contract for assembling a notification popup: each With method records one
 * setting and returns the concrete builder for chaining, and Enqueue turns the collected settings
 * into enqueue arguments and hands them to the notification service.
 */
using System;
using System.Runtime.CompilerServices;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Notifications;
using Xamarin.Forms;

namespace DRALADEX.Core.Notifications
{
    public interface IRtNotificationViewModelGenericBuilder
    {
        /// <summary>
        /// Holds the arguments produced by the most recent Enqueue call, so a caller can inspect
        /// what was sent.
        /// </summary>
        EnqueueNotificationArgs BuiltEnqueueNotificationArgs { get; set; }

        RtNotificationViewModelGenericBuilder WithHeaderImageSource(string headerImageSource);

        RtNotificationViewModelGenericBuilder WithHeaderTitle(string headerTitle);

        RtNotificationViewModelGenericBuilder WithCancelAction(Action cancelAction);

        RtNotificationViewModelGenericBuilder WithDoAction(Action doAction);

        RtNotificationViewModelGenericBuilder WithIsFooterVisible(bool isFooterVisible);

        RtNotificationViewModelGenericBuilder WithCancelButtonTitle(string cancelButtonTitle);

        RtNotificationViewModelGenericBuilder WithDoButtonTitle(string doButtonTitle);

        RtNotificationViewModelGenericBuilder WithContentDescription(string description);

        void Enqueue();

        RtNotificationViewModelGenericBuilder WithContentViewModel(PropertyChangedHandlerBase viewModel);

        RtNotificationViewModelGenericBuilder WithNotificationType(NotificationType notificationType);
    }
}
