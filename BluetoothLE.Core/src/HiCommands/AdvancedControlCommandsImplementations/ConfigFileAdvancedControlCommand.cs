/*
 * Builds a command that sends one caller-supplied configuration frame byte, fixed at construction
 * and written into the default-header command values each time GetCommandValues is called.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Carries one configuration frame byte in byte 4 with command id 8.
    /// </summary>
    internal class ConfigFileAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _configFrame;

        public ConfigFileAdvancedControlCommand(byte configFrame)
        {
            Classifier = EnumCommandClassifier.CommandClassifierCfgFile;
            CommandId = 8;

            // Any byte value is accepted and kept as given.
            _configFrame = configFrame;
        }

        public override byte[] GetCommandValues()
        {
            const byte configFrameIndex = 4;
            // A shift of zero places the frame at bit 0 of byte 4.
            const int configFrameShifting = 0;

            var configFrame = _configFrame;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(configFrame, configFrameIndex, configFrameShifting)
                .Build();
        }
    }
}
