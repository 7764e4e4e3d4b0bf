/*
 * Drives the home screen. It picks the control tab (volume or cros), shows or collapses the other
 * tabs according to what the current program supports, and keeps the program bar in step with the
 * program the hearing instruments report. Lifecycle callbacks (NavigatedTo, OnAppearing), BLE
 * notifications (ActiveProgramInfoReceived, ConnectionStateChanged, InformationUpdated) and remote
 * fitting completion all end in UpdateUiComponents. That method rebuilds the program dictionary,
 * settles CurrentProgram, then recomputes tab visibility and the primary tab in that order.
 * CurrentProgram, _isProgramSet, _programDictionary and _primaryTab are shared across these paths.
 * While a remote fitting runs, the refreshes are suppressed until the fitting completes.
 */
using Acoustic.Core;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Component.Contracts;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Forms;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.AppCenterLog;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.CrosBicros;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.OnBoarding;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.OnBoarding;
using DRALADEX.Core.Views;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.OnBoarding;
using DRALADEX.Core.Views.Utilities;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using IBleConnectionService = DRALADEX.Core.Services.IBleConnectionService;
using Tab = DRALADEX.Core.Views.Utilities.Tab;
using AppMode = DRALADEX.Core.EnumTypes.AppMode;
using SpatialConfigStatus = DRALADEX.Core.EnumTypes.SpatialConfigStatus;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using PairingType = Component.Contracts.Models.PairingType;
using Side = BleWrapper.Core.Side;
using Program = Component.RemoteControl.Models.Program;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;
using DRALADEX.Core.RemoteControl;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// HomeViewModel corresponds to HomePage and where binding takes place on HomePage.
    /// </summary>
    public class HomeViewModel : BaseViewModel, IRemoteFittingObserver
    {
        /// <summary>
        /// Collaborators supplied by the constructor; being readonly, none of them is replaced
        /// after construction.
        /// </summary>
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IConfigFileManager _configFileManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly HomeScreenManager _homeScreenManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly INotificationsService _notificationsService;
        private readonly IProgramRepository _programRepository;
        private readonly ProgramUtilities _programUtilities;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly IColors _colors;
        private readonly IHiConfigurationRepository _hiConfigurationRepository;
        private readonly IBasicHearingSystemConverter _basicHearingSystemConverter;
        private readonly ICrosBicrosService _crosBicrosService;
        private readonly IRgPopupNavigationService _onboardingPopupNavigationService;
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IDirectionalHearingFacade _directionalHearingFacade;
        private readonly IHearingSystemInformationUpdatedService _hearingSystemInformationUpdatedService;


        private readonly IAppStartUpLog _appStartUpLog;
        private readonly Services.Utilities.AppStatus _appStatus;
        private readonly IUserSettingPersistenceHandler _userSettingPersistenceHandler;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IConfigurationService _configurationService;
        private readonly IPairingIdService _pairingIdService;
        private readonly IConnectivityManager _connectivityManager;

        /// <summary>
        /// Bound state of the page; created in the constructor and read by every tab and
        /// program-bar update below.
        /// </summary>
        private HomeModel _homeModel;
        /// <summary>
        /// Set by SetCurrentProgram and consumed once by UpdateCurrentProgram, which then writes
        /// the program ID into the foundation configuration and clears it.
        /// </summary>
        private bool _isProgramSet;
        /// <summary>
        /// Raised by UpdateUiComponents when fewer than two home-screen modules exist before the
        /// module refresh; the primary tab is then pressed once and the flag is cleared.
        /// </summary>
        private bool _isTabRedirectRequired;
        private bool _isProgramBarVisible;
        /// <summary>
        /// Result of PrimaryRule in SetPrimaryTab; used as the fallback tab whenever the selected
        /// tab becomes hidden.
        /// </summary>
        private Tab _primaryTab;
        private Tab _controlView;
        /// <summary>
        /// Program ID to list entry, used to resolve the label of the active program; empty at
        /// construction and after Reset, and refilled by UpdateProgramSelectionView when empty.
        /// </summary>
        private IDictionary<int, ProgramListModel> _programDictionary;
        private int _programIndex;
        /// <summary>
        /// Null until PopulateProgramDictionary or SetProgramSpecificComponents fills it;
        /// OnProgramBarTapped only navigates when it has more than one entry.
        /// </summary>
        private IList<ProgramListModel> _programList;
        /// <summary>
        /// Cached from the cros/bicros service by UpdateHiType and read through
        /// _isCrosBiCrosEnabled.
        /// </summary>
        private HiCrosType _hiType;

        /// <summary>
        /// Wraps UpdateProgramBarVisibility; executed once at the end of the constructor without
        /// being awaited.
        /// </summary>
        private readonly ICommand UpdateProgramBarVisibilityCommand;
        /// <summary>
        /// True between OnRemoteFittingStarted and OnRemoteFittingCompleted; NavigatedTo and the
        /// refresh part of OnAppearing return early while it is set.
        /// </summary>
        private bool _isRemoteFittingOngoing;
        /// <summary>
        /// Tracks OnAppearing and OnDisappearing so that remote fitting completion only
        /// resubscribes and refreshes when the page is shown.
        /// </summary>
        private bool _isHomeviewIsInForeground;

        /// <summary>
        /// Bound visibility of the program bar, written only by UpdateProgramBarVisibility.
        /// </summary>
        public bool IsProgramBarVisible
        {
            get
            {
                return _isProgramBarVisible;
            }

            set
            {
                SetValue(ref _isProgramBarVisible, value);
            }
        }

        /// <summary>
        /// Gets the <see cref="HomeModel" />
        /// </summary>
		public HomeModel HomeModel
        {
            get
            {
                return _homeModel;
            }

            set
            {
                SetValue(ref _homeModel, value);
            }
        }

        /// <summary>
        /// Gets the <see cref="Program" />
        /// </summary>
        public Program CurrentProgram { get; private set; }

		/// <summary>
		/// Starts as true through the initializer of _isPageEnabled.
		/// </summary>
		public bool IsPageEnabled
		{
			get { return _isPageEnabled; }
			set
			{
				SetValue(ref _isPageEnabled, value);
			}
		}

		/// <summary>
		/// The tab chosen by SelectTabContent as the control tab, either CrosBiCros or Volume.
		/// </summary>
		public Tab ControlView
        {
            get
            {
                return _controlView;
            }

            set
            {
                SetValue(ref _controlView, value);
            }
        }
		private bool _isPageEnabled = true;


		/// <summary>
		/// True only for CrosRight and CrosLeft; every other HiCrosType gives false, which selects
		/// the volume tab and hides the cros tab.
		/// </summary>
		private bool _isCrosBiCrosEnabled
		{
			get
			{
				return _hiType == HiCrosType.CrosRight || _hiType == HiCrosType.CrosLeft;
			}
		}
		/// <summary>
		/// The order of steps matters: UpdateHiType must run before SelectTabContent, because the
		/// tab choice reads _isCrosBiCrosEnabled, and the commands exist before the first UI
		/// refresh runs.
		/// </summary>
		public HomeViewModel(IConfigurationManager configurationManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            ICommandFactoryService commandFactoryService,
            NavigationServiceManager navigationServiceManager,
            IProgramRepository programRepository,
            ProgramUtilities programUtilities,
            IConfigFileManager configFileManager,
            HomeScreenManager homeScreenManager,
            IAppLaunchManager appLaunchManager,
            INotificationsService notificationsService,
            IDraladexPairingManager draladexPairingManager,
            IUiThreadProvider uiThreadProvider,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IColors colors,
            IRemoteFittingNotifier remoteFittingNotifier,
            IHiConfigurationRepository hiConfigurationRepository,
            IBasicHearingSystemConverter basicHearingSystemConverter,
            ICrosBicrosService crosBicrosService,
            IRgPopupNavigationService onboardingPopupNavigationService,
            IDigitalAssistantFacade digitalAssistantFacade,
            IBleConnectionService bleConnectionService,
            IFeatureToggleService featureToggleService,
            IDirectionalHearingFacade directionalHearingFacade,
            IHearingSystemInformationUpdatedService hearingSystemInformationUpdatedService,
            IAppStartUpLog appStartUpLog,
            Services.Utilities.AppStatus appStatus,
            IUserSettingPersistenceHandler userSettingPersistenceHandler,
            INativeActivityIndicator nativeActivityIndicator,
            IHearingSystemInitializationService hearingSystemInitializationService,
            IConfigurationService configurationService,
            IPairingIdService pairingIdService,
            IConnectivityManager connectivityManager)
        {
            _configurationManager = configurationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _navigationServiceManager = navigationServiceManager;
            _programRepository = programRepository;
            _programUtilities = programUtilities;
            _configFileManager = configFileManager;
            _appLaunchManager = appLaunchManager;
            _draladexPairingManager = draladexPairingManager;
            _uiThreadProvider = uiThreadProvider;
            _notificationsService = notificationsService;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _homeScreenManager = homeScreenManager;
            _colors = colors;
            _hiConfigurationRepository = hiConfigurationRepository;
            _basicHearingSystemConverter = basicHearingSystemConverter;
            _crosBicrosService = crosBicrosService;
            _homeModel = new HomeModel();
            _onboardingPopupNavigationService = onboardingPopupNavigationService;
            _digitalAssistantFacade = digitalAssistantFacade;
            _featureToggleService = featureToggleService;
            _directionalHearingFacade = directionalHearingFacade;
            _hearingSystemInformationUpdatedService = hearingSystemInformationUpdatedService;
            
            _appStartUpLog = appStartUpLog;
            _appStatus = appStatus;
            _userSettingPersistenceHandler = userSettingPersistenceHandler;
            _nativeActivityIndicator = nativeActivityIndicator;
            _configurationService = configurationService;
            _pairingIdService = pairingIdService;
            _connectivityManager = connectivityManager;
            // Registers this instance as a connection observer of the BLE connection service.
            bleConnectionService.RegisterConnectionObserver(this);
            UpdateHiType();
            SelectTabContent();
            _homeModel.SetDefaultTabSize();
            _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
            // The tab is passed as the command parameter; OnTabBarItemPressed ignores any
            // parameter that is not a Tab.
            ClickedCommand = commandFactoryService.Create((obj) => OnTabBarItemPressed(obj));
            ProgramBarTapped = commandFactoryService.Create(() => OnProgramBarTapped());
            UpdateProgramBarVisibilityCommand = commandFactoryService.CreateAsync(UpdateProgramBarVisibility);
            // Makes this instance receive OnRemoteFittingStarted and OnRemoteFittingCompleted.
            remoteFittingNotifier.AddObserver(this);

            // Starts empty so the first UpdateProgramSelectionView fills it.
            _programDictionary = new Dictionary<int, ProgramListModel>();
            // Later selections resubscribe the connection and streaming handlers through
            // OnHearingSystemSelected.
            _selectedHearingSystemProvider.HearingSystemSelected += OnHearingSystemSelected;

            // Returns early when no hearing system is selected yet; OnHearingSystemSelected
            // subscribes later in that case.
            SubscribeToEvents();

            SetDefaultSliderValueOnRelaunch();
            // Started without awaiting, so the constructor returns before the hearing system
            // initialization finishes.
            hearingSystemInitializationService.InitializeAsync(System.Threading.CancellationToken.None).FireAndForgetSafeAsync();
            // Runs the asynchronous visibility update; for telecare acoustic pairing the bar
            // visibility is set later, once the server data arrives.
            UpdateProgramBarVisibilityCommand.Execute(null);
        }

        public ICommand ClickedCommand { get; }

        public ICommand ProgramBarTapped { get; }

        /// <summary>
        /// Resynchronizes the current program after a remote fitting, since the fitting may have
        /// changed the program list and the active program.
        /// </summary>
        private void OnRemoteFittingEnded()
        {
            ActiveProgramInformation activeProgramInformation = null;

            //To ensure correct program gets set since the program list cache is updated in the background within IBleRemoteFittingManager,
            //the cache needs to be refreshed here to ensure the program decrease / increase buttons update to the correct program.
            _programUtilities.ClearConfiguredProgramCache();

            // The right side is preferred; the left side is used only when the right side or its
            // program information is missing.
            if (_selectedHearingSystemProvider != null)
            {
                activeProgramInformation =
                    _selectedHearingSystemProvider.Right?.ActiveProgramInformation
                    ?? _selectedHearingSystemProvider.Left?.ActiveProgramInformation;
            }

            // With no active program information or no user control block, CurrentProgram and the
            // UI stay as they were.
            if (activeProgramInformation != null && activeProgramInformation.UserControl != null)
            {
                // UpdateUiComponents is not awaited, so the refresh continues asynchronously after
                // this method returns.
                CurrentProgram = _programRepository.GetProgram((int)activeProgramInformation.UserControl.CurrentProgram);
                UpdateUiComponents();
            }
        }

        /// <summary>
        /// Loads the stored current program at construction and, when the app status asks for a
        /// program reset, restores its default slider values and persists them.
        /// </summary>
        private void SetDefaultSliderValueOnRelaunch()
        {
            CurrentProgram = _programRepository.GetProgram(_foundationConfigurationManager.CurrentProgram);

            if (_appStatus.IsProgramResetRequired)
            {
                CurrentProgram.SetDefaultSliderValues();
                _programRepository.SaveProgram(CurrentProgram);
            }
        }

        private async Task UpdateProgramBarVisibility()
        {
            //For telecare acoustic pairing, get program switch availability from the server,
            //otherwise, hide the program bar only for a RUN device.

            if (PairingType.TeleCareAcoustic == _foundationConfigurationManager.PairingType)
            {
                // For telecare acoustic pairing, visibility comes from the server-side
                // ProgramSwitchEnabled flag. The continuation may run off the UI thread because of
                // ConfigureAwait(false), so the bound property is set on the UI thread.
                HearingProductDataWrapper hearingProductData = await _hiConfigurationRepository.GetHearingProductData().ConfigureAwait(false);
                bool isProgramSwitchEnabled = hearingProductData.HearingProductDataRaw.ProgramSwitchEnabled;
                _uiThreadProvider.ExecuteOnUiThread(() => IsProgramBarVisible = isProgramSwitchEnabled);
            }
            else if (_configurationManager.IsRunDevice)
            {
                // A RUN device never shows the program bar; every other non-telecare pairing shows
                // it.
                IsProgramBarVisible = false;
            }
            else
            {
                IsProgramBarVisible = true;
            }
        }

        /// <summary>
        /// Full home screen refresh. Bar visibility comes first, then the module list, the program
        /// dictionary, the current program, the tab visibility, an optional redirect, the refresh
        /// of the active tab, and last the onboarding check.
        /// </summary>
        private async Task UpdateUiComponents()
        {
            await UpdateProgramBarVisibility();
            
            // The module count is read before UpdateHomeScreenModules refreshes it; with zero or
            // one module before the refresh, the page is moved to the primary tab afterwards.
            if (_homeScreenManager.Modules.Count < 2)
            {
                _isTabRedirectRequired = true;
            }

            //Gets all the available modules and dashboard controls are determined based on that.
            _appLaunchManager.UpdateHomeScreenModules();


            //Populate the program from device
            PopulateProgramDictionary();
            // Must follow PopulateProgramDictionary, because UpdateProgramSelectionView looks up
            // CurrentProgram.ProgramID in the dictionary.
            SetProgramSpecificComponents();
            // Tinnitus, sound balance and directional hearing visibility depend on the
            // CurrentProgram settled in the previous step.
            UpdateTabVisibility();

            if (_isTabRedirectRequired)
            {
                // Cleared before the press so the redirect happens once per request.
                _isTabRedirectRequired = false;
                OnTabBarItemPressed(_primaryTab);
            }

            // The active tab is refreshed whether or not a redirect happened.
            _homeModel.TabContent.currentViewModel?.Update();
			await CheckAndShowOnBoardingPopupAsync().ConfigureAwait(false);
		}



		/// <summary>
		/// The onboarding popup is shown only when the pairing is a BLE type, the DigitalAssistant
		/// toggle is on, and the facade reports that onboarding is due. ShouldShowOnboarding is
		/// queried only after the first two checks pass. Any exception is logged and the popup is
		/// skipped.
		/// </summary>
		public async Task CheckAndShowOnBoardingPopupAsync()
		{
			try
			{
				if (_foundationConfigurationManager.PairingType.IsBlePairingType() &&
					_featureToggleService.GetToggleFeatures()?.DigitalAssistant == true
					&& await _digitalAssistantFacade.ShouldShowOnboarding().ConfigureAwait(false))
				{
					// A new view model and popup page are created on each qualifying call.
					var featureModel = BasicLocator.CurrentBasic.CreateInstance<NewFeaturePopupViewModel>();

					var featurePopup = new OnBoardingPopupPage()
					{
						BindingContext = featureModel
					};
					 // The push runs on the UI thread and is not awaited by this method.
					 _uiThreadProvider.ExecuteOnUiThread(async () => await _onboardingPopupNavigationService.PushAsync(featurePopup).ConfigureAwait(false));
				}
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}
		}
		/// <summary>
		/// Replays the latest active program information of both sides, but only in RF mode.
		/// </summary>
		private void UpdateUiIfBleMode()
        {
            if (!IsAppConnectedInBleMode())
            {
                return;
            }

            UpdateUiBasedOnActiveInfos(GetActiveInfos());
        }

        /// <summary>
        /// RF mode is the mode this class treats as a BLE connection.
        /// </summary>
        private bool IsAppConnectedInBleMode()
        {
            return AppMode.RfMode == _foundationConfigurationManager.AppMode;
        }

        /// <summary>
        /// Either side is null when that side or its program information is absent;
        /// UpdateUiBasedOnActiveInfos returns early when both are null.
        /// </summary>
        private ActiveInfos GetActiveInfos()
        {
            return new ActiveInfos
            {
                Left = _selectedHearingSystemProvider.Left?.ActiveProgramInformation,
                Right = _selectedHearingSystemProvider.Right?.ActiveProgramInformation
            };
        }

        /// <summary>
        /// Drops the cached program state so the next refresh rebuilds it. A null label forces
        /// UpdateProgramSelectionView to rewrite it, and the hi type and tab content are read
        /// again.
        /// </summary>
        public void Reset()
        {
            _programList = null;
            _programDictionary = new Dictionary<int, ProgramListModel>();
            CurrentProgram = null;
            HomeModel.ProgramLabelText = null;
            UpdateHiType();
            SelectTabContent();
        }

        private void UpdateHiType()
        {
            _hiType = _crosBicrosService.GetHiType();
        }

        /// <summary>
        /// Directional hearing is offered only in program 0 and only when the facade reports it
        /// available. Any exception, including a null CurrentProgram hit by the log line, gives
        /// false.
        /// </summary>
        private bool IsDirectionalHearingAvailable()
        {
            try
            {
                Log.Message($"Current program in the directional hearing available tab : {CurrentProgram.ProgramID}");
                return CurrentProgram.ProgramID == 0 && _directionalHearingFacade.IsDirectionalHearingAvailable();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.ui, "Caught exception while getting the directional hearing available");
                return false;
            }
        }

        /// <summary>
        /// Reloads the program when none is held, the ID differs, or the shown label no longer
        /// matches the dictionary name. Example: the current ID is 2 and 3 arrives, so program 3 is
        /// loaded and the UI is refreshed. In ArcMode the loaded program also gets default sliders,
        /// is saved, and directional hearing is set to Auto.
        /// </summary>
        private void UpdateCurrentProgramAndUi(int currentProgramId, bool isUiUpdateRequired = false)
        {
            // The null check comes first so IsCurrentProgramDifferent never dereferences a null
            // CurrentProgram.
            if (!IsCurrentProgramAvailable() ||
                IsCurrentProgramDifferent(currentProgramId) ||
                IsDisplayedProgramNameDifferent(currentProgramId))
            {
                // SetCurrentProgram falls back to program 0 when the repository has no program for
                // the ID, and it raises _isProgramSet.
                SetCurrentProgram(_programRepository.GetProgram(currentProgramId));

                if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
                {
                    CurrentProgram.SetDefaultSliderValues();
                    _programRepository.SaveProgram(CurrentProgram);
                    DirectionalHearingModel.DirectionalHearingState = SpatialConfigStatus.Auto;
                }

                // A reloaded program always forces the UI refresh, even when the caller passed
                // false.
                isUiUpdateRequired = true;
            }

            if (isUiUpdateRequired)
            {
                // Posted to the UI thread; the label is updated before the full refresh, which is
                // not awaited inside the lambda.
                _uiThreadProvider.ExecuteOnUiThread(async () =>
                {
                    UpdateProgramSelectionView();
                    await UpdateUiComponents().ConfigureAwait(false);
                });
            }
        }

        /// <summary>
        /// False when the ID is not in the dictionary; otherwise it compares the shown label with
        /// the user-defined name using ordinal string equality.
        /// </summary>
        private bool IsDisplayedProgramNameDifferent(int currentProgramId)
        {
            return _programDictionary.TryGetValue(currentProgramId, out ProgramListModel currentProgram)
                && !HomeModel.ProgramLabelText.Equals(currentProgram.UserDefinedProgramName);
        }


        private bool IsCurrentProgramDifferent(int programId)
        {
            return CurrentProgram.ProgramID != programId;
        }

        private bool IsCurrentProgramAvailable()
        {
            return CurrentProgram != null;
        }

        public override void NavigateFrom(BaseNavigationArgs arg)
        {
            // Leaving the page without any action
        }

        /// <summary>
        /// Async void, so all failures are caught and logged here. An int payload is taken as the
        /// program ID to show; any other payload just refreshes the screen.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            if (_isRemoteFittingOngoing)
            {
                return;
            }

            try
            {
                // Resets every tab to the default look before the selected tab, if any, is
                // highlighted again.
                SetDefaultTabState();

                if (_homeModel.TabContent != null && _homeModel.TabContent.SelectedTab != null)
                {
                    ActivateSourceImage(_homeModel.TabContent.SelectedTab);
                }

                if (arg?.Payload is int currentProgramId)
                {
                    UpdateCurrentProgramAndUi(currentProgramId);
                    // Consumes _isProgramSet when the previous call set a program, writing its ID
                    // into the foundation configuration. Otherwise it reloads from the
                    // configuration when no program is held or the app is not in RF mode.
                    UpdateCurrentProgram();
                }
                else
                {
                    await UpdateUiComponents().ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

        }

        /// <summary>
        /// Replaces the tab content, so any previous tab view model is dropped without a
        /// NavigatedFromTab call.
        /// </summary>
        private void SelectTabContent()
        {
            ControlView = _isCrosBiCrosEnabled ? Tab.CrosBiCros : Tab.Volume;
            _homeModel.TabContent = new TabContent(ControlView);
        }

        /// <summary>
        /// Records startup timing on every appearance. The pairing ID sync check runs before the
        /// remote fitting check, so it also runs while a fitting is ongoing.
        /// </summary>
        public override void OnAppearing()
        {
            SaveStartUpTime.StopTimerOfTheApplication();
            _appStartUpLog.SendAppStartupTime(DateTime.Now);
            base.OnAppearing();
			_isHomeviewIsInForeground = true;
            if(_featureToggleService.GetToggleFeatures().VibeLogin && _connectivityManager.IsInternetConnected())
            {
                SyncPairingId();
            }
            if (_isRemoteFittingOngoing)
            {
                return;
            }
            // Paired with the unsubscribe in OnDisappearing, so active program notifications
            // arrive only while the page is shown.
            _notificationsService.SubscribeActiveProgramInfo(this);
            UpdateUiIfBleMode();
            UpdateStreamingTabAccordingToHearingSystemAsync(_selectedHearingSystemProvider.SelectedHearingSystem).FireAndForgetSafeAsync();

            // A configuration callback that arrived while the page was hidden is applied now;
            // UpdateUiOnConfigurationChanged clears the flag.
            if(_hearingSystemInformationUpdatedService.GetInformationCallbackReceived())
            {
                UpdateUiOnConfigurationChanged();
            }
        }

        /// <summary>
        /// Reading the configuration with Result blocks the calling thread until the value is
        /// available. The sync itself is started without awaiting, and only when the stored flag is
        /// true.
        /// </summary>
        private void SyncPairingId()
        {
            var isPairingIdSyncRequired = _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsPairingIdSyncRequired).Result;
            Log.Message("Is pairing id sync required : " + isPairingIdSyncRequired);
            if (!isPairingIdSyncRequired)
            {
                return;
            }

            //Sync pairing id based on the pairing Id changed earlier
            Log.Message("Syncing the Pairing id with EasyFit.");
            _pairingIdService.SyncPairingIdSilently().FireAndForgetSafeAsync();
        }

        /// <summary>
        /// Dismisses any loading view and stops active program notifications until the next
        /// OnAppearing.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();
			_isHomeviewIsInForeground = false;
			_nativeActivityIndicator.DismissLoadingView();
            _notificationsService.UnSubscribeActiveProgramInfo(this);
        }

        /// <summary>
        /// The notification may arrive off the UI thread, so processing is marshalled onto it.
        /// </summary>
        public override void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
            Log.Message("HomePageViewModel : ActiveProgramInfoReceived");
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                UpdateUiBasedOnActiveInfos(activeInfos);
            });
        }

        /// <summary>
        /// Forwards the information to the active tab, persists user settings for each reporting
        /// side, and switches program when a side reports a different one. The left side is handled
        /// first. Example: with current 1 and both sides reporting 2, the left update sets
        /// CurrentProgram to 2 synchronously, so the right check finds no difference. If left
        /// reports 2 and right reports 3, both reload and 3 wins. CurrentProgram must not be null
        /// here.
        /// </summary>
        public void UpdateUiBasedOnActiveInfos(ActiveInfos activeInfos)
        {
            if (activeInfos.Left == null && activeInfos.Right == null)
            {
                Log.Message("HomePageViewModel ActiveProgramInfo is null");
                return;
            }

            _homeModel.TabContent.currentViewModel?.NotificationReceived(activeInfos);

            if (activeInfos.Left != null)
            {
                _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(BasicLocator.CurrentBasic.Resolve<Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider>().BleHearingSystem, EnumTypes.EarSide.Left);

                if (CurrentProgram.ProgramID != (int)activeInfos.Left.UserControl.CurrentProgram)
                {
                    UpdateCurrentProgramAndUi((int)activeInfos.Left.UserControl.CurrentProgram, isUiUpdateRequired: true);
                }
            }

            if (activeInfos.Right != null)
            {
                _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(BasicLocator.CurrentBasic.Resolve<Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider>().BleHearingSystem, EnumTypes.EarSide.Right);

                if (CurrentProgram.ProgramID != (int)activeInfos.Right.UserControl.CurrentProgram)
                {
                    UpdateCurrentProgramAndUi((int)activeInfos.Right.UserControl.CurrentProgram, isUiUpdateRequired: true);
                }
            }
        }

        /// <summary>
        /// The base handling runs first. The active tab is told about the change only if it
        /// implements IConnectionChangeTabViewModel. On RfModeConnected the program is taken from
        /// the master instrument and the latest active information is replayed.
        /// </summary>
        public override void ConnectionStateChanged(HearingSystemCommunicationState connectionState,
            ConnectionStateChangeArgs args)
        {
            base.ConnectionStateChanged(connectionState, args);

            if (_homeModel.TabContent.currentViewModel != null)
            {
                if (_homeModel.TabContent.currentViewModel is IConnectionChangeTabViewModel vm)
                {
                    vm.OnConnectionChanged(connectionState);
                }
            }

            if (connectionState == HearingSystemCommunicationState.RfModeConnected)
            {
                UpdateUiOnConfigurationChanged();
                UpdateUiBasedOnActiveInfos(GetActiveInfos());
            }
        }

        /// <summary>
        /// New instrument information triggers the same resynchronization as a configuration
        /// change.
        /// </summary>
        public override void InformationUpdated(object sender, IBleHearingAid hearingAid)
        {
            Log.Message("InformationUpdated override method called");
            UpdateUiOnConfigurationChanged();
        }

        /// <summary>
        /// Copies the master's active program into the foundation configuration, loads that
        /// program, and starts the refresh without awaiting it. The pending-callback flag is
        /// cleared so OnAppearing does not repeat this.
        /// </summary>
        private void UpdateUiOnConfigurationChanged()
        {
            SetProgramInDatabaseBasedOnMasterHearingInstrument();
            SetCurrentProgram(_programRepository.GetProgram(_foundationConfigurationManager.CurrentProgram));
            UpdateUiComponents();
            _hearingSystemInformationUpdatedService.SetInformationCallbackReceived(false);
        }

        /// <summary>
        /// Without a master instrument the configuration keeps its previous program, and that one
        /// is loaded afterwards.
        /// </summary>
        private void SetProgramInDatabaseBasedOnMasterHearingInstrument()
        {
            if (_selectedHearingSystemProvider.Master == null)
            {
                Log.Message("Master is null while getting program from active program info");
                return;
            }

            SetCurrentProgramIndexInFoundationConfigurationManager((int)_selectedHearingSystemProvider.Master.ActiveProgramInformation.UserControl.CurrentProgram);
        }

        /// <summary>
        /// Writes only when the value differs, so an unchanged program does not trigger a
        /// configuration write.
        /// </summary>
        private void SetCurrentProgramIndexInFoundationConfigurationManager(int currentProgram)
        {
            if (_foundationConfigurationManager.CurrentProgram != currentProgram)
            {
                _foundationConfigurationManager.CurrentProgram = currentProgram;
            }
            Log.Message("Current program in the foundation after the configurations are received is :" + _foundationConfigurationManager.CurrentProgram);
        }

        /// <summary>
        /// Default look: the control tab is highlighted and every other tab is passive. NavigatedTo
        /// then corrects this for the actually selected tab.
        /// </summary>
        private void SetDefaultTabState()
        {
            _homeModel.ControlTabSourceImage = "Volume_red";
            _homeModel.TinnitusTabSourceImage = "Tinnitus_grey";
            _homeModel.SoundBalanceTabSourceImage = "SoundBalance_normal";
            _homeModel.StreamingTabSourceImage = "Stream_grey";
            _homeModel.DirectionalHearingTabSourceImage = "DH_auto_icon_passive";
            _homeModel.ControlTabLabelTextColor = true;
            _homeModel.TinnitusTabLabelTextColor = false;
            _homeModel.SoundBalanceTabLabelTextColor = false;
            _homeModel.StreamingTabLabelTextColor = false;
            _homeModel.DirectionalHearingTabLabelTextColor = false;
            _homeModel.ControlTabImageTintColor = _colors.PrimaryAppColor;
            _homeModel.TinnitusTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.SoundBalanceTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.StreamingTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.DirectionalHearingTabImageTintColor = _colors.ControlEventsColor;
        }

        /// <summary>
        /// Resets all five tabs to the inactive look and then highlights the selected one. Volume
        /// and CrosBiCros share the control tab visuals. A tab value not listed leaves all tabs
        /// inactive. The sound balance tab uses the same normal image whenever it is inactive, in
        /// both reset paths.
        /// </summary>
        private void ActivateSourceImage(Tab selectedTab)
        {
            _homeModel.ControlTabSourceImage = "Volume_grey";
            _homeModel.TinnitusTabSourceImage = "Tinnitus_grey";
            _homeModel.SoundBalanceTabSourceImage = "SoundBalance_normal";
            _homeModel.StreamingTabSourceImage = "Stream_grey";
            _homeModel.DirectionalHearingTabSourceImage = "DH_auto_icon_passive";
            _homeModel.ControlTabLabelTextColor = false;
            _homeModel.TinnitusTabLabelTextColor = false;
            _homeModel.SoundBalanceTabLabelTextColor = false;
            _homeModel.StreamingTabLabelTextColor = false;
            _homeModel.DirectionalHearingTabLabelTextColor = false;
            _homeModel.ControlTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.TinnitusTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.SoundBalanceTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.StreamingTabImageTintColor = _colors.ControlEventsColor;
            _homeModel.DirectionalHearingTabImageTintColor = _colors.ControlEventsColor;

            switch (selectedTab)
            {
                case Tab.Volume:
                case Tab.CrosBiCros:
                    _homeModel.ControlTabSourceImage = "Volume_red";
                    _homeModel.ControlTabLabelTextColor = true;
                    _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
                    _homeModel.ControlTabImageTintColor = _colors.PrimaryAppColor;
                    break;

                case Tab.Tinnitus:
                    _homeModel.TinnitusTabSourceImage = "Tinnitus_red";
                    _homeModel.TinnitusTabLabelTextColor = true;
                    _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
                    _homeModel.TinnitusTabImageTintColor = _colors.PrimaryAppColor;
                    break;

                case Tab.SoundBalance:
                    _homeModel.SoundBalanceTabSourceImage = "SoundBalance_red";
                    _homeModel.SoundBalanceTabLabelTextColor = true;
                    _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
                    _homeModel.SoundBalanceTabImageTintColor = _colors.PrimaryAppColor;
                    break;

                case Tab.Streaming:
                    _homeModel.StreamingTabSourceImage = "Stream_red";
                    _homeModel.StreamingTabLabelTextColor = true;
                    _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
                    _homeModel.StreamingTabImageTintColor = _colors.PrimaryAppColor;
                    break;

                case Tab.DirectionalHearing:
                    _homeModel.DirectionalHearingTabSourceImage = "DH_auto_icon_active";
                    _homeModel.DirectionalHearingTabLabelTextColor = true;
                    _homeModel.Title = UpdateLocalizedText(AppResources.ControlPage_Title);
                    _homeModel.DirectionalHearingTabImageTintColor = _colors.PrimaryAppColor;
                    break;
            }
        }

        /// <summary>
        /// A press on a different tab tells the old tab view model it is being left, builds new
        /// content and updates the highlights. A press on the selected tab only refreshes it.
        /// </summary>
        private void OnTabBarItemPressed(object obj)
        {
            if (!(obj is Tab selectedTab))
            {
                return;
            }

            if (_homeModel.TabContent.SelectedTab != selectedTab)
            {
                _homeModel.TabContent.currentViewModel?.NavigatedFromTab();
                _homeModel.TabContent = new TabContent(selectedTab);
                ActivateSourceImage(selectedTab);
            }

            _homeModel.TabContent.currentViewModel?.Update();
        }

        /// <summary>
        /// Nothing happens with zero or one program; each tap creates a new program list view model
        /// to navigate to.
        /// </summary>
        private void OnProgramBarTapped()
        {
            if (_programList == null || _programList.Count <= 1)
            {
                return;
            }
            var programListPageViewModel = BasicLocator.CurrentBasic.CreateInstance<ProgramListPageViewModel>();

            _navigationServiceManager.NavigateTo(programListPageViewModel);
        }

        /// <summary>
        /// The rule reads the visibility flags just set on HomeModel. The page leaves the control
        /// tab only when the selected control tab (Volume or CrosBiCros) is now hidden.
        /// </summary>
        private void SetPrimaryTab()
        {
            ParentTabSelector rule = new PrimaryRule();
            _primaryTab = rule.ExecuteRule(_homeModel);

            if ((_homeModel.TabContent.SelectedTab == Tab.Volume && !_homeModel.IsVolumeTabVisible) ||
                (_homeModel.TabContent.SelectedTab == Tab.CrosBiCros && !_homeModel.IsCrosBiCrosTabVisible))
            {
                OnTabBarItemPressed(_primaryTab);
            }
        }

        /// <summary>
        /// SetPrimaryTab runs last so the rule sees the fresh flags. The earlier redirects in the
        /// tinnitus, sound balance and directional hearing updates use the _primaryTab from the
        /// previous pass; on the first pass that is the default Tab value.
        /// </summary>
        public void UpdateTabVisibility()
        {
            UpdateVolumeTab();
            UpdateTinnitusTab();
            UpdateSoundBalanceTab();
            UpdateDirectionalHearingTab();
            SetPrimaryTab();
        }
        /// <summary>
        /// The cros tab follows the hi type, while the volume tab is set visible with a star width
        /// on every pass.
        /// </summary>
        private void UpdateVolumeTab()
        {
            _homeModel.IsCrosBiCrosTabVisible = _isCrosBiCrosEnabled;
            _homeModel.IsVolumeTabVisible = true;
            _homeModel.VolumeGridWidth = "*";
        }

        /// <summary>
        /// A width of "0" collapses the tab column and "*" gives it a share of the row; the same
        /// scheme is used for every optional tab.
        /// </summary>
        private void UpdateTinnitusTab()
        {
            _homeModel.IsTinnitusTabVisible = _programUtilities.IsProgramSupportsTinnitus(CurrentProgram);
            _homeModel.TinnitusGridWidth =  _homeModel.IsTinnitusTabVisible ? "*" : "0";

            //If Tinnitus page is active and Tinnitus Tab is not Visible then change the tab to primary tab
            if (!_homeModel.IsTinnitusTabVisible && _homeModel.TabContent.currentViewModel is TinnitusViewModel)
            {
                OnTabBarItemPressed(_primaryTab);
            }
        }

        private void UpdateSoundBalanceTab()
        {
            _homeModel.IsSoundBalanceTabVisible = _programUtilities.IsProgramSupportsSoundBalance(CurrentProgram);

            // Each visibility update also copies the foundation app brand, as a string, into the
            // configuration manager.
            _configurationManager.AppBrandingType = Convert.ToString(_foundationConfigurationManager.AppBrand);
            _homeModel.SoundBalanceGridWidth = _homeModel.IsSoundBalanceTabVisible ? "*" : "0";

            //If SoundBalance page is active and SoundBalance Tab is not Visible then change the tab to primary tab
            if (!_homeModel.IsSoundBalanceTabVisible && _homeModel.TabContent.currentViewModel is SoundBalanceViewModel)
            {
                OnTabBarItemPressed(_primaryTab);
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so repeated calls from the constructor and
        /// from every hearing system selection never attach it twice. Exceptions are logged and
        /// swallowed.
        /// </summary>
        private void SubscribeToEvents([CallerMemberName] string memberName = "")
        {
            try
            {
                if (_selectedHearingSystemProvider.SelectedHearingSystem == null)
                {
                    return;
                }

                Log.Message($"[HomeViewModel] {memberName} subscribe to Connection State change event.");
                _selectedHearingSystemProvider.SelectedHearingSystem.ConnectionStateChanged -= OnConnectionStateChanged;
                _selectedHearingSystemProvider.SelectedHearingSystem.ConnectionStateChanged += OnConnectionStateChanged;

                Log.Message($"[HomeViewModel] {memberName} subscribe to Streaming Device availability change event.");
                _selectedHearingSystemProvider.SelectedHearingSystem.StreamingManager.StreamingDeviceAvailabilityChanged -= OnStreamingDeviceAvailabilityChanged;
                _selectedHearingSystemProvider.SelectedHearingSystem.StreamingManager.StreamingDeviceAvailabilityChanged += OnStreamingDeviceAvailabilityChanged;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Async void event handler; it resubscribes to the newly selected system and then
        /// re-evaluates the streaming tab.
        /// </summary>
        private async void OnHearingSystemSelected(object sender, IBleHearingSystem e)
        {
            Log.Message("[HomeViewModel] Hearing System was selected.");
            SubscribeToEvents();
            await UpdateStreamingTabAccordingToHearingSystemAsync(_selectedHearingSystemProvider.SelectedHearingSystem);
        }

        /// <summary>
        /// Only ReadyForUse re-evaluates the streaming tab; every other state is just logged.
        /// </summary>
        private async void OnConnectionStateChanged(object sender, ConnectionStateChangeArgs e)
        {
            Log.Message($"[HomeViewModel] Hearing System connection state changed to {e.ConnectionState}.");
            switch (e.ConnectionState)
            {
                case ConnectionState.ReadyForUse:
                    await UpdateStreamingTabAccordingToHearingSystemAsync(_selectedHearingSystemProvider.SelectedHearingSystem);
                    break;
            }
        }

        /// <summary>
        /// Logs the new accessories only; the streaming tab is not changed here.
        /// </summary>
        private void OnStreamingDeviceAvailabilityChanged(object sender, BondedAccessoriesChangeArgs e)
        {
            Log.Message($"[HomeViewModel] Streaming Device availability has changed to {e.BondedAccessories}.");
        }

        /// <summary>
        /// When the system is missing or not ready, the cached IsStreamingDeviceBonded value
        /// decides. Otherwise bonded accessories are queried from the left side if present, else
        /// from the right side. With neither side present, the tab stays unchanged.
        /// </summary>
        private async Task UpdateStreamingTabAccordingToHearingSystemAsync(IBleHearingSystem hearingSystem, [CallerMemberName] string memberName = "")
        {
            try
            {
                Log.Message($"[HomeViewModel] {memberName} is requesting to update the streaming tab according to the hearing system. Hearing system is {hearingSystem?.ConnectionState.ToString() ?? "null"}.");

                if (hearingSystem == null || hearingSystem.ConnectionState != ConnectionState.ReadyForUse)
                {
                    if(_configurationManager.IsStreamingDeviceBonded)
                        ShowStreamingTab();
                    else
                        HideStreamingTab();

                    return;
                }

                if (hearingSystem.HasLeft())
                {
                    var bondedAccessories = await hearingSystem.StreamingManager.GetAvailableStreamingDevicesAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, System.Threading.CancellationToken.None);
                    UpdateStreamingTabAccordingToStreamingDevices(bondedAccessories);
                    return;
                }

                if (hearingSystem.HasRight())
                {
                    var bondedAccessories = await hearingSystem.StreamingManager.GetAvailableStreamingDevicesAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right, System.Threading.CancellationToken.None);
                    UpdateStreamingTabAccordingToStreamingDevices(bondedAccessories);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Shows the tab when a phone clip is available or at least one TV box is bonded, and
        /// caches the result for the not-ready path. Example: no phone clip and zero TV boxes hides
        /// the tab and stores false.
        /// </summary>
        private void UpdateStreamingTabAccordingToStreamingDevices(BondedAccessories streamingDevices, [CallerMemberName] string memberName = "")
        {
            try
            {
                Log.Message($"[HomeViewModel] {memberName} is requesting to update the streaming tab according to streaming devices: {streamingDevices}");

                if (streamingDevices.PhoneClipAvailable || streamingDevices.NumberOfTvBoxes > 0)
                {
                    ShowStreamingTab();
                    _configurationManager.IsStreamingDeviceBonded = true;
                    return;
                }

                HideStreamingTab();
                _configurationManager.IsStreamingDeviceBonded = false;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void ShowStreamingTab()
        {
            Log.Message("[HomeViewModel] Streaming tab will be shown.");
            _homeModel.IsStreamingTabVisible = true;
            _homeModel.StreamingTabGridWidth = "*";            
        }

        private void HideStreamingTab()
        {
            Log.Message("[HomeViewModel] Streaming tab will be hidden.");
            _homeModel.IsStreamingTabVisible = false;
            _homeModel.StreamingTabGridWidth = "0";
        }

        /// <summary>
        /// Visibility comes from IsDirectionalHearingAvailable, so the tab exists only in program
        /// 0. An active directional hearing tab that became hidden sends the page to the primary
        /// tab.
        /// </summary>
        private void UpdateDirectionalHearingTab()
        {
            _homeModel.IsDirectionalHearingTabVisible = IsDirectionalHearingAvailable();
            _homeModel.DirectionalHearingTabGridWidth = _homeModel.IsDirectionalHearingTabVisible ? "*" : "0";

            //If Directional Hearing page is active and Directional Hearing Tab is not Visible then change the tab to primary tab
            if (!_homeModel.IsDirectionalHearingTabVisible &&
                _homeModel.TabContent.currentViewModel is DirectionalHearingViewModel)
            {
                OnTabBarItemPressed(_primaryTab);
            }
        }

        /// <summary>
        /// Creates the dictionary holding (Program ID, Program Name) key value pair.
        /// This is used to update the program according to program id we get in ActiveProgramInfo.
        /// </summary>
        private void PopulateProgramDictionary()
        {
            // Rebuilds the configured program list cache and copies the ID mapping into a new
            // dictionary held by this view model.
            _programList = _programUtilities.BuildConfiguredProgramListCache();
            _programDictionary = _programUtilities.GetProgramMappingDictionary().ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// All the components of the home screen which are dependent on program are set here
        /// </summary>
        private void SetProgramSpecificComponents()
        {
            // Settles CurrentProgram first, because the rest of this method and
            // UpdateProgramSelectionView dereference it.
            UpdateCurrentProgram();

            if (_foundationConfigurationManager.IsProgramSetUpDone)
            {
                if (_programIndex != CurrentProgram.ProgramID || _foundationConfigurationManager.PairingType == PairingType.Unknown)
                {
                    _programIndex = CurrentProgram.ProgramID;
                }
            }
            else
            {
                _programIndex = CurrentProgram.ProgramID;
                // Before program setup is done, the default list replaces the configured one, so
                // the program bar count in OnProgramBarTapped refers to the defaults.
                _programList = _programUtilities.GetDefaultProgramList();
            }

            UpdateProgramSelectionView();
        }

        /// <summary>
        /// Set current Program and _isProgramSet flag to true
        /// </summary>
        /// <param name="program">RTProgram</param>
        private void SetCurrentProgram(Program program)
        {
            // A missing program falls back to program 0; the flag asks the next
            // UpdateCurrentProgram to persist this ID.
            CurrentProgram = program ?? _programRepository.GetProgram(0);
            _isProgramSet = true;
        }

        /// <summary>
        /// A program set through SetCurrentProgram is written to the configuration once. Otherwise,
        /// when no program is held or the app is not in RF mode, the program is reloaded from the
        /// configuration, with program 0 as fallback.
        /// </summary>
        private void UpdateCurrentProgram()
        {
            if (_isProgramSet)
            {
                _foundationConfigurationManager.CurrentProgram = CurrentProgram.ProgramID;
                _isProgramSet = false;
            }
            else if (!IsCurrentProgramAvailable() || !IsAppConnectedInBleMode())
            {
                CurrentProgram = _programRepository.GetProgram(_foundationConfigurationManager.CurrentProgram) ?? _programRepository.GetProgram(0);
            }
        }

        /// <summary>
        /// This is to Update HomeScreen Program View according to program
        /// </summary>
        private void UpdateProgramSelectionView()
        {
            // Fills the dictionary lazily, for example after Reset.
            if (_programDictionary.Count == 0)
            {
                PopulateProgramDictionary();
            }
            //Fall back to the default program Normal Environment (0)
            if (!_programDictionary.ContainsKey(CurrentProgram.ProgramID))
            {
                // Changes the ID on the held program object itself. Example: with ID 5 and a
                // dictionary of {0, 1, 2}, the ID becomes 0 and the label of entry 0 is shown. If
                // 0 is also missing, the next lookup throws KeyNotFoundException.
                CurrentProgram.ProgramID = 0;
            }

            var activeProgram = _programDictionary[CurrentProgram.ProgramID];

            // Label, image and tint are rewritten together, and only when the label text actually
            // changes.
            if (HomeModel.ProgramLabelText == null || !HomeModel.ProgramLabelText.Equals(activeProgram.UserDefinedProgramName))
            {
                HomeModel.ProgramLabelText = activeProgram.UserDefinedProgramName;
                HomeModel.ProgramImageSource = activeProgram.ActiveProgramImage;
                HomeModel.ProgramImageTintColor = _colors.PrimaryAppColor;
            }

            //Enable program selection bar if the device has more than 1 program
            HomeModel.ProgramSwitchAvailable = _programDictionary.Count > 1;
        }

        /// <summary>
        /// Without a master instrument or its program information the result is false. Each of the
        /// seven airplane, binaural and monaural sources listed gives true, and any other source
        /// gives false.
        /// </summary>
        private bool IsStreamingOn()
        {
            var activeProgramInformation = _selectedHearingSystemProvider.Master?.ActiveProgramInformation;
            var streamingSource = activeProgramInformation?.AudioStreaming.StreamingSource;
            var isStreamingOn = false;
            if (streamingSource.HasValue)
            {
                isStreamingOn =  streamingSource.Value switch
                                {
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.Airplane => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.BinauralStreamPhoneAndMedia => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.BinauralStreamPhone => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.BinauralStreamMedia => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.MonauralStreamPhoneAndMedia => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.MonauralStreamPhone => true,
                                    BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.MonauralStreamMedia => true,
                                    _ => false,
                                };
            }

            return isStreamingOn;
        }

        #region IRemoteFittingObserver implementation

        /// <summary>
        /// From here on, NavigatedTo and the refresh part of OnAppearing return early.
        /// </summary>
        public void OnRemoteFittingStarted()
        {
            _isRemoteFittingOngoing = true;
        }

        /// <summary>
        /// OnAppearing skipped the active program subscription during the fitting, so it is
        /// restored here when the page is in the foreground. A hidden page resubscribes in its next
        /// OnAppearing instead.
        /// </summary>
        public void OnRemoteFittingCompleted()
        {
            _isRemoteFittingOngoing = false;
			if (_isHomeviewIsInForeground)
			{
				_notificationsService.SubscribeActiveProgramInfo(this);
				OnRemoteFittingEnded();
			}
        }
		#endregion

	}
}
