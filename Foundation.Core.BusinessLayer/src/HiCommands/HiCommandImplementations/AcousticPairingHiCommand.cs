/*
 * Carries the PairingAdress byte and the target ear side, taken either from hearing aids or from
 * an EnumEarSide; both constructors store the byte unchanged.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the acoustic pairing address.
    /// </summary>
    public class AcousticPairingHiCommand : HiCommandBase
    {
        /// <summary>
        /// Both aids given means EarSide Both; with one null, the other aid's Side decides.
        /// </summary>
        public AcousticPairingHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte pairingAdress)
            : base(left, right)
        {
            PairingAdress = pairingAdress;
        }

        public AcousticPairingHiCommand(EnumEarSide earSide, byte pairingAdress)
            : base(earSide)
        {
            PairingAdress = pairingAdress;
        }

        public byte PairingAdress { get; }
    }
}
