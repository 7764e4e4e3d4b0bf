/*
 * Collects the settings of a centered notification through chained With calls and applies them in
 * Build to a view model created by the service locator. Each With call stores one value and
 * returns the same builder. The locator used is the one that was current when the builder was
 * created. Values that are never set keep their field defaults: hidden, footer shown, and null
 * header, footer and content.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
   public class CenteredNotificationViewModelBuilder
   {
      private bool _isVisible;
      /// <summary>
      /// Held weakly, so the builder does not keep the locator alive; once the locator has been
      /// collected, Build returns null instead of a view model.
      /// </summary>
      private readonly System.WeakReference<ILocator> _locator;
      private PopupHeaderViewModel _popupHeaderViewModel;
      private PopupFooterViewModel _popupFooterViewModel;
      private bool _isFooterVisible = true;
      private IEnumerable<PropertyChangedHandlerBase> _contentViewModels;

      public CenteredNotificationViewModelBuilder()
      {
         _locator = new System.WeakReference<ILocator>(Locator.Current);
      }

      public CenteredNotificationViewModel Build()
      {
         _locator.TryGetTarget(out var locator);
         if (locator == null)
         {
            return null;
         }

         // Each Build call creates a new instance. The content sequence is handed over as given,
         // without being enumerated here.
         CenteredNotificationViewModel viewModel = locator.CreateInstance<CenteredNotificationViewModel>();
         viewModel.IsVisible = _isVisible;
         viewModel.PopupHeaderViewModel = _popupHeaderViewModel;
         viewModel.PopupFooterViewModel = _popupFooterViewModel;
         viewModel.IsFooterVisible = _isFooterVisible;
         viewModel.ContentViewModels = _contentViewModels;
         return viewModel;
      }

      public CenteredNotificationViewModelBuilder WithIsVisible(bool isVisible)
      {
         _isVisible = isVisible;
         return this;
      }

      public CenteredNotificationViewModelBuilder WithIsFooterVisible(bool isVisible)
      {
         _isFooterVisible = isVisible;
         return this;
      }

      public CenteredNotificationViewModelBuilder WithPopupHeaderViewModel(PopupHeaderViewModel popupHeaderViewModel)
      {
         _popupHeaderViewModel = popupHeaderViewModel;
         return this;
      }

      public CenteredNotificationViewModelBuilder WithPopupFooterViewModel(PopupFooterViewModel popupFooterViewModel)
      {
         _popupFooterViewModel = popupFooterViewModel;
         return this;
      }

      public CenteredNotificationViewModelBuilder WithContentViewModels(
         IEnumerable<PropertyChangedHandlerBase> contentViewModels)
      {
         _contentViewModels = contentViewModels;
         return this;
      }
   }
}
