/*
 * Wraps Android's AudioManager around one selected stream, DeviceStream, and answers whether a
 * tone can play now by checking call state, do-not-disturb, headset and Bluetooth output, and
 * volume against cached limits. DeviceStream starts on the ring stream and can be changed through
 * the OutputStream property, SetDeviceStream or CommandPlayer. Volume reads and writes follow that
 * stream. SetDeviceAudioStream switches the audio mode and speakerphone for CommandPlayer's
 * routing, and debug items expose the checks and a volume setter.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Acoustic.Core.BusinessLayer.DebugOptions;
using Android.OS;
using Foundation.Core.BusinessLayer.Logger;
using System.Collections.Generic;

namespace Acoustic.Droid.ApplicationLayer.AcousticInterface
{
    /// <summary>
    /// The routing modes understood by SetDeviceAudioStream; any other value leaves the device
    /// unchanged.
    /// </summary>
    public enum EnumAudioStreamMode
    {
        Normal = 0,
        Speakerphone = 1,
    };

    public class VolumeManager : IAcousticDebugOptionProvider, INativeVolumeManager, Acoustic.Core.Contracts.ISoundPlayManager
    {
        readonly AudioManager _audioManager;
        /// <summary>
        /// Both are cached in the constructor for the stream in use at that time, the ring stream,
        /// and later stream changes do not update them.
        /// </summary>
        readonly int _deviceMaxVolume;
        readonly int _deviceMidVolume;
        private const Stream DefaultStream = Stream.Ring;
        /// <summary>
        /// Internal and mutable so CommandPlayer can read and set it; it is the one stream that the
        /// volume calls, OutputStream and GetDeviceStream report on.
        /// </summary>
        internal Stream DeviceStream;

        /// <summary>
        /// The getter maps ring to Media and music to Assistant. Any other stream, such as one
        /// picked from the debug stream list, is logged and reported as Assistant.
        /// </summary>
        public AcousticOutputStream OutputStream
        {
            get
            {
                switch (DeviceStream)
                {
                    case Stream.Ring:
                        return AcousticOutputStream.Media;
                    case Stream.Music:
                        return AcousticOutputStream.Assistant;
                    default:
                        Log.Error($"OutputStream value not mapped: {DeviceStream}");
                        return AcousticOutputStream.Assistant;
                }
            }
            // Detect and unmapped values only log and leave DeviceStream as it is.
            set
            {
                Log.Message($"Attempting to set AcousticOutputStream: {value}");
                switch (value)
                {
                    case AcousticOutputStream.Detect:
                        Log.Error($"OutputStream not set, sticking to default");
                        break;
                    case AcousticOutputStream.Media:
                        DeviceStream = Stream.Ring;
                        Log.Message($"Set DeviceStream on Android to {DeviceStream}");
                        break;
                    case AcousticOutputStream.Assistant:
                        DeviceStream = Stream.Music;
                        Log.Message($"Set DeviceStream on Android to {DeviceStream}");
                        break;
                    default:
                        Log.Error($"OutputStream value not mapped, sticking to default");
                        break;
                }
            }
        }

        /// <summary>
        /// The audio service must be obtained first. The default stream is set before the maximum
        /// is read, so the limits belong to the ring stream. For example, a maximum of 7 gives a
        /// middle of 3 by integer division.
        /// </summary>
        public VolumeManager()
        {
            _audioManager = (AudioManager)Foundation.Core.BusinessLayer.Configuration.AppData.ApplicationContext.GetSystemService(Context.AudioService);
            SetDefaultStream();
            this._deviceMaxVolume = GetDeviceMaxVolume();
            this._deviceMidVolume = _deviceMaxVolume / 2;
        }

        void SetDefaultStream()
        {
            DeviceStream = DefaultStream;
        }

        public int GetDeviceCurrentVolume()
        {
            return this._audioManager.GetStreamVolume(DeviceStream);
        }

        public int GetDeviceMaxVolume()
        {
            return this._audioManager.GetStreamMaxVolume(DeviceStream);
        }

        /// <summary>
        /// Flags 0 asks for no volume UI or sound; the level is applied to the current
        /// DeviceStream.
        /// </summary>
        public void SetVolume(int volumeLevel)
        {
            this._audioManager.SetStreamVolume(DeviceStream, volumeLevel, 0);
        }

        /// <summary>
        /// True below the cached middle; with a maximum of 7 and a middle of 3, levels 0 to 2 are
        /// low.
        /// </summary>
        public bool IsVolumeLow()
        {
            var currentVolume = GetDeviceCurrentVolume();
            return currentVolume < this._deviceMidVolume;
        }

        /// <summary>
        /// True only at the exact cached maximum, 7 in that example, so levels 3 to 6 are neither
        /// low nor high.
        /// </summary>
        public bool IsVolumeHigh()
        {
            var currentVolume = GetDeviceCurrentVolume();
            return currentVolume == this._deviceMaxVolume;
        }

        public bool IsHeadsetConnected()
        {
            return this._audioManager.WiredHeadsetOn;
        }

        public bool IsBluetoothStreamingConnected()
        {
            return this._audioManager.BluetoothA2dpOn;
        }

        public bool IsCallInProgress()
        {
            // Only InCall mode counts, so the InCommunication mode that SetDeviceAudioStream sets
            // for speakerphone is not treated as a call here.
            return Mode.InCall == this._audioManager.Mode;
        }

        /// <summary>
        /// Normal restores normal mode without speakerphone; Speakerphone enters communication mode
        /// with speakerphone on.
        /// </summary>
        public void SetDeviceAudioStream(EnumAudioStreamMode audioStreamMode)
        {
            switch (audioStreamMode)
            {
                case EnumAudioStreamMode.Normal:
                    this._audioManager.Mode = Mode.Normal;
                    this._audioManager.SpeakerphoneOn = false;
                    break;
                case EnumAudioStreamMode.Speakerphone:
                    this._audioManager.Mode = Mode.InCommunication;
                    // Speakerphone is turned on here and turned off again by the Normal case.
                    this._audioManager.SpeakerphoneOn = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads a fresh AudioManager rather than the cached one. A silent ringer counts on every
        /// version. From API 23 the interruption filter also counts: only All allows sound, while
        /// Priority, Alarms and any other filter, including None, count as active.
        /// </summary>
        public bool IsDoNotDisturbActivated()
        {
            var audioManager = (AudioManager)Foundation.Core.BusinessLayer.Configuration.AppData.ApplicationContext.GetSystemService(Context.AudioService);
            var ringerMode = audioManager.RingerMode;
            var dndActivated = false;

            // Starting from Android 6.0 we can have a do not disturb mode that blocks all sounds.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                var notificationManager = (NotificationManager)Foundation.Core.BusinessLayer.Configuration.AppData.ApplicationContext.GetSystemService(Context.NotificationService);

                var dndMode = notificationManager.CurrentInterruptionFilter;
                switch (dndMode)
                {
                    case InterruptionFilter.Priority:
                    case InterruptionFilter.Alarms:
                        dndActivated = true;
                        break;
                    case InterruptionFilter.All:
                        dndActivated = false;
                        break;
                    default:
                        // if we are in an unknown state we be prudent and activate the DND to avoid app crash.
                        dndActivated = true;
                        break;
                }
            }

            // For example, filter All with the ringer silent still returns true.
            return dndActivated || ringerMode == RingerMode.Silent;
        }

        /// <summary>
        /// The same checks, in the same order, as CommandPlayer.GetPlayStatus.
        /// </summary>
        public Acoustic.Core.Models.SoundPlayStatus GetPlayStatus()
        {
            if (IsCallInProgress())
                return Acoustic.Core.Models.SoundPlayStatus.CallInProgress;

            if (IsDoNotDisturbActivated())
                return Acoustic.Core.Models.SoundPlayStatus.DoNotDisturb;

            // Only the wired headset is checked here, so Bluetooth A2DP output alone goes on to
            // the volume checks, unlike CommandPlayer.GetPlayStatus.
            if (IsHeadsetConnected())
                return Acoustic.Core.Models.SoundPlayStatus.WiredHeadsetConnected;

            if (IsVolumeLow())
                return Acoustic.Core.Models.SoundPlayStatus.VolumeTooLow;

            if (IsVolumeHigh())
                return Acoustic.Core.Models.SoundPlayStatus.VolumeTooHigh;

            return Acoustic.Core.Models.SoundPlayStatus.Success;
        }

        /// <summary>
        /// Ring maps to the ring stream, and every other value maps to music.
        /// </summary>
        public void SetDeviceStream(Acoustic.Core.Models.OutputStream outputStream)
        {
            DeviceStream = outputStream == Acoustic.Core.Models.OutputStream.Ring ? Stream.Ring : Stream.Music;
        }

        /// <summary>
        /// Any stream other than ring, including music or the voice-call stream, reads back as
        /// Media.
        /// </summary>
        public Acoustic.Core.Models.OutputStream GetDeviceStream()
        {
            return DeviceStream == Stream.Ring ? Acoustic.Core.Models.OutputStream.Ring : Acoustic.Core.Models.OutputStream.Media;
        }

        /// <summary>
        /// Gives the same A2DP reading as IsBluetoothStreamingConnected;
        /// CommandPlayer.GetPlayStatus calls this spelling.
        /// </summary>
        public bool IsBluetothStreamingConnected()
        {
            return this._audioManager.BluetoothA2dpOn;
        }

        /// <summary>
        /// The read items hold method delegates. SetDeviceVolume's starting value is the volume
        /// read here at registration, and its writes go through SetVolume.
        /// </summary>
        public void RegisterDebugOptions(IAcousticDebugItemService itemService)
        {
            var debugItems = new List<AcousticDebugItemBase>();

            var dndState = new FuncableAcousticDebugItem<bool>("GetDnDState", this.IsDoNotDisturbActivated);
            debugItems.Add(dndState);

            var maxVolume = new FuncableAcousticDebugItem<int>("GetMaxVolume", this.GetDeviceMaxVolume);
            debugItems.Add(maxVolume);

            var deviceVol = new FuncableAcousticDebugItem<int>("GetDeviceVolume", this.GetDeviceCurrentVolume);
            debugItems.Add(deviceVol);

            var setDeviceVol = new ActionableAcousticDebugItem<int>("SetDeviceVolume", this.GetDeviceCurrentVolume(), this.SetVolume);
            debugItems.Add(setDeviceVol);

            var checkEarphoneConnected = new FuncableAcousticDebugItem<bool>("IsBTStreamingConnected", this.IsBluetoothStreamingConnected);
            debugItems.Add(checkEarphoneConnected);

            itemService.RegisterAcousticDebugItems(debugItems);
        }
    }
}
