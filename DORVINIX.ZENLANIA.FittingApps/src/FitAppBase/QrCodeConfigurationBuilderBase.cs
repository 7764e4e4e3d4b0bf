/*
 * Shared pieces for both layout builders: the six-slot limit, the header checksum, and encoding
 * and decoding of one 12-field program slot. The slot writer and the slot reader use the same
 * field order, and the empty slot encodes as twelve zero fields that pad a device to six slots.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    public abstract class QrCodeConfigurationBuilderBase
    {
        /// <summary>
        /// Every encoded device carries exactly this many slots.
        /// </summary>
        protected const int MaxNumberSlots = 6;

        /// <summary>
        /// A plain integer sum of the stored Checksum, AppType, both version pairs, RegCount,
        /// BrandCode, BrandNeutral as 0 or 1, the program count, the two IntelliZoom values and the
        /// three control sizes. For example, Checksum 5, AppType 1, MajorVersion 2 and BrandNeutral
        /// true, with all others 0, gives 9. No other field is included.
        /// </summary>
        protected int CalcChecksum(AppSmartRelayConfigDto configDto)
        {
            return configDto.Checksum +
                   configDto.AppType +
                   configDto.MinorVersion +
                   configDto.MajorVersion +
                   configDto.RegCount +
                   configDto.BrandCode +
                   (configDto.BrandNeutral ? 1 : 0) +
                   configDto.FirmwareMajorVersion +
                   configDto.FirmwareMinorVersion +
                   configDto.NumberActivePrograms +
                   configDto.MaximumIntelliZoomPosition+
                   configDto.IntelliZoomDefaultPosition+
                   configDto.VolumeControlSize +
                   configDto.SoundControlSize +
                   configDto.TinnitusMaskerVolumeControl;
        }

        /// <summary>
        /// Reads the 12 entries of one slot in the order CreateQrStringFromSlotConfig writes them;
        /// callers pass exactly 12 via GetRange. Boolean entries read as true for any non-zero
        /// value.
        /// </summary>
        protected ProgramSlotConfigDto CreateProgramSlotConfigDto(IList<string> configList)
        {
            return new ProgramSlotConfigDto
            {
                ProgramSelectableByUser = Convert.ToBoolean(Convert.ToInt32(configList[0])),
                CrosActive = Convert.ToBoolean(Convert.ToInt32(configList[1])),
                ExternalAudio = Convert.ToBoolean(Convert.ToInt32(configList[2])),
                VolumeControlAvailable = Convert.ToBoolean(Convert.ToInt32(configList[3])),
                SoundControlAvailable = Convert.ToBoolean(Convert.ToInt32(configList[4])),
                CodingHpNames = Convert.ToInt32(configList[5]),
                BluetoothPhone = Convert.ToBoolean(Convert.ToInt32(configList[6])),
                ScShapeParameter = Convert.ToInt32(configList[7]),
                TinitusMasker = Convert.ToBoolean(Convert.ToInt32(configList[8])),
                AudioshoeOperation = Convert.ToBoolean(Convert.ToInt32(configList[9])),
                TelecoilOperation = Convert.ToBoolean(Convert.ToInt32(configList[10])),
                RcuOperation = Convert.ToBoolean(Convert.ToInt32(configList[11]))
            };
        }

        /// <summary>
        /// Produces 12 fields, each followed by ';', so slot strings can be appended directly after
        /// a header or another slot.
        /// </summary>
        protected string CreateQrStringFromSlotConfig(ProgramSlotConfigDto prgCfg)
        {
            return
                (prgCfg.ProgramSelectableByUser ? "1" : "0") + ";" +
                (prgCfg.CrosActive ? "1" : "0") + ";" +
                (prgCfg.ExternalAudio ? "1" : "0") + ";" +
                (prgCfg.VolumeControlAvailable ? "1" : "0") + ";" +
                (prgCfg.SoundControlAvailable ? "1" : "0") + ";" +
                prgCfg.CodingHpNames + ";" +
                (prgCfg.BluetoothPhone ? "1" : "0") + ";" +
                prgCfg.ScShapeParameter + ";" +
                (prgCfg.TinitusMasker ? "1" : "0") + ";" +
                (prgCfg.AudioshoeOperation ? "1" : "0") + ";" +
                (prgCfg.TelecoilOperation ? "1" : "0") + ";" +
                (prgCfg.RcuOperation ? "1" : "0") + ";";
        }

        /// <summary>
        /// Encodes as twelve '0' fields; a new object is returned on each call.
        /// </summary>
        protected ProgramSlotConfigDto CreateEmptySlotInformation()
        {
            return new ProgramSlotConfigDto
            {
                AudioshoeOperation = false,
                BluetoothPhone = false,
                CodingHpNames = 0,
                ExternalAudio = false,
                ProgramSelectableByUser = false,
                RcuOperation = false,
                ScShapeParameter = 0,
                SoundControlAvailable = false,
                TelecoilOperation = false,
                TinitusMasker = false,
                VolumeControlAvailable = false,
                CrosActive = false
            };
        }
    }
}
