using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetOvdStrengthHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetOvdStrengthHiCommandBuilder : HiCommandBuilderBase<SetOvdStrengthHiCommandBuilder>
    {
        private OvdStrength _ovdStrengh;

        public SetOvdStrengthHiCommandBuilder WithDetectionStrength(OvdStrength value)
        {
            _ovdStrengh = value;
            return this;
        }

        public SetOvdStrengthHiCommand Build() =>
            HasHearingAids
                ? new SetOvdStrengthHiCommand(Left, Right, _ovdStrengh)
                : new SetOvdStrengthHiCommand(EarSide, _ovdStrengh);
    }
}
