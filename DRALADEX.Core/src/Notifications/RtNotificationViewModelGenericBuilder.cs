/*
 * Collects header, footer button and content settings for a popup notification, then on Enqueue
 * turns them into a header view model, two colored footer buttons and a centered or top
 * notification view model, and queues that through the notification service. The With methods
 * write either into a working Notification object or into two private fields for type and
 * appearance mode. Enqueue replaces the Notification afterwards, so one builder can be reused, but
 * type and appearance mode are not cleared and carry over. Button colors are read from application
 * resources, so these must be loaded when Enqueue runs.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Notifications;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace DRALADEX.Core.Notifications
{
    public class RtNotificationViewModelGenericBuilder : IRtNotificationViewModelGenericBuilder
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly INotificationService _notificationService;
        private readonly IBasicLocator _locator;

        private NotificationType _notificationType;
        private NotificationAppearanceMode _notificationAppearanceMode;
        private NotificationViewModel _notificationViewModel;

        public EnqueueNotificationArgs BuiltEnqueueNotificationArgs { get; set; }

        public Notification Notification { get; private set; }

        public RtNotificationViewModelGenericBuilder(ICommandFactoryService commandFactoryService, INotificationService notificationService)
        {
            // The locator is captured once from the static current instance when the builder is
            // created; a later change to that instance is not seen by this builder.
            _locator = BasicLocator.CurrentBasic;
            _notificationService = notificationService;
            _commandFactoryService = commandFactoryService;
            this.Notification = new Notification();
        }

        public RtNotificationViewModelGenericBuilder WithHeaderImageSource(string headerImageSource)
        {
            this.Notification.HeaderImageSource = headerImageSource;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithHeaderTitle(string headerTitle)
        {
            this.Notification.HeaderTitle = headerTitle;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithCancelAction(Action cancelAction)
        {
            var actualCancelAction = cancelAction;
            // Wraps the callback so that, when the button command fires, the callback runs on a
            // thread-pool task instead of the caller's thread, and exceptions from it stay inside
            // that task. A null argument still yields a non-null wrapper, so Enqueue will build a
            // command for it.
            cancelAction = () => Task.Run(() => actualCancelAction());

            this.Notification.CancelAction = cancelAction;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithDoAction(Action doAction)
        {
            var actualDoAction = doAction;
            // Same thread-pool wrapping as the cancel action, applied to the confirm action.
            doAction = () => Task.Run(() => actualDoAction());

            this.Notification.DoAction = doAction;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithIsFooterVisible(bool isFootervisible)
        {
            this.Notification.IsFooterVisible = isFootervisible;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithCancelButtonTitle(string cancelButtonTitle)
        {
            this.Notification.CancelButtonTitle = cancelButtonTitle;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithDoButtonTitle(string doButtonTitle)
        {
            this.Notification.DoButtonTitle = doButtonTitle;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithContentDescription(string description)
        {
            DescriptionContentViewModel notificationDefaultVm = new DescriptionContentViewModelBuilder()
                .WithDescriptionText(description)
                .Build();
            // Clearing first means a description replaces any content added earlier, so call this
            // before WithContentViewModel when both are wanted.
            this.Notification.ContentViewModels.Clear();
            this.Notification.ContentViewModels.Add(notificationDefaultVm);
            return this;
        }

        public void Enqueue()
        {
            var popupHeaderViewModel = new PopupHeaderViewModel
            {
                HeaderImageSource = this.Notification.HeaderImageSource,
                Title = this.Notification.HeaderTitle
            };

            string whiteColorHexString = "#FFFFFF";
            // Both keys must exist in the application resources and hold Color values; a missing
            // key or a different type makes the lookup or the cast throw.
            var doColor = (Color)Application.Current.Resources["PrimaryAppColor"];
            var cancelButtonTitleColor = (Color)Application.Current.Resources["ControlEventsColor"];

            // Without an action the button gets no command, though its view model is still built
            // with its title and colors.
            var cancelCommand = this.Notification.CancelAction != null
               ? this.CreateCommand(this.Notification.CancelAction)
               : null;

            var popupCancelFooterViewModel = GetPopupFooterButtonViewModel(this.Notification.CancelButtonTitle, ToHexString(cancelButtonTitleColor), whiteColorHexString);
            popupCancelFooterViewModel.Command = cancelCommand;

            var doCommand = this.Notification.DoAction != null
              ? this.CreateCommand(this.Notification.DoAction)
              : null;

            // The confirm button inverts the cancel button's scheme: white text on the primary app
            // color.
            var popupDoFooterViewModel = GetPopupFooterButtonViewModel(this.Notification.DoButtonTitle, whiteColorHexString, ToHexString(doColor));
            popupDoFooterViewModel.Command = doCommand;

            var popupFooterViewModel = new PopupFooterViewModel
            {
                PopupFooterButtonViewModel1 = popupCancelFooterViewModel,
                PopupFooterButtonViewModel2 = popupDoFooterViewModel
            };

            // Picks the centered or top view model from the type set by WithNotificationType,
            // filled with the header, footer, footer visibility and content collected so far.
            _notificationViewModel = this.CreateRespectiveNotificationViewModelForType(_notificationType, popupHeaderViewModel, popupFooterViewModel);
            _notificationViewModel.PopupFooterViewModel.PopupFooterButtonViewModel1 = popupCancelFooterViewModel;
            _notificationViewModel.PopupFooterViewModel.PopupFooterButtonViewModel2 = popupDoFooterViewModel;

            var enqueueArgs = new EnqueueNotificationArgsBuilder()
                .WithNotificationViewModel(_notificationViewModel)
                .WithAppearanceMode(_notificationAppearanceMode)
                .WithNotificationShownCallback((args) => { })
                .Build();

            this.BuiltEnqueueNotificationArgs = enqueueArgs;
            // The returned task is not awaited, so Enqueue returns as soon as the call starts and
            // the reset below runs right away.
            _notificationService.EnqueueNotificationAsync(enqueueArgs);
            // Only the Notification is reset; notification type and appearance mode keep their
            // values for the next use of this builder.
            this.ResetProperties();
        }

        private PopupFooterButtonViewModel GetPopupFooterButtonViewModel(string buttonTitle, string textColor, string backgroundColor)
        {
            return new PopupFooterButtonViewModel
            {
                Text = buttonTitle,
                TextColor = textColor,
                BackgroundColor = backgroundColor,
            };
        }

        /// <summary>
        /// Formats as #AARRGGBB with alpha first. Each channel in 0..1 is scaled by 255 and
        /// truncated, e.g. R=1, G=0.5, B=0, A=1 gives 255, 127, 0, 255 and "#FF7F0000".
        /// </summary>
        private static string ToHexString(Color color)
        {
            int r = (int)(color.R * 255);
            int g = (int)(color.G * 255);
            int b = (int)(color.B * 255);
            int a = (int)(color.A * 255);

            return $"#{a:X2}{r:X2}{g:X2}{b:X2}";
        }

        private NotificationViewModel CreateRespectiveNotificationViewModelForType(NotificationType notificationType, PopupHeaderViewModel popupHeaderViewModel, PopupFooterViewModel popupFooterViewModel)
        {
            NotificationViewModel notificationViewModel;

            // Only Centered selects the centered view model; every other value falls back to the
            // top view model.
            if (Equals(notificationType, NotificationType.Centered))
            {
                notificationViewModel = _locator.CreateInstance<CenteredNotificationViewModel>();
            }
            else
            {
                notificationViewModel = _locator.CreateInstance<TopNotificationViewModel>();
            }

            notificationViewModel.IsVisible = true;
            notificationViewModel.PopupHeaderViewModel = popupHeaderViewModel;
            notificationViewModel.PopupFooterViewModel = popupFooterViewModel;
            notificationViewModel.IsFooterVisible = this.Notification.IsFooterVisible;
            notificationViewModel.ContentViewModels = this.Notification.ContentViewModels;
            return notificationViewModel;
        }

        private ICommand CreateCommand(Action actionToCreateCommandFrom)
        {
            return _commandFactoryService.Create(actionToCreateCommandFrom);
        }

        public RtNotificationViewModelGenericBuilder WithContentViewModel(PropertyChangedHandlerBase viewModel)
        {
            // Null view models are ignored; others are appended after any existing content, in
            // call order.
            if (viewModel != null)
            {
                this.Notification.ContentViewModels.Add(viewModel);
            }

            return this;
        }

        /// <summary>
        /// Not part of the interface, so only callers holding the concrete type can set the
        /// appearance mode; otherwise the field keeps its default.
        /// </summary>
        public RtNotificationViewModelGenericBuilder WithAppearanceMode(NotificationAppearanceMode appearanceMode)
        {
            _notificationAppearanceMode = appearanceMode;
            return this;
        }

        public RtNotificationViewModelGenericBuilder WithNotificationType(NotificationType notificationType)
        {
            _notificationType = notificationType;
            return this;
        }

        private void ResetProperties()
        {
            this.Notification = new Notification();
        }
    }
}
