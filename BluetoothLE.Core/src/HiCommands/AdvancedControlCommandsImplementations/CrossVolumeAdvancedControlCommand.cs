/*
 * Builds a cross volume command with command id 3. The constructor keeps the volume byte, and
 * GetCommandValues ORs it, unshifted, into byte 4 of the builder from the base's default header
 * method.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Sends the cross volume byte unchanged in byte 4.
    /// </summary>
    internal class CrossVolumeAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _crossVolume;

        public CrossVolumeAdvancedControlCommand(byte crossVolume)
        {
            Classifier = EnumCommandClassifier.CommandClassifierCrossVolume;
            CommandId = 3;

            _crossVolume = crossVolume;
        }

        public override byte[] GetCommandValues()
        {
            // With shift 0 the whole volume byte is placed; no range check is made, so any value
            // from 0 to 255 is sent.
            const byte volumeValueIndex = 4;
            const int volumeValueShifting = 0;

            var value = _crossVolume;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, volumeValueIndex, volumeValueShifting)
                .Build();
        }
    }
}
