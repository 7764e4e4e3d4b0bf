/*
 * Builds the payload for a command that carries one pairing address byte. The classifier and
 * command id 1 are fixed in the constructor, and the byte is written into the default-header
 * builder when values are requested.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class AcousticPairingAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _pairingAdress;

        /// <summary>
        /// The byte is stored unchanged, so any value from 0 to 255 is accepted.
        /// </summary>
        public AcousticPairingAdvancedControlCommand(byte pairingAdress)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_PAIR_ADDRESS_DATA;
            CommandId = 1;
            _pairingAdress = pairingAdress;
        }

        public override byte[] GetCommandValues()
        {
            var value = _pairingAdress;
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(value, 4, 0).Build();
        }
    }
}
