using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="RfKeepAliveHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class RfKeepAliveHiCommandBuilder : HiCommandBuilderBase<RfKeepAliveHiCommandBuilder>
    {
        private RfKeepAlive _keepRfAliveInterval;

        public RfKeepAliveHiCommandBuilder WithRfKeepAliveValue(RfKeepAlive value)
        {
            _keepRfAliveInterval = value;
            return this;
        }

        public RfKeepAliveHiCommand Build() =>
            HasHearingAids
                ? new RfKeepAliveHiCommand(Left, Right, _keepRfAliveInterval)
                : new RfKeepAliveHiCommand(EarSide, _keepRfAliveInterval);
    }
}
