/*
 * Chooses the first screen of the migration flow and shows the final status screens. Navigate goes
 * to the existing-data page when usable migration data is found. It goes to the app selection page
 * when migration applies but no usable data exists, and to the setup screen when migration does
 * not apply. The app selection and existing-data pages replace Application.Current.MainPage with a
 * new navigation root. Finish and ShowFailureScreen instead push a status page through
 * NavigationServiceManager.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.EndOfLife.Exceptions;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.EndOfLife;
using DRALADEX.Core.Views.EndOfLife;
using Xamarin.Forms;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife
{
    public class AppMigrationPageHandler : IAppMigrationPageHandler
    {
        private readonly IDeviceOsVersionService _deviceOsVersionService;
        private readonly IAppHandler _appHandler;
        private readonly IAppMigrationService _appMigrationService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IPlatformNavigationProvider _platformNavigationProvider;

        private readonly IAppLaunchManager _appLaunchManager;
        /// <summary>
        /// Android major version used as the cut-off: only versions strictly greater than 10 skip
        /// the data checks.
        /// </summary>
        private readonly int _androidOsSansScopedStorage = 10;

        public AppMigrationPageHandler(IAppLaunchManager appLaunchManager)
        {
            _appLaunchManager = appLaunchManager;

            _appMigrationService = BasicLocator.CurrentBasic.Resolve<IAppMigrationService>();
            _deviceOsVersionService = BasicLocator.CurrentBasic.Resolve<IDeviceOsVersionService>();
            _appHandler = BasicLocator.CurrentBasic.Resolve<IAppHandler>();
            _foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
            _navigationService = BasicLocator.CurrentBasic.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            _platformNavigationProvider = BasicLocator.CurrentBasic.Resolve<IPlatformNavigationProvider>();
        }

        public void Navigate()
        {
            // Migration is considered only when neither RF nor acoustic pairing is done and the
            // installed-app list is not empty.
            if (ShouldPerformDataMigration() && _appHandler.GetInstalledAppList().Count > 0)
            {
                if (_appMigrationService.IsDataExists())
                {
                    // On Android above version 10 the import page is shown without checking age or
                    // brand. IsDataValid can throw MigrationServiceException, which is treated as
                    // unusable data.
                    bool isDataUsable;
                    try
                    {
                        // Short-circuit order matters: on Android 11 the result is true without
                        // reading the file, while on Android 10 or on other platforms both the age
                        // check and the brand check must pass.
                        isDataUsable = IsAndroidOsAbove10() ||
                            (_appMigrationService.IsDataValid() && _appMigrationService.IsMigratedDataBrandSameAsCurrentAppBrand());
                    }
                    catch (MigrationServiceException)
                    {
                        isDataUsable = false;
                    }

                    if (isDataUsable)
                    {
                        NavigateToDataExistingPage();
                        return;
                    }
                }

                // Reached when no data file exists or the data is not usable.
                NavigateToAppSelectionPage();
                return;
            }

            // Reached when pairing is already done or no listed apps are installed.
            NavigateToSetupSelectionScreen();
        }

        private bool IsAndroidOsAbove10()
        {
            // Example: with Android version 10 the result is false, because the comparison is
            // strict.
            return ElviRioData.ApplicationPlatform == DRALADEX.Core.EnumTypes.MobilePlatform.Android && _deviceOsVersionService.GetDeviceOsVersion() > _androidOsSansScopedStorage;
        }

        private bool ShouldPerformDataMigration()
        {
            // Either kind of pairing counts as an existing setup, and that turns migration off.
            return !_foundationConfigurationManager.IsRfPairingDone && !_foundationConfigurationManager.IsAcousticPairingDone;
        }

        /// <summary>
        /// The view model is registered as the initial one before the page becomes MainPage, and
        /// the platform navigation provider is then pointed at the new NavigationPage so that later
        /// navigation uses it.
        /// </summary>
        private void NavigateToAppSelectionPage()
        {
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<AppSelectionViewModel>();
            var page = new AppSelectionPage { BindingContext = viewModel };
            _navigationService.SetInitialViewModel(viewModel);
            var navigationPage = new NavigationPage(page);
            Application.Current.MainPage = navigationPage;
            _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        }

        /// <summary>
        /// Same root-replacement steps as the app selection page, but for the existing-data view
        /// model and page.
        /// </summary>
        private void NavigateToDataExistingPage()
        {
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<ExistingMigrationDataViewModel>();
            var page = new ExistingMigrationDataPage() { BindingContext = viewModel };
            _navigationService.SetInitialViewModel(viewModel);
            var navigationPage = new NavigationPage(page);
            Application.Current.MainPage = navigationPage;
            _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        }

        public void NavigateToSetupSelectionScreen()
        {
            _appLaunchManager.NavigateToSetUpScreen();
        }

        public void Finish(MigrationData migrationData)
        {
            // A status page is pushed onto the current navigation, with IsSuccessful set to true
            // and the imported data attached for display.
            var navigationService = BasicLocator.CurrentBasic.Resolve<NavigationServiceManager>();
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<DataMigrationStatusViewModel>();
            viewModel.MigrationData = migrationData;
            viewModel.IsSuccessful = true;
            navigationService.NavigateTo(viewModel);
        }

        public void ShowFailureScreen(string message)
        {
            var navigationService = BasicLocator.CurrentBasic.Resolve<NavigationServiceManager>();
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<DataMigrationStatusViewModel>();
            // The failure screen carries no migration data, and IsSuccessful is false.
            viewModel.MigrationData = null;
            viewModel.IsSuccessful = false;
            navigationService.NavigateTo(viewModel);
        }

        /// <summary>
        /// Skipping migration leads to the same setup screen used when migration does not apply.
        /// </summary>
        public void Skip()
        {
            NavigateToSetupSelectionScreen();
        }
    }
}
