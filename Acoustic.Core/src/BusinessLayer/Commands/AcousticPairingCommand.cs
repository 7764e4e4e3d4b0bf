/*
 * Pairing command whose tone is two control tones, both sent to the broadcast address 0xFF rather
 * than a configured ear address. The first carries the fixed pairing-enable code and the second
 * carries the raw Value. MergeTones joins them with 200 as its third argument. The class keeps its
 * own _tone cache, so the base class's side-based address lookup is never used for this command.
 */
using Acoustic.Core.BusinessLayer.Frame;
using Acoustic.Core.Internal;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.Commands
{
    public class AcousticPairingCommand : AcousticCommand
    {
        private const byte BroadcastAddress = 0xFF;

        public AcousticPairingCommand(byte value)
        {
            CommandId = 1;
            Classifier = EnumCommandClassifier.PairingRequest;
            Value = value;
        }

        private byte[] _tone;
        public override byte[] Tone
        {
            get
            {
                if (_tone == null)
                {
                    AcousticTone acousticTone = Locator.Current.Resolve<AcousticTone>();
                    var request = acousticTone.GenerateControlTone(GetAcousticValue(Value), BroadcastAddress);
                    var response = acousticTone.GenerateControlTone(Value, BroadcastAddress);

                    _tone = acousticTone.MergeTones(request, response, 200);
                }

                return _tone;
            }
            set
            {
                _tone = value;
            }
        }

        /// <summary>
        /// Ignores its argument and always returns the pairing-enable code, so the request half of
        /// the tone never depends on Value.
        /// </summary>
        public override byte GetAcousticValue(byte value)
        {
            return (byte)CommandEnum.CFG_ARC_PAIR_EN;
        }
    }
}
