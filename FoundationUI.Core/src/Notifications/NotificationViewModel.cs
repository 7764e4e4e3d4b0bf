/*
 * Abstract base for notification view models, holding bindable type, visibility, header, footer
 * and content state plus a view resolver and a close callback. Subclass constructors set
 * CommandFactoryService and the weak resolver. Assigning OnNotificationClosedCallback replaces
 * each footer button command with one that runs the previous command and then reports Negative for
 * the first button or Positive for the second.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.Notifications
{
    public abstract class NotificationViewModel : PropertyChangedHandlerBase
    {
        #region Private Member

        private NotificationType _notificationType;
        private bool _isVisible;
        private bool _isFooterVisible;
        private PopupHeaderViewModel _popupHeaderViewModel;
        private PopupFooterViewModel _popupFooterViewModel;
        private IEnumerable<PropertyChangedHandlerBase> _contentViewModels;
        /// <summary>
        /// Subclasses must assign this; the resolver property dereferences it without a null check.
        /// </summary>
        protected WeakReference<IResolveViewForViewModelService> _weakResolveViewForViewModelService;
        /// <summary>
        /// Only a weak reference is stored here, but the button commands built in the setter
        /// capture the delegate strongly, so it stays reachable while those commands are.
        /// </summary>
        private WeakReference<Action<NotificationShownCallbackArgs>> _onNotificationClosedCallback;
        /// <summary>
        /// The callback setter creates its wrapped commands from this, so it must be set before
        /// that setter runs.
        /// </summary>
        public ICommandFactoryService CommandFactoryService;

        #endregion

        #region Public Properties

        public NotificationType NotificationType
        {
            get => _notificationType;
            set => SetValue(ref _notificationType, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetValue(ref _isVisible, value);
        }

        public bool IsFooterVisible
        {
            get => _isFooterVisible;
            set => SetValue(ref _isFooterVisible, value);
        }

        public PopupHeaderViewModel PopupHeaderViewModel
        {
            get => _popupHeaderViewModel;
            set => SetValue(ref _popupHeaderViewModel, value);
        }

        public PopupFooterViewModel PopupFooterViewModel
        {
            get => _popupFooterViewModel;
            set => SetValue(ref _popupFooterViewModel, value);
        }

        public IEnumerable<PropertyChangedHandlerBase> ContentViewModels
        {
            get => _contentViewModels;
            set => SetValue(ref _contentViewModels, value);
        }

        public IResolveViewForViewModelService ResolveViewForViewModelService
        {
            get
            {
                // The out value is null once the resolver has been collected, and this getter then
                // returns null.
                _weakResolveViewForViewModelService.TryGetTarget(out var resolver);
                return resolver;
            }
            set
            {
                _weakResolveViewForViewModelService.TryGetTarget(out var resolver);

                // Setting the same resolver again returns early without a change notification.
                if (Equals(resolver, value))
                    return;

                SetValue(ref _weakResolveViewForViewModelService, new WeakReference<IResolveViewForViewModelService>(value));
            }
        }

        public Action<NotificationShownCallbackArgs> OnNotificationClosedCallback
        {
            get
            {
                if (_onNotificationClosedCallback == null)
                    return null;

                _onNotificationClosedCallback.TryGetTarget(out var callback);

                return callback;
            }
            set
            {
                // A null value is ignored, leaving any earlier callback and wrapped commands in
                // place.
                if (value == null)
                {
                    return;
                }

                _onNotificationClosedCallback = new WeakReference<Action<NotificationShownCallbackArgs>>(value);

                // The footer and both buttons must already be set; they are read here without null
                // checks.
                var buttonViewModel = PopupFooterViewModel.PopupFooterButtonViewModel1;
                // The existing command is captured so the replacement can run it before reporting
                // the decision; a null one is skipped and the callback still fires.
                var commandOfFirstButtonViewModel = buttonViewModel.Command;

                buttonViewModel.Command = CommandFactoryService.Create(() =>
                {
                    commandOfFirstButtonViewModel?.Execute(null);

                    value(new NotificationShownCallbackArgs(NotificationClosedWithDecision.Negative));
                });

                var secondButtonViewModel = PopupFooterViewModel.PopupFooterButtonViewModel2;
                var commandOfSecondButtonViewModel = secondButtonViewModel.Command;

                secondButtonViewModel.Command = CommandFactoryService.Create(() =>
                {
                    commandOfSecondButtonViewModel?.Execute(null);

                    value(new NotificationShownCallbackArgs(NotificationClosedWithDecision.Positive));
                });
            }
        }

        #endregion

        protected NotificationViewModel()
        {
        }
    }
}
