using Android.App;
using Android.Content;
using Android.Media;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Audio.Droid.Contracts;
using Stream = Android.Media.Stream;
using EngineOutputStream = Acoustic.Core.Models.OutputStream;
using EngineSoundPlayManager = Acoustic.Core.Contracts.ISoundPlayManager;

namespace WSA.Foundation.Audio.Droid
{
    /// <summary>
    /// Volume of the phone stream the tones go out on (Media or Ring) through the Android audio manager.
    /// </summary>
    public class DeviceVolumeManager : IDeviceVolumeManager, ISoundPlayManager
    {
        /// <summary>
        /// Below this share of the stream's maximum volume, in percent, the hearing aids do not hear the tones.
        /// </summary>
        private const int VolumeTooLowThresholdPercent = 50;

        private readonly AudioManager _audioManager;
        private OutputStream _outputStream;

        /// <summary>
        /// The acoustic engine's sound play manager, once Acoustic.Init has joined it: the stream is then
        /// the one its player plays on.
        /// </summary>
        private EngineSoundPlayManager _engine;

        public DeviceVolumeManager(OutputStream outputStream)
        {
            _audioManager = (AudioManager)(Application.Context ?? new Context()).GetSystemService(Context.AudioService);
            SetDeviceStream(outputStream);
        }

        public void SetDeviceStream(OutputStream outputStream)
        {
            _outputStream = outputStream == OutputStream.Default ? OutputStream.Media : outputStream;
            _engine?.SetDeviceStream(_outputStream == OutputStream.Ringer ? EngineOutputStream.Ring : EngineOutputStream.Media);
        }

        public OutputStream GetDeviceStream() =>
            _engine == null ? _outputStream : _engine.GetDeviceStream() == EngineOutputStream.Ring ? OutputStream.Ringer : OutputStream.Media;

        internal void JoinAcousticEngine(EngineSoundPlayManager engine)
        {
            _engine = engine;
        }

        public int GetVolumeTooLowThreshold() => VolumeTooLowThresholdPercent;

        public int GetDeviceCurrentVolume() => _audioManager.GetStreamVolume(AndroidStream);

        public int GetDeviceMaxVolume() => _audioManager.GetStreamMaxVolume(AndroidStream);

        public void SetVolume(int volumeLevel)
        {
            _audioManager.SetStreamVolume(AndroidStream, volumeLevel, VolumeNotificationFlags.ShowUi);
        }

        private Stream AndroidStream => GetDeviceStream() == OutputStream.Ringer ? Stream.Ring : Stream.Music;
    }
}
