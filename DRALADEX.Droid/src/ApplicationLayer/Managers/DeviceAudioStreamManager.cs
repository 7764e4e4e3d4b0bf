using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Managers;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;

namespace DRALADEX.Droid.ApplicationLayer.Managers
{
    /// <summary>
    /// This class is used to set and get audio device stream
    /// </summary>
    public class DeviceAudioStreamManager : IDeviceStreamManager
    {
        private readonly ISoundPlayManager _volumeManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceAudioStreamManager" /> class.
        /// </summary>
        public DeviceAudioStreamManager(ISoundPlayManager volumeManager)
        {
            _volumeManager = volumeManager;
        }

        /// <summary>
        /// This method is used to set audio stream to media
        /// </summary>
        public void SetDeviceStreamToMedia()
        {
            _volumeManager.SetDeviceStream(OutputStream.Media);
        }

        /// <summary>
        /// This method is used to set audio stream to ringer
        /// </summary>
        public void SetDeviceStreamToRinger()
        {
            _volumeManager.SetDeviceStream(OutputStream.Ringer);
        }

        public string GetCurrentDeviceStream()
        {
            // Callers parse the text as a StreamType ("Music" or "Ring").
            return (_volumeManager.GetDeviceStream() == OutputStream.Ringer ? StreamType.Ring : StreamType.Music).ToString();
        }
    }
}
