/*
 * Fluent builder that assembles a whole notification and hands it to the notification service. The
 * With methods record settings and append content view models; Enqueue then builds the header, two
 * colored footer buttons and the footer, has the locator create the centered or top view model
 * builder by type, wraps the result in EnqueueNotificationArgs and enqueues it. Cancel and do
 * actions are wrapped to start on the thread pool. The content list itself, not a copy, goes to
 * the view model builder, and a second Enqueue on the same instance reuses and extends it.
 */
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace FoundationUI.Core.Notifications
{
    public class NotificationViewModelGenericBuilder
    {
        #region Private Member

        private string _headerImageSource;
        private string _headerTitle;
        private Action _cancelAction;
        private Action _doAction;
        private bool _isFooterVisible;
        private string _cancelButtonTitle;
        private string _doButtonTitle;
        /// <summary>
        /// Filled by WithContentDescription and WithContentViewModel in call order, which is the
        /// order the trigger action lays out the content views.
        /// </summary>
        private readonly IList<PropertyChangedHandlerBase> _contentViewModels;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly INotificationService _notificationService;
        /// <summary>
        /// Taken from Locator.Current once at construction and used for the type-specific view
        /// model builders.
        /// </summary>
        private readonly ILocator _locator;
        private NotificationAppearanceMode _notificationAppearanceMode;
        private NotificationType _notificationType;

        #endregion

        #region Public Properties

       /// <summary>
       /// Holds the args from the most recent Enqueue, so a caller can chain a close handler onto
       /// them through OnNotificationClosed.
       /// </summary>
       public EnqueueNotificationArgs BuiltEnqueueNotificationArgs { get; set; }

        #endregion

        public NotificationViewModelGenericBuilder(ICommandFactoryService commandFactoryService,
            INotificationService notificationService)
        {
            _locator = Locator.Current;
            _notificationService = notificationService;
            _commandFactoryService = commandFactoryService;
            _contentViewModels = new List<PropertyChangedHandlerBase>();
        }

        public NotificationViewModelGenericBuilder WithHeaderImageSource(string headerImageSource)
        {
            _headerImageSource = headerImageSource;
            return this;
        }

        public NotificationViewModelGenericBuilder WithHeaderTitle(string headerTitle)
        {
            _headerTitle = headerTitle;
            return this;
        }

        public NotificationViewModelGenericBuilder WithCancelAction(Action cancelAction)
        {
            // The caller's action is copied to a local before the parameter is reassigned, so the
            // wrapper runs that action and not itself; Task.Run lets the button command return
            // without waiting for it.
            var actualCancelAction = cancelAction;

            cancelAction = () =>
            {
                Task.Run(actualCancelAction);
            };

            _cancelAction = cancelAction;
            return this;
        }

        public NotificationViewModelGenericBuilder WithDoAction(Action doAction)
        {
            // Same wrapping as the cancel action: the stored lambda starts the caller's action on
            // the thread pool.
            var actualDoAction = doAction; 

            doAction = () =>
            {
                Task.Run(actualDoAction);
            };

            _doAction = doAction;
            return this;
        }

        public NotificationViewModelGenericBuilder WithIsFooterVisible(bool isFootervisible)
        {
            _isFooterVisible = isFootervisible;
            return this;
        }

        public NotificationViewModelGenericBuilder WithCancelButtonTitle(string cancelButtonTitle)
        {
            _cancelButtonTitle = cancelButtonTitle;
            return this;
        }

        public NotificationViewModelGenericBuilder WithDoButtonTitle(string doButtonTitle)
        {
            _doButtonTitle = doButtonTitle;
            return this;
        }

        /// <summary>
        /// Each call appends another description view model; two calls give two description views,
        /// in call order.
        /// </summary>
        public NotificationViewModelGenericBuilder WithContentDescription(string description)
        {
            var contentViewModel = new DescriptionContentViewModelBuilder()
                .WithDescriptionText(description)
                .Build();

            _contentViewModels.Add(contentViewModel);

            return this;
        }

        public void Enqueue()
        {
            var popupHeaderViewModel = new PopupHeaderViewModelBuilder()
                .WithHeaderImageSource(_headerImageSource)
                .WithTitle(_headerTitle)
                .Build();

            var whiteOfferCode = "#FFFFFF";
            var redColor = Color.Red;
            // Formats Color.Red as an #AARRGGBB string: each channel is a 0 to 1 double scaled by
            // 255 and truncated, so A=1, R=1, G=0, B=0 gives #FFFF0000.
            var whiteOfferCodeColor = string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}",
                (int)(redColor.A * 255d),
                (int)(redColor.R * 255d),
                (int)(redColor.G * 255d),
                (int)(redColor.B * 255d));
            
            var enforcedCancelAction = _cancelAction;
            // Without a cancel action the command is null; NotificationViewModel's callback setter
            // skips a null command when wrapping.
            var firstButtonCommand = enforcedCancelAction == null
                ? null
                : CreateCommand(enforcedCancelAction);

            // The first button gets red text on white; the second button below swaps the two
            // colors.
            var popupFooterViewButtonModel1 = new PopupFooterButtonViewModelBuilder()
                .WithText(_cancelButtonTitle)
                .WithTextColor(whiteOfferCodeColor)
                .WithBackgroundColor(whiteOfferCode)
                .WithCommand(firstButtonCommand)
                .Build();

            var enforcedDoAction = _doAction;

            var secondButtonCommand = enforcedDoAction == null
                ? null
                : CreateCommand(enforcedDoAction);

            var popuoFooterViewButtonModel2 = new PopupFooterButtonViewModelBuilder()
                .WithText(_doButtonTitle)
                .WithTextColor(whiteOfferCode)
                .WithBackgroundColor(whiteOfferCodeColor)
                .WithCommand(secondButtonCommand)
                .Build();

            var popupFooterViewModel = new PopupFooterViewModelBuilder()
                .WithPopupFooterButtonViewModel1(popupFooterViewButtonModel1)
                .WithPopupFooterButtonViewModel2(popuoFooterViewButtonModel2)
                .Build();

            // The same header and footer objects are handed on, not copied.
            var notificationViewModel = CreateRespectiveNotificationViewModelForType(_notificationType,
                popupHeaderViewModel,
                popupFooterViewModel);

            // A no-op shown callback is always given, so when the view model is non-null the args
            // constructor installs it and the footer commands are wrapped once before enqueuing.
            var enqueueNotificationArgs = new EnqueueNotificationArgsBuilder()
                .WithNotificationViewModel(notificationViewModel)
                .WithNotificationShownCallback((ars) =>
                {
                })
                .WithAppearanceMode(_notificationAppearanceMode)
                .Build();

            BuiltEnqueueNotificationArgs = enqueueNotificationArgs;

            // Enqueue does not wait on the result of this call.
            _notificationService.EnqueueNotificationAsync(enqueueNotificationArgs);
        }

        private NotificationViewModel CreateRespectiveNotificationViewModelForType(NotificationType notificationType,
            PopupHeaderViewModel popupHeaderViewModel,
            PopupFooterViewModel popupFooterViewModel)
        {
            // Any type other than Centered goes to the top builder.
            if (Equals(notificationType, NotificationType.Centered))
                return CreateCenteredNotificationViewModel(popupHeaderViewModel, popupFooterViewModel);

            return CreateTopNotificationViewModel(popupHeaderViewModel, popupFooterViewModel);
        }

        private CenteredNotificationViewModel CreateCenteredNotificationViewModel(
            PopupHeaderViewModel popupHeaderViewModel,
            PopupFooterViewModel  popupFooterViewModel)
        {
            // The builder is created through the locator on each call and receives the content
            // list itself.
            return _locator.CreateInstance<CenteredNotificationViewModelBuilder>()
                .WithIsVisible(true)
                .WithPopupHeaderViewModel(popupHeaderViewModel)
                .WithPopupFooterViewModel(popupFooterViewModel)
                .WithIsFooterVisible(_isFooterVisible)
                .WithContentViewModels(_contentViewModels)
                .Build();
        }

        private TopNotificationViewModel CreateTopNotificationViewModel(
            PopupHeaderViewModel popupHeaderViewModel,
            PopupFooterViewModel popupFooterViewModel)
        {
            return _locator.CreateInstance<TopNotificationViewModelBuilder>()
                .WithIsVisible(true)
                .WithPopupHeaderViewModel(popupHeaderViewModel)
                .WithPopupFooterViewModel(popupFooterViewModel)
                .WithIsFooterVisible(_isFooterVisible)
                .WithContentViewModels(_contentViewModels)
                .Build();
        }

        /// <summary>
        /// Both footer commands come from the factory injected into this builder.
        /// </summary>
        private ICommand CreateCommand(Action actionToCreateCommandFrom)
        {
            return _commandFactoryService.Create(actionToCreateCommandFrom);
        }

        /// <summary>
        /// Null view models are skipped, so this method never adds a null entry to the list.
        /// </summary>
        public NotificationViewModelGenericBuilder WithContentViewModel(PropertyChangedHandlerBase viewModel)
        {
            if (viewModel != null)
                _contentViewModels.Add(viewModel);

            return this;
        }

        public NotificationViewModelGenericBuilder WithAppearanceMode(NotificationAppearanceMode appearanceMode)
        {
            _notificationAppearanceMode = appearanceMode;

            return this;
        }

        public NotificationViewModelGenericBuilder WithNotificationType(NotificationType notificationType)
        {
            _notificationType = notificationType;

            return this;
        }


    }
}
