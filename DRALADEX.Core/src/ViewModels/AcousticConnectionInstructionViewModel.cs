/*
 * Drives the screen that starts acoustic pairing. When the user presses Connect Now, the app
 * builds an acoustic pairing command for a fresh pairing address and sends it. If the tone played,
 * it moves to the confirmation screen with that address for both sides. IsConnectNowButtonEnabled
 * guards against repeated presses: it is cleared before the request and set again when playback
 * fails or the screen is navigated to. On iOS the screen also offers mutually exclusive Media and
 * Ringer choices that switch the device audio stream and store the choice in configuration, and a
 * help button shows a localized dialog about that choice.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acoustic.Core.Contracts;
using Acoustic.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Views.Widgets;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration;

namespace DRALADEX.Core.ViewModels
{
    public class AcousticConnectionInstructionViewModel : BaseViewModel
    {
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IBasicHearingSystemConverter _basicHearingSystemConverter;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ISoundPlayManager _soundPlayManager;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly Services.Utilities.AppStatus _appStatus;
        private readonly IDeviceStreamManager _deviceStreamManager;
        private readonly Component.Contracts.IConfigurationService _configurationService;
        private readonly IRgNotificationHelper _rgNotificationHelper;
        private readonly IPairingIdService _pairingIdService;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IConnectivityManager _connectivityManager;
        /// <summary>
        /// True while the screen accepts a new pairing request; OnConnectNowClicked returns early
        /// when it is false.
        /// </summary>
        private bool _isConnectNowButtonEnabled;
        private bool _isMediaBoxChecked;
        private bool _isRingerBoxChecked;
        private const string HelpNormalIconName = @"Help_normal";

        public AcousticConnectionInstructionViewModel(IFoundationConfigurationManager foundationConfigurationManager,
            ICommandFactoryService commandFactoryService, IUiThreadProvider uiThreadProvider,
            NavigationServiceManager navigationServiceManager,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IBasicHearingSystemConverter basicHearingSystemConverter, ISoundPlayManager soundPlayManager,
            Services.Utilities.AppStatus appStatus, IDeviceStreamManager deviceStreamManager,
            Component.Contracts.IConfigurationService configurationService,
            IRgNotificationHelper rgNotificationHelper, IPairingIdService pairingIdService,
            IFeatureToggleService featureToggleService,
            IConnectivityManager connectivityManager,
            INativeActivityIndicator nativeActivityIndicator, IAppLaunchManager appLaunchManager)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _basicHearingSystemConverter = basicHearingSystemConverter;
            _foundationConfigurationManager = foundationConfigurationManager;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _soundPlayManager = soundPlayManager;
            _uiThreadProvider = uiThreadProvider;
            _appStatus = appStatus;
            _deviceStreamManager = deviceStreamManager;
            _configurationService = configurationService;
            _rgNotificationHelper = rgNotificationHelper;
            _pairingIdService = pairingIdService;
            _nativeActivityIndicator = nativeActivityIndicator;
            _appLaunchManager = appLaunchManager;
            _featureToggleService = featureToggleService;
            _connectivityManager = connectivityManager;
            InitializeCommands();
            // This runs after the commands are created. On platforms other than iOS it does
            // nothing, so MediaButtonSelectedCommand and RingerButtonSelectedCommand stay null and
            // both boxes stay unchecked.
            InitializeRingerMediaSwitchView();
        }

        public bool IsConnectNowButtonEnabled
        {
            get => _isConnectNowButtonEnabled;
            set => SetValue(ref _isConnectNowButtonEnabled, value);
        }

        public bool IsMediaBoxChecked
        {
            get => _isMediaBoxChecked;
            set
            {
                // The inequality check ends the mutual updates between the two setters. For
                // example, setting Media from false to true with Ringer true sets Ringer to false,
                // which sets Media to true again, finds no change and stops.
                if (value != _isMediaBoxChecked)
                {
                    SetValue(ref _isMediaBoxChecked, value);
                    IsRingerBoxChecked = !value;
                }
            }
        }

        public bool IsRingerBoxChecked
        {
            get => _isRingerBoxChecked;
            set
            {
                if (value != _isRingerBoxChecked)
                {
                    SetValue(ref _isRingerBoxChecked, value);
                    IsMediaBoxChecked = !value;
                }
            }
        }

        public ICommand ConnectNowCommand { get; private set; }
        public ICommand MediaVolumeSelectionHelpButtonCommand { get; private set; }

        public byte PairingAddress { get; private set; }

        public ICommand MediaButtonSelectedCommand { get; private set; }

        public ICommand RingerButtonSelectedCommand { get; private set; }

        public string HeaderText => UpdateLocalizedText(AppResources.AcousticConnectionInstruction_Header);

        private void InitializeCommands()
        {
            // Enabled at construction so the first press goes through.
            IsConnectNowButtonEnabled = true;

            ConnectNowCommand = _commandFactoryService.Create(OnConnectNowClicked);
            MediaVolumeSelectionHelpButtonCommand =
                _commandFactoryService.CreateAsync(OnMediaVolumeSelectionHelpButtonCommand);
        }

        private void InitializeRingerMediaSwitchView()
        {
            if (_foundationConfigurationManager.AppPlatform == EnumTypes.MobilePlatform.iOS)
            {
                InitializeRingerMediaSwitchRadioButtons();
                InitializeRingerMediaSwitchViewCommands();
            }
        }

        private void InitializeRingerMediaSwitchViewCommands()
        {
            MediaButtonSelectedCommand = _commandFactoryService.Create((object viewClicked) =>
            {
                OnMediaButtonClicked((RadioButtonView)viewClicked);
            });
            RingerButtonSelectedCommand = _commandFactoryService.Create((object viewClicked) =>
            {
                OnRingerButtonClicked((RadioButtonView)viewClicked);
            });
        }

        private void InitializeRingerMediaSwitchRadioButtons()
        {
            StreamType stream;
            // On a failed parse, stream holds default(StreamType). Only a value equal to Ring
            // checks the Ringer box, and any other value checks Media.
            Enum.TryParse(_deviceStreamManager.GetCurrentDeviceStream(), out stream);
            if (stream == StreamType.Ring)
            {
                // Checking one box clears the other through the paired setters.
                IsRingerBoxChecked = true;
            }
            else
            {
                IsMediaBoxChecked = true;
            }
        }

        private void OnMediaButtonClicked(RadioButtonView radioButtonView)
        {
            // The checked state of the clicked view picks the stream: a checked Media selects
            // media, and an unchecked one selects ringer. The task is started without being
            // awaited, so the click handler returns at once.
            if (radioButtonView.IsRadioButtonChecked)
            {
                SetStreamToMedia().FireAndForgetSafeAsync();
            }
            else
            {
                SetStreamToRinger().FireAndForgetSafeAsync();
            }
        }

        private async Task SetStreamToRinger()
        {   
            // The device stream is switched first and the choice is then saved under AudioStream.
            // ConfigureAwait(false) lets the continuation run off the UI thread, which is fine
            // because nothing after it touches the UI.
            _deviceStreamManager.SetDeviceStreamToRinger();
            await _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, StreamType.Ring)
                .ConfigureAwait(false);
        }

        private async Task SetStreamToMedia()
        {
            _deviceStreamManager.SetDeviceStreamToMedia();
            await _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, StreamType.Music)
                .ConfigureAwait(false);
        }

        private void OnRingerButtonClicked(RadioButtonView radioButtonView)
        {
            // This mirrors OnMediaButtonClicked: a checked Ringer selects the ringer stream and an
            // unchecked one selects media, and the returned tasks are not awaited.
            if (radioButtonView.IsRadioButtonChecked)
            {
                SetStreamToRinger();
            }
            else
            {
                SetStreamToMedia();
            }
        }

        private void OnConnectNowClicked()
        {
            // AppMode, and PairedHiSide outside TeleCareAcoustic, are written before the enabled
            // check, so they change even on a press that goes no further.
            _foundationConfigurationManager.AppMode = AppMode.ArcMode;

            if (_appStatus.currentSetupType != Component.Contracts.Models.PairingType.TeleCareAcoustic)
            {
                _foundationConfigurationManager.PairedHiSide = EarSide.Both;
            }

            if (!IsConnectNowButtonEnabled)
            {
                // This drops presses that arrive while a request is still being handled.
                return;
            }

            // With the VibeLogin toggle on, pairing needs internet. The return comes before the
            // button is disabled, so the user can press again after connecting.
            if(_featureToggleService.GetToggleFeatures().VibeLogin && !_connectivityManager.IsInternetConnected())
            {
                ShowNoInternetPopup();
                return;
            }

            // The button is disabled before sending so a second press returns early, and
            // SendPairingRequest enables it again if playback fails.
            IsConnectNowButtonEnabled = false;            
            SendPairingRequest();
        }

        private async Task OnMediaVolumeSelectionHelpButtonCommand()
        {
            await _rgNotificationHelper.ShowConfirmDialog(GetHelpMessage(), UpdateLocalizedText(AppResources.AcousticConnectionInstruction_Help_Title), HelpNormalIconName);
        }

        private string GetHelpMessage()
        {
            // Text1 and Text2 sit on consecutive lines, and Text3 follows a blank line.
            return UpdateLocalizedText(AppResources.AcousticConnectionInstruction_Help_Text1) + "\n" +
                   UpdateLocalizedText(AppResources.AcousticConnectionInstruction_Help_Text2) + "\n\n" +
                   UpdateLocalizedText(AppResources.AcousticConnectionInstruction_Help_Text3);
        }

        private void SendPairingRequest()
        {
            // A fresh address is taken for each request and kept in PairingAddress for both the
            // command and the navigation arguments.
            PairingAddress = _pairingIdService.GetPairingAddress();
            var systemBasic = _selectedHearingSystemProvider.SystemBasic;

            // When no hearing system is selected yet, a minimal one is built with only a left aid
            // that carries the app brand and this pairing address. It is registered as the
            // selected system so later steps find it.
            if(null == systemBasic)
            {
                var configuration = new Configuration()
                {
                    Brand = _basicHearingSystemConverter.ConvertToBrand((int)_foundationConfigurationManager.AppBrand)
                };
                systemBasic = new BasicHearingSystem()
                {
                    Left = new BasicHearingAid(configuration, Side.Left, PairingAddress, new Guid())
                };
                _selectedHearingSystemProvider.SetBasicHearingSystem(systemBasic);
            }            
          
            // The builder ties the pairing address to the hearing system, and the command is sent
            // right after it is built.
            var acousticHiCommand = new AcousticPairingHiCommandBuilder()
                                    .WithAcousticPairingAdress(PairingAddress)
                                    .ForHearingSystem(systemBasic)
                                    .Build();

            SendCommands(acousticHiCommand);

            // The app moves on to confirmation only when the phone could play the tone. Otherwise
            // the button is re-enabled so the user can send the request again.
            if (_soundPlayManager.GetPlayStatus() == SoundPlayStatus.Success)
            {
                NavigateToConfirmationPage(PairingAddress);
            }
            else
            {
                IsConnectNowButtonEnabled = true;
            }

            // The address is logged for test automation whatever the playback outcome.
            Log.TestAutomation($" ARC Address : Side : Both : {PairingAddress}");
        }

        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            // Each navigation to this screen enables Connect Now again, so a new request can be
            // sent after coming back.
            IsConnectNowButtonEnabled = true;
        }

        private void NavigateToConfirmationPage(byte data)
        {
            var acousticConnectionConfirmationViewModel =
                BasicLocator.CurrentBasic.CreateInstance<AcousticConnectionConfirmationViewModel>();
            // The same address fills both the left and right slots, and the confirmation screen
            // saves them as the two acoustic addresses.
            var acousticPairingNavigationArgs = new AcousticPairingNavigationArgs(data, data);
            // ExecuteOnUiThread runs the navigation on the UI thread whichever thread reaches this
            // point.
            _uiThreadProvider.ExecuteOnUiThread(() =>
                _navigationServiceManager.NavigateTo(acousticConnectionConfirmationViewModel, acousticPairingNavigationArgs)
            );
        }

        private void ShowNoInternetPopup()
        {
            // The call is posted to the UI thread. Message2 is passed as the message and Message1
            // in the title position, the same order the help dialog uses, with no icon.
            _uiThreadProvider.ExecuteOnUiThread(() => _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.VibeIntroductionPage_NoInternet_Message2),
                UpdateLocalizedText(AppResources.VibeIntroductionPage_NoInternet_Message1)));
        }
    }
}
