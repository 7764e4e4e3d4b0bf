/*
 * Drives the welcome screen, where two checkboxes and two links come before the connect command.
 * Each checkbox's state is simply the image file name held in its ImageSource property, and the
 * handlers toggle it by comparing against the two constants. The terms box gates
 * IsConnectHiButtonEnabled. The data collection box decides only whether tracking starts.
 * Connecting stores the acceptance and a new install id, may start tracking, navigates to the
 * first screen, then records an AppStart event with device details.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Views.Utilities;
using Xamarin.Essentials.Interfaces;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels
{
    public class WelcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// These names double as state: any other value in an ImageSource property makes a tap
        /// treat the box as selected.
        /// </summary>
        private const string CheckboxSelectedImage = "Checkbox_selected.png";
        private const string CheckboxUnselectedImage = "Checkbox_unselected.png";

        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IColors _colors;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConfigurationManager _configurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IDeviceInfo _deviceInfo;

        private string _termsAgreementImageSource;
        private string _dataCollectionImageSource;
        private Color _termsAgreementBoxTint;
        private Color _dataCollectionBoxTint;
        private bool _isConnectHiButtonEnabled;

        public WelcomeViewModel(ICommandFactoryService commandFactoryService, IConfigurationManager configurationManager, NavigationServiceManager navigationServiceManager, IAppLaunchManager appLaunchManager, IColors colors, IDeviceInfo deviceInfo)
        {
            _commandFactoryService = commandFactoryService;
            _configurationManager = configurationManager;
            _navigationServiceManager = navigationServiceManager;
            _appLaunchManager = appLaunchManager;
            _colors = colors;
            _deviceInfo = deviceInfo;

            InitializeCommands();
            // InitializeUi gives both image sources a value; the tap handlers call Equals on them
            // and would throw on null.
            InitializeUi();
        }

        public ICommand TermsAgreementCheckBoxCommand { get; private set; }

        public ICommand DataCollectionCheckBoxCommand { get; private set; }

        public ICommand TermsAndConditionsCommand { get; private set; }

        public ICommand PrivacyPolicyCommand { get; private set; }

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

        /// <summary>
        /// Each read re-runs both helpers on the localized consent resource and returns a new list.
        /// </summary>
        public IList<string> ConsentText => SplitAndInterpolateText(UpdateLocalizedText(Resources.AppResources.Welcome_IAccept_TermsConditions)).ToList();

        private void InitializeCommands()
        {
            DataCollectionCheckBoxCommand = _commandFactoryService.Create(DataTrackingCheckBoxTapped);
            TermsAgreementCheckBoxCommand = _commandFactoryService.Create(OnTermsAgreementCheckBoxTapped);
            TermsAndConditionsCommand = _commandFactoryService.Create(OnTermsAndConditionsLabelClicked);
            PrivacyPolicyCommand = _commandFactoryService.Create(OnPrivacyPolicyLabelClicked);
            ConnectHiCommand = _commandFactoryService.Create(OnConnectHIButtonClicked);
        }

        private void InitializeUi()
        {
            // Data collection starts opted in, while the terms box starts cleared and the connect
            // button disabled, so the user must tick the terms explicitly.
            UpdateDataTrackingCheckBox(true);
            UpdateTermsAgreementCheckBox(false);
            IsConnectHiButtonEnabled = false;
        }

        private void DataTrackingCheckBoxTapped()
        {
            // Example: starting from the initial selected image, the first tap gives shouldSet
            // false and shows the unselected image; a second tap selects it again.
            var shouldSet = DataCollectionImageSource.Equals(CheckboxUnselectedImage);
            UpdateDataTrackingCheckBox(shouldSet);
        }

        private void UpdateDataTrackingCheckBox(bool shouldSet)
        {
            DataCollectionImageSource = shouldSet ? CheckboxSelectedImage : CheckboxUnselectedImage;
            // The same tint is applied on every update, so the color never reflects the selection.
            DataCollectionBoxTint = _colors.WelcomeScreenCheckBoxColor;
        }

        private void OnTermsAgreementCheckBoxTapped()
        {
            // The button's enabled state follows the terms box in both directions: ticking it
            // enables connecting, and unticking it disables connecting again.
            if (TermsAgreementImageSource.Equals(CheckboxUnselectedImage))
            {
                UpdateTermsAgreementCheckBox(true);
                IsConnectHiButtonEnabled = true;
            }
            else
            {
                UpdateTermsAgreementCheckBox(false);
                IsConnectHiButtonEnabled = false;
            }
        }

        private void OnTermsAndConditionsLabelClicked()
        {
            // Like the privacy link below, each click resolves a fresh view model and navigates to
            // it with null as the second argument.
            var page = BasicLocator.CurrentBasic.CreateInstance<TermsAndConditionsPageViewModel>();
            _navigationServiceManager.NavigateTo(page, null);
        }

        private void OnPrivacyPolicyLabelClicked()
        {
            var page = BasicLocator.CurrentBasic.CreateInstance<PrivacyPolicyPageViewModel>();
            _navigationServiceManager.NavigateTo(page, null);
        }

        private void OnConnectHIButtonClicked()
        {
            // Every press sets the flag and replaces any earlier ApplicationInstallId with a new
            // random Guid.
            _configurationManager.IsTermsAccepted = true;
            _configurationManager.ApplicationInstallId = System.Guid.NewGuid();
            // Tracking starts only if the data collection box shows the selected image at the
            // moment of the press.
            StartDataTracking();
            _appLaunchManager.NavigateToFirstScreen();
            // The AppStart event is sent after NavigateToFirstScreen returns, whether or not
            // StartDataTracking started the service.
            TrackFirstAppStartData();
        }

        private void StartDataTracking()
        {
            if (DataCollectionImageSource.Equals(CheckboxSelectedImage))
            {
                DataTrackingService.Start();
            }
        }

        private void TrackFirstAppStartData()
        {
            // OsType is the platform value's string form, for example "Android" on an Android
            // device, and DeviceModel is the model name the device reports.
            var firstTimeAppUsed = new Dictionary<string, string> { { "DeviceModel", _deviceInfo.Model }, {"OsType", _deviceInfo.Platform.ToString() } };
            TrackingEventData("AppStart", firstTimeAppUsed);
        }

        private void UpdateTermsAgreementCheckBox(bool shouldSet)
        {
            TermsAgreementImageSource = shouldSet ? CheckboxSelectedImage : CheckboxUnselectedImage;
            TermsAgreementBoxTint = _colors.WelcomeScreenCheckBoxColor;
        }
    }
}
