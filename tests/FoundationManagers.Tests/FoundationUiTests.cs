/*
 * Drives the Foundation UI's navigation, notification and drawer services in a headless
 * Xamarin.Forms setup. StartUi runs Forms, the DryIoc adapter, FoundationBase and both UI
 * bootstrappers, fires the on-initialized listeners, then gives the platform navigation a bare
 * ContentPage to push onto. Tests map their own view-model types to ContentPage and navigate
 * through INavigationService. Results are observed on the navigation stack, through INavigateable
 * callbacks, or through the NotificationViewModel property the notification service sets.
 * Asynchronous notification work is awaited with SpinWait polls of up to five seconds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DryIoc;
using Foundation.Core;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.Bootstrapper;
using Foundation.Core.Ui.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Locator.DryIoc;
using FoundationUI.Core.Bootstrapper;
using FoundationUI.Core.Notifications;
using FoundationUI.Core.Views.MainDrawer;
using Xamarin.Forms;
using Xunit;

namespace FoundationManagers.Tests
{
    /// <summary>
    /// The Foundation UI as the app wires it: the locator, the foundation services and both UI
    /// bootstrappers, on a navigation page without a screen.
    /// </summary>
    public class FoundationUiTests
    {
        /// <summary>
        /// Implementing INotificationSupport lets the notification service show a notification by
        /// setting NotificationViewModel and dismiss it by clearing it.
        /// </summary>
        public class ScreenViewModel : PropertyChangedHandlerBase, INotificationSupport
        {
            public NotificationViewModel NotificationViewModel { get; set; }
        }

        /// <summary>
        /// Lacks INotificationSupport, so a notification raised while it is current has nowhere to
        /// appear and stays queued.
        /// </summary>
        public class PlainScreenViewModel : PropertyChangedHandlerBase
        {
        }

        /// <summary>
        /// Records NavigateFrom, so a test can tell which screen the service reported as left.
        /// </summary>
        public class LeavableScreenViewModel : ScreenViewModel, INavigateable
        {
            public bool WasLeft { get; private set; }

            public void NavigatedTo(BaseNavigationArgs arg)
            {
            }

            public void NavigateFrom(BaseNavigationArgs arg) => WasLeft = true;
        }

        private static (ILocator locator, FormsNavigationWrapper platformNavigation) StartUi()
        {
            // Passing null for the platform arguments lets pages be created without a real device.
            Forms.Init(null, null);
            var container = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(container);
            FoundationBase.Init(container, container);
            ILocator locator = Locator.Current;
            FoundationCoreUiBootstrapper.Create().RegisterFoundationUiClasses(locator);
            new FoundationUiBootstrapper().RegisterFoundationUiClasses(locator);
            // The listeners are copied first, so the loop does not enumerate the adapter's
            // collection while the listeners run.
            foreach (var onInitialized in container.GetAllOnInitializedListener().ToList())
            {
                onInitialized(container);
            }

            // The cast assumes the bootstrappers registered a FormsNavigationWrapper as the
            // platform navigation provider; any other type would throw InvalidCastException.
            var platformNavigation = (FormsNavigationWrapper) locator.Resolve<IPlatformNavigationProvider>();
            platformNavigation.SetCurrentNavigation(new ContentPage());
            return (locator, platformNavigation);
        }

        [Fact]
        public void Navigate_PushesThePageMappedToTheViewModel()
        {
            var (locator, platformNavigation) = StartUi();
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();

            // Navigating by type relies on the bootstrappers' own mapping. The service creates the
            // view model, builds the page and binds the two, as the assertions check.
            navigationService.Navigate<MetaInformationViewModel>();

            var shown = platformNavigation.GetCurrentNavigationPage().CurrentPage;
            Assert.IsType<MetaInformationPage>(shown);
            Assert.IsType<MetaInformationViewModel>(shown.BindingContext);
        }

        [Fact]
        public async Task BackFromAScreenThatReplacedTheFirst_ReturnsToTheFirst()
        {
            var (locator, platformNavigation) = StartUi();
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(ScreenViewModel), typeof(ContentPage)));
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            var first = new ScreenViewModel();
            // The first view model becomes the starting screen without a push of its own.
            navigationService.SetInitialViewModel(first);

            // The new screen replaces the first on the stack. The back step is still expected to
            // return to the first, leaving a single page whose view model is that first instance.
            navigationService.Navigate(new ScreenViewModel(), new BaseNavigationArgs { RemovePreviousPageFromNavigationStack = true });
            await navigationService.BackAsync();

            Assert.Single(platformNavigation.GetCurrentNavigationPage().Navigation.NavigationStack);
            // GetCurrentViewModelMaybe returns a wrapper, and Object is the view model it holds.
            Assert.Same(first, navigationService.GetCurrentViewModelMaybe().Object);
        }

        [Fact]
        public async Task Back_TellsTheScreenLeft()
        {
            var (locator, _) = StartUi();
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(LeavableScreenViewModel), typeof(ContentPage)));
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            var first = new LeavableScreenViewModel();
            var second = new LeavableScreenViewModel();
            navigationService.Navigate(first);
            navigationService.Navigate(second);

            await navigationService.BackAsync();

            Assert.True(second.WasLeft);
            // Only the screen being left gets NavigateFrom; the screen returned to is not marked.
            Assert.False(first.WasLeft);
        }

        [Fact]
        public void TopNotification_AppearsOnTheCurrentScreenAndIsDismissed()
        {
            var (locator, _) = StartUi();
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(ScreenViewModel), typeof(ContentPage)));
            var screen = new ScreenViewModel();
            locator.Resolve<INavigationService<PropertyChangedHandlerBase>>().Navigate(screen);

            // The debug command raises a top notification that appears asynchronously, hence the
            // poll below.
            locator.CreateInstance<NotificationDebugViewViewModel>().TriggerTopNotificationCommand.Execute(null);
            SpinWait.SpinUntil(() => screen.NotificationViewModel != null, TimeSpan.FromSeconds(5));
            var shown = Assert.IsType<TopNotificationViewModel>(screen.NotificationViewModel);

            // The first footer button dismisses the notification, which clears the property again.
            shown.PopupFooterViewModel.PopupFooterButtonViewModel1.Command.Execute(null);
            SpinWait.SpinUntil(() => screen.NotificationViewModel == null, TimeSpan.FromSeconds(5));
            // SpinUntil returns false on timeout instead of throwing, so this assertion is what
            // fails if dismissal never happens.
            Assert.Null(screen.NotificationViewModel);
        }

        [Fact]
        public void NotificationQueuedOnAScreenWithoutNotifications_ShowsOnTheNextScreenAndIsDismissed()
        {
            var (locator, _) = StartUi();
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(PlainScreenViewModel), typeof(ContentPage)));
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(ScreenViewModel), typeof(ContentPage)));
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            // The cast is needed to read the queue length, which is not part of
            // INotificationService.
            var notificationService = (XamarinNotificationService) locator.Resolve<INotificationService>();
            navigationService.Navigate(new PlainScreenViewModel());
            locator.CreateInstance<NotificationDebugViewViewModel>().TriggerTopNotificationCommand.Execute(null);
            // The current screen cannot show notifications, so the one raised waits in the queue
            // (count 1).
            SpinWait.SpinUntil(() => notificationService.CountOfNotificationsToBeShown == 1, TimeSpan.FromSeconds(5));

            var screen = new ScreenViewModel();
            // Reaching a screen that supports notifications shows the queued one there.
            navigationService.Navigate(screen);
            SpinWait.SpinUntil(() => screen.NotificationViewModel != null, TimeSpan.FromSeconds(5));
            var shown = Assert.IsType<TopNotificationViewModel>(screen.NotificationViewModel);

            shown.PopupFooterViewModel.PopupFooterButtonViewModel1.Command.Execute(null);
            SpinWait.SpinUntil(() => screen.NotificationViewModel == null, TimeSpan.FromSeconds(5));
            Assert.Null(screen.NotificationViewModel);
            // Once dismissed, the notification has left the queue entirely.
            Assert.Equal(0, notificationService.CountOfNotificationsToBeShown);
        }

        [Fact]
        public void DrawerItemWithCustomNavigation_RunsItAndKeepsTheDetailPage()
        {
            var (locator, _) = StartUi();
            locator.Resolve<INavigationMappingsService>().RegisterMapping(NavigationMapping<Type, Type>.FromTypes(typeof(ScreenViewModel), typeof(ContentPage)));
            var drawer = locator.CreateInstance<MainDrawerPageViewModel>();
            var navigated = 0;
            var home = new MasterPageItemBuilder().WithViewModel(new ScreenViewModel()).WithTitle("Home").Build();
            // An item with custom navigation runs its delegate instead of navigating; the counter
            // shows how often it ran.
            var custom = new MasterPageItemBuilder().WithTitle("Wellbeing").WithCustomNavigation(() => navigated++).Build();
            drawer.InitMasterPageItems(new[] { home, custom });
            var detail = drawer.DetailPage;
            MasterPageItem told = null;
            drawer.OnSelectMasterPageItem(item => told = item);

            // Selecting the custom item runs its delegate once and reports the item to the
            // callback. The detail page stays the same object, and the selection falls back to
            // home, the previously selected item.
            drawer.MasterPageViewModel.SelectedItem = custom;

            Assert.Equal(1, navigated);
            Assert.Same(custom, told);
            Assert.Same(detail, drawer.DetailPage);
            Assert.Same(home, drawer.MasterPageViewModel.SelectedItem);
        }
    }
}
