/*
 * Encodes a system sound loudness level. The constructor converts the level to a number from 0 to
 * 5, and GetCommandValues writes that number, unshifted, into byte 4 of the default header.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [System.Obsolete("Not used any more")]
    public class SystemSoundLoudnessAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _systemSoundVolume;

        public SystemSoundLoudnessAdvancedControlCommand(IndicatorLoudness systemSoundVolume)
        {
            Classifier = EnumCommandClassifier.SystemSoundsLoudness;
            CommandId = (byte)EnumCommandIdValue.SystemSoundsLoudness;
            _systemSoundVolume = ResolveIndicatorLoudness(systemSoundVolume);
        }

        /// <summary>
        /// Because this runs in the constructor, a level outside the six listed cases throws
        /// ArgumentOutOfRangeException when the command is created, before any bytes are built.
        /// Low, for example, becomes 1.
        /// </summary>
        private byte ResolveIndicatorLoudness(IndicatorLoudness indicatorLoudness)
        {
            byte value = 0;
            switch (indicatorLoudness)
            {
                case IndicatorLoudness.Off:
                    value = 0; break;
                case IndicatorLoudness.Low:
                    value = 1; break;
                case IndicatorLoudness.Medium:
                    value = 2; break;
                case IndicatorLoudness.High:
                    value = 3; break;
                case IndicatorLoudness.Strong:
                    value = 4; break;
                case IndicatorLoudness.VeryStrong:
                    value = 5;break;
                default:
                        throw new System.ArgumentOutOfRangeException("indicatorLoudness", indicatorLoudness, null);
            }
            return value;
        }

        public override byte[] GetCommandValues()
        {
            var value = _systemSoundVolume;
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, 4, 0)
                .Build();
        }

    }
}
