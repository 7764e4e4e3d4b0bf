/*
 * Navigates between pages of a Xamarin.Forms app by view path, building pages through the view
 * repository. Before a page is pushed or made root, its view model, when it implements
 * INavigatedAware, receives OnNavigatedTo with the parameters. Pushing uses the main page's
 * navigation when it is a NavigationPage, or the Detail's when it is a MasterDetailPage.
 * GoBackAsync and GoBackToPageAsync need a NavigationPage as main page. When no suitable
 * navigation is found, the calls log and return without throwing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Component.Contracts;
using Component.Contracts.Models;

using Microsoft.Extensions.Logging;

using Xamarin.Forms;

namespace Component.Core.Forms.Services
{
    public class NavigationService : INavigationService
    {
        private readonly IViewRepository _viewRepository;
        private readonly ILogger<NavigationService> _logger;

        public NavigationService(IViewRepository viewRepository,
            ILogger<NavigationService> logger)
        {
            _viewRepository = viewRepository;
            _logger = logger;
        }

        public async Task NavigateAsync(string viewPath, INavigationParameters parameters = null)
        {
            // The page is built and its view model notified before the main page is checked, so
            // OnNavigatedTo may run even when nothing is pushed.
            var page = await GetPageAfterCallingNavigationAware(viewPath, parameters);

            INavigation navigation;
            switch (Application.Current.MainPage)
            {
                case NavigationPage navigationPage:
                    navigation = navigationPage.Navigation;
                    break;
                case MasterDetailPage masterDetailPage:
                    // With a MasterDetailPage the page is pushed onto the Detail page's own stack.
                    navigation = masterDetailPage.Detail.Navigation;
                    break;
                default:
                    _logger.LogInformation($"Navigation page not found while navigating with path {viewPath}");
                    return;
            }

            await navigation.PushAsync(page);
            // The page navigated from is dropped when the parameters ask for it, so going back skips it.
            if (parameters != null && parameters.TryGetValue(INavigationParameters.RemoveFromNavigationStackKey, out bool remove) && remove
                && navigation.NavigationStack.Count > 1)
            {
                // After the push the new page is last, so Count - 2 is the previous top: stack [A,
                // B], push C gives [A, B, C], and removing B leaves [A, C].
                navigation.RemovePage(navigation.NavigationStack[navigation.NavigationStack.Count - 2]);
            }
        }

        public Task GoBackAsync()
        {
            if (Application.Current.MainPage is NavigationPage navigationPage
                && navigationPage.Navigation.NavigationStack.Any())
            {
                return navigationPage.Navigation.PopAsync();
            }

            _logger.LogInformation("Navigation page not found or NavigationStack is empty");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Pops pages off the navigation stack until a page of the type registered under viewPath
        /// is on top; when the stack holds no such page, the root page is reached. Its view model
        /// then receives the parameters, when any are given.
        /// </summary>
        public async Task GoBackToPageAsync(string viewPath, INavigationParameters parameters = null)
        {
            if (!(Application.Current.MainPage is NavigationPage navigationPage))
            {
                _logger.LogInformation($"Navigation page not found while going back to {viewPath}");
                return;
            }

            // A fresh page instance is retrieved only to learn its type, since pages on the stack
            // are matched by type, not by instance.
            var pageType = (await GetPageFromViewPath(viewPath)).GetType();
            // The Count > 1 test stops at the root page, so it is never popped.
            while (navigationPage.Navigation.NavigationStack.Count > 1
                   && navigationPage.Navigation.NavigationStack.Last().GetType() != pageType)
            {
                await navigationPage.Navigation.PopAsync();
            }

            // Unlike NavigateAsync, OnNavigatedTo is skipped entirely when no parameters are
            // given.
            if (parameters != null && navigationPage.Navigation.NavigationStack.Last().BindingContext is INavigatedAware viewModel)
            {
                viewModel.OnNavigatedTo(parameters);
            }
        }

        public async Task SetRootView(string viewPath, INavigationParameters parameters = null, bool withNavigation = true)
        {
            var page = await GetPageAfterCallingNavigationAware(viewPath, parameters);
            // Without navigation the page itself becomes the main page, and NavigateAsync then
            // only pushes when that page is a MasterDetailPage.
            Application.Current.MainPage = withNavigation
                ? new NavigationPage(page)
                : page;
        }

        private async Task<Page> GetPageAfterCallingNavigationAware(string viewPath, INavigationParameters parameters)
        {
            var page = await GetPageFromViewPath(viewPath);
            // Retrieve already throws for unknown paths; this guards a null page coming back.
            if (page is null)
            {
                throw new InvalidOperationException($"View not found for {viewPath}");
            }

            if (page.BindingContext is INavigatedAware viewModel)
            {
                viewModel.OnNavigatedTo(parameters);
            }

            return page;
        }

        private Task<Page> GetPageFromViewPath(string viewPath)
        {
            // No binding context is passed, so the repository's registered factory supplies the
            // view model.
            return _viewRepository.Retrieve<Page>(viewPath);
        }
    }
}
