/*
 * Shows what the selected hearing system is streaming, lets the user switch a TV box stream on or
 * off, and sets the streaming volume through a 0..19 slider. State arrives two ways: Update
 * re-reads the master aid's active program information and volume when the tab refreshes, and
 * NotificationReceived applies pushed program, volume and bonding changes. Both set
 * AudioStreamingSource and StreamingData.IsActiveStreamingStopped.
 * IdentifyStreamingStateAndUpdateDisplay then runs one entry of a source-to-action table that sets
 * the status text and the TV box flag. Writes to the aids go through the selected system's
 * streaming manager, which has to be present before these calls.
 */
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using System.Collections.Generic;
using System.Windows.Input;
using ITimer = Foundation.Core.BusinessLayer.Utilities.ITimer;
using ObleVolumeManager = BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager.ObleVolumeManager;
using BluetoothLE.Core.BusinessLayer.Communication;

namespace DRALADEX.Core.ViewModels
{
    public class StreamingViewModel : TabContentViewModel
    {
        /// <summary>
        /// Number of audible slider positions; with position 0 reserved for mute, the slider spans
        /// 0..19.
        /// </summary>
        private const int ObleStepCount = 19;
        /// <summary>
        /// How long the TV box button stays disabled after a click, so a second toggle cannot be
        /// sent within 3 s of the first.
        /// </summary>
        private const long TvBoxButtonDisableTimeOutInMilliseconds = 3000;
        private readonly IBleManager _bleManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly HomeScreenManager _homeScreenManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        /// <summary>
        /// Maps each streaming source to the UI update for it. It is built once in the constructor
        /// and read by both the display path and the notification path.
        /// </summary>
        private readonly Dictionary<AudioStreaming.Source, System.Action> _streamingStateActions;
        private readonly ITimer _timer;
        private AudioStreaming.Source _audioStreamingSource;
        private bool _isTvBoxButtonEnabled;
        private bool _isTvBoxStreamingActive;
        private ICommand _onConnectStreamLineClicked;
        private ICommand _onStreamingValueChangedCommand;
        private string _streamingText;
        private int _streamingVolumeValue;

        public StreamingViewModel(IFoundationConfigurationManager foundationConfigurationManager, 
            HomeScreenManager homeScreenManager, ICommandFactoryService commandFactoryService, ITimer timer, 
            IBleManager bleManager, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _homeScreenManager = homeScreenManager;
            _timer = timer;
            _bleManager = bleManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;

            StreamingData = new StreamingData(){ObleVolumeSliderMax = ObleStepCount};
            _streamingStateActions = GetStreamingActions();
            // The view starts in the not-streaming state until Update or a notification reports a
            // source.
            AudioStreamingSource = AudioStreaming.Source.Undefined;
            StreamingData.IsActiveStreamingStopped = true;
            IsTvBoxButtonEnabled = true;
            OnStreamingValueChangedCommand = commandFactoryService.Create(OnStreamingSliderValueChanged);
            OnConnectStreamLineClicked = commandFactoryService.Create(OnTvBoxConnectStreamLineClicked);

        }

        /// <summary>
        /// The streaming manager of the selected hearing system (TV box and streaming volume);
        /// null until a system is selected, and callers dereference it without checking.
        /// </summary>
        private BleWrapper.Core.Contracts.IBleStreamingManager StreamingManager => _selectedHearingSystemProvider.SelectedHearingSystem?.StreamingManager;

        public AudioStreaming.Source AudioStreamingSource
        {
            get => _audioStreamingSource;
            set => SetValue(ref _audioStreamingSource, value);
        }

        public StreamingData StreamingData { get; set; }

        public string StreamingText
        {
            get => _streamingText;
            set => SetValue(ref _streamingText, value);
        }

        public bool IsTvBoxStreamingActive
        {
            get => _isTvBoxStreamingActive;
            set => SetValue(ref _isTvBoxStreamingActive, value);

        }

        public bool IsTvBoxButtonEnabled
        {
            get => _isTvBoxButtonEnabled;
            set => SetValue(ref _isTvBoxButtonEnabled, value);

        }

        public ICommand OnStreamingValueChangedCommand
        {
            get => _onStreamingValueChangedCommand;
            set => SetValue(ref _onStreamingValueChangedCommand, value);
        }

        public int StreamingVolumeValue
        {
            get => _streamingVolumeValue;
            set => SetValue(ref _streamingVolumeValue, value);
        }

        public ICommand OnConnectStreamLineClicked
        {
            get => _onConnectStreamLineClicked;
            set => SetValue(ref _onConnectStreamLineClicked, value);
        }

        public override void Update()
        {
            // Only a connected system is queried. Otherwise the stopped flag is set and the
            // display falls back to the not-connected text.
            if (BasicLocator.CurrentBasic.Resolve<Component.HearingAidConnection.Abstractions.IConnectionStateProvider>().ConnectionState == Component.HearingAidConnection.Abstractions.ConnectionState.Connected)
            {
                SetUpTvBoxButton();
                // Resetting the source first makes ProcessActiveInfo see a change whenever the
                // master reports any source other than Undefined. As a result, the stopped flag,
                // the volume read and the display are re-applied on every update.
                AudioStreamingSource = AudioStreaming.Source.Undefined;
                ProcessActiveInfo(_selectedHearingSystemProvider.Master.ActiveProgramInformation);

                if (IsObleVolumeAvailable())
                {
                    ReadObleVolume();
                }
            }
            else
            {
                StreamingData.IsActiveStreamingStopped = true;
            }

            // Runs in both branches; when disconnected, the stopped flag forces the Undefined
            // entry.
            IdentifyStreamingStateAndUpdateDisplay();
        }
        

        public override void NotificationReceived(object notification)
        {
            if (notification is ActiveInfos activeInfos)
            {
                // Left and right are processed in turn, so when both are present the right aid's
                // source is the one that remains.
                if (activeInfos.Left != null)
                {
                    ProcessActiveInfo(activeInfos.Left);
                }

                if (activeInfos.Right != null)
                {
                    ProcessActiveInfo(activeInfos.Right);
                }
            }
            else if (notification is ObleVolumeInformation obleVolumeInfo)
            {
                // Muted maps to slider 0. Otherwise level 4, for example, becomes position 5, the
                // same offset the write path takes off again.
                if (obleVolumeInfo.Muted)
                {
                    StreamingData.ObleVolumeSliderValue = 0;
                    return;
                }

                StreamingData.ObleVolumeSliderValue = (int) obleVolumeInfo.Level + 1;
            }
            else if (notification is BondedDevice bondedDevice)
            {
                // A newly bonded TV box can change whether the connect button is offered, so the
                // TV box count is queried again.
                if (BondedDevice.DeviceType.TvBox == bondedDevice.Type)
                {
                    SetUpTvBoxButton();
                }

                // The source is taken from the master's stored program information, not from the
                // notification. Unlike IdentifyStreamingStateAndUpdateDisplay, this lookup has no
                // Undefined fallback, so the source has to be one of the table's seven keys.
                AudioStreamingSource = _selectedHearingSystemProvider.Master.ActiveProgramInformation.AudioStreaming
                    .StreamingSource;
                _streamingStateActions[AudioStreamingSource].Invoke();
            }
        }

        public async void OnStreamingSliderValueChanged(object parameter)
        {
            // The slider value is rounded to a whole position: 5.4 becomes 5 and is written as
            // level 4, unmuted.
            StreamingVolumeValue = (int)System.Math.Round(StreamingData.ObleVolumeSliderValue);
            var muted = 0 == StreamingVolumeValue;
            // Slider value 0 is mute; 1..19 are written as levels 0..18 to every aid of the system.
            await StreamingManager.WriteStreamingVolumeAsync(
                Foundation.Core.Models.StreamingVolume.FromPosition((byte)(muted ? 0 : StreamingVolumeValue - 1), muted), System.Threading.CancellationToken.None);
        }

        public void OnTvBoxConnectStreamLineClicked(object parameter)
        {
            // Clicks during the 3 s lockout are ignored.
            if (!IsTvBoxButtonEnabled)
            {
                return;
            }

            // The requested state is the opposite of what the master's program information reports
            // now. The write is not awaited, so the lockout below starts at once.
            if (IsTvBoxStreaming())
            {
                _ = StreamingManager.WriteStreamingDeviceStateAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.StreamingDevice.TvBox, Foundation.Core.Models.State.Off, System.Threading.CancellationToken.None);
            }
            else
            {
                _ = StreamingManager.WriteStreamingDeviceStateAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.StreamingDevice.TvBox, Foundation.Core.Models.State.On, System.Threading.CancellationToken.None);
            }

            // Without a timer the button is never locked. With one, any running countdown is
            // stopped and a fresh 3000 ms lockout starts, and the callback enables the button
            // again.
            if (_timer != null)
            {
                if (_timer.IsTimerRunning())
                {
                    _timer.StopTimer();
                }

                IsTvBoxButtonEnabled = false;
                _timer.StartTimer(TvBoxButtonDisableTimeOutInMilliseconds, () =>
                {
                    _timer.StopTimer();
                    IsTvBoxButtonEnabled = true;
                });
            }
        }

        /// <summary>
        /// Every entry except Undefined marks streaming as active, and only TvBox sets the TV box
        /// flag. PhoneClip, PhoneClipLe and Le share the same text; A2dp uses the music text and
        /// Hfp the phone-call text.
        /// </summary>
        private Dictionary<AudioStreaming.Source, System.Action> GetStreamingActions()
        {
            var streamingStateActions = new Dictionary<AudioStreaming.Source, System.Action>
            {
                {
                    AudioStreaming.Source.Undefined, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Not_Connected_Title);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = true;
                    }
                },
                {
                    AudioStreaming.Source.TvBox, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Connection_Streaming_Active_TVBox);
                        IsTvBoxStreamingActive = true;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                },
                {
                    AudioStreaming.Source.PhoneClip, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Connection_Streaming_Active_PhoneClip);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                },
                {
                    AudioStreaming.Source.PhoneClipLe, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Connection_Streaming_Active_PhoneClip);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                },
                {
                    AudioStreaming.Source.A2dp, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Connection_Streaming_Active_PhoneClipMusic);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                },
                {
                    AudioStreaming.Source.Le, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Connection_Streaming_Active_PhoneClip);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                },
                {
                    AudioStreaming.Source.Hfp, () =>
                    {
                        StreamingText = UpdateLocalizedText(AppResources.Connected_Streaming_Title) + " " +
                                        UpdateLocalizedText(AppResources.Streaming_Phone_call);
                        IsTvBoxStreamingActive = false;
                        StreamingData.IsActiveStreamingStopped = false;
                    }
                }
            };

            return streamingStateActions;
        }

        private void IdentifyStreamingStateAndUpdateDisplay()
        {
            // A stopped stream always shows the Undefined entry. Otherwise the current source's
            // entry is used, falling back to Undefined for a source that has no entry.
            var action = StreamingData.IsActiveStreamingStopped
                ? _streamingStateActions[AudioStreaming.Source.Undefined]
                : _streamingStateActions.TryGetValue(AudioStreamingSource, out var streamingAction)
                    ? streamingAction
                    : _streamingStateActions[AudioStreaming.Source.Undefined];

            action?.Invoke();
        }

        private bool IsTvBoxStreaming()
        {
            // Reads the master's stored program information, not AudioStreamingSource.
            var streamingSource = _selectedHearingSystemProvider.Master.ActiveProgramInformation.AudioStreaming.StreamingSource;
            // Counts the TvBox value and the enum values directly below and above it as TV box
            // streaming. A match also sets IsTvBoxStreamingActive, while a miss leaves that flag
            // unchanged.
            if (streamingSource >= AudioStreaming.Source.TvBox - 1 && streamingSource <= AudioStreaming.Source.TvBox + 1)
            {
                IsTvBoxStreamingActive = true;
                return true;
            }

            return false;
        }

        private bool IsPhoneClipStreaming()
        {
            var streamingSource = _selectedHearingSystemProvider.Master.ActiveProgramInformation.AudioStreaming.StreamingSource;
            // Covers the four phone clip and phone audio sources. Hfp is not among them, so a
            // phone call alone gives no volume read.
            if (streamingSource == AudioStreaming.Source.A2dp || streamingSource == AudioStreaming.Source.Le ||
                streamingSource == AudioStreaming.Source.PhoneClip || streamingSource == AudioStreaming.Source.PhoneClipLe)
            {
                return true;
            }

            return false;
        }

        private void ProcessActiveInfo(ActiveProgramInformation activeProgramInfo)
        {
            // Does nothing when the source is unchanged, so repeated notifications carrying the
            // same source neither re-read the volume nor redraw.
            if (AudioStreamingSource != activeProgramInfo.AudioStreaming.StreamingSource)
            {
                AudioStreamingSource = activeProgramInfo.AudioStreaming.StreamingSource;
                if (AudioStreamingSource == AudioStreaming.Source.Undefined)
                {
                    StreamingData.IsActiveStreamingStopped = true;
                }
                else
                {
                    StreamingData.IsActiveStreamingStopped = false;
                    // Any new active source triggers a volume read, which returns early unless a
                    // TV box or phone clip source is active.
                    ReadObleVolume();
                }

                IdentifyStreamingStateAndUpdateDisplay();
            }
        }

        private void SetUpTvBoxButton()
        {
            // Blocks on the count of available streaming devices on the master's side. The one
            // result drives both the home-screen flag and the connect button, which are true when
            // at least one TV box is available.
            _homeScreenManager.IsTvBoxAvailable = StreamingData.IsConnectTvBoxButtonVisible =
                StreamingManager.GetAvailableStreamingDevicesAsync(_selectedHearingSystemProvider.Master.Side, System.Threading.CancellationToken.None).AsTask().Result.NumberOfTvBoxes > 0;
        }

        private bool IsObleVolumeAvailable()
        {
            // IsTvBoxStreaming is checked first and may set IsTvBoxStreamingActive as it runs.
            return IsTvBoxStreaming() || IsPhoneClipStreaming();
        }

        private async void ReadObleVolume()
        {
            // The system has a streaming volume only while a TV box or phone clip streams.
            if (!IsObleVolumeAvailable())
            {
                return;
            }

            // Same mapping as in the notification handler: the position is 0 when muted, otherwise
            // the level plus 1.
            var streamingVolume = await StreamingManager.GetStreamingVolumeAsync(_selectedHearingSystemProvider.Master.Side, System.Threading.CancellationToken.None);
            StreamingData.ObleVolumeSliderValue = streamingVolume.Position;
        }
    }
}
