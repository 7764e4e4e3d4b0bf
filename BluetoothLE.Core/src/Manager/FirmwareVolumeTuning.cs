/*
 * Converts a volume-control position read from the hearing instrument into a displayed volume
 * level, and supplies the maximum and default levels for that scale. Every method branches on the
 * same test: `_bleUtilities.IsHigherFirwareVersion(FirmwareRevision, 2)`. When it is true, the
 * 15-step constants apply. Otherwise, or when no device information manager was supplied, the
 * 16-step constants apply.
 */
using BluetoothLE.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.Utilities;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// FirmwareVolumeTuning
    /// </summary>

    [System.ObsoleteAttribute("Do not use anymore", false)]
    public class FirmwareVolumeTuning
    {
        private const string LogTag = "FirmwareVolumeTuning";
        public static readonly int MaxVolumeLevelV62 = 15; // origianal max level = 16
        public static readonly int MaxVolumeLevel = 16;

        private const int VolumeAcousticDefaultLevelV62 = 7; // original volume level is 8
        private const int VolumeAcousticDefaultLevel = 8;

        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly BleUtilities _bleUtilities;

        public FirmwareVolumeTuning(IDeviceInformationManager deviceInfoManager, BleUtilities bleUtilities)
        {
            _deviceInformationManager = deviceInfoManager;
            _bleUtilities = bleUtilities;
        }
            
        /// <summary>
        /// Inverts the position against the top of the scale. When the firmware test passes, the
        /// result is 15 - position, so 4 gives 11. Otherwise a muted receiver gives 0, and an
        /// unmuted one gives 16 - position, so 4 gives 12. With a null device information manager,
        /// the position is returned unchanged.
        /// </summary>
        public int GetVolumeLevel(int currentVcPosition, bool isReceiverMuted)
        {
            if (_deviceInformationManager != null)
            {
               
                if (_bleUtilities.IsHigherFirwareVersion(_deviceInformationManager.FirmwareRevision, 2))
                    currentVcPosition = 15 - currentVcPosition;
                else
                {
                                        
                    if (isReceiverMuted)
                        currentVcPosition = 0;
                    else
                        currentVcPosition = 16 - currentVcPosition;
                }
            }
            
            return currentVcPosition;
        }

        /// <summary>
        /// Starts at 16 and switches to 15 only when the firmware test passes. A null device
        /// information manager therefore yields 16.
        /// </summary>
        public int GetMaxVolumeLevel()
        {
            int maxVolumeLevel = MaxVolumeLevel;

            if (_deviceInformationManager != null)
            {
                if (_bleUtilities.IsHigherFirwareVersion(_deviceInformationManager.FirmwareRevision, 2))
                {
                    maxVolumeLevel = MaxVolumeLevelV62;
                }
            }

            return maxVolumeLevel;
        }

        /// <summary>
        /// Returns the default level: 8, or 7 when the firmware test passes. The fallback on a null
        /// device information manager matches `GetMaxVolumeLevel`.
        /// </summary>
        public int GetMedialVolumeLevel()
        {
            int mediaLevel = VolumeAcousticDefaultLevel;

            if (_deviceInformationManager != null)
            {
                if (_bleUtilities.IsHigherFirwareVersion(_deviceInformationManager.FirmwareRevision, 2))
                {
                    mediaLevel = VolumeAcousticDefaultLevelV62;
                }
            }

            return mediaLevel;
        }

        public bool IsLowerVersionFirmware()
        {
            // This is the negation of the firmware test used above, so it is true exactly when the
            // 16-step constants apply.
            return !(_bleUtilities.IsHigherFirwareVersion(_deviceInformationManager.FirmwareRevision, 2));
        }
    }

}
