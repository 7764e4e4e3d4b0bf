using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="AcousticPairingHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class AcousticPairingHiCommandBuilder : HiCommandBuilderBase<AcousticPairingHiCommandBuilder>
    {
        private byte _pairingAdress;

        public AcousticPairingHiCommandBuilder WithAcousticPairingAdress(byte value)
        {
            _pairingAdress = value;
            return this;
        }

        public AcousticPairingHiCommand Build() =>
            HasHearingAids
                ? new AcousticPairingHiCommand(Left, Right, _pairingAdress)
                : new AcousticPairingHiCommand(EarSide, _pairingAdress);
    }
}
