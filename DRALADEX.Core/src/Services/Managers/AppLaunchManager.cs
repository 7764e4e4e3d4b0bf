/*
 * Picks the app's first screen at launch and builds the side drawer menu. InitiateLaunchSequence
 * runs NavigateToFirstScreen, where SetRootPage chooses among the home drawer, telecare setup and
 * setup screens based on pairing flags, telecare settings and consent. After that, Android sets
 * its audio stream, and a background task runs the version check and the lock or alert handling.
 * Drawer items are rebuilt under a one-slot semaphore, both when the drawer is created and again
 * on wellbeing state changes or explicit updates. Members that read MainDrawerPageViewModel or the
 * drawer page need NavigateToHomeScreen to have created the drawer first.
 */
using Component.Benchmark;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using Component.Telecare.Connection;
using Component.Telecare.Connection.Models;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using MainThread = Xamarin.Forms.Device;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.WearingTime;
using DRALADEX.Core.ViewModels.Help;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.Settings;
using DRALADEX.Core.ViewModels.Setup;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Core.Views.Setup;
using DRALADEX.Core.Views.Utilities;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Navigation.Contracts;
using FoundationUI.Core.Views.MainDrawer;
using Foundation.Core.Ui.MVVM;
using Color = Xamarin.Forms.Color;
using ConfigurationKeys = DRALADEX.Core.Services.Utilities.ConfigurationKeys;
using StreamType = DRALADEX.Core.EnumTypes.StreamType;
using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Logger;
using static BleWrapper.Core.TaskExtensions;
using ToggleFeatureConstantKeys = Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
using PairingType = Component.Contracts.Models.PairingType;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using HomeViewModel = DRALADEX.Core.ViewModels.HomeViewModel;
using SettingsViewModel = DRALADEX.Core.ViewModels.SettingsViewModel;
using HelpViewModel = DRALADEX.Core.ViewModels.Help.HelpViewModel;
using LockPage = DRALADEX.Core.Views.LockPage;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// The class implements two interfaces that are both named IAppLaunchManager. The explicit
/// SetCurrentDetailPage(string) further down implements the unqualified one.
/// </summary>
public class AppLaunchManager : IAppLaunchManager, DRALADEX.Core.Interfaces.Services.Managers.IAppLaunchManager
{
    /// <summary>
    /// Prefix put on every log message written by this class.
    /// </summary>
    private const string Header = "[AppLaunchManager]";
    /// <summary>
    /// Wait in milliseconds before the alpha warning dialog is built. 1000 means about one second
    /// after ShowAlphaWarning is called.
    /// </summary>
    private const int AlphaWarningPopupDelay = 1000;

    private readonly AppStatus _appStatus;
    private readonly IConfigurationManager _configurationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly ITaskService _taskService;
    private readonly ITelecareAPIHelper _telecareApiHelper;
    private readonly ITelecareConnectionManager _telecareConnectionManager;
    private readonly IBondingStateProvider _bondingStateProvider;
    private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
    private readonly INavigationService _navigationService;
    private readonly IPlatformNavigationProvider _platformNavigationProvider;
    private readonly IBrandingService _brandingService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IAppVersionControlManager _appVersionControlManager;
    private readonly IDeviceStreamManager _deviceStreamManager;
    private readonly IConfigurationService _configurationService;
    private readonly INotificationHelper _notificationHelper;
    private readonly IBleBondingService _bleBondingPopupService;
    private readonly ILocalizationService _localizationService;
    private readonly ITokenInformationService _tokenInformationService;
    private readonly IHashService _hashService;
    /// <summary>
    /// Assigned only by CreateNavigationDrawerPage. SetCurrentPageToRemoteControl reads its
    /// BindingContext, so that call needs the drawer page to exist.
    /// </summary>
    private MainDrawerPage _mainDrawerPage;
    private readonly IWellbeingComponentStateHandler _wellbeingComponentStateHandler;
    private readonly IHearingSystemInitializationService _hearingSystemInitializationService;
    private readonly INotificationPermissionService _notificationPermissionService;
    private readonly IDraladexConsentManager _draladexConsentManager;
    private readonly IConsentService _consentService;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IConsentManagementService _consentManagementService;
    private readonly IViewRepository _viewRepository;
    private readonly ILoggerFactory _loggerFactory;
    private readonly IRemoveBackButtonHandlingBehavior _removeBackButtonHandling;
    /// <summary>
    /// Wait in milliseconds, 5000 meaning five seconds, between showing the home drawer and asking
    /// for notification permission on Android.
    /// </summary>
    private const int DelayTimer = 5000;
    /// <summary>
    /// Initial and maximum count of one, so only one drawer rebuild can replace and fill
    /// NavigationDrawerItems at a time.
    /// </summary>
    private readonly SemaphoreSlim _drawerItemsLock = new SemaphoreSlim(1, 1);

    public IHomeViewAware HomeViewAware { get; set; }
    /// <summary>
    /// Raised by SelectedDrawerItem for every drawer selection. With no subscribers the
    /// null-conditional call does nothing.
    /// </summary>
    public event Func<MasterPageItem, Task> DrawerItemSelected;


    /// <summary>
    /// Stores the injected services and subscribes to wellbeing IsActiveChanged and bonding
    /// BondStateChanged. Those events call back into this instance from then on, even before any
    /// screen is shown.
    /// </summary>
    public AppLaunchManager(IFoundationConfigurationManager foundationConfigurationManager,
        IPlatformNavigationProvider platformNavigationProvider, INavigationService navigationService,
        AppStatus appStatus, IConfigurationManager configurationManager,
        IBrandingService brandingService, ITaskService taskService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog, ITelecareAPIHelper telecareApiHelper,
        ITelecareConnectionManager telecareConnectionManager,
        IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
        IAppVersionControlManager appVersionControlManager, IDeviceStreamManager deviceStreamManager,
        IConfigurationService configurationService, INotificationHelper notificationHelper,
        IBleBondingService bleBondingPopupService, ILocalizationService localizationService,
        ITokenInformationService tokenInformationService, IHashService hashService,
        IWellbeingComponentStateHandler wellbeingComponentStateHandler,
        IHearingSystemInitializationService hearingSystemInitializationService, IBondingStateProvider bondingStateProvider,
        INotificationPermissionService notificationPermissionService, IDraladexConsentManager draladexConsentManager,
        IConsentService consentService, IFeatureTrackingService featureTrackingService,
        IConsentManagementService consentManagementService, IViewRepository viewRepository, ILoggerFactory loggerFactory,
        IRemoveBackButtonHandlingBehavior removeBackButtonHandling)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _platformNavigationProvider = platformNavigationProvider;
        _navigationService = navigationService;
        _appStatus = appStatus;
        _configurationManager = configurationManager;
        _brandingService = brandingService;
        _taskService = taskService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _telecareApiHelper = telecareApiHelper;
        _telecareConnectionManager = telecareConnectionManager;
        _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
        // Starts as an empty dictionary. Nothing in this class adds to it; it is only exposed
        // through the property.
        CachedViewList = new Dictionary<string, object>();
        _appVersionControlManager = appVersionControlManager;
        _deviceStreamManager = deviceStreamManager;
        _configurationService = configurationService;
        _notificationHelper = notificationHelper;
        _bleBondingPopupService = bleBondingPopupService;
        _localizationService = localizationService;
        _tokenInformationService = tokenInformationService;
        _hashService = hashService;
        _bondingStateProvider = bondingStateProvider;
        _wellbeingComponentStateHandler = wellbeingComponentStateHandler;
        _wellbeingComponentStateHandler.IsActiveChanged += OnWellbeingActiveStateChanged;
        _hearingSystemInitializationService = hearingSystemInitializationService;
        _bondingStateProvider.BondStateChanged += OnBondStateChanged;
        _notificationPermissionService = notificationPermissionService;
        _draladexConsentManager = draladexConsentManager;
        _consentService = consentService;
        _featureTrackingService = featureTrackingService;
        _consentManagementService = consentManagementService;
        _viewRepository = viewRepository;
        _loggerFactory = loggerFactory;
        _removeBackButtonHandling = removeBackButtonHandling;
    }

    /// <summary>
    /// The NormeVan entry depends on the wellbeing state, so the menu is rebuilt when that
    /// state changes. Before the drawer exists there is nothing to rebuild, and the change is
    /// ignored.
    /// </summary>
    private void OnWellbeingActiveStateChanged(object sender, IsActiveChangedEventArgs e)
    {
        if (MainDrawerPageViewModel != null)
        {
            // Uses BuildMasterPageViewModel, whereas UpdateNavigationDrawerItems uses
            // InitMasterPageItems. The rebuild is fire-and-forget, so the event handler returns
            // before the menu changes.
            RebuildNavigationDrawerItemsAsync(items => MainDrawerPageViewModel.BuildMasterPageViewModel(items)).FireAndForgetSafeAsync();
        }
    }

    private void OnBondStateChanged(object sender, BondState e)
    {
        // Only the NotBonded state shows the warning; every other bond state is ignored.
        if (e is BondState.NotBonded)
        {
            Log.Message($"{Header} Discovered that the hearing system is not bonded anymore.");
            _bleBondingPopupService.ShowHearingSystemNotBondedWarning();
        }
    }

    public MainDrawerPageViewModel MainDrawerPageViewModel { get; set; }

    /// <summary>
    /// Reads through MainDrawerPageViewModel.MasterPageViewModel, so it needs
    /// CreateNavigationDrawerPage to have run. Before that the view model is null.
    /// </summary>
    public MasterPageItem MainDrawerCurrentItem {
        get => MainDrawerPageViewModel.MasterPageViewModel.SelectedItem;
    }

    /// <summary>
    /// Replaced with a new set on every ActivateNavigationDrawerItems call. It is null until the
    /// first drawer build.
    /// </summary>
    public HashSet<MasterPageItem> NavigationDrawerItems { get; set; }

    public IDictionary<string, object> CachedViewList { get; set; }

    /// <summary>
    /// The returned task finishes once the first screen is set and the Android stream is
    /// configured. The server version, lock and alert checks are still running in the background at
    /// that point.
    /// </summary>
    public Task InitiateLaunchSequence()
    {
        return StartServerBackendCheckAsync();
    }

    private async Task StartServerBackendCheckAsync()
    {
        // The first screen is chosen before any server check, so a lock or alert can replace or
        // cover it later.
        await NavigateToFirstScreen();
        // Only Android applies the stored audio stream setting; other platforms skip it.
        if (_foundationConfigurationManager.AppPlatform is MobilePlatform.Android)
        {
            Log.Message($"{Header} Android platform detected. Initialising acoustic stream.");
            InitialiseAcousticStream();
        }

        // Not awaited, so a slow or failing version check does not hold up launch.
        ValidateServerBackendAlerts().FireAndForgetSafeAsync();
    }

    /// <summary>
    /// Runs on the task service. PerformVersionCheck is awaited first because IsLock and IsAlert
    /// are read after it. Both flags are checked separately, so a locked app can also show the
    /// alert dialog on top of the lock screen.
    /// </summary>
    public Task ValidateServerBackendAlerts()
    {
        return _taskService.Run(async () =>
        {
            await _appVersionControlManager.PerformVersionCheck();
            if (_foundationConfigurationManager.IsLock)
            {
                Log.Message($"{Header} Application is locked. Navigating to lock screen.");

                // Called from the background task, which is why NavigateToLockScreen posts its
                // page change to the main thread.
                NavigateToLockScreen();
            }
            if (_foundationConfigurationManager.IsAlert)
            {
                Log.Message($"{Header} Application is alert. Displaying alert message.");
                await DisplayServerBackendWarning();
            }
        });
    }

    private void InitialiseAcousticStream()
    {
        // The stored stream type is read synchronously. Ring selects the ringer stream, and any
        // other value falls through to the media stream.
        var initialisedStream = GetDeviceStream().Result;

        if (initialisedStream == StreamType.Ring)
        {
            _deviceStreamManager.SetDeviceStreamToRinger();
            return;
        }
        _deviceStreamManager.SetDeviceStreamToMedia();
    }

    private async Task<StreamType> GetDeviceStream()
    {
        return await _configurationService.GetConfiguration<StreamType>(ConfigurationKeys.AudioStream);
    }

    /// <inheritdoc />
    public async Task ShowAlphaWarning()
    {
        // Outside alpha builds this returns at once without showing anything.
        if (ElviRioData.IsAlphaBuild)
        {
            await Task.Delay(AlphaWarningPopupDelay);
            BrandInfo brandInfo = await _brandingService.GetBrandInfo();
            // With UnBrandedPrivateLabel enabled, the brand's display name from branding is used;
            // otherwise the localized BrandName string. The same name is put into both the dialog
            // title and the body.
            string brandName = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.UnBrandedPrivateLabel) == FeatureStatus.Enabled
                ? brandInfo.BrandDisplayName
                : _localizationService.GetLocalizedString(LocalizationKeys.BrandName);
            Dialog alphaWarningLabel = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.AlphaWarningBody, brandName)
                .WithLocalizedTitle(LocalizationKeys.AlphaWarningTitle, brandName)
                .Build();
            await _notificationHelper.ShowConfirmDialog(alphaWarningLabel);
        }
    }

    /// <summary>
    /// After the root page is set, one flag passes through three gates: pairing must be done,
    /// CheckIsTelecareConsentRequested must return true, and the stored GeneralDataConsentRequested
    /// must be false. For example, with acoustic pairing done, telecare enabled, a non-telecare
    /// pairing, ShouldNotShowTelecareScreen stored as true and the general flag false, the consent
    /// request is shown. Any gate that yields false skips it.
    /// </summary>
    public async Task NavigateToFirstScreen()
    {
        await SetRootPage();
        bool isGeneralConsentRequested = CheckIsPairingCompleted();

        if (isGeneralConsentRequested)
        {
            isGeneralConsentRequested = await CheckIsTelecareConsentRequested();
        }

        if (isGeneralConsentRequested)
        {
            isGeneralConsentRequested = !await CheckIsGeneralConsentRequested();
        }

        if (isGeneralConsentRequested)
        {
            Log.Message($"{Header} Requesting general data collection consent from user");
            await _consentService.RequestDataCollectionConsentFromUser(ToggleFeatureConstantKeys.GeneralConsent);
        }
    }

    public async Task NavigateToSetUpScreen()
    {
        // With no main page yet, a bare MainDrawerPage is installed first so that
        // Application.Current.MainPage is set before the branches below run.
        if (Application.Current.MainPage == null)
        {
            MainDrawerPage mainDrawerPage = new MainDrawerPage(_loggerFactory.CreateLogger<MainDrawerPage>());
            Application.Current.MainPage = mainDrawerPage;
        }

        // Brand selection takes precedence over setup selection. When neither feature is enabled,
        // the acoustic instruction screen is the fallback.
        if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ShowBrandSelectionPage) == FeatureStatus.Enabled)
        {
            NavigateToManualBrandSelectionScreen();
            return;
        }

        if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ShowSetupSelectionPage) == FeatureStatus.Enabled)
        {
            // Back-button handling is removed from earlier pages before the main page is replaced.
            // The helper only acts when the current main page is a NavigationPage.
            RemoveBackButtonHandlingBehaviorIfExists();
            // Every setup route sets IsProgramResetRequired to true. SetRootPage clears it at the
            // start of each launch.
            _appStatus.IsProgramResetRequired = true;
            Page setupSelectionPage = await _viewRepository.Retrieve<Page>(DraladexViewPaths.SetupSelectionPage);
            Application.Current.MainPage = new NavigationPage(setupSelectionPage);
            return;
        }

        NavigateToAcousticInstructionScreen();
    }

    private void RemoveBackButtonHandlingBehaviorIfExists()
    {
        if (Application.Current.MainPage is NavigationPage)
        {
            _removeBackButtonHandling.RemoveBackButtonHandlingBehaviorFromPreviousPages();
        }
    }

    public void NavigateToManualBrandSelectionScreen()
    {
        RemoveBackButtonHandlingBehaviorIfExists();
        _appStatus.IsProgramResetRequired = true;
        // The page is built with a view model from the locator. The new NavigationPage becomes the
        // main page and the platform's current navigation, and the navigation service's root view
        // is set to the same brand selection path.
        var navigationPage = new NavigationPage(new ManualBrandSelectionPage(BasicLocator.CurrentBasic.CreateInstance<ManualBrandSelectionViewModel>()));
        Application.Current.MainPage = navigationPage;
        _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        _navigationService.SetRootView(DraladexViewPaths.ManualBrandSelectionPage);
    }

    public void NavigateToSetupSelectionScreen()
    {
        _appStatus.IsProgramResetRequired = true;

        // Fire-and-forget: the method returns before the root view change completes.
        _navigationService.SetRootView(DraladexViewPaths.SetupSelectionPage).FireAndForgetSafeAsync();
    }

    public void NavigateToAcousticInstructionScreen()
    {
        _appStatus.IsProgramResetRequired = true;
        // Marks the setup as acoustic before the acoustic instruction root is shown.
        _appStatus.currentSetupType = PairingType.Acoustic;

        _navigationService.SetRootView(DraladexViewPaths.AcousticConnectionInstructionPage);
    }

    /// <summary>
    /// Order matters here. The setup type comes from the stored pairing type, the acoustic hearing
    /// system is set up, and the drawer is created, which replaces MainPage. Then the master pane
    /// is hidden, and Android may ask once for notification permission.
    /// </summary>
    public async Task NavigateToHomeScreen()
    {
        _appStatus.currentSetupType = _foundationConfigurationManager.PairingType;
        await _hearingSystemInitializationService.SetAcousticHearingSystem();
        await CreateNavigationDrawerPage();
        MainDrawerPageViewModel.ShowMasterPage = false;
        // After the pairing is completed, request notification permission if applicable
        if (ElviRioData.ApplicationPlatform is MobilePlatform.Android
            && !await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsNotificationPermissionRequested))
        {
            // Only RF pairing or a telecare pairing type leads to the request. Otherwise the flag
            // stays false, and a later NavigateToHomeScreen checks again.
            if (_foundationConfigurationManager.IsRfPairingDone || _foundationConfigurationManager.PairingType.IsTelecarePairing())
            {
                // let pairing page be shown before requesting permission to avoid the permission request dialog from blocking the UI
                await Task.Delay(DelayTimer);

                await _notificationPermissionService.RequestNotificationPermission();

                // set the flag to true so that the permission is not requested again
                await _configurationService.SetConfiguration(ConfigurationKeys.IsNotificationPermissionRequested, true);
            }
        }
    }

    /// <summary>
    /// The view model is created before the items are built, because ActivateNavigationDrawerItems
    /// calls MainDrawerPageViewModel.OnSelectMasterPageItem. The page is created after the items,
    /// so InitFromViewModel sees the filled menu.
    /// </summary>
    private async Task CreateNavigationDrawerPage()
    {
        MainDrawerPageViewModel = BasicLocator.CurrentBasic.CreateInstance<MainDrawerPageViewModel>();
        MainDrawerPageViewModel.ToolbarViewModel =
            BasicLocator.CurrentBasic.CreateInstance<ElviRioToolbarViewModel>();

        await RebuildNavigationDrawerItemsAsync(items => MainDrawerPageViewModel.InitMasterPageItems(items));
        _mainDrawerPage = new MainDrawerPage(_loggerFactory.CreateLogger<MainDrawerPage>());

        //Change hamburger background to be the same as the drawer menu background
        _mainDrawerPage.MenuBackgroundColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenBackground.ToString()));

        _mainDrawerPage.InitFromViewModel(MainDrawerPageViewModel);

        // Removing the handler before adding it keeps at most one subscription of it on the view
        // model.
        MainDrawerPageViewModel.OnViewModelAppearing -= OnNavigationDrawerAppearing;
        MainDrawerPageViewModel.OnViewModelAppearing += OnNavigationDrawerAppearing;
        RemoveBackButtonHandlingBehaviorIfExists();
        // MainPage is swapped last, once the items, colours and handlers are in place.
        Application.Current.MainPage = _mainDrawerPage;
    }

    public void SetCurrentPageToRemoteControl()
    {
        // Reads the view model back from the drawer page's BindingContext, so the drawer page must
        // already exist. Picks the first item whose view model is a HomeViewModel, which is the
        // Control item; if none matches, SelectedItem becomes null.
        MasterPageViewModel masterPage = ((MainDrawerPageViewModel)_mainDrawerPage.BindingContext).MasterPageViewModel;
        masterPage.SelectedItem = masterPage.MasterPageItems.FirstOrDefault(item => item.ViewModel is HomeViewModel);
    }

    /// <summary>
    /// Each call replaces NavigationDrawerItems with a new set, so earlier items are dropped, not
    /// merged. Items are added in this order: Control, then Lessons, Chat and Training for telecare
    /// pairings, then NormeVan and Settings, or Settings alone, then Help.
    /// </summary>
    public async Task ActivateNavigationDrawerItems()
    {
        IBasicLocator locator = BasicLocator.CurrentBasic;
        // A fresh set, so items from a previous build are dropped rather than merged.
        NavigationDrawerItems = new HashSet<MasterPageItem>();
        // Registers SelectedDrawerItem as the selection callback again on each rebuild.
        MainDrawerPageViewModel.OnSelectMasterPageItem(SelectedDrawerItem);

        var homeViewModel = locator.Resolve<HomeViewModel>();
        // This colour is fetched once for Control, Settings and Help. The helper methods fetch the
        // same colour themselves.
        Color textColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenText.ToString()));

        AddNavigationDrawerItem(homeViewModel,
            _localizationService.GetLocalizedString(LocalizationKeys.ControlPageTitle),
            "ControlPage_Title",
            "volume_white.png", "volume_white.png",
            "TA-ControlMasterPageItem", textColor);

        // Wearing time sync is started on every rebuild, fire-and-forget, whatever the pairing
        // type.
        EnableWearingTimeSync();

        // Telecare menu items and the telecare connection apply only to Telecare,
        // HybridAcousticTelecare and OtherAndTelecare pairing types. Any other type gets Control,
        // Settings and Help, plus NormeVan when wellbeing is active.
        if (PairingType.Telecare == _foundationConfigurationManager.PairingType
            || PairingType.HybridAcousticTelecare == _foundationConfigurationManager.PairingType
            || PairingType.OtherAndTelecare == _foundationConfigurationManager.PairingType)
        {
            await AddHearingLessonsItemToNavigationDrawer();

            await AddTelecareChatItemToNavigationDrawer();

            await AddDailySatisfactionItemToNavigationDrawer();

            // The telecare connection is prepared in the background, so the telecare menu items
            // appear without waiting for the connection or the API requests.
            PrepareTelecareConnection().AsFireAndForget();
        }

        // When wellbeing is active, AddNormeVanNavigationDrawerItem adds NormeVan and then
        // Settings. Otherwise only Settings is added here. Either way Settings comes before Help.
        if (await _wellbeingComponentStateHandler.IsActive())
        {
            await AddNormeVanNavigationDrawerItem(locator);
        }
        else
        {
            AddNavigationDrawerItem(locator.Resolve<SettingsViewModel>(),
                _localizationService.GetLocalizedString(LocalizationKeys.SettingsPageTitle),
                "SettingsPage_Title",
                "settings_white.png", "settings_white.png", "TA-SettingsMasterPageItem", textColor);
        }

        // Help is added last in every branch.
        AddNavigationDrawerItem(locator.Resolve<HelpViewModel>(),
            _localizationService.GetLocalizedString(LocalizationKeys.HelpButtonText),
            "HelpButtonText",
            "help_normal.png",
            "help_normal.png", AutomationIdentifier.NavigationHelpTab, textColor);
    }

    private async Task AddDailySatisfactionItemToNavigationDrawer()
    {
        Color textColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenText.ToString()));
        // The actual navigation is held in a delegate so the consent check can decide whether it
        // runs.
        Func<Task> navigationAction = async () =>
        {
            await _navigationService.NavigateAsync("/telecare.dailysatisfaction/training");
        };
        var masterPageItem = new MasterPageItemBuilder()
            .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.TrainingPageTitle))
            .WithTitleKey("TrainingPage_Title")
            .WithImageSource("training_white.png")
            .WithSelectedImageSource("training_white.png")
            .WithAutomationId("TA-TrainingMasterPageItem")
            .WithTextColor(textColor)
            .WithCustomNavigation(async () => await WrapWithTelecareConsentCheck(navigationAction))
            .Build();

        NavigationDrawerItems.Add(masterPageItem);
    }

    private async Task AddTelecareChatItemToNavigationDrawer()
    {
        Color textColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenText.ToString()));
        Func<Task> navigationAction = async () =>
        {
            await _navigationService.NavigateAsync("/telecare.chat/audiologistview");
        };
        var masterPageItem = new MasterPageItemBuilder()
            .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.AudiologistPageTitle))
            .WithTitleKey("AudiologistPage_Title")
            .WithImageSource("audiologist_white.png")
            .WithSelectedImageSource("audiologist_white.png")
            .WithAutomationId("TA-AudiologistMasterPageItem")
            .WithTextColor(textColor)
            .WithCustomNavigation(async () => await WrapWithTelecareConsentCheck(navigationAction))
            .Build();

        NavigationDrawerItems.Add(masterPageItem);
    }

    private async Task AddHearingLessonsItemToNavigationDrawer()
    {
        Color textColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenText.ToString()));

        // Same pattern as the chat and training items: a route delegate that runs only after the
        // telecare consent check.
        Func<Task> navigationAction = async () =>
        {
            await _navigationService.NavigateAsync("/telecare.lessons/hearinglessons");
        };

        MasterPageItem masterPageItem = new MasterPageItemBuilder()
            .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsTitle))
            .WithTitleKey("HearingLessons_Title")
            .WithImageSource("ico_hearing_lessons.png")
            .WithSelectedImageSource("ico_hearing_lessons.png")
            .WithAutomationId("TA-HearingLessionsPageItem")
            .WithTextColor(textColor)
            .WithCustomNavigation(async () => await WrapWithTelecareConsentCheck(navigationAction))
            .Build();

        NavigationDrawerItems.Add(masterPageItem);
    }

    /// <summary>
    /// Without telecare consent, the consent management flow for telecare opens and the target page
    /// is not navigated to. With consent, the data collection notification is shown only if general
    /// consent is also given, and then the route runs. For example, telecare consent given and
    /// general consent not given navigates directly.
    /// </summary>
    private async Task WrapWithTelecareConsentCheck(Func<Task> func)
    {
        bool consentGiven = await _consentService.IsTelecareConsentGiven();
        if (!consentGiven)
        {
            await _consentManagementService.ManageConsents(ToggleFeatureConstantKeys.Telecare);
            return;
        }

        bool isGeneralConsentGiven = await _consentService.IsGeneralDataCollectionConsentGiven();
        if (isGeneralConsentGiven)
        {
            await _consentService.ShowDataCollectionConsentNotification(ToggleFeatureConstantKeys.Telecare);
        }

        await func();
    }

    private async Task AddNormeVanNavigationDrawerItem(IBasicLocator locator)
    {
        Color textColor = (await _brandingService.GetColor(Component.Branding.Brands.Enums.ColorName.MenuScreenText.ToString()));
        // The NormeVan item has a null view model. Its tap resolves INormeVanHelper from the
        // locator at tap time and navigates with the ViaMenu source.
        AddNavigationDrawerItem(null,
            _localizationService.GetLocalizedString(LocalizationKeys.NormeVanTitle),
            LocalizationKeys.NormeVanTitle,
            "normevan.png",
            "normevan.png", "TA-NormeVanPageItem", textColor, performCustomNavigation: async () =>
            {
                var helper = BasicLocator.CurrentBasic.Resolve<INormeVanHelper>();
                await helper.NavigateToNormeVan(NormeVanNavigation.ViaMenu);
            });


        // The Settings item is added here, right after NormeVan, because this path replaces the
        // else branch in ActivateNavigationDrawerItems.
        AddNavigationDrawerItem(locator.Resolve<SettingsViewModel>(),
            _localizationService.GetLocalizedString(LocalizationKeys.SettingsPageTitle),
            LocalizationKeys.SettingsPageTitle,
            "settings_white.png", "settings_white.png", "TA-SettingsMasterPageItem", textColor);
    }

    public void DismissPopOverScreen(bool shouldReloadNavigationDrawer)
    {
        // GoBackAsync is started without awaiting, so a requested rebuild can begin before the
        // back navigation finishes.
        _navigationService.GoBackAsync();
        if (shouldReloadNavigationDrawer)
        {
            UpdateNavigationDrawerItems();
        }
    }

    /// <summary>
    /// Before the drawer view model exists this does nothing. Once it exists, the rebuild runs
    /// fire-and-forget and applies the items through InitMasterPageItems.
    /// </summary>
    public void UpdateNavigationDrawerItems()
    {
        if (MainDrawerPageViewModel != null)
        {
            RebuildNavigationDrawerItemsAsync(items => MainDrawerPageViewModel.InitMasterPageItems(items)).FireAndForgetSafeAsync();
        }
    }

    /// <summary>
    /// The semaphore is held across building and applying, so applyItems receives the set this call
    /// built and not one replaced by a concurrent rebuild. Release in finally lets later rebuilds
    /// proceed even if building throws.
    /// </summary>
    private async Task RebuildNavigationDrawerItemsAsync(Action<HashSet<MasterPageItem>> applyItems)
    {
        await _drawerItemsLock.WaitAsync();
        try
        {
            await ActivateNavigationDrawerItems();
            applyItems(NavigationDrawerItems);
        }
        finally
        {
            _drawerItemsLock.Release();
        }
    }

    /// <summary>
    /// A Home item resets its view model before DrawerItemSelected is raised. Other items go
    /// straight to the event.
    /// </summary>
    private async void SelectedDrawerItem(MasterPageItem pageItem)
    {
        if (pageItem.ViewModel is HomeViewModel homeViewModel)
        {
            homeViewModel.Reset();
        }
        DrawerItemSelected?.Invoke(pageItem);
    }

    /// <summary>
    /// Builds an item from either a view model or a custom navigation action, and the title is
    /// passed through GetLocalizedString before it reaches the builder. Items go into a HashSet, so
    /// an item equal to one already present is not added.
    /// </summary>
    private void AddNavigationDrawerItem(PropertyChangedHandlerBase viewModel,
        string title,
        string titleKey,
        string icon, string selectedIcon,
        string automationId, Color textColor, bool isDisplayedAsPopup = false, Action performCustomNavigation = null)
    {
        MasterPageItem menuItem = new MasterPageItemBuilder()
            .WithViewModel(viewModel)
            .WithTitle(_localizationService.GetLocalizedString(title))
            .WithTitleKey(titleKey)
            .WithImageSource(icon)
            .WithSelectedImageSource(selectedIcon)
            .WithAutomationId(automationId)
            .WithIsDisplayedAsPopUp(isDisplayedAsPopup)
            .WithCustomNavigation(performCustomNavigation)
            .WithTextColor(textColor)
            .Build();
        NavigationDrawerItems.Add(menuItem);
    }

    /// <summary>
    /// Returns the live set, not a copy. It is null before the first drawer build.
    /// </summary>
    public HashSet<MasterPageItem> GetDrawerMenuItems()
    {
        return NavigationDrawerItems;
    }

    /// <summary>
    /// Matches by the item's Title text and returns quietly when no item has that title. Otherwise
    /// the selection changes only when forceSet is true or the title differs from the current one;
    /// with Help selected, asking for Help without forceSet does nothing. Needs the drawer view
    /// model and a selected item.
    /// </summary>
    public void SetCurrentDetailPage(string pageTitle, bool forceSet = false)
    {
        MasterPageItem nextTab =
            NavigationDrawerItems.FirstOrDefault(item => item.Title == pageTitle);
        if (nextTab is null)
        {
            return;
        }

        if (forceSet || pageTitle != MainDrawerPageViewModel.MasterPageViewModel.SelectedItem.Title)
        {
            MainDrawerPageViewModel.MasterPageViewModel.SelectedItem = nextTab;
        }
    }

    /// <inheritdoc />
    void IAppLaunchManager.SetCurrentDetailPage(string pageTitle)
    {
        // The interface version always passes forceSet as false.
        SetCurrentDetailPage(pageTitle);
    }

    /// <summary>
    /// The home screen modules are kept in the HomeScreenManager, which the control view models fill
    /// while they read the hearing system; nothing is cached here that would need refreshing.
    /// </summary>
    public void UpdateHomeScreenModules()
    {
    }

    public void HideHamburgerMenu()
    {
        // Needs MainDrawerPageViewModel, which exists only after CreateNavigationDrawerPage.
        MainDrawerPageViewModel.ShowMasterPage = false;
    }

    private async Task DisplayServerBackendWarning()
    {
        // Title and message come from the server-driven MessageTitle and MessageText values, and
        // the call waits until the dialog is confirmed.
        Dialog dialog = _notificationHelper.CreateDialogBuilder()
            .WithMessage(_foundationConfigurationManager.MessageText)
            .WithTitle(_foundationConfigurationManager.MessageTitle)
            .Build();
        await _notificationHelper.ShowConfirmDialogAndWait(dialog);
    }

    private async Task SetRootPage()
    {
        // Only a non-empty AppBrandingType that parses as EnumBrand overwrites AppBrand; otherwise
        // the existing brand is kept.
        if (!string.IsNullOrEmpty(_configurationManager.AppBrandingType) &&
            Enum.TryParse<EnumBrand>(_configurationManager.AppBrandingType, out EnumBrand appBrand))
        {
            _foundationConfigurationManager.AppBrand = appBrand;
        }

        // Cleared on every launch. The setup navigation methods set it back to true.
        _appStatus.IsProgramResetRequired = false;
        FeatureStatus telecareStatus = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Telecare);
        bool telecareFeatureDisabled = telecareStatus != FeatureStatus.Enabled;

        // Force hide telecare screen if it's disabled
        bool? shouldNotShowTeleCareScreen = await _configurationService.GetConfiguration<bool?>(Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen);
        // A missing stored value or a disabled telecare feature forces the telecare screen to be
        // hidden.
        if (!shouldNotShowTeleCareScreen.HasValue || telecareFeatureDisabled)
        {
            shouldNotShowTeleCareScreen = true;
        }

        // This override runs after the rule above. A telecare pairing with telecare consent
        // NotAccepted shows the telecare screen even when the feature is disabled.
        if (await _consentService.GetConsentStatus(ToggleFeatureConstantKeys.Telecare) == ConsentStatus.NotAccepted
            && _foundationConfigurationManager.PairingType.IsTelecarePairing())
        {
            shouldNotShowTeleCareScreen = false;
        }

        // RF done and telecare hidden goes home. RF or acoustic done with telecare shown goes to
        // telecare setup. Acoustic done with telecare hidden goes home through ShowMainPage. No
        // pairing goes to setup. For example, acoustic pairing with no stored value resolves to
        // true, so the third branch opens home.
        if (_foundationConfigurationManager.IsRfPairingDone && shouldNotShowTeleCareScreen.Value)
        {
            await NavigateToHomeViewModel();
        }
        else if ((_foundationConfigurationManager.IsRfPairingDone ||
                  _foundationConfigurationManager.IsAcousticPairingDone) &&
                 !shouldNotShowTeleCareScreen.Value)
        {
            await NavigateToTelecareConsentViewModel();
        }
        else if (_foundationConfigurationManager.IsAcousticPairingDone)
        {
            // Nothing follows in this method, so the ConfigureAwait(false) continuation has no UI
            // work left to do.
            await ShowMainPage().ConfigureAwait(false);
        }
        else
        {
            await NavigateToSetUpScreen();
        }
    }

    private async Task NavigateToHomeViewModel()
    {
        // Sets the setup type before the home screen is shown. NavigateToHomeScreen sets it again
        // from the same source.
        _appStatus.currentSetupType = _foundationConfigurationManager.PairingType;
        await ShowMainPage().ConfigureAwait(false);
    }

    public async Task NavigateToTelecareConsentViewModel()
    {
        RemoveBackButtonHandlingBehaviorIfExists();
        _appStatus.currentSetupType = _foundationConfigurationManager.PairingType;
        Log.Message($"{Header} Setting the flag required to sync the pairing id to true");
        // An empty NavigationPage becomes the main page and the current platform navigation before
        // the telecare setup page is set as its root view.
        var navigationPage = new NavigationPage();

        Application.Current.MainPage = navigationPage;
        _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        await _navigationService.SetRootView(NavigationPaths.TelecareSetupPage);
    }

    private async Task ShowMainPage()
    {
        await NavigateToHomeScreen();
    }

    private void NavigateToLockScreen()
    {
        // Posted to the main thread because ValidateServerBackendAlerts calls this from a
        // background task.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            RemoveBackButtonHandlingBehaviorIfExists();

            LockPage lockPage = new LockPage();
            NavigationPage navigationPage = new NavigationPage(lockPage);
            Application.Current.MainPage = navigationPage;
            _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        });
    }

    /// <summary>
    /// Subscribed in CreateNavigationDrawerPage; an appearing drawer has no effect here.
    /// </summary>
    private void OnNavigationDrawerAppearing(object sender, bool value)
    {
    }

    private static void EnableWearingTimeSync()
    {
        // A new sync instance is created from the locator on each call, and its start task is
        // fire-and-forget.
        var wearingTimeSync = BasicLocator.CurrentBasic.CreateInstance<IWearingTimeSync>();
        wearingTimeSync.EnableWearingTimeSync()
            .FireAndForgetSafeAsync();
    }

    /// <summary>
    /// Runs in order: keep the connection alive, store and track the hashed patient id once, then,
    /// when online, update the installation. Only when the installation update reports Connected
    /// are the hearing lessons cleared and the language-dependent APIs requested.
    /// </summary>
    private async Task PrepareTelecareConnection()
    {
        var telecareConnectionManager = BasicLocator.CurrentBasic.Resolve<ITelecareConnectionManager>();
        await telecareConnectionManager.StayConnectedAsync();

        // Track patient id if not tracked yet
        if (await _configurationService.GetConfiguration<string>(ConfigurationKeys.TelecarePatientId) is null
            && _tokenInformationService.TryGetClaimedValue(_configurationManager.AuthToken, "patientUuId",
                out string cleartextPatientId))
        {
            // Hash
            string hashPatientId = _hashService.GetSha3Value(cleartextPatientId);
            await _configurationService.SetConfiguration(ConfigurationKeys.TelecarePatientId, hashPatientId);
            // Tracked only on the call that first stores the hashed id, so the AppStart event
            // carries each id once.
            TrackPatientId(hashPatientId);
        }

        // Validation required before connect
        if (await _internetConnectivityWatchdog.IsInternetConnected())
        {
            TelecareConnectionState connectionState = await _telecareConnectionManager.UpdateInstallationAsync();
            if (connectionState == TelecareConnectionState.Connected)
            {
                // Clear previous hearing lessons if any
                _hearingLessonDetailLocalDataManager.ClearHearingLessonData();

                await _telecareApiHelper.RequestAllLanguageDependentAPIs();
            }
        }
    }

    private void TrackPatientId(string patientId)
    {
        // Sends an AppStart event in the user tracking context, with the hashed patient id as its
        // only value.
        _featureTrackingService.TrackEvent(DataTrackingContext.UserTrackingData,
            new DataTrackingEvent(DataTrackingEventType.AppStart)
            {
                { DataTrackingName.PatientId, patientId },
            });
    }

    private bool CheckIsPairingCompleted()
    {
        // Either RF or acoustic pairing counts as completed.
        return _foundationConfigurationManager.IsRfPairingDone || _foundationConfigurationManager.IsAcousticPairingDone;
    }

    private async Task<bool> CheckIsGeneralConsentRequested()
    {
        // Reads the stored flag that NavigateToFirstScreen uses to decide whether general consent
        // still has to be requested.
        return await _configurationService.GetConfiguration<bool>(Component.Consent.Constant.ConfigurationKeys.GeneralDataConsentRequested);
    }

    private async Task<bool> CheckIsTelecareConsentRequested()
    {
        // A disabled telecare feature returns false at once, which stops the general consent
        // request in NavigateToFirstScreen.
        FeatureStatus telecareStatus = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Telecare);
        var telecareFeatureDisabled = telecareStatus != FeatureStatus.Enabled;
        if (telecareFeatureDisabled)
        {
            Log.Message($"{Header} Telecare feature is disabled");
            return false;
        }

        bool? shouldNotShowTeleCareScreen =
            await _configurationService.GetConfiguration<bool?>(Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen);

        // True only for a non-telecare pairing with ShouldNotShowTelecareScreen stored as true. A
        // telecare pairing, or a stored false or missing value, gives false.
        var isTelecarePairingDone = !_foundationConfigurationManager.PairingType.IsTelecarePairing()
                                    && shouldNotShowTeleCareScreen == true;
        return isTelecarePairingDone;
    }
}
