/*
 * Builds a command with no parameter, using the config file classifier and command id 11.
 * GetCommandValues returns the base's default header builder built as is.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Header only, with config file classifier and command id 11.
    /// </summary>
    class RfOffAdvancedControlCommand : AdvancedControlCommandBase
    {
        public RfOffAdvancedControlCommand()
        {
            Classifier = EnumCommandClassifier.CommandClassifierCfgFile;
            // 11 is below 32, so it survives the five-bit mask that WithCommandIdentifier applies.
            CommandId = 11;
        }

        public override byte[] GetCommandValues()
        {
            return GenerateCommandValueBuilderWithDefaultHeader()
                .Build();
        }
    }
}
