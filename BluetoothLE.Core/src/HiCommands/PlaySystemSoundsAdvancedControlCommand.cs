/*
 * Builds the payload that plays one system sound, using the hybrid-settings classifier and command
 * id 5.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class PlaySystemSoundsAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _systemSoundId;

        public PlaySystemSoundsAdvancedControlCommand(byte systemSoundId)
        {
            Classifier = EnumCommandClassifier.HYBRID_SETTINGS;
            CommandId = 5;
            _systemSoundId = systemSoundId;
        }

        public override byte[] GetCommandValues()
        {
            // Unlike the enable command, the raw byte is sent without going through an enum
            // mapping, so any value from 0 to 255 passes unchecked.
            var systemSoundId = _systemSoundId;

            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(systemSoundId, 4, 0).Build();
        }
    }
}
