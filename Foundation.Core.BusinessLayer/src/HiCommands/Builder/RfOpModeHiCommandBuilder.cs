using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="RfOpModeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class RfOpModeHiCommandBuilder : HiCommandBuilderBase<RfOpModeHiCommandBuilder>
    {
        private bool _rfEnabledStatus;

        public RfOpModeHiCommandBuilder WithRfOpModeValue(bool value)
        {
            _rfEnabledStatus = value;
            return this;
        }

        public RfOpModeHiCommand Build() =>
            HasHearingAids
                ? new RfOpModeHiCommand(Left, Right, _rfEnabledStatus)
                : new RfOpModeHiCommand(EarSide, _rfEnabledStatus);
    }
}
