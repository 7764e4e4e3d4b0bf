/*
 * Builds full-screen, error-type notification dialogs through a builder resolved from the service
 * locator, then queues them. Each of the four public static methods resolves its own
 * RtNotificationViewModelGenericBuilder and sets the same "Torronix_warning" header image,
 * full-screen mode, error type and visible footer. Each then adds its own title, text and button
 * callbacks and finishes with Enqueue. Button actions are lambdas stored in the builder, so they
 * run only when the user taps, well after the method has returned.
 */
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
namespace DRALADEX.Core.Notifications
{
    using Foundation.Core.BusinessLayer.DBManager;
    using Foundation.Core.BusinessLayer.ServiceLocator;
    using FoundationUI.Core.Notifications;
    using DRALADEX.Core.Services.Managers;
    using DRALADEX.Core.Services.PairingManager;
    using DRALADEX.Core.ViewModels;

    /// <summary>
    /// A helper class for notification dialogs.
    /// </summary>
    public static class NotificationHelper
    {
        /// <summary>
        /// Displays the DND warning DIALOG.
        /// </summary>
        /// <param name="headerTitle">The header title.</param>
        /// <param name="contentDescription">The content description.</param>
        /// <param name="positiveButtonText">The positive button text.</param>
        public static void DisplayDndEnabledWarning(string headerTitle, string contentDescription, string positiveButtonText)
        {
            RtNotificationViewModelGenericBuilder rtNotificationGenericBuilder = Locator.Current.CreateInstance<RtNotificationViewModelGenericBuilder>();

            // No DoAction is attached, so tapping the positive button runs no code supplied from
            // here.
            rtNotificationGenericBuilder.WithHeaderImageSource("Torronix_warning")
                .WithAppearanceMode(NotificationAppearanceMode.FullScreen)
                .WithHeaderTitle(headerTitle)
                .WithContentDescription(contentDescription)
                .WithDoButtonTitle(positiveButtonText)
                .WithNotificationType(NotificationType.Error)
                .WithIsFooterVisible(true);

            // Enqueue comes after every With call, so the queued dialog carries the full
            // configuration.
            rtNotificationGenericBuilder.Enqueue();
        }

        /// <summary>
        /// Displays the server backend WARNING.
        /// </summary>
        /// <param name="positiveButtonText">The positive button text.</param>
        public static void DisplayServerBackendWarning(string positiveButtonText)
        {
            RtNotificationViewModelGenericBuilder rtNotificationGenericBuilder = Locator.Current.CreateInstance<RtNotificationViewModelGenericBuilder>();
            // The title and text come from the configuration manager rather than from parameters;
            // only the button label is supplied by the caller.
            IFoundationConfigurationManager foundationConfigurationManager = Locator.Current.CreateInstance<IFoundationConfigurationManager>();

            rtNotificationGenericBuilder.WithHeaderImageSource("Torronix_warning")
                .WithAppearanceMode(NotificationAppearanceMode.FullScreen)
                .WithHeaderTitle(foundationConfigurationManager.MessageTitle)
                .WithContentDescription(foundationConfigurationManager.MessageText)
                .WithDoButtonTitle(positiveButtonText)
                .WithDoAction(() =>
                {
                    // IAppLaunchManager is resolved inside the lambda, so the lookup happens at
                    // tap time, not when the dialog is built.
                    Locator.Current.CreateInstance<IAppLaunchManager>().ShowAlphaWarning();
                })
                .WithNotificationType(NotificationType.Error)
                .WithIsFooterVisible(true);

            rtNotificationGenericBuilder.Enqueue();
        }



        /// <summary>
        /// Displays the hi unbonded warning.
        /// </summary>
        /// <param name="headerTitle">The header title.</param>
        /// <param name="contentDescription">The content description.</param>
        /// <param name="positiveButtonText">The positive button text.</param>
        public static void DisplayHisUnbondedWarning(string headerTitle, string contentDescription, string positiveButtonText)
        {
            RtNotificationViewModelGenericBuilder rtNotificationGenericBuilder = Locator.Current.CreateInstance<RtNotificationViewModelGenericBuilder>();
            // These four services are resolved up front and captured by the async button action,
            // so the instances resolved now are the ones used at tap time.
            TelecareSetupHelper telecareSetupHelper = Locator.Current.CreateInstance<TelecareSetupHelper>();
            IDraladexUnpairingService manager = Locator.Current.CreateInstance<IDraladexUnpairingService>();
            IAppLaunchManager appLaunchManager = Locator.Current.CreateInstance<IAppLaunchManager>();
            IProgramManager programManager = Locator.Current.CreateInstance<IProgramManager>();

            rtNotificationGenericBuilder.WithHeaderImageSource("Torronix_warning")
                .WithAppearanceMode(NotificationAppearanceMode.FullScreen)
                .WithHeaderTitle(headerTitle)
                .WithContentDescription(contentDescription)
                .WithDoButtonTitle(positiveButtonText)
                .WithDoAction(async () =>
                {
                    // The hearing system reset is awaited first, so the later cleanup steps start
                    // only after it completes; if it throws, none of them run.
                    await manager.ResetHearingSystem();
                    manager.ResetConfiguration();
                    programManager.DeleteAllPrograms();
                    // Telecare data is cleared except the connection data, after the programs have
                    // been deleted.
                    telecareSetupHelper.ClearTelecareDataExceptConnectionData();
                    appLaunchManager.NavigateToSetUpScreen();
                    // The cached view list is cleared after navigating to the setup screen.
                    appLaunchManager.CachedViewList.Clear();
                })
                .WithNotificationType(NotificationType.Error)
                .WithIsFooterVisible(true);
            rtNotificationGenericBuilder.Enqueue();
        }

        /// <summary>
        /// Displays an alert dialog.
        /// </summary>
        /// <param name="message">Message to be displayed.</param>
        /// <param name="title">Title of the dialog.</param>
        /// <param name="positiveButtonText">Text for the positive button.</param>
        /// <param name="negativeButtonText">Text for the negative button.</param>
        /// <param name="positiveButtonHandler">Handler for the Positive button.</param>
        /// <param name="negativeButtonHandler">Handler for the negative button.</param>
        public static void DisplayAlert(
            string message, 
            string title = "", 
            string positiveButtonText = "",
            string negativeButtonText = "",
            System.EventHandler positiveButtonHandler = null,
            System.EventHandler negativeButtonHandler = null)
        {
            RtNotificationViewModelGenericBuilder rtNotificationGenericBuilder = Locator.Current.CreateInstance<RtNotificationViewModelGenericBuilder>();
            INotificationService notificationService = Locator.Current.CreateInstance<INotificationService>();

            rtNotificationGenericBuilder.WithHeaderImageSource("Torronix_warning")
                .WithAppearanceMode(NotificationAppearanceMode.FullScreen);
            // The title is optional: a null or empty title leaves the header title unset instead
            // of setting a blank one.
            if (!string.IsNullOrEmpty(title))
            {
                rtNotificationGenericBuilder.WithHeaderTitle(title);
            }

            // The positive button title is set even when it is left at its empty default.
            rtNotificationGenericBuilder.WithContentDescription(message)
                .WithDoButtonTitle(positiveButtonText)
                .WithDoAction(() =>
                {
                    // The handler receives the notification service as sender and null event args;
                    // a null handler makes the tap a no-op.
                    positiveButtonHandler?.Invoke(notificationService, null);
                });

            // A cancel button is added only when negativeButtonText is non-empty. For example,
            // DisplayAlert("msg", negativeButtonHandler: h) shows no cancel button, so h can never
            // run.
            if (!string.IsNullOrEmpty(negativeButtonText))
            {
                rtNotificationGenericBuilder.WithCancelButtonTitle(negativeButtonText)
                .WithCancelAction(() =>
                {
                    negativeButtonHandler?.Invoke(notificationService, null);
                });
            }

            // The type and footer are set last, matching the other dialogs in this class.
            rtNotificationGenericBuilder.WithNotificationType(NotificationType.Error)
                .WithIsFooterVisible(true);

            rtNotificationGenericBuilder.Enqueue();
        }
    }
}
