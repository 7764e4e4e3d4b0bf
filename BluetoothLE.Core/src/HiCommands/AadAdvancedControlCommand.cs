/*
 * Builds the byte payload for a command that carries one activity byte. The constructor fixes the
 * classifier, command id 1 and the value, and GetCommandValues writes that byte into the
 * default-header builder.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class AadAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _aadValue;

        public AadAdvancedControlCommand(byte activityValue)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_AAD_DATA;
            CommandId = 1;
            _aadValue = activityValue;
        }

        public override byte[] GetCommandValues()
        {
            var value = _aadValue;
            // The byte is passed with the arguments (4, 0), as in the other single-byte commands
            // in this set.
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(value, 4, 0).Build();
        }
    }
}
