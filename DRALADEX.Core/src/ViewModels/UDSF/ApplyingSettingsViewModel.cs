/*
 * Shows the result of applying a four-band equalizer to the hearing aids. On construction it sends
 * a default volume and then the service's current equalizer to both ears, and shows a spinner for
 * about 5.5 seconds before switching to a confirmation question. The Yes command saves the
 * equalizer through the service and the No command sends it again. The left button goes back
 * modally and hands back the URL that arrived as a navigation payload. NavigatedTo can only run
 * after the constructor, so the device commands have already started when a payload replaces the
 * URL or the Yes command.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Acoustic.Core.BusinessLayer.DeviceAccess;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Services.UDSF;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.UDSF
{
    using Foundation.Core.Ui.Navigation.Builder;

    public class ApplyingSettingsViewModel : PropertyChangedHandlerBase, INavigateable
    {
        
        private readonly IAcousticDeviceAccess _acousticDeviceAccess;
        private readonly ICommandFactoryService _commandFactory;
        
        /// <summary>
        /// Start URL received as a string payload in NavigatedTo and returned by the left button;
        /// null until such a payload arrives.
        /// </summary>
        private string _finalUrl;
        private readonly IFourBandEqualizerService _fourBandEqualizerService;
        private bool _isPlayingCommand;

        private ICommand _leftButtonCommand;
        private string _leftButtonText;

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private ICommand _yesCommand;

        public ApplyingSettingsViewModel(
            IAcousticDeviceAccess acousticDeviceAccess,
            IFourBandEqualizerService fourBandEqualizerService,
            INavigationService<PropertyChangedHandlerBase> navigationService,
            ICommandFactoryService commandFactory)
        {
            _acousticDeviceAccess = acousticDeviceAccess;
            _fourBandEqualizerService = fourBandEqualizerService;
            _navigationService = navigationService;
            _commandFactory = commandFactory;

            InitStrings();
            InitCommands();

            // Set before HiNotificationHandler starts so that it takes the delayed branch; the
            // spinner shows and the confirmation is hidden from the start.
            IsPlayingCommand = true;
            // Neither this call nor the next is awaited: each runs until its first Task.Delay and
            // returns, so the constructor finishes while both timers are pending.
            HiNotificationHandler();
            SendCurrentFourBandEqualizer();
        }

        public bool IsPlayingCommand
        {
            get
            {
                return _isPlayingCommand;
            }
            set
            {
                SetValue(ref _isPlayingCommand, value);
                // The two visibility properties are computed from this flag and have no setters,
                // so their change notifications must be raised here for bindings to refresh.
                NotifyPropertyChange(nameof(IsSpinnerVisible));
                NotifyPropertyChange(nameof(IsConfirmationVisible));
            }
        }
        public bool IsSpinnerVisible => IsPlayingCommand;
        public bool IsConfirmationVisible => !IsPlayingCommand;

        public string Title { get; set; }
        public string HeadLineText { get; set; }
        public string TextPartOne { get; set; }
        public string HeaderImageSource { get; set; }
        public string ConfirmationText { get; set; }

        public ICommand NoCommand { get; set; }
        public ICommand YesCommand
        {
            get
            {
                return _yesCommand;
            }
            set
            {
                SetValue(ref _yesCommand, value);
            }
        }

        public ICommand LeftButtonCommand
        {
            get
            {
                return _leftButtonCommand;
            }
            set
            {
                SetValue(ref _leftButtonCommand, value);
            }
        }

        public string LeftButtonText
        {
            get
            {
                return _leftButtonText;
            }
            set
            {
                SetValue(ref _leftButtonText, value);
            }
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            if (arg?.Payload == null)
            {
                return;
            }

            var arguments = arg.Payload;
            // A payload is either a string or a command, so at most one of these branches runs;
            // any other payload type is ignored.
            if (arguments is string)
            {
                var url = arg.Payload.ToString();
                _finalUrl = url;
            }

            if (arguments is ICommand)
            {
                var command = arguments as ICommand;
                YesCommand = command;
            }
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
            //NOP
        }

        private void InitCommands()
        {
            InitNoCommand();
            InitYesCommand();
            InitLeftButtonCommand();
        }

        private void InitYesCommand()
        {
            // Runs unless NavigatedTo has replaced YesCommand with a command passed as payload.
            YesCommand = _commandFactory.Create(() =>
            {
                SaveFourBandEqualizer();
                NavigateToSelfFineTuningPage();
            });
        }
        
        private void InitLeftButtonCommand()
        {
            LeftButtonCommand = _commandFactory.Create(() =>
            {
                var navigationArgs =
                    new BaseNavigationArgsBuilder().WithPayload(_finalUrl).BuildBase();
                _navigationService.BackModal(navigationArgs);
            });
        }

        private void InitNoCommand()
        {
            // Replays the volume reset and the equalizer after a No answer; IsPlayingCommand is
            // not set again, so the confirmation stays visible.
            NoCommand = _commandFactory.Create(() =>
            {
                SendCurrentFourBandEqualizer();
            });
        }

        private void NavigateToSelfFineTuningPage()
        {
        }

        private void SaveFourBandEqualizer()
        {
            _fourBandEqualizerService.Save();
        }

        /// <summary>
        /// Sends the default volume first, waits 750 ms, then sends the equalizer to both ears. The
        /// equalizer is read from the service after the delay, so a change made during those 750 ms
        /// is what gets sent.
        /// </summary>
        private async void SendCurrentFourBandEqualizer()
        {
            SendVolumeToDefaultCommand();
            await Task.Delay(750);
             _acousticDeviceAccess.SendFourBandEqualizerCommand(_fourBandEqualizerService.FourBandEqualizer, EnumEarSide.Both);
        }
        
        private void SendVolumeToDefaultCommand()
        {
            // Level 7 to both ears; SelfFineTuningViewModel's volume slider also starts at 7.
            _acousticDeviceAccess.SendVolumeCommand(7, EnumEarSide.Both);
        }

        private void InitStrings()
        {
            Title = "Improve Experience";
            HeadLineText = "Applying Setting";
            TextPartOne = "A confirmation sound played from your hearing aids will indicate a successful application.";
            HeaderImageSource = "prefitting_hi_header.jpeg";
            ConfirmationText = "Did you hear the confirmation sound?";
        }

        /// <summary>
        /// Keeps the spinner for 5.5 seconds, then sets IsPlayingCommand to false to show the
        /// confirmation. If the flag is already false, it is set at once.
        /// </summary>
        private async void HiNotificationHandler()
        {
            if (IsPlayingCommand)
            {
                await Task.Delay(5500);
            }

            IsPlayingCommand = false;
        }
    }
}
