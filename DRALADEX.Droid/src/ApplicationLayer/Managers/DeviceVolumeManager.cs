/*
 * Adapts the foundation audio library's volume manager to the core IDeviceVolumeManager interface
 * by forwarding each call unchanged. The volume queries return object, as the wrapped calls'
 * results are passed straight through.
 */
using RENBEVIA = WSA;
namespace DRALADEX.Droid.ApplicationLayer.Managers {
    public class DeviceVolumeManager : DRALADEX.Core.Services.Managers.IDeviceVolumeManager {
        private readonly RENBEVIA.Foundation.Audio.Droid.Contracts.IDeviceVolumeManager _volumeManager;

        public DeviceVolumeManager(RENBEVIA.Foundation.Audio.Droid.Contracts.IDeviceVolumeManager volumeManager) {
            _volumeManager = volumeManager;
        }

        public object GetDeviceCurrentVolume() {
            return _volumeManager.GetDeviceCurrentVolume();
        }

        public object GetDeviceMaxVolume() {
            return _volumeManager.GetDeviceMaxVolume();
        }

        /// <summary>
        /// The level goes straight to the wrapped SetVolume with no range check here.
        /// </summary>
        public void SetDeviceVolume(int volumeLevel) {
            _volumeManager.SetVolume(volumeLevel);
        }
    }
}
