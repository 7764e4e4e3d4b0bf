/*
 * Builds a parameterless payload with the IPC classifier and command id 11. It is the only command
 * in this set not marked Obsolete.
 */
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    public class RfOffAdvancedControlCommand : AdvancedControlCommandBase
    {
        public RfOffAdvancedControlCommand()
        {
            Classifier = EnumCommandClassifier.IPC_CMD;
            CommandId = 11;
        }

        public override byte[] GetCommandValues()
        {
            return GenerateCommandValueBuilderWithDefaultHeader().Build();
        }
    }
}
