/*
 * Sends one raw configuration frame byte under the IPC_CMD classifier with command id 8. The byte
 * is passed through unchanged, with no range check, at slot 4, offset 0.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class ConfigFileAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Stored as given, so any value from 0 to 255 reaches the frame.
        /// </summary>
        private byte _configFrame;

        /// <summary>
        /// Shares the IPC_CMD classifier with other commands; command id 8 tells them apart.
        /// </summary>
        public ConfigFileAdvancedControlCommand(byte configFrame)
        {
            Classifier = EnumCommandClassifier.IPC_CMD;
            CommandId = 8;
            _configFrame = configFrame;
        }

        public override byte[] GetCommandValues()
        {
            var configFrame = _configFrame;
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(configFrame, 4, 0).Build();
        }
    }
}
