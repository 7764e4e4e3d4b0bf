using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCbfsFreezeUnfreezeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCbfsFreezeUnfreezeHiCommandBuilder : HiCommandBuilderBase<SetCbfsFreezeUnfreezeHiCommandBuilder>
    {
        private CbfsClass _cbfsClass;

        public SetCbfsFreezeUnfreezeHiCommandBuilder WithCbfsClass(CbfsClass value)
        {
            _cbfsClass = value;
            return this;
        }

        public SetCbfsFreezeUnfreezeHiCommand Build() =>
            HasHearingAids
                ? new SetCbfsFreezeUnfreezeHiCommand(Left, Right, _cbfsClass)
                : new SetCbfsFreezeUnfreezeHiCommand(EarSide, _cbfsClass);
    }
}
