/*
 * Backs a screen that offers to import data from an earlier app installation or to skip that step.
 * The constructor takes the command factory and migration service, and gets the navigation,
 * platform navigation and OS version services from the global locator. It then builds both
 * commands and sets the title. Import either swaps the app's root page for an instruction page on
 * newer Android or runs the migration service directly. Any failure is logged and shown through
 * the migration page handler, which also handles skipping.
 */
using System;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.EndOfLife;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.EndOfLife
{
    public class ExistingMigrationDataViewModel : BaseViewModel
    {
        private readonly IAppMigrationService _appMigrationService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IDeviceOsVersionService _deviceOsVersionService;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IPlatformNavigationProvider _platformNavigationProvider;
        /// <summary>
        /// Android versions strictly greater than this value take the instruction-page route:
        /// version 11 does, version 10 does not.
        /// </summary>
        private readonly int _androidOsSansScopedStorage = 10;
        private string _title;

        public ExistingMigrationDataViewModel(
            ICommandFactoryService commandFactoryService,
            IAppMigrationService appMigrationService)
        {
            _commandFactoryService = commandFactoryService;
            _appMigrationService = appMigrationService;
            // These services come from the locator when the object is built, so they must be
            // resolvable before this view model is created.
            _navigationService = BasicLocator.CurrentBasic.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            _platformNavigationProvider = BasicLocator.CurrentBasic.Resolve<IPlatformNavigationProvider>();
            _deviceOsVersionService = BasicLocator.CurrentBasic.Resolve<IDeviceOsVersionService>();
            InitializeCommands();

            Title = UpdateLocalizedText(AppResources.Migration_AppDetectedTitle);
        }

        public ICommand ImportDataCommand { get; private set; }

        public ICommand SkipCommand { get; private set; }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        private void InitializeCommands()
        {
            // Each command wraps a private handler and is assigned only here, because the setters
            // are private.
            ImportDataCommand = _commandFactoryService.Create(OnImportDataClicked);
            SkipCommand = _commandFactoryService.Create(OnSkipCommand);
        }

        private void OnImportDataClicked()
        {
            try
            {
                // On Android, we need to check for the OS version
                // If OS is Android 11 or later, we need to navigate to the instruction page
                if (ElviRioData.ApplicationPlatform == EnumTypes.MobilePlatform.Android &&
                    _deviceOsVersionService.GetDeviceOsVersion() > _androidOsSansScopedStorage)
                {
                    NavigateToDataMigrationInstructionPage();
                }
                else
                {
                    // Other platforms, and Android 10 or lower, import in place without leaving
                    // this screen.
                    _appMigrationService.ImportMigrationData();
                }
            }
            catch (Exception e)
            {
                // Exceptions from either branch, including page switching, end here; the message
                // goes to a page handler resolved at that moment.
                Log.Exception(e);
                BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>().ShowFailureScreen(e.Message);
            }
        }

        private void NavigateToDataMigrationInstructionPage()
        {
            // A fresh instruction view model comes from the locator, and a new page is bound to
            // it.
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<DataMigrationInstructionPageViewModel>();
            var page = new DataMigrationInstructionPage { BindingContext = viewModel };
            // The view model is registered as the navigation root, then the app's main page is
            // replaced, so the previous navigation stack is dropped.
            _navigationService.SetInitialViewModel(viewModel);
            var navigationPage = new NavigationPage(page);
            Application.Current.MainPage = navigationPage;
            // The new NavigationPage becomes current, so later navigation builds on it rather than
            // on the dropped page.
            _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        }

        private void OnSkipCommand()
        {
            // Skipping is left entirely to the page handler, and no state in this view model
            // changes.
            BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>().Skip();
        }
    }
}
