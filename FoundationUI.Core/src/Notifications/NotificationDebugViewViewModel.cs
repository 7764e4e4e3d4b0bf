/*
 * Exposes two commands for trying notifications by hand. Each command, when executed, resolves a
 * generic builder from the locator, fills in the same header, description, button titles and empty
 * actions, and enqueues it; the two differ only in notification type.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class NotificationDebugViewViewModel : PropertyChangedHandlerBase
    {
        #region Private Member

        private ICommand _triggerCentralNotificationCommand;
        private ICommand _triggerTopNotificationCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Set once in the constructor through SetValue, so bindings are notified.
        /// </summary>
        public ICommand TriggerCentralNotificationCommand
        {
            get { return _triggerCentralNotificationCommand; }
            set { SetValue(ref _triggerCentralNotificationCommand, value); }
        }

        public ICommand TriggerTopNotificationCommand
        {
            get { return _triggerTopNotificationCommand; }
            set { SetValue(ref _triggerTopNotificationCommand, value); }
        }

        #endregion

        #region ctor

        public NotificationDebugViewViewModel(ICommandFactoryService commandFactoryService)
        {
            // The builder is resolved inside the lambda, at every execution; reusing one builder
            // would repeat the description, since WithContentDescription appends to its list. The
            // empty actions still give both footer buttons commands, which start them on the
            // thread pool.
            TriggerCentralNotificationCommand = commandFactoryService.Create(()
                => Locator.Current.CreateInstance<NotificationViewModelGenericBuilder>()
                    .WithHeaderTitle($"Hello")
                    .WithContentDescription("Description")
                    .WithCancelButtonTitle("Cancel")
                    .WithCancelAction(() =>
                    {
                        //nothing, block
                    })
                    .WithDoButtonTitle("OK")
                    .WithDoAction(() =>
                    {
                        //nothing, block
                    })
                    .WithNotificationType(NotificationType.Centered)
                    .WithIsFooterVisible(true)
                    .Enqueue());;

            // Same chain with NotificationType.Top, so the generic builder takes its
            // TopNotificationViewModelBuilder path instead of the centered one.
            TriggerTopNotificationCommand = commandFactoryService.Create(()
                => Locator.Current.CreateInstance<NotificationViewModelGenericBuilder>()
                    .WithHeaderTitle($"Hello")
                    .WithContentDescription("Description")
                    .WithCancelButtonTitle("Cancel")
                    .WithCancelAction(() =>
                    {
                        //nothing, block
                    })
                    .WithDoButtonTitle("OK")
                    .WithDoAction(() =>
                    {
                        //nothing, block
                    })
                    .WithNotificationType(NotificationType.Top)
                    .WithIsFooterVisible(true)
                    .Enqueue());
        }

        #endregion
    }
}
