using System;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.DeviceAccess
{
    /// <summary>
    /// Handles persistence of the user settings
    /// </summary>
    [Obsolete("Not used any more")]
    public interface ICommandPersistence
    {
        /// <summary>
        /// Saves the program value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveProgramValue(byte value);

        /// <summary>
        /// Saves the receiver mute value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveReceiverMuteValue(byte value);

        /// <summary>
        /// Saves the volume value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveVolumeValue(byte value);

        /// <summary>
        /// Saves the volume value
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SaveVolumeValue(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Saves the tinnitus volume value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveTinnitusVolumeValue(byte value);

        /// <summary>
        /// Saves the tinnitus volume value
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SaveTinnitusVolumeValue(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Saves the Sound control value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveSoundControlValue(byte value);

        /// <summary>
        /// Saves the Cross control value
        /// </summary>
        /// <param name="value">Value</param>
        void SaveCrossControlValue(byte value);

        /// <summary>
        /// Saves the low battery interval control value
        /// </summary>
        /// <param name="value">value</param>
        void SaveLowBatteryIntervalValue(byte value);
    }
}
