/*
 * Plays a PCM tone through an Android AudioTrack and reports the device conditions that decide
 * whether a tone can be played. PlayToneAsync stores a completion source in a shared field, then
 * PlayTone sets routing, builds a static track, writes the whole tone and starts it. The track's
 * marker callback releases the track, restores routing and completes that stored source. A timer
 * completes the source with false if the marker never arrives. Stream and flag choices come from
 * the shared VolumeManager and from the debug options registered here.
 */
using Android.Media;
using Android.OS;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Acoustic.Core.BusinessLayer.DebugOptions;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acoustic.Droid.ApplicationLayer.AcousticInterface
{
    public class CommandPlayer : IAcousticAdapter, Acoustic.Core.Internal.Contracts.IAcousticAdapter, IAcousticDebugOptionProvider
    {
        /// <summary>
        /// Milliseconds PlayToneAsync waits for the end marker before its result becomes false; the
        /// default of 10000 is ten seconds.
        /// </summary>
        public int TimeoutForAsyncAcousticCommandsInMs { get; set; } = 10000;
        private const int SampleRate = 44100;

        private readonly VolumeManager _volumeManager;
        private readonly IFoundationConfigurationManager _configurationManager;
        private Stream _audioStream = Stream.Ring;
        private AudioFlags _audioFlags = AudioFlags.AudibilityEnforced;
        /// <summary>
        /// Set by PlayToneAsync just before PlayTone and completed by the marker callback, which
        /// reads this field only when it fires, so it resolves whichever call stored its source
        /// last.
        /// </summary>
        private TaskCompletionSource<bool> _latestTaskCompletionSource;

        public CommandPlayer(VolumeManager volumeManager, IFoundationConfigurationManager configurationManager)
        {
            _volumeManager = volumeManager;
            _configurationManager = configurationManager;
        }

        /// <summary>
        /// With a wired headset or A2DP output on, switches the device to communication mode with
        /// speakerphone and, outside the Watson app, plays on the voice-call stream; in the Watson
        /// app the stream keeps its previous value. Otherwise it falls back to normal routing.
        /// </summary>
        void SetAudioRouting()
        {
            if (_volumeManager.IsHeadsetConnected() || _volumeManager.IsBluetoothStreamingConnected())
            {
                _volumeManager.SetDeviceAudioStream(EnumAudioStreamMode.Speakerphone);
                if (Foundation.Core.BusinessLayer.Configuration.EnumApplication.Watson != _configurationManager.AppName)
                {
                    _audioStream = Stream.VoiceCall;
                }
            }
            else
            {
                ResetAudioRouting();
            }
        }

        /// <summary>
        /// Turns speakerphone off, returns to normal mode and takes the stream from the shared
        /// VolumeManager, so a stream chosen through SetAudioStream applies from the next tone.
        /// </summary>
        void ResetAudioRouting()
        {
            _volumeManager.SetDeviceAudioStream(EnumAudioStreamMode.Normal);
            _audioStream = _volumeManager.DeviceStream;
        }

        /// <summary>
        /// Returns as soon as Play has been started; completion is signalled only through the
        /// marker callback.
        /// </summary>
        public void PlayTone(byte[] tone)
        {
            SetAudioRouting();

            AudioTrack audioTrack;
            ChannelOut channelOut = ChannelOut.Default;
            Android.Media.Encoding encoding = Android.Media.Encoding.Pcm16bit;
            AudioTrackMode trackMode = AudioTrackMode.Static;
            // From API 23 the track is built from attributes, and this is the only path where
            // _audioFlags is applied; older versions use the legacy constructor with the stream
            // type alone.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                AudioFlags flags = _audioFlags;

                AudioAttributes audioAttributes = new AudioAttributes.Builder()
                    .SetLegacyStreamType(_audioStream)
                    .SetFlags(flags)
                    .Build();

                AudioFormat audioFormat = new AudioFormat.Builder()
                    .SetEncoding(encoding)
                    .SetChannelMask(channelOut)
                    .SetSampleRate(SampleRate)
                    .Build();

                // The buffer size equals the tone length, so the static buffer holds exactly one
                // tone.
                audioTrack = new AudioTrack.Builder()
                    .SetAudioAttributes(audioAttributes)
                    .SetBufferSizeInBytes(tone.Length)
                    .SetAudioFormat(audioFormat)
                    .SetTransferMode(trackMode)
                    .Build();
            }
            else
            {
                audioTrack = new AudioTrack(
                    _audioStream,
                    SampleRate,
                    channelOut,
                    encoding,
                    tone.Length,
                    trackMode);
            }

            // The marker position counts frames. With 16-bit samples in a single channel each
            // frame is two bytes, so this puts the marker on the last frame: an 88200-byte tone
            // gives 44100 frames, one second at 44100 Hz.
            audioTrack.SetNotificationMarkerPosition(tone.Length / 2);
            //edge case if audio is not finished playing we release the track without awaiting
            audioTrack.MarkerReached += (sender, e) =>
            {
                audioTrack.Release();
                // Routing is reset once the tone has played, before the waiting call goes on to
                // its next tone.
                ResetAudioRouting();
                _latestTaskCompletionSource?.TrySetResult(true);
            };
            // A static-mode track is initialized only once its data is written.
            audioTrack.Write(tone, 0, tone.Length);
            // Play is only called on an initialized track; if it is not initialized the marker
            // never fires, so the track is released here and the async call ends by timeout.
            if (AudioTrackState.Initialized == audioTrack.State)
            {
                audioTrack.Play();
            }
            else
            {
                audioTrack.Release();
                ResetAudioRouting();
            }
        }

        public Task PlayToneAsync(byte[] tone)
        {
            return PlayToneAsync(tone, CancellationToken.None);
        }

        /// <summary>
        /// True once the track reached its end marker, false on timeout or error.
        /// </summary>
        public async Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken)
        {
            // The result is set by the first of three paths to run: the marker callback through
            // the shared field, the timeout callback, or the catch block. TrySetResult keeps that
            // first value and ignores the later ones.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            try
            {
                CancellationTokenSource tokenTimeout = new CancellationTokenSource(TimeoutForAsyncAcousticCommandsInMs);
                tokenTimeout.Token.Register(() =>
                {
                    if (!taskCompletionSource.Task.IsCompleted)
                    {
                        Log.Warning($"ARC Command execution timed out!");
                        taskCompletionSource.TrySetResult(false);
                    }
                });

                // Must be stored before PlayTone, because the marker callback can fire as soon as
                // the track starts playing.
                _latestTaskCompletionSource = taskCompletionSource;
                PlayTone(tone);
                return await taskCompletionSource.Task;
            }
            catch (System.Exception exception)
            {
                Log.Exception(exception);
                taskCompletionSource.TrySetResult(false);
                return false;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first match wins: a call in progress with a headset
        /// plugged in reports CallInProgress, and CanPlayTone comes back only when none apply.
        /// </summary>
        public Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus GetPlayStatus()
        {
            if (_volumeManager.IsCallInProgress())
                return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.CallInProgress;

            if (_volumeManager.IsDoNotDisturbActivated())
                return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.DoNotDisturbActivated;

            if (_volumeManager.IsHeadsetConnected() || _volumeManager.IsBluetothStreamingConnected())
                return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.HeadsetConnected;

            if (_volumeManager.IsVolumeLow())
                return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.VolumeTooLow;

            if (_volumeManager.IsVolumeHigh())
                return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.VolumeTooHigh;

            return Foundation.Core.BusinessLayer.CommandProcessor.CommandProcessingStatus.CanPlayTone;
        }

        /// <summary>
        /// Writes into the shared VolumeManager rather than this class, so it also changes which
        /// stream the volume checks and ResetAudioRouting read.
        /// </summary>
        public void SetAudioStream(Stream stream)
        {
            _volumeManager.DeviceStream = stream;
        }

        public void SetAudioFlags(AudioFlags flags)
        {
            _audioFlags = flags;
        }

        /// <summary>
        /// Offers every Stream and AudioFlags enum value as a choice; the current values shown are
        /// read once, at registration.
        /// </summary>
        public void RegisterDebugOptions(IAcousticDebugItemService itemService)
        {
            var debugOptions = new List<AcousticDebugItemBase>();

            IEnumerable<Stream> validStreamList = Enum.GetValues(typeof(Stream)).Cast<Stream>();
            var acousticStream = new ActionableAcousticDebugItem<Stream>(
                "StreamType",
                _volumeManager.DeviceStream,
                this.SetAudioStream,
                validStreamList);
            debugOptions.Add(acousticStream);

            IEnumerable<AudioFlags> validAudioFlagsList = Enum.GetValues(typeof(AudioFlags)).Cast<AudioFlags>();
            var audioFlags = new ActionableAcousticDebugItem<AudioFlags>(
                "AudioFlags",
                _audioFlags,
                this.SetAudioFlags,
                validAudioFlagsList);
            debugOptions.Add(audioFlags);

            itemService.RegisterAcousticDebugItems(debugOptions);
        }
    }
}
