/*
 * Builds the payload for a command that carries one cross-volume byte. The constructor fixes the
 * classifier and command id 3, and GetCommandValues writes the stored byte into the default-header
 * builder.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class CrossVolumeAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _crossVolume;

        public CrossVolumeAdvancedControlCommand(byte crossVolume)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_CROSS_VOLUME_DATA;
            CommandId = 3;
            _crossVolume = crossVolume;
        }

        public override byte[] GetCommandValues()
        {
            var settingValue = _crossVolume;
            // The byte is sent unchanged with the arguments (4, 0).
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(settingValue, 4, 0).Build();
        }
    }
}
