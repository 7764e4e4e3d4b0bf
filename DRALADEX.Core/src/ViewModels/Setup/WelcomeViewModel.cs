/*
 * Runs the welcome step of setup. The user must tick the terms checkbox before the connect button
 * is enabled, and may clear a data-collection checkbox that starts ticked. Each checkbox's state
 * is held only in its image file name, so the tap handlers toggle by comparing that string. The
 * terms and privacy links open a URL from branding metadata in a browser tab if one exists, and
 * otherwise push an in-app page. Connecting stores acceptance and a new install id, grants general
 * consent when data collection is ticked, moves to the first screen and then records an app-start
 * tracking event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using Component.Benchmark;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Branding.Services;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Interfaces.UrlNavigationService;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.Imprint;
using WSA.Foundation.Locator.Basic;
using Xamarin.Essentials.Interfaces;
using IAppLaunchManager = DRALADEX.Core.Services.Managers.IAppLaunchManager;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using Color = Microsoft.Maui.Graphics.Color;

namespace DRALADEX.Core.ViewModels.Setup
{
    public class WelcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// These file names are the checkbox state itself: every handler decides what to do by
        /// comparing the current image source against these exact strings.
        /// </summary>
        private const string CheckboxSelectedImage = "Checkbox_selected.png";
        private const string CheckboxUnselectedImage = "Checkbox_unselected.png";
        private readonly IBrandingService _brandingService;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IColors _colors;
        private readonly IConfigurationManager _configurationManager;
        private readonly INavigationServiceManager _navigationServiceManager;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ILocalizationService _localizationService;
        private readonly IPerformanceLogger<WelcomeViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink> _performanceLogger;
        private readonly IUrlNavigationService _urlNavigationService;
        /// <summary>
        /// Stays null until InitializeUi runs. The tap handlers call Equals on this value and on
        /// the data-collection source, so they depend on that initialisation having happened.
        /// </summary>
        private string _termsAgreementImageSource;
        private string _dataCollectionImageSource;
        private Color _termsAgreementBoxTint;
        private Color _dataCollectionBoxTint;
        private bool _isConnectHiButtonEnabled;
        private bool _isDataCollectionRequired;

        public WelcomeViewModel(
            IConfigurationManager configurationManager,
            INavigationServiceManager navigationServiceManager,
            IAppLaunchManager appLaunchManager,
            IColors colors,
            IDeviceInfo deviceInfo,
            ILocalizationService localizationService,
            IPerformanceLogger<WelcomeViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink> performanceLogger,
            IBrandingService brandingService,
            IUrlNavigationService urlNavigationService)
        {
            _configurationManager = configurationManager;
            _navigationServiceManager = navigationServiceManager;
            _appLaunchManager = appLaunchManager;
            _colors = colors;
            _deviceInfo = deviceInfo;
            _localizationService = localizationService;
            _performanceLogger = performanceLogger;
            _urlNavigationService = urlNavigationService;
            _brandingService = brandingService;

            // Commands are created first and the initial checkbox images are set second, so the
            // image sources are never null by the time a bound command can fire.
            InitializeCommands();
            InitializeUi();
            
            // The constructor does not wait for this. IsDataCollectionRequired stays false until
            // the branding lookup completes and then changes through its setter. SafeFireAndForget
            // keeps a failed lookup from escaping as an unobserved task.
            SetDataCollectionVisibility().SafeFireAndForget();
        }

        /// <summary>
        /// Gets the terms agreement check box command.
        /// </summary>
        public ICommand TermsAgreementCheckBoxCommand { get; private set; }

        /// <summary>
        /// Gets the data collection check box command.
        /// </summary>
        public ICommand DataCollectionCheckBoxCommand { get; private set; }

        /// <summary>
        /// Gets the terms and conditions tab click command
        /// </summary>
        public IAsyncCommand TermsAndConditionsCommand { get; private set; }

        /// <summary>
        /// Gets the Privacy policy bold tab click command
        /// </summary>
        public IAsyncCommand PrivacyPolicyCommand { get; private set; }

        /// <summary>
        /// Gets the connect hi command.
        /// </summary>
        public ICommand ConnectHiCommand { get; private set; }
        
        public Color TermsAgreementBoxTint
        {
            get => _termsAgreementBoxTint;
            set => SetValue(ref _termsAgreementBoxTint, value);
        }

        public string TermsAgreementImageSource
        {
            get => _termsAgreementImageSource;
            set => SetValue(ref _termsAgreementImageSource, value);
        }

        public string DataCollectionImageSource
        {
            get => _dataCollectionImageSource;
            set => SetValue(ref _dataCollectionImageSource, value);
        }

        public Color DataCollectionBoxTint
        {
            get => _dataCollectionBoxTint;
            set => SetValue(ref _dataCollectionBoxTint, value);
        }

        public bool IsConnectHiButtonEnabled
        {
            get => _isConnectHiButtonEnabled;
            set => SetValue(ref _isConnectHiButtonEnabled, value);
        }
        public bool IsDataCollectionRequired
        {
            get => _isDataCollectionRequired;
            set => SetValue(ref _isDataCollectionRequired, value);
        }
        /// <summary>
        /// The getter builds a new list from the localized string on every read, so callers that
        /// need the same instance should keep their own reference.
        /// </summary>
        public IList<string> ConsentText => SplitAndInterpolateText(_localizationService.GetLocalizedString(LocalizationKeys.WelcomeIAcceptTermsConditions)).ToList();

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            // None of the five commands uses its parameter. Each one only forwards to its handler,
            // and the async ones return the handler's Task.
            DataCollectionCheckBoxCommand = new Command(_ =>
            {
                DataTrackingCheckBoxTapped();
            });
            TermsAgreementCheckBoxCommand = new Command(_ =>
            {
                OnTermsAgreementCheckBoxTapped();
            });
            TermsAndConditionsCommand = new AsyncCommand(_ =>
            {
                return OnTermsAndConditionsLabelClicked();
            });
            PrivacyPolicyCommand = new AsyncCommand(_ =>
            {
                return OnPrivacyPolicyLabelClicked();
            });
            ConnectHiCommand = new Command(_ =>
            {
                OnConnectHIButtonClicked();
            });
        }

        private void InitializeUi()
        {
            // The initial state has data collection ticked, meaning opt-out, terms unticked, and
            // the connect button disabled until terms are accepted.
            UpdateDataTrackingCheckBox(true);
            UpdateTermsAgreementCheckBox(false);
            IsConnectHiButtonEnabled = false;
        }

        private async Task<bool> NavigateToBrowser()
        {
            // Both the terms link and the privacy link read the same metadata key, so when it is
            // present both links open the same page.
            var (isUrlExist, url) = await _brandingService.GetMetaDataIfExists<string>(MetaDataConstantKeys.PrivacyPolicyTermsConditionUrl);
            if (isUrlExist)
            {
                await _urlNavigationService.NavigateToBrowserCustomTab(url);
            }
            // The result tells the caller which path was taken: false means no URL was configured
            // and the caller falls back to an in-app page.
            return isUrlExist;
        }

        private void DataTrackingCheckBoxTapped()
        {
            // Any value other than the unselected image, in practice the selected one, toggles to
            // unselected. For example, starting from the initial selected state, one tap gives
            // unselected and a second tap gives selected again.
            var shouldSet = DataCollectionImageSource.Equals(CheckboxUnselectedImage);
            UpdateDataTrackingCheckBox(shouldSet);
        }

        private void UpdateDataTrackingCheckBox(bool shouldSet)
        {
            DataCollectionImageSource = shouldSet ? CheckboxSelectedImage : CheckboxUnselectedImage;
            // The tint is the same colour in both states; only the image distinguishes ticked from
            // unticked.
            DataCollectionBoxTint = _colors.WelcomeScreenCheckBoxColor;
        }

        private void OnTermsAgreementCheckBoxTapped()
        {
            // The connect button's enabled state is kept equal to the terms checkbox: ticking
            // enables it and unticking disables it, so connecting is only possible with terms
            // ticked.
            if (TermsAgreementImageSource.Equals(CheckboxUnselectedImage))
            {
                UpdateTermsAgreementCheckBox(true);
                IsConnectHiButtonEnabled = true;
                return;
            }
            UpdateTermsAgreementCheckBox(false);
            IsConnectHiButtonEnabled = false;
        }
        
        private async Task OnTermsAndConditionsLabelClicked()
        {
            await NavigateToPrivacyPolicyAndTermsAndConditionPage<TermsAndConditionsPageViewModel>();
        }

        private async Task OnPrivacyPolicyLabelClicked()
        {
            await NavigateToPrivacyPolicyAndTermsAndConditionPage<PrivacyPolicyPageViewModel>();
        }

        private async Task NavigateToPrivacyPolicyAndTermsAndConditionPage<T>() where T : BaseViewModel
        {
            if (!await NavigateToBrowser())
            {
                // This is the fallback when no browser URL exists. The page's view model is
                // created through the locator for the requested type T and then navigated to.
                var viewModel = BasicLocator.CurrentBasic.CreateInstance<T>();
                _navigationServiceManager.NavigateTo(viewModel);
            }
        }

        private void OnConnectHIButtonClicked()
        {
            // Each confirmation replaces the install id with a fresh Guid. Acceptance and the id
            // are stored before navigation, so the first screen already sees them.
            _configurationManager.IsTermsAccepted = true;
            _configurationManager.ApplicationInstallId = Guid.NewGuid();
            // Consent is updated before navigation and before the app-start event is tracked,
            // although the consent update itself is not awaited.
            StartDataTracking();
            _appLaunchManager.NavigateToFirstScreen();
            // This runs after NavigateToFirstScreen, using the device model and the platform's
            // string form as tracking dimensions.
            TrackFirstAppStartData();
        }

        private void StartDataTracking()
        {
            // Only the ticked state leads to a consent call. An unticked box sends nothing, so no
            // explicit decline is recorded here.
            if (DataCollectionImageSource.Equals(CheckboxSelectedImage))
            {
                // Tracked events are sent only while the general data collection consent is accepted.
                BasicLocator.CurrentBasic.Resolve<Component.Consent.Abstraction.IConsentService>()
                    .UpdateConsent(Component.Consent.Configurations.GeneralConsentConfiguration.FEATURE_KEY, Component.Consent.Abstraction.Enum.ConsentStatus.Accepted)
                    .SafeFireAndForget();
            }
        }

        private void TrackFirstAppStartData()
        {
            var trackingData = new Dictionary<string, string>
                {
                    { DataTrackingName.DeviceModel, _deviceInfo.Model },
                    { DataTrackingName.OsType, _deviceInfo.Platform.ToString() }
                };
            TrackingEventData(DataTrackingEventType.AppStart, trackingData);
        }

        private void UpdateTermsAgreementCheckBox(bool shouldSet)
        {
            TermsAgreementImageSource = shouldSet ? CheckboxSelectedImage : CheckboxUnselectedImage;
            TermsAgreementBoxTint = _colors.WelcomeScreenCheckBoxColor;
        }
        
        public override void OnAppearing()
        {
            // This guard writes the startup snapshots only while the startup measurement is still
            // active, and stops that measurement before logging it.
            if (StartupTime.IsActive)
            {
                StartupTime.StopMeasurement("Stop: InitialStartup");
                _performanceLogger.WriteSnapshots("AppStartupToWelcomeTime", StartupTime.Snapshots);
            }
            base.OnAppearing();
        }
        
        private async Task SetDataCollectionVisibility()
        {
            var status = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.OrionLogin);
            // If the feature status is Active this becomes false; any other status, such as
            // inactive or unknown, makes data collection required.
            IsDataCollectionRequired = status != FeatureStatus.Active;
        }
    }
}
