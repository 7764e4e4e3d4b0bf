using System.Collections.Generic;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="EnableMaskModeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class EnableMaskModeHiCommandBuilder : HiCommandBuilderBase<EnableMaskModeHiCommandBuilder>
    {
        private IList<double> _channelGains;

        public EnableMaskModeHiCommandBuilder WithChannelGainValues(IList<double> value)
        {
            _channelGains = value;
            return this;
        }

        public EnableMaskModeHiCommand Build() =>
            HasHearingAids
                ? new EnableMaskModeHiCommand(Left, Right, _channelGains)
                : new EnableMaskModeHiCommand(EarSide, _channelGains);
    }
}
