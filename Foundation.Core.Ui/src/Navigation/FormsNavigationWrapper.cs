/*
 * Adapts a Xamarin.Forms NavigationPage to the platform navigation interfaces.
 * SetCurrentNavigation must run first: it hooks the event wrapper to the page, keeps the page and
 * its INavigation, and raises NavigationPageChanged. Push, pop and stack queries then all go
 * through that stored INavigation. Pages are wrapped in a NavigationPage with a white bar and
 * black bar text.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Navigation
{
    public class FormsNavigationWrapper : IPlatformNavigation<Page, PropertyChangedHandlerBase>, IPlatformNavigationProvider
    {
        #region Properties and member variables

        private static readonly string LogTag = "FormsNavigationService";
        private NavigationPage _navigationPage;
        private INavigation _navigation;
        private readonly IFormsNavigationEventWrapper _formsNavigationEventWrapper;
        public event EventHandler<Page> NavigationPageChanged;

        private INavigation _previousNavigationToBeRestoredAfterModalNavigation; 

        #endregion

        #region Construct,Init and tear down

        public FormsNavigationWrapper(IFormsNavigationEventWrapper formsNavigationEventWrapper)
        {
            _formsNavigationEventWrapper = formsNavigationEventWrapper;
        }

        #endregion

        #region Implementation of IPlatformNavigation

        /// <summary>
        /// Wraps the page in a new NavigationPage root and makes that root current, replacing any
        /// earlier one.
        /// </summary>
        public void SetCurrentNavigation(Page pageToBeWrappedByNavigationPage)
        {
            object newNavigationPageObject = WrapPageInNavigationRoot(pageToBeWrappedByNavigationPage);
            SetCurrentNavigation(newNavigationPageObject as NavigationPage);
        }

        public NavigationPage GetCurrentNavigationPage()
        {
            return _navigationPage;
        }

        public object WrapPageInNavigationRoot(Page pageToBeWrappedByNavigationPage)
        {
            return WrapPageInNavigationRoot_Static(pageToBeWrappedByNavigationPage);
        }

        public static object WrapPageInNavigationRoot_Static(Page pageToBeWrappedByNavigationPage)
        {
            // Returns object so callers of the interface need not know the Forms type, though the
            // result here is always a NavigationPage.
            return new NavigationPage(pageToBeWrappedByNavigationPage) { BarBackgroundColor = Color.White, BarTextColor = Color.Black };
        }

        public void ProcessToolbarItemForPage(ToolbarArgs toolbarArgs, Page page)
        {
            // With no toolbar requested the page is left unchanged; otherwise one item is appended
            // with the title, an empty icon and the action run on tap.
            if (toolbarArgs == null)
            {
                return;
            }
            var toolbars = page.ToolbarItems;
            toolbars.Add(new ToolbarItem(toolbarArgs.Title, string.Empty, toolbarArgs.Activated));
        }

        /// <summary>
        /// A value that is not a NavigationPage becomes null through the cast and is rejected by
        /// the overload below with an error log.
        /// </summary>
        public void SetCurrentNavigation(object navigationPage)
        {
            SetCurrentNavigation(navigationPage as NavigationPage);
        }


        public void SetCurrentNavigation(NavigationPage navigationPage)
        {
            if (navigationPage == null)
            {
                Log.Error("Navigation page is not valid");
                return;
            }
            // The new page's events are hooked before it is stored, and subscriptions on a
            // previous page are left in place.
            _formsNavigationEventWrapper.SetupFromNavigationPage(navigationPage);
            _navigationPage = navigationPage;
            _navigation = navigationPage.Navigation;
            OnNavigationPageChanged(_navigationPage);
        }

        public Task NavigateAsync(Page page)
        {
            // Before SetCurrentNavigation has run, the push is skipped and an already completed
            // task is returned, so awaiting callers still continue.
            if (_navigation == null)
            {
                Log.Error("Cannot navigate, navigation object not set (yet)");
                return Task.FromResult(0);
            }
            return _navigation.PushAsync(page);
        }

        public Task NavigateModalAsync(Page page)
        {
            return _navigation.PushModalAsync(page);
        }

        public void ProcessBindingContext(Page page, PropertyChangedHandlerBase viewModel)
        {
            // NavigationService calls this before NavigateAsync, so the page is bound before it is
            // pushed.
            page.BindingContext = viewModel;
        }

        public Task Back()
        {
            // An empty stack yields a completed task instead of a pop.
            if (!_navigation.NavigationStack.Any())
            {
                Log.Warning("Cannot navigate back");
                return Task.Delay(0);
            }
            return _navigation.PopAsync();
        }

        public Task BackModal()
        {
            // The same guard applies to the modal stack, which is kept separately from the normal
            // navigation stack.
            if (!_navigation.ModalStack.Any())
            {
                Log.Warning("Cannot navigate back modal");
                return Task.Delay(0);
            }
            return _navigation.PopModalAsync();
        }

        #endregion

        #region Implementation of IPlatformNavigationProvider

        /// <summary>
        /// Returns the last page in NavigationStack, which is the newest pushed page, not the
        /// root.
        /// </summary>
        public Maybe<Page> CurrentPageOnNavigationStack()
        {
            var navigationStack = _navigation.NavigationStack;
            if (!navigationStack.Any())
            {
                return Maybe<Page>.CreateNonValid();
            }
            return new MaybeBuilder<Page>().WithWrappedObject(navigationStack.Last()).WithIsValid(true).Build();
        }

        #endregion

        #region helper methods

        void OnNavigationPageChanged(Page navigationPage)
        {
            // This is null when nobody has subscribed to NavigationPageChanged.
            if (NavigationPageChanged == null)
            {
                return;
            }
            NavigationPageChanged(this, navigationPage);
        }

        #endregion
    }
}
