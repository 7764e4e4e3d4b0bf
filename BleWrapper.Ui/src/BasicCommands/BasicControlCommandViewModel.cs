/*
 * View model for the basic per-ear controls of a hearing system: volume, tinnitus volume, sound
 * balance and CROS volume sliders for each side, plus a program-change button. While a slider
 * moves, only its backing field is updated through SetValue. When the matching "Finished" command
 * runs, it reads the current slider byte, converts it with the relevant FromSlider method and
 * writes it to the selected hearing system for that side. The hearing system is looked up from the
 * wrapper on every use, so each command acts on whichever system is selected when it runs. The
 * constructor sets slider defaults before it creates the commands.
 */
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;

namespace BleWrapper.Ui.BasicCommands
{
    public class BasicControlCommandViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Every slider starts at this position, set in InitDefaultSliderValues before any command
        /// exists.
        /// </summary>
        private const byte MidSliderValue = 8;

        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IBleWrapper _bleWrapper;
        
        private byte _leftVolumeSliderValue;
        private byte _rightVolumeSliderValue;
        private byte _leftTinnitusVolumeSliderValue;
        private byte _rightTinnitusVolumeSliderValue;
        private byte _leftSoundBalanceSliderValue;
        private byte _rightSoundBalanceSliderValue;
        private byte _leftCrosVolumeSliderValue;
        private byte _rightCrosVolumeSliderValue;


        /// <summary>
        /// Not cached: each access reads the wrapper again, so a later selection change affects
        /// later commands.
        /// </summary>
        private IBleHearingSystem SelectedHearingSystem => _bleWrapper.SelectedHearingSystem;
        /// <summary>
        /// The setter only stores the value; nothing is sent to the device until
        /// VolumeLeftSliderFinished executes.
        /// </summary>
        public byte LeftVolumeSliderValue
        {
            get => _leftVolumeSliderValue;
            set => SetValue(ref _leftVolumeSliderValue, value);
        }

        public byte RightVolumeSliderValue
        {
            get => _rightVolumeSliderValue;
            set => SetValue(ref _rightVolumeSliderValue, value);
        }

        public byte LeftTinnitusVolumeSliderValue
        {
            get => _leftTinnitusVolumeSliderValue;
            set => SetValue(ref _leftTinnitusVolumeSliderValue, value) ;
        }

        public byte RightTinnitusVolumeSliderValue
        {
            get => _rightTinnitusVolumeSliderValue;
            set => SetValue(ref _rightTinnitusVolumeSliderValue, value);
        }
        public byte LeftSoundBalanceSliderValue
        {
            get => _leftSoundBalanceSliderValue;
            set => SetValue(ref _leftSoundBalanceSliderValue, value);
        }

        public byte RightSoundBalanceSliderValue
        {
            get => _rightSoundBalanceSliderValue;
            set => SetValue(ref _rightSoundBalanceSliderValue, value);
        }

        public byte LeftCrosVolumeSliderValue
        {
            get => _leftCrosVolumeSliderValue;
            set => SetValue(ref _leftCrosVolumeSliderValue, value);
        }

        public byte RightCrosVolumeSliderValue
        {
            get => _rightCrosVolumeSliderValue;
            set => SetValue(ref _rightCrosVolumeSliderValue, value);
        }

        /// <summary>
        /// These commands take no slider value as input; each handler reads the matching slider
        /// property at the moment the command executes.
        /// </summary>
        public IAsyncCommand VolumeLeftSliderFinished { get; set; }
        public IAsyncCommand VolumeRightSliderFinished { get; set; }
        public IAsyncCommand TinnitusVolumeLeftSliderFinished { get; set; }
        public IAsyncCommand TinnitusVolumeRightSliderFinished { get; set; }
        /// <summary>
        /// This is the only command whose handler takes a parameter, the program index supplied by
        /// the view.
        /// </summary>
        public IAsyncCommand ProgramChangeButtonPressed { get; set; }
        public IAsyncCommand SoundBalanceLeftSliderFinished { get; set; }
        public IAsyncCommand SoundBalanceRightSliderFinished { get; set; }
        public IAsyncCommand CrosVolumeLeftSliderFinished { get; set; }
        public IAsyncCommand CrosVolumeRightSliderFinished { get; set; }

        public BasicControlCommandViewModel(ICommandFactoryService commandFactoryService, IBleWrapper bleWrapper)
        {
            _commandFactoryService = commandFactoryService;
            _bleWrapper = bleWrapper;
            
            // Defaults are assigned through the property setters, which only store values, so no
            // device writes happen during construction.
            InitDefaultSliderValues();
            InitCommands();
        }

        private void InitCommands()
        {
            VolumeLeftSliderFinished = _commandFactoryService.CreateAsync(OnVolumeLeftSliderFinished);
            VolumeRightSliderFinished = _commandFactoryService.CreateAsync(OnVolumeRightSliderFinished);

            TinnitusVolumeLeftSliderFinished = _commandFactoryService.CreateAsync(OnTinnitusLeftSliderFinished);
            TinnitusVolumeRightSliderFinished = _commandFactoryService.CreateAsync(OnTinnitusRightSliderFinished);

            ProgramChangeButtonPressed = _commandFactoryService.CreateAsync(OnProgramChange);

            SoundBalanceLeftSliderFinished = _commandFactoryService.CreateAsync(OnSoundBalanceLeftSliderFinished);
            SoundBalanceRightSliderFinished = _commandFactoryService.CreateAsync(OnSoundBalanceRightSliderFinished);

            CrosVolumeLeftSliderFinished = _commandFactoryService.CreateAsync(OnCrosVolumeLeftSliderFinished);
            CrosVolumeRightSliderFinished = _commandFactoryService.CreateAsync(OnCrosVolumeRightSliderFinished);
        }

        private Task OnCrosVolumeLeftSliderFinished() => SendCrosVolume(LeftCrosVolumeSliderValue, Side.Left);

        private Task OnCrosVolumeRightSliderFinished() => SendCrosVolume(RightCrosVolumeSliderValue, Side.Right);

        private Task OnSoundBalanceLeftSliderFinished() => SendSoundBalance(LeftSoundBalanceSliderValue, Side.Left);

        private Task OnSoundBalanceRightSliderFinished() => SendSoundBalance(RightSoundBalanceSliderValue, Side.Right);

        /// <summary>
        /// The argument's string form is parsed as an integer and cast to ProgramId, so "2" selects
        /// program 2. If the text is non-numeric, the handler returns an already completed task and
        /// writes nothing.
        /// </summary>
        private Task OnProgramChange(object arg)
        {
            if (!int.TryParse(arg.ToString(), out int index))
            {
                return Task.FromResult(false);
            }

            // Both side writes are started before anything is awaited, so they run concurrently.
            // If no system is selected or neither side is present, the list stays empty and
            // Task.WhenAll completes at once.
            var tasks = new System.Collections.Generic.List<Task>();
            if (SelectedHearingSystem?.HasLeft() == true)
            {
                tasks.Add(SelectedHearingSystem?.ProgramManager.WriteProgramAsync((ProgramId)index, default, ReceiverSide.Left));
            }

            if (SelectedHearingSystem?.HasRight() == true)
            {
                tasks.Add(SelectedHearingSystem?.ProgramManager.WriteProgramAsync((ProgramId)index, default, ReceiverSide.Right));
            }

            return Task.WhenAll(tasks);
        }

        private Task OnTinnitusLeftSliderFinished() => SendTinnitusVolume(LeftTinnitusVolumeSliderValue, Side.Left);

        private Task OnTinnitusRightSliderFinished() => SendTinnitusVolume(RightTinnitusVolumeSliderValue, Side.Right);

        private Task OnVolumeLeftSliderFinished() => SendVolume(LeftVolumeSliderValue, Side.Left);

        private Task OnVolumeRightSliderFinished() => SendVolume(RightVolumeSliderValue, Side.Right);

        /// <summary>
        /// Any Side value other than Left or Right falls through to ReceiverSide.Both.
        /// </summary>
        private ReceiverSide ToReceiverSide(Side side)
        {
            ReceiverSide receiverSide = ReceiverSide.Both;
            switch (side)
            {
                case Side.Left:
                    receiverSide = ReceiverSide.Left;
                    break;
                case Side.Right:
                    receiverSide = ReceiverSide.Right;
                    break;
            }
            return receiverSide;
        }

        /// <summary>
        /// Volume conversion depends on the ear's platform and firmware version, so both are
        /// fetched for that side first, one after the other, before the write. ConfigureAwait(true)
        /// resumes each continuation on the captured context.
        /// </summary>
        private async Task SendVolume(byte sliderValue, Side side)
        {
            var platform = await SelectedHearingSystem.PlatformManager.GetPlatformAsync(side).ConfigureAwait(true);
            var firmwareVersion = await SelectedHearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side).ConfigureAwait(true);  

            // The conversion uses the slider byte together with the platform and firmware values
            // for that side. The write is then addressed only to that side's receiver.
            await SelectedHearingSystem?.VolumeManager.WriteVolumeAsync(Volume.FromSlider(sliderValue, platform, firmwareVersion),  default, ToReceiverSide(side));
        }

        /// <summary>
        /// Unlike volume, the tinnitus, sound balance and CROS conversions need only the slider
        /// value, so these methods return the manager's task directly without async or await.
        /// </summary>
        private Task SendTinnitusVolume(byte sliderValue, Side side)
        {
            return SelectedHearingSystem?.TinnitusManager.WriteTinnitusVolumeAsync(TinnitusVolume.FromSlider(sliderValue), default, ToReceiverSide(side));
        }

        private Task SendSoundBalance(byte soundBalance, Side side)
        {
            // The slider value is passed to SoundBalance.FromSlider with a fixed second argument
            // of 0.
            return SelectedHearingSystem?.SoundBalanceManager.WriteSoundBalanceAsync(SoundBalance.FromSlider(soundBalance, 0), default, ToReceiverSide(side));
        }

        private Task SendCrosVolume(byte crosValue, Side side)
        {
            return SelectedHearingSystem?.CrosVolumeManager.WriteCrosVolumeAsync(CrosVolume.FromSlider(crosValue), default, ToReceiverSide(side));
        }

        /// <summary>
        /// Left and right sliders of all four kinds start at the same midpoint, so each control
        /// opens at a centred position.
        /// </summary>
        private void InitDefaultSliderValues()
        {
            LeftVolumeSliderValue = MidSliderValue;
            LeftTinnitusVolumeSliderValue = MidSliderValue;
            LeftSoundBalanceSliderValue = MidSliderValue;
            LeftCrosVolumeSliderValue = MidSliderValue;

            RightVolumeSliderValue = MidSliderValue;
            RightTinnitusVolumeSliderValue = MidSliderValue;
            RightSoundBalanceSliderValue = MidSliderValue;
            RightCrosVolumeSliderValue = MidSliderValue;
        }
    }
}
