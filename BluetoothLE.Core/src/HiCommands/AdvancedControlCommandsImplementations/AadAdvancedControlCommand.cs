/*
 * Builds an active adaptive directionality command with command id 1. The constructor stores one
 * byte, and GetCommandValues ORs that byte, unshifted, into byte 4 of the builder returned by the
 * base's default header method.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Sends the activity value unchanged in byte 4.
    /// </summary>
    internal class AadAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _aadValue;

        public AadAdvancedControlCommand(byte activityValue)
        {
            Classifier = EnumCommandClassifier.CommandClassifierActiveAdaptiveDirectionality;
            CommandId = 1;

            _aadValue = activityValue;
        }

        public override byte[] GetCommandValues()
        {
            // Shift 0 keeps all eight bits of the value, because a left shift by 0 drops nothing
            // in the byte cast.
            const byte aadValueIndex = 4;
            const int aadValueShifting = 0;

            var aadValue = _aadValue;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(aadValue, aadValueIndex, aadValueShifting)
                .Build();
        }
    }
}
