/*
 * Shows the Help screen's list and handles taps on its items. The list always has a Contact Us
 * entry, and it gains an Introduction entry first when BLE pairing, the DigitalAssistant toggle
 * and the assistant's readiness all allow it. Introduction opens the feature popup in intro mode.
 * Contact Us builds a mailto URI whose body holds phone, app, pairing and hearing-aid details,
 * then opens it. On Android, Contact Us first goes through a Contacts permission request. If that
 * permission is set to not ask again, the user is sent to platform settings, and on return
 * PermissionCallback retries the request once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Component.DigitalAssistant.Facade;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.OnBoarding;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.OnBoarding;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.OnBoarding;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using ILocalizationManager = DRALADEX.Core.Services.Localization.ILocalizationManager;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.ViewModels
{
    using PermissionModel = Foundation.Core.BusinessLayer.Manager.Permission;

    public class HelpViewModel : BaseViewModel, IPermissionIntentCallBackHandler
    {
        private IList<SettingsListModel> _helpDataList;
        private readonly IRgNotificationHelper _rgNotificationHelper;
        private readonly Services.Utilities.AppStatus _appStatus;
        private readonly IColors _colors;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IDeviceModelInformationService _deviceModelInformationService;
        private readonly ILocalizationManager _localizationManager;
        private readonly IPermissionIntentViewModelHolder _permissionIntentViewModelHolder;
        private readonly IPlatformService _platformService;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IUiThreadProvider _uiThreadProvider;
        /// <summary>
        /// Set once the user has been sent to platform settings for Contacts, so a second refusal
        /// ends the flow instead of opening settings again; NavigateToEmailClient clears it for
        /// each new Contact Us tap.
        /// </summary>
        private bool _isAndroidSettingsCalledForContactsPermission;
        private SettingsListModel _selectedItem;
        /// <summary>
        /// Written only by SendEmail, from LocalSalesMarketInfo, just before the URI is built.
        /// </summary>
        private string _taltalinHelpEmailId;
        private readonly IRgPopupNavigationService _onboardingPopupNavigationService;
        /// <summary>
        /// Used for the unused text fields of SettingsItemData, so the help rows carry only a title
        /// and icons.
        /// </summary>
        private const string EmptyString = "";
        private const string EmailIntentPrefix = "mailto:";
        /// <summary>
        /// The subject is a single space and the body is left open, so the email content must be
        /// appended directly after this.
        /// </summary>
        private const string EmailIntentHeaders = "?subject= &body=";
        private const string LeftEarsideTitle = "Left : ";
        private const string RightEarsideTitle = "Right : ";
        /// <summary>
        /// Newline placed between the left and right entries in the model and serial number text.
        /// </summary>
        private const string CharaterSpace = "\n";
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly PermissionViewModelUtility _permissionUtility;
        private readonly ITaskService _taskService;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IDeviceFirmwareRuleSetProvider _deviceFirmwareRuleSetProvider;

        /// <summary>
        /// Milliseconds allowed for reading model numbers from a connected aid before the read is
        /// cancelled.
        /// </summary>
        private const int DeviceReadTimeout = 5000;

        public HelpViewModel(IColors colors, IPlatformService platformService,
            IRgNotificationHelper rgNotificationHelper, Services.Utilities.AppStatus appStatus,
            IDeviceInformationManager deviceInformationManager, IPermissionIntentViewModelHolder permissionIntentViewModelHolder,
            ISelectedHearingSystemProvider selectedHearingSystemProvider, ILocalizationManager localizationManager, IUiThreadProvider uiThreadProvider,
            IRgPopupNavigationService onboardingPopupNavigationService, IDigitalAssistantFacade digitalAssistantFacade,
            IFoundationConfigurationManager foundationConfigurationManager, IFeatureToggleService featureToggleService,
            PermissionViewModelUtility permissionUtility, IDeviceModelInformationService deviceModelInformationService, ITaskService taskService, INativeActivityIndicator nativeActivityIndicator, IDeviceFirmwareRuleSetProvider deviceFirmwareRuleSetProvider)
        {
            _colors = colors;
            _platformService = platformService;
            _rgNotificationHelper = rgNotificationHelper;
            _appStatus = appStatus;
            _deviceInformationManager = deviceInformationManager;
            _permissionIntentViewModelHolder = permissionIntentViewModelHolder;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _localizationManager = localizationManager;
            _uiThreadProvider = uiThreadProvider;
            _onboardingPopupNavigationService = onboardingPopupNavigationService;
            _digitalAssistantFacade = digitalAssistantFacade;
            _foundationConfigurationManager = foundationConfigurationManager;
            _featureToggleService = featureToggleService;
            _permissionUtility = permissionUtility;
            _deviceModelInformationService = deviceModelInformationService;
            _taskService = taskService;
            _nativeActivityIndicator = nativeActivityIndicator;
            _deviceFirmwareRuleSetProvider = deviceFirmwareRuleSetProvider;
            // The returned Task is not awaited, so construction finishes while the list may still
            // be waiting on IsReadyForDA.
            InitializeHelpDataList();
        }

        public IList<SettingsListModel> HelpDataList
        {
            get => _helpDataList;
            set => SetValue(ref _helpDataList, value);
        }

        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            // Setting a non-null item runs the action and then resets to null; the nested null
            // assignment skips the if block, so there is no recursion.
            set
            {
                SetValue(ref _selectedItem, value);
                if (null != value)
                {
                    // OnItemSelected reads _selectedItem in its switch before its first await, so
                    // the reset below does not change which branch runs.
                    OnItemSelected();
                    // To prevent the issue of event not not happening when users selects the same item from the list.
                    SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Called through IPermissionIntentViewModelHolder after the user comes back from platform
        /// settings; by then the settings flag is true, so a refusal at this point ends the flow.
        /// </summary>
        public Task PermissionCallback()
        {
            return RequestContactsPermission();
        }

        private async Task InitializeHelpDataList()
        {
            // The list instance is assigned before any await, and the rows are appended to it
            // afterwards.
            HelpDataList = new List<SettingsListModel>();

            // The checks short-circuit, so IsReadyForDA is awaited only for a BLE pairing type
            // with the DigitalAssistant toggle switched on.
            if (_foundationConfigurationManager.PairingType.IsBlePairingType() && _featureToggleService.GetToggleFeatures()?.DigitalAssistant == true && await _digitalAssistantFacade.IsReadyForDA())
            {
                var introductionItem = new SettingsItemData(EmptyString,
                    UpdateLocalizedText(AppResources.HelpPage_Introduction),
                    false, EmptyString, EmptyString, _colors.PrimaryContentColor,
                    "ic_arrow_right.png", false, "Help_normal.png");
                var introductionListItem =
                    new SettingsListModel(SettingsCellId.Introduction,
                        SettingsCellType.TextAndImage, true, introductionItem, null);
                HelpDataList.Add(introductionListItem);
            }

            
            var itemData = new SettingsItemData(EmptyString,
                UpdateLocalizedText(AppResources.Help_Contact_Us),
                false, EmptyString, EmptyString, _colors.PrimaryContentColor,
                "ic_arrow_right.png", false, "Help_normal.png");
            var listItem =
                new SettingsListModel(SettingsCellId.ContactUs,
                    SettingsCellType.TextAndImage, true, itemData, null);
            HelpDataList.Add(listItem);
        }

        /// <summary>
        /// async void, so exceptions from NavigateToEmailClient are not seen by the SelectedItem
        /// setter that calls it.
        /// </summary>
        public async void OnItemSelected()
        {
            // Based on the item name user will be redirect to different settings page.
            switch (_selectedItem.SettingsCellId)
            {
                case SettingsCellId.ContactUs:
                    await NavigateToEmailClient().ConfigureAwait(false);
                    break;
                case SettingsCellId.Introduction:
                    ShowNewFeaturePopup();
                    break;
                default:
                    break;
            }
        }

        private void ShowNewFeaturePopup()
        {
            // A new instance on each tap; IsIntroPage is set before the page binds to it.
            NewFeaturePopupViewModel viewModel = BasicLocator.CurrentBasic.CreateInstance<NewFeaturePopupViewModel>();
            viewModel.IsIntroPage = true;
            var featurePopup = new OnBoardingPopupPage()
            {
                BindingContext = viewModel
            };
            // Pushing the popup touches UI, so it is marshalled onto the UI thread.
            _uiThreadProvider.ExecuteOnUiThread(async () => await _onboardingPopupNavigationService.PushAsync(featurePopup));
        }

        private async Task NavigateToEmailClient()
        {
            // Only Android goes through the Contacts permission before composing the email; other
            // platforms send it directly.
            if (ElviRioData.ApplicationPlatform == EnumTypes.MobilePlatform.Android)
            {
                // Clearing the flag lets each new tap offer the platform-settings route once more.
                _isAndroidSettingsCalledForContactsPermission = false;
                await RequestContactsPermission().ConfigureAwait(false);
                return;
            }

            await SendEmail();
        }

        private async Task RequestContactsPermission()
        {
            // The flag is passed along so the request can tell a first attempt from one made after
            // returning from settings.
            var contactsPermission =
                await _permissionUtility.RequestPermission(PermissionType.Contacts, _isAndroidSettingsCalledForContactsPermission);
            await ContactsPermissionRequestResult(contactsPermission);
        }

        private async Task SendEmail()
        {
            var localSalesMarketInfo = BasicLocator.CurrentBasic.CreateInstance<LocalSalesMarketInfo>();
            // Builds the body before the URI; the result is, for example, mailto:<id>?subject=
            // &body=<hint, blanks, separator, details>.
            var prepopulatedContent = await GetEmailContent();
            _taltalinHelpEmailId = localSalesMarketInfo.GetEmailId();
            var emailIntent = new StringBuilder();
            emailIntent.Append(EmailIntentPrefix);
            emailIntent.Append(_taltalinHelpEmailId);
            emailIntent.Append(EmailIntentHeaders);
            emailIntent.Append(prepopulatedContent);
            _platformService.OpenUri(emailIntent.ToString());
        }

        /// <summary>
        /// Three outcomes: granted sends the email; a first refusal with DoNotAskAgain sends the
        /// user to settings; any other refusal does nothing.
        /// </summary>
        private async Task ContactsPermissionRequestResult(PermissionModel permission)
        {
            if (permission.Status == PermissionStatus.Granted)
            {
                await SendEmail();
            }
            else if (_isAndroidSettingsCalledForContactsPermission == false && permission.DoNotAskAgain)
            {
                _isAndroidSettingsCalledForContactsPermission = true;
                // Awaited, so platform settings open only after the user dismisses the explanation
                // dialog.
                await _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.ContactUs_Contacts_Message),
                    UpdateLocalizedText(AppResources.Alert), "", UpdateLocalizedText(AppResources.Ok), null);
                // Registered before leaving the app so that PermissionCallback can resume this
                // flow on return.
                _permissionIntentViewModelHolder.CurrentCallbackHandler = this;
                BasicLocator.CurrentBasic.Resolve<IPlatformUtility>().GotoPlatformSettings();
            }
        }

        private async Task<string> GetEmailContent()
        {
            // Section order in the body is hint text, two blank lines, a separator, then phone
            // details, hearing-aid details (only for some setup types) and the pairing type last.
            var prepopulatedContent = new StringBuilder();
            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_Hint_TextBody));
            prepopulatedContent.AppendLine("");
            prepopulatedContent.AppendLine("");
            prepopulatedContent.AppendLine("--------------------------------------------");
            GetDeviceDetails(prepopulatedContent);
            await GetHiDetails(prepopulatedContent);
            GetPairingDetail(prepopulatedContent);

            return prepopulatedContent.ToString();
        }

        private void GetPairingDetail(StringBuilder prepopulatedContent)
        {
            // Writes the enum name of currentSetupType, not localized text.
            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_PairingType) + " : " + _appStatus.currentSetupType.ToString());
        }

        private void GetDeviceDetails(StringBuilder prepopulatedContent)
        {
            var applicationUtils = BasicLocator.CurrentBasic.Resolve<ApplicationUtilsBase>();

            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_DeviceType) + " : " +
                                           _platformService.GetDeviceName());
            // Gives a line such as "<label> : Android <os version>", with the platform enum name
            // coming before the version.
            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_OSVersion) + " : " +
                                           Convert.ToString(ElviRioData.ApplicationPlatform) + " " +
                                           applicationUtils.GetOsVersion());
            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_AppVersion) + " : " +
                                           applicationUtils.GetAppVersion());
            prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_Country) + " : " +
                                           _localizationManager.GetCountryName());
        }

        private async Task GetHiDetails(StringBuilder prepopulatedContent)
        {
            // Hardware, firmware, model and serial lines are added only for the BleRemotePairing,
            // TeleCareBle and Bluetooth setup types; for any other type this section is left out.
            if (_appStatus.currentSetupType == Component.Contracts.Models.PairingType.BleRemotePairing || _appStatus.currentSetupType == Component.Contracts.Models.PairingType.TeleCareBle || _appStatus.currentSetupType == Component.Contracts.Models.PairingType.Bluetooth)
            {
                var hardwareRevision = _deviceInformationManager.HardwareRevision;
                prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_HardwareVersion) + " : " + hardwareRevision);
                prepopulatedContent.AppendLine(UpdateLocalizedText(AppResources.ContactUs_FirmwareVersion) + " : " +
                                               _deviceFirmwareRuleSetProvider.GetVersion());
                await GetHiModel(prepopulatedContent);
            }
        }

        /// <summary>
        /// Without a ReadyForUse aid, it uses model numbers already held by
        /// _deviceInformationManager and serials from discovery data. With one, it reads model
        /// numbers from the aid behind a loading view first.
        /// </summary>
        private async Task GetHiModel(StringBuilder populatedContent)
        {
            try
            {
                var bleHearingAidDevice = _selectedHearingSystemProvider.SelectedHearingSystem;
                // A null system or any state other than ReadyForUse skips the device read, so no
                // loading view is shown.
                if (bleHearingAidDevice is null || bleHearingAidDevice.ConnectionState != ConnectionState.ReadyForUse)
                {
                    populatedContent.AppendLine(GetDeviceModelText());

                    // fetch the serial numbers from the discovery data.
                    var serialNumberText = GetHiSerialNumbers();
                    // Skipped when no hearing system is selected, which leaves the body without
                    // any serial line.
                    if (!string.IsNullOrEmpty(serialNumberText))
                    {
                        _ = populatedContent.AppendLine(serialNumberText);
                    }

                    return;
                }
                _nativeActivityIndicator.ShowLoadingView(UpdateLocalizedText(AppResources.Language_PleaseWait), true);
                // The token cancels the model-number read after DeviceReadTimeout (5000 ms);
                // cancellation or any other failure lands in the catch block.
                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(DeviceReadTimeout);
                await _deviceModelInformationService.ReadAllModelNumberAsync(BasicLocator.CurrentBasic.Resolve<Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider>().BleHearingSystem, cancellationTokenSource.Token);
                populatedContent.AppendLine(GetDeviceModelText());
                populatedContent.AppendLine(GetHiSerialNumbers());
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                populatedContent.AppendLine(
                    UpdateLocalizedText(AppResources.ContactUs_HiModel) + " : " + string.Empty);
                populatedContent.AppendLine(
                    UpdateLocalizedText(AppResources.ContactUs_SerialNumber) + " : " + string.Empty);
            }
            finally
            {
                // Guarded because the early-return path never showed the loading view.
                if (_nativeActivityIndicator.isDialogActive())
                {
                    _nativeActivityIndicator.DismissLoadingView();
                }
            }
        }

        /// <summary>
        /// Binaural gives "&lt;label&gt; : Left : L\n&lt;label&gt; : Right : R". Monaural gives a
        /// single line for the side reported by HasLeft, or for Right if that is false. No selected
        /// system gives an empty string.
        /// </summary>
        private string GetHiSerialNumbers()
        {
            var serialNumbers = new StringBuilder();

            if (_selectedHearingSystemProvider.SelectedHearingSystem == null)
            {
                return string.Empty;
            }

            // binaural case
            if (_selectedHearingSystemProvider.SelectedHearingSystem.IsBinaural())
            {
                serialNumbers.Append(FetchSerialNumber(Side.Left));
                serialNumbers.Append(CharaterSpace);
                serialNumbers.Append(FetchSerialNumber(Side.Right));
            }
            else
            {
                // monaural case
                serialNumbers.Append(_selectedHearingSystemProvider.SelectedHearingSystem.HasLeft()
                    ? FetchSerialNumber(Side.Left)
                    : FetchSerialNumber(Side.Right));
            }

            return serialNumbers.ToString();
        }

        /// <summary>
        /// Each side appears only when its model number is non-empty. Left "A" and right "B" give
        /// "&lt;label&gt; : Left : A\n&lt;label&gt; : Right : B". A right-only value begins with
        /// the newline, and both empty give "".
        /// </summary>
        private string GetDeviceModelText()
        {
            var modelNumberText = new StringBuilder();
            if (!string.IsNullOrEmpty(_deviceInformationManager.ModelNumberLeft))
            {
                modelNumberText.Append(UpdateLocalizedText(AppResources.ContactUs_HiModel) + " : ");
                modelNumberText.Append(LeftEarsideTitle);
                modelNumberText.Append(_deviceInformationManager.ModelNumberLeft);
            }

            if (!string.IsNullOrEmpty(_deviceInformationManager.ModelNumberRight))
            {
                modelNumberText.Append(CharaterSpace);
                modelNumberText.Append(UpdateLocalizedText(AppResources.ContactUs_HiModel) + " : ");
                modelNumberText.Append(RightEarsideTitle);
                modelNumberText.Append(_deviceInformationManager.ModelNumberRight);
            }

            return modelNumberText.ToString();
        }

        /// <summary>
        /// Expects SelectedHearingSystem to be non-null; GetHiSerialNumbers checks this before
        /// calling.
        /// </summary>
        private string FetchSerialNumber(Side side)
        {
            return UpdateLocalizedText(AppResources.ContactUs_SerialNumber) + " : " +
                   (side == Side.Left ? LeftEarsideTitle : RightEarsideTitle) +
                   _selectedHearingSystemProvider.SelectedHearingSystem.DiscoveryInformationManager.GetSerialNumber(side);
        }
    }
}
