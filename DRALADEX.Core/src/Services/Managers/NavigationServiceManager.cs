/*
 * Wraps the navigation service and tracks the view model it last navigated to. SetAsRoot replaces
 * the platform navigation with the cached navigation page for a view model. NavigateTo skips the
 * push when the current view model has the same type name, which avoids stacking duplicate
 * screens. Both pops clear CurrentViewModel and start going back without awaiting it.
 */
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;

namespace DRALADEX.Core.Services.Managers
{
    public class NavigationServiceManager
    {
        private readonly IFormsPageCache _formsPageCache;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IPlatformNavigationProvider _platformNavigationProvider;

        public NavigationServiceManager(IFormsPageCache formsPageCache, INavigationService<PropertyChangedHandlerBase> navigationService, IPlatformNavigationProvider platformNavigationProvider)
        {
            _formsPageCache = formsPageCache;
            _navigationService = navigationService;
            _platformNavigationProvider = platformNavigationProvider;
        }

        public PropertyChangedHandlerBase CurrentViewModel { get; set; }

        /// <summary>
        /// A null view model is ignored and CurrentViewModel is kept.
        /// </summary>
        public void SetAsRoot(PropertyChangedHandlerBase viewModelInstance)
        {
            if (viewModelInstance != null)
            {
                CurrentViewModel = viewModelInstance;
                _platformNavigationProvider.SetCurrentNavigation(_formsPageCache.GetNavigationPageForViewModel(viewModelInstance));
            }
        }

        /// <summary>
        /// Compares only the short type name, without the namespace, so two same-named view model
        /// types in different namespaces count as the same screen. A null instance, or a screen of
        /// the same name, leaves CurrentViewModel unchanged.
        /// </summary>
        public void NavigateTo(PropertyChangedHandlerBase viewModelInstance, BaseNavigationArgs navigationArgs = null)
        {
            if (viewModelInstance != null)
            {
                // If no view model is current, navigation always proceeds.
                if (_navigationService.GetCurrentViewModelMaybe().Object == null)
                {
                    CurrentViewModel = viewModelInstance;
                    _navigationService.Navigate(viewModelInstance, navigationArgs);
                }
                else if(!_navigationService.GetCurrentViewModelMaybe().Object.GetType().Name.Equals(viewModelInstance.GetType().Name))
                {
                    CurrentViewModel = viewModelInstance;
                    _navigationService.Navigate(viewModelInstance, navigationArgs);
                }
            }
        }

        /// <summary>
        /// BackAsync is not awaited, so this returns before the page is gone. CurrentViewModel
        /// becomes null rather than the previous page's view model.
        /// </summary>
        public void PopAsync()
        {
            CurrentViewModel = null;
            _navigationService.BackAsync();
        }

        public void PopAsync(BaseNavigationArgs navigationArgs)
        {
            CurrentViewModel = null;
            _navigationService.BackAsync(navigationArgs);
        }
    }
}
