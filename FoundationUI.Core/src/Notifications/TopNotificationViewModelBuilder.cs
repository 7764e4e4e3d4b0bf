/*
 * Collects settings for a top notification and applies them to a TopNotificationViewModel created
 * through the service locator. The locator is captured weakly at construction; Build returns null
 * if it is gone, otherwise it creates the view model and copies visibility, header, footer, footer
 * visibility and content list onto it in one pass. The header, footer and content list are passed
 * by reference, not copied.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class TopNotificationViewModelBuilder
    {
        #region TopNotificationViewModel

        private bool _isVisible;
        /// <summary>
        /// A weak reference to Locator.Current taken once in the constructor, not re-read at Build.
        /// </summary>
        private WeakReference<ILocator> _locator;
        private PopupHeaderViewModel _popupHeaderViewModel;
        private PopupFooterViewModel _popupFooterViewModel;
        private IEnumerable<PropertyChangedHandlerBase> _contentViewModels;
        /// <summary>
        /// Defaults to true, so the footer shows unless WithIsFooterVisible(false) is called, while
        /// _isVisible defaults to false.
        /// </summary>
        private bool _isFooterVisible = true;


        #endregion

        public TopNotificationViewModelBuilder()
        {
            _locator = new WeakReference<ILocator>(Locator.Current);
        }

        public TopNotificationViewModel Build()
        {
            _locator.TryGetTarget(out var resolver);

            // A null result passes on through the generic builder into EnqueueNotificationArgs,
            // which then skips installing the callback.
            if (resolver == null)
                return null;

            // The builder supplies no constructor arguments, so the locator must provide the
            // command factory and view resolver the constructor needs.
            var viewModel = resolver.CreateInstance<TopNotificationViewModel>();

            viewModel.IsVisible = _isVisible;
            viewModel.PopupHeaderViewModel = _popupHeaderViewModel;
            // The footer must be set before anyone assigns OnNotificationClosedCallback, which
            // reads both footer buttons.
            viewModel.PopupFooterViewModel = _popupFooterViewModel;
            viewModel.IsFooterVisible = _isFooterVisible;
            viewModel.ContentViewModels = _contentViewModels;

            return viewModel;
        }

        public TopNotificationViewModelBuilder WithIsVisible(bool isVisible)
        {
            _isVisible = isVisible;

            return this;
        }

        public TopNotificationViewModelBuilder WithIsFooterVisible(bool isVisible)
        {
            _isFooterVisible = isVisible;

            return this;
        }


        public TopNotificationViewModelBuilder WithPopupHeaderViewModel(PopupHeaderViewModel popupHeaderViewModel)
        {
            _popupHeaderViewModel = popupHeaderViewModel;

            return this;
        }

        public TopNotificationViewModelBuilder WithPopupFooterViewModel(PopupFooterViewModel popupFooterViewModel)
        {
            _popupFooterViewModel = popupFooterViewModel;

            return this;
        }

        public TopNotificationViewModelBuilder WithContentViewModels(IEnumerable<PropertyChangedHandlerBase> contentViewModels)
        {
            _contentViewModels = contentViewModels;
            return this;
        }
    }
}
