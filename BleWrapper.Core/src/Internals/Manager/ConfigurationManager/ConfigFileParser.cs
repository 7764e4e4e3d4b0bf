using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Contracts;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ConfigurationManager
{
    internal class ConfigFileParser : IConfigFileParser
    {
        /// <summary>
        /// Program records start at byte 18, three bytes each, six slots. Slot 5 therefore starts
        /// at 18 + 3*5 = 33 and ends at byte 35.
        /// </summary>
        private const int Offset = 18;
        private const int NumberOfBytes = 3;
        private const int MaxNumberOfPrograms = 6;
        private readonly IProgramNameLabelParser _programNameLabelParser;

        public ConfigFileParser(IProgramNameLabelParser programNameLabelParser)
        {
            _programNameLabelParser = programNameLabelParser;
        }

        public Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration ToConfiguration(IReadOnlyList<byte> data, Brand brand)
        {
            var configuration = new Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration
            {
                Checksum = (data[2] << 16) + (data[1] << 8) + data[0], // byte3 * 256^2 + byte2 * 256 + byte1
                Brand = brand,
                NeleAvailable = ((data[6] & 0x80) >> 7) == 1, // true or false
                FirmwareVersion = new System.Version(data[8], data[7]), // major and minor
                BinauralFitted = ((data[9] & 0x02) >> 1) == 1, // 2nd bit
                ArcEnabled = (data[10] & 0x01) == 1, // 1st bit
                IntelliLookAvailable = ((data[10] & 0x04) >> 2) == 1, // 3rd bit
                IntelliZoomAvailable = ((data[10] & 0x08) >> 3) == 1, // 4th bit
                SideLookAvailable = ((data[10] & 0x10) >> 4) == 1, // 5th bit
                ArcPairingOverRfDisabled = ((data[10] & 0x40) >> 6) == 1, // 7th bit
                Platform = Platform.RITA3, // RITA3 hard coded
                VcStepSize = data[12] & 0x0f, // lower 4 bit interpreted as number of steps
                ScStepSize = (data[12] & 0xf0) >> 4, // upper 4 bit interpreted as number of steps
                TinnitusVcStepSize = data[13] & 0x0f, // lower 4 bit interpreted as number of steps
                HearingProgramChangeIndicatorEnabled = (data[15] & 0x01) == 1, // 1st bit
                VcChangeIndicatorEnabled = ((data[15] & 0x04) >> 2) == 1, // 3rd bit
                VcLimitIndicatorEnabled = ((data[15] & 0x08) >> 3) == 1, // 4th bit
                VcPowerOnPosIndicatorEnabled = ((data[15] & 0x10) >> 4) == 1, // 5th bit
                LowBatteryIndicatorEnabled = ((data[15] & 0x20) >> 5) == 1, // 6th bit
                VolumeControlDecoupled = (data[17] & 0x01) == 1, // 1st bit
                TinnitusVolumeControlDecoupled = ((data[17] & 0x02) >> 1) == 1, // 2nd bit
                AutomaticActivityDetectionEnabled = ((data[17] & 0x04) >> 2) == 1, // 3rd bit
                BatteryType = (BatteryType)((data[17] & 0x60) >> 5), // 6th and 7th bit
                DeviceType = (DeviceType)((data[37] & 0x03) >> 0),
                Programs = ParseProgramList(data, brand)
            };

            // Derived from the decoded programs, so it must run after Programs is set.
            configuration.HiCrosType = ConfigureCrosBiCrosValue(configuration.Programs);

            return configuration;
        }

        /// <summary>
        /// Disabled slots are skipped, so the list can be shorter than six. Each program's Id is
        /// its slot index, not its position in the list.
        /// </summary>
        private List<Program> ParseProgramList(IReadOnlyList<byte> data, Brand brand)
        {
            var programs = new List<Program>();

            // iterate HAD global parameters
            for (var index = 0; index < MaxNumberOfPrograms; index++)
            {
                var offset = Offset + NumberOfBytes * index;
                if ((data[offset] & 0x01) != 1) // if Non-Zero Program bit is zero => program is disabled
                {
                    continue;
                }

                var program = new Program
                {
                    Id = (Foundation.Core.Models.ProgramId)index,

                    IsSelectable = ((data[offset] & 0x02) >> 1) == 1, // 2nd bit
                    CrosEnabled = ((data[offset] & 0x10) >> 4) == 1, // 5th bit
                    CrosVcAvailable = ((data[offset] & 0x20) >> 5) == 1, // 6th bit

                    IsVolumeControlAvailable = (data[offset + 1] & 0x01) == 1, // 1st bit
                    IsSoundControlAvailable = ((data[offset + 1] & 0x02) >> 1) == 1, // 2nd bit
                    SoundControlShape = (byte)((data[offset + 1] >> 2) & 0x07), // 3th to 5th bit
                    IsTinnitusVolumeControlAvailable = ((data[offset + 1] & 0x20) >> 5) == 1, // 6th bit
                    ProgramNameLabel = _programNameLabelParser.FromBrandedPlatform(Platform.RITA3,
                        (byte) (((data[offset + 1] & 0xC0) >> 6) + ((data[offset + 2] & 0xF) << 2)), brand) // 7th and 8th bit AND program name index is split over data[offset + 1] and data[offset + 2]
                };

                programs.Add(program);
            }

            return programs;
        }

        private HiCrosType ConfigureCrosBiCrosValue(IList<Program> programs)
        {
            // The checks run in order of priority. Any program with CROS volume control gives
            // Flex, even when other programs have only CROS enabled.
            if (programs == null || !programs.Any())
            {
                return HiCrosType.BiCrosNotAvailable;
            }

            if (programs.Any(program => program.CrosVcAvailable))
            {
                return HiCrosType.BiCrosFlexEnabled;
            }

            if (programs.Any(program => program.CrosEnabled))
            {
                return HiCrosType.BiCrosEnabled;
            }

            return HiCrosType.BiCrosDisabled;
        }
    }
}
