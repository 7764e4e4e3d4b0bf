/*
 * Drives the acoustic pairing instruction screen. Connect Now switches the app to acoustic mode,
 * creates a hearing system through the factory and navigates to the acoustic connection
 * confirmation page with that system as payload. When the pairing type is QR code and
 * OnNavigatedTo received a side-to-Guid map, the system is created from that map instead. Its
 * brand is then checked and a configuration file is built before the same navigation, or the QR
 * scan failure page opens. On iOS the screen also offers a media or ringer stream choice; the two
 * boxes are kept opposite, and each choice is written to the device and to configuration and
 * announced to screen readers.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.Migration;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.RadioButton;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Audio.Abstractions;
using WSA.Foundation.Audio.Abstractions.Exception;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using Brand = WSA.Foundation.Shared.Abstractions.Models.Brand;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    using EarSide = DRALADEX.Core.EnumTypes.EarSide;

    using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
    using PairingType = Component.Contracts.Models.PairingType;

    public class AcousticConnectionInstructionViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the last hearing system created by PairAcousticallyAsync;
        /// ProcessQRCodeResultsAsync navigates with this field, which there holds the same object
        /// as its parameter.
        /// </summary>
        private IHearingSystem _arcHearingSystem;
        private readonly IBrandConverter _brandConverter;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly Component.Contracts.INavigationService _navigationService;
        private readonly AppStatus _appStatus;
        private readonly IDeviceStreamManager _deviceStreamManager;
        private readonly Component.Contracts.IConfigurationService _configurationService;
        private readonly INotificationHelper _notificationHelper;
        private readonly Component.Contracts.ILocalizationService _localizationService;
        private readonly IHearingSystemFactory _arcHearingSystemFactory;
        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;
        private readonly IConfigurationFileUpdater _configurationFileUpdater;
        private readonly IHiBrandFacade _hiBrandFacade;
        private bool _isConnectNowButtonEnabled;
        private bool _isMediaBoxChecked;
        private bool _isRingerBoxChecked;
        /// <summary>
        /// Side-to-Guid map set by OnNavigatedTo; PairAcousticallyAsync creates the hearing system
        /// from it only when it is non-null and the pairing type is QR code.
        /// </summary>
        IDictionary<Side, Guid> _guid;
        private const string HelpNormalIconName = "help_normal";

        public AcousticConnectionInstructionViewModel(
            IFoundationConfigurationManager foundationConfigurationManager,
            Component.Contracts.INavigationService navigationService,
            IBrandConverter brandConverter,
            AppStatus appStatus,
            IDeviceStreamManager deviceStreamManager,
            Component.Contracts.IConfigurationService configurationService,
            INotificationHelper notificationHelper,
            Component.Contracts.ILocalizationService localizationService,
            IHearingSystemFactory arcHearingSystemFactory,
            IAcousticCommandIssueCallback acousticCommandIssueCallback,
            IConfigurationFileUpdater configurationFileUpdater,
            IHiBrandFacade hiBrandFacade)
        {
            _brandConverter = brandConverter;
            _foundationConfigurationManager = foundationConfigurationManager;
            _navigationService = navigationService;
            _appStatus = appStatus;
            _deviceStreamManager = deviceStreamManager;
            _configurationService = configurationService;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
            _arcHearingSystemFactory = arcHearingSystemFactory;
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            _configurationFileUpdater = configurationFileUpdater;
            _hiBrandFacade = hiBrandFacade;

            InitializeCommands();
            InitializeRingerMediaSwitchView();
        }

        /// <summary>
        /// Stops a second pairing from starting: OnConnectNowClicked returns at once while this is
        /// false, clears it before pairing, and the finally block in PairAcousticallyAsync sets it
        /// true again.
        /// </summary>
        public bool IsConnectNowButtonEnabled
        {
            get => _isConnectNowButtonEnabled;
            set => SetProperty(ref _isConnectNowButtonEnabled, value);
        }

        /// <summary>
        /// Setting either box to a new value sets the other to its negation, and the equality check
        /// ends the exchange. Example: IsMediaBoxChecked = true sets IsRingerBoxChecked = false,
        /// whose setter then tries IsMediaBoxChecked = true, finds it unchanged and stops.
        /// </summary>
        public bool IsMediaBoxChecked
        {
            get => _isMediaBoxChecked;
            set
            {
                if (value != _isMediaBoxChecked)
                {
                    SetProperty(ref _isMediaBoxChecked, value);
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
                    SetProperty(ref _isRingerBoxChecked, value);
                    IsMediaBoxChecked = !value;
                }
            }
        }

        public Component.Contracts.Commands.IAsyncCommand ConnectNowCommand { get; private set; }


        public Component.Contracts.Commands.IAsyncCommand MediaVolumeSelectionHelpButtonCommand { get; private set; }

        public Component.Contracts.Commands.IAsyncCommand MediaButtonSelectedCommand { get; private set; }

        public Component.Contracts.Commands.IAsyncCommand RingerButtonSelectedCommand { get; private set; }

        public string HeaderText
        {
            get
            {
                return _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionHeader);
            }
        }

        public bool IsBusy { get; private set; }

        private void InitializeCommands()
        {
            // The button starts enabled, and these two commands are created on every platform.
            IsConnectNowButtonEnabled = true;

            ConnectNowCommand = new Component.Command.AsyncCommand(
                _ => OnConnectNowClicked());

            MediaVolumeSelectionHelpButtonCommand = new Component.Command.AsyncCommand(
                _ => OnMediaVolumeSelectionHelpButtonCommand());
        }

        private void InitializeRingerMediaSwitchView()
        {
            // The stream selection commands and radio state exist only on iOS; on
            // others MediaButtonSelectedCommand and RingerButtonSelectedCommand stay null.
            if (_foundationConfigurationManager.AppPlatform == EnumTypes.MobilePlatform.iOS)
            {
                InitializeRingerMediaSwitchRadioButtons();
                InitializeRingerMediaSwitchViewCommands();
            }
        }

        private void InitializeRingerMediaSwitchViewCommands()
        {
            // The command parameter is passed to RadioButtonStateCheckedService.IsButtonChecked,
            // and its bool result becomes the handler's isButtonChecked argument.
            MediaButtonSelectedCommand = new Component.Command.AsyncCommand(viewClicked => OnMediaButtonClicked(RadioButtonStateCheckedService.IsButtonChecked(viewClicked)));
            RingerButtonSelectedCommand = new Component.Command.AsyncCommand(viewClicked => OnRingerButtonClicked(RadioButtonStateCheckedService.IsButtonChecked(viewClicked)));
        }

        private void InitializeRingerMediaSwitchRadioButtons()
        {
            // If parsing fails, currentDeviceStream holds the enum's default value. Any value
            // other than Ring checks the media box, so exactly one box starts checked.
            Enum.TryParse(_deviceStreamManager.GetCurrentDeviceStream(), out StreamType currentDeviceStream);

            if (currentDeviceStream == StreamType.Ring)
            {
                IsRingerBoxChecked = true;
                return;
            }

            IsMediaBoxChecked = true;
        }

        private async Task OnMediaButtonClicked(bool isButtonChecked)
        {
            // A checked media button selects media, and an unchecked one falls back to ringer, so
            // the stream is always set to one of the two.
            if (isButtonChecked)
            {
                await SetStreamToMedia();
                return;
            }

            await SetStreamToRinger();
        }

        private async Task SetStreamToRinger()
        {
            // The device stream is switched first, then the choice is stored under
            // ConfigurationKeys.AudioStream, then it is announced. Because of
            // ConfigureAwait(false), the announcement may run on a thread other than the caller's.
            _deviceStreamManager.SetDeviceStreamToRinger();
            await _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, StreamType.Ring).ConfigureAwait(false);

            AnnounceStreamSelection(StreamType.Ring);
        }

        private async Task SetStreamToMedia()
        {
            _deviceStreamManager.SetDeviceStreamToMedia();
            await _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, StreamType.Music).ConfigureAwait(false);

            AnnounceStreamSelection(StreamType.Music);
        }

        private void AnnounceStreamSelection(StreamType streamType)
        {
            // Maps the stream to its localized option name; any other value gives an empty string,
            // so only the selected text is spoken.
            var selectedValue = streamType switch
            {
                StreamType.Music => _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionPairingFailedOptionMedia),
                StreamType.Ring => _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionPairingFailedOptionRing),
                _ => string.Empty,
            };

            // Example: choosing Ring announces the ring option text, then a space, then the
            // Accessibility_Selected text.
            Microsoft.Maui.Accessibility.SemanticScreenReader.Announce(selectedValue + " " + _localizationService.GetLocalizedString("Accessibility_Selected"));
        }

        private async Task OnRingerButtonClicked(bool isButtonChecked)
        {
            // Mirrors OnMediaButtonClicked: a checked ringer button selects ringer, and an
            // unchecked one selects media.
            if (isButtonChecked)
            {
                await SetStreamToRinger();
                return;
            }

            await SetStreamToMedia();
        }

        private async Task OnConnectNowClicked()
        {
            // A pairing already under way has cleared the flag, so a repeated tap returns here
            // without changing the mode or side.
            if (!IsConnectNowButtonEnabled)
            {
                return;
            }

            // The app now controls the aids acoustically (the home screen keeps the slider levels in this mode).
            _foundationConfigurationManager.AppMode = AppMode.ArcMode;

            // Any setup other than telecare acoustic pairs both ears (acoustic pairing asks for both
            // sides); telecare acoustic keeps the side its hearing product data gave.
            if (_appStatus.currentSetupType != Component.Contracts.Models.PairingType.TeleCareAcoustic)
            {
                _foundationConfigurationManager.PairedHiSide = EarSide.Both;
            }

            // Cleared before the await, so taps made while pairing runs are ignored until the
            // finally block in PairAcousticallyAsync re-enables the button.
            IsConnectNowButtonEnabled = false;

            await SendPairingRequest();
        }

        private async Task OnMediaVolumeSelectionHelpButtonCommand()
        {
            // Builds the help dialog from the localized title, the joined help text and the
            // help_normal icon, then awaits its confirmation.
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedTitle(LocalizationKeys.AcousticConnectionInstructionHelpTitle)
                .WithMessage(GetHelpMessage())
                .WithIconName(HelpNormalIconName)
                .Build();

            await _notificationHelper.ShowConfirmDialog(dialog);
        }

        private string GetHelpMessage()
        {
            // Joins the three help texts with one newline after the first and a blank line between
            // the second and third.
            return _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionHelpText1) + "\n"
                + _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionHelpText2) + "\n\n"
                + _localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionHelpText3);
        }

        private async Task SendPairingRequest()
        {
            // The app brand is converted through its int value into the foundation Brand. Both
            // sides are always requested, and CancellationToken.None means the request cannot be
            // cancelled from here.
            var brand = _brandConverter.ConvertToBrand((int)_foundationConfigurationManager.AppBrand);
            var sides = new HashSet<Side>() {
                Side.Left,
                Side.Right
            };

            await PairAcousticallyAsync(brand, sides, CancellationToken.None);
        }

        private async Task PairAcousticallyAsync(Brand brand, HashSet<Side> sides, CancellationToken cancellationToken)
        {
            try
            {
                // For QR-code pairing, the map from OnNavigatedTo is used. If that map is null,
                // the code falls through to pairing by sides and brand, as any other setup does.
                if (_foundationConfigurationManager.PairingType == Component.Contracts.Models.PairingType.QrCode)
                {
                    if (_guid is not null)
                    {
                        _arcHearingSystem = await _arcHearingSystemFactory.CreateAsync(_guid, cancellationToken);

                        await ProcessQRCodeResultsAsync(_arcHearingSystem);

                        return;
                    }
                }

                _arcHearingSystem = await _arcHearingSystemFactory.CreateAsync(sides, brand, cancellationToken);


                await NavigateToAcousticConnectionConfirmationPage(_arcHearingSystem);
            }
            catch (ToneStatusException toneException)
            {
                // A tone status failure is shown through the callback and not rethrown, so the
                // user stays on this screen and can try again.
                await _acousticCommandIssueCallback.DisplayToneStatusErrorAsync(toneException);
                return;
            }
            catch (Exception exception)
            {
                // Any other exception is logged and rethrown to the command's caller, and the
                // finally block still runs as it leaves.
                Log.Exception(exception);
                throw;
            }
            finally
            {
                // Runs after success, after the tone-error path and after rethrown errors, so
                // Connect Now becomes usable again in every case.
                IsConnectNowButtonEnabled = true;
            }
        }

        private async Task NavigateToAcousticConnectionConfirmationPage(IHearingSystem arcHearingSystem)
        {
            // The created hearing system travels as the navigation payload to the confirmation
            // page.
            var parameters = new Component.Core.Navigation.NavigationParameters().WithPayload(arcHearingSystem);

            await _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionConfirmationPage, parameters);
        }

        public override Task OnNavigatedTo(Component.Contracts.Models.INavigationParameters parameters)
        {
            // Only a payload of type IDictionary<Side, Guid> is kept; null parameters or another
            // payload leave _guid as it was.
            if (parameters is not null && parameters.TryGetPayload(out IDictionary<Side, Guid> hearingAidsDeviceInfo))
            {
                _guid = hearingAidsDeviceInfo;
            }

            return Task.CompletedTask;
        }

        private async Task ProcessQRCodeResultsAsync(IHearingSystem arcHearingSystem)
        {
            // A null system and a brand that _hiBrandFacade does not support take the same path:
            // go back one page, then open the QR scan failure page.
            if (arcHearingSystem is not null)
            {
                RtConfigFile configFile = new();
                // The brand is read from the system's master side.
                var brand = await arcHearingSystem.DeviceInformation().GetBrandAsync(arcHearingSystem.MasterSide, CancellationToken.None);

                if (_hiBrandFacade.IsBrandSupported(brand))
                {
                    // The updater fills configFile for QR pairing; default slider values are then
                    // applied to its program list before the file and the QR-code setup type are
                    // stored in _appStatus.
                    await _configurationFileUpdater.SetConfigurationFileForQRCodePairing(_foundationConfigurationManager, configFile, arcHearingSystem, CancellationToken.None);

                    configFile.ProgramList.SetDefaultSliderValues();

                    _appStatus.configFileFromQrCode = configFile;
                    _appStatus.currentSetupType = Component.Contracts.Models.PairingType.QrCode;

                    await NavigateToAcousticConnectionConfirmationPage(_arcHearingSystem);
                }
                else
                {
                    await _navigationService.GoBackAsync();
                    await NavigateToQrScanFailurePage();
                }
            }
            else
            {
                await _navigationService.GoBackAsync();
                await NavigateToQrScanFailurePage();
            }
        }

        private Task NavigateToQrScanFailurePage()
        {
            // Clears any stored QR configuration, so a failed scan leaves none in _appStatus.
            _appStatus.configFileFromQrCode = null;

            return _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanFailurePage);
        }
    }
}
