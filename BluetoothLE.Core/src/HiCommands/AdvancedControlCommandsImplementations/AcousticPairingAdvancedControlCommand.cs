/*
 * Builds an acoustic pairing command. The constructor fixes command id 1 and stores the pairing
 * address, and GetCommandValues ORs that byte, unshifted, into byte 4 of the base's default header
 * builder before returning the built array.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Sends the pairing address unchanged in byte 4 under the acoustic pairing classifier.
    /// </summary>
    class AcousticPairingAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _pairingAddress;

        public AcousticPairingAdvancedControlCommand(byte pairingAddress)
        {
            Classifier = EnumCommandClassifier.CommandClassifierAcousticPairing;
            CommandId = 1;

            _pairingAddress = pairingAddress;
        }

        public override byte[] GetCommandValues()
        {
            // Index 4 is the last slot of a builder of default size five; a higher index there
            // would throw IndexOutOfRangeException.
            const byte paringAddressIndex = 4;
            const int paringAddressShifting = 0;

            var pairingAddressValue = _pairingAddress;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(pairingAddressValue, paringAddressIndex, paringAddressShifting)
                .Build();
        }
    }
}
