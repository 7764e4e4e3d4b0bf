/*
 * Builds the system sound loudness command, id 7, under the system sounds classifier. The
 * constructor converts the loudness enum to a number from 0 to 5 at construction, so an
 * unsupported value throws ArgumentOutOfRangeException before any payload exists. GetCommandValues
 * ORs the stored number into byte 4 with no shift.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Loudness levels off through 5 map directly to 0 to 5 in byte 4.
    /// </summary>
    internal class SystemSoundLoudnessAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Always 0 to 5 once the constructor returns, since the mapping either yields one of those
        /// or throws.
        /// </summary>
        private readonly byte _systemSoundVolume;

        public SystemSoundLoudnessAdvancedControlCommand(IndicatorLoudness systemSoundVolume)
        {
            Classifier = EnumCommandClassifier.CommandClassifierSystemSounds;
            CommandId = 7;

            _systemSoundVolume = ResolveIndicatorLoudness(systemSoundVolume);
        }

        /// <summary>
        /// Values outside the six levels throw ArgumentOutOfRangeException.
        /// </summary>
        private byte ResolveIndicatorLoudness(IndicatorLoudness indicatorLoudness)
        {
            // This start value is never returned, because each case of the switch assigns a value
            // or throws; it exists only for definite assignment.
            byte indicatorLoudnessByte = 0;

            switch (indicatorLoudness)
            {
                case IndicatorLoudness.IndicatorLoudnessOff:
                    indicatorLoudnessByte = 0;
                    break;
                case IndicatorLoudness.IndicatorLoudness1:
                    indicatorLoudnessByte = 1;
                    break;
                case IndicatorLoudness.IndicatorLoudness2:
                    indicatorLoudnessByte = 2;
                    break;
                case IndicatorLoudness.IndicatorLoudness3:
                    indicatorLoudnessByte = 3;
                    break;
                case IndicatorLoudness.IndicatorLoudness4:
                    indicatorLoudnessByte = 4;
                    break;
                case IndicatorLoudness.IndicatorLoudness5:
                    indicatorLoudnessByte = 5;
                    break;
                default:
                    // Reached by any enum value outside the six listed levels, including a number
                    // cast to IndicatorLoudness that has no named member.
                    throw new ArgumentOutOfRangeException("indicatorLoudness", indicatorLoudness, null);
            }

            return indicatorLoudnessByte;
        }

        public override byte[] GetCommandValues()
        {
            const byte systemSoundLoudnessIndex = 4;
            // With shift 0, level 3 is written as 3 into byte 4; no value above 5 can reach here.
            const int systemSoundLoudnessShifting = 0;

            var systemSoundVolume = _systemSoundVolume;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(systemSoundVolume, systemSoundLoudnessIndex, systemSoundLoudnessShifting)
                .Build();
        }
    }
}
