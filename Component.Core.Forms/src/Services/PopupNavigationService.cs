/*
 * Shows and removes popups through the Rg.Plugins.Popup navigation stack. Views are retrieved from
 * the view repository by path, with an optional view model passed on as their binding context. A
 * PopupPage is pushed as it is, while any other View is wrapped in a new PopupPage. Both removal
 * methods do nothing when the popup stack is empty, so callers need not check first. The
 * single-argument constructor uses the plugin's shared PopupNavigation.Instance.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Component.Contracts;

using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

using Xamarin.Forms;

namespace Component.Core.Forms.Services
{
    public sealed class PopupNavigationService : IPopupNavigationService
    {
        private readonly IPopupNavigation _popupNavigationService;
        private readonly IViewRepository _viewRepository;

        public PopupNavigationService(IViewRepository viewRepository)
            : this(PopupNavigation.Instance, viewRepository)
        {
        }

        public PopupNavigationService(IPopupNavigation popupNavigationService,IViewRepository viewRepository)
        {
            _popupNavigationService = popupNavigationService;
            _viewRepository = viewRepository;
        }

        public async Task ShowPopupAsync(string viewPath, object viewModel = null, bool animate = true)
        {
            var view = await GetViewFromViewPath(viewPath, viewModel);
            switch (view)
            {
                case PopupPage page:
                    await _popupNavigationService.PushAsync(page, animate);
                    break;
                case View contentView:
                    // The wrapping page has default settings; only its Content is set from the
                    // retrieved view.
                    await _popupNavigationService.PushAsync(new PopupPage { Content = contentView }, animate);
                    break;
                default:
                    // Reached by any other visual element, such as an ordinary Page that is not a
                    // PopupPage.
                    throw new InvalidOperationException($"The view type register with the given view path {viewPath} is not a valid popup content type");
            }
        }

        public Task RemovePopupAsync(bool animate = true)
        {
            return _popupNavigationService.PopupStack.Any()
                ? _popupNavigationService.PopAsync(animate)
                : Task.CompletedTask;
        }

        public Task RemoveAllPopupAsync(bool animate = true)
        {
            return _popupNavigationService.PopupStack.Any()
                ? _popupNavigationService.PopAllAsync(animate)
                : Task.CompletedTask;
        }

        private Task<VisualElement> GetViewFromViewPath(string viewPath, object bindingContext)
        {
            // A non-null view model given here overrides the factory registered for the path.
            return _viewRepository.Retrieve<VisualElement>(viewPath, bindingContext);
        }
    }
}
