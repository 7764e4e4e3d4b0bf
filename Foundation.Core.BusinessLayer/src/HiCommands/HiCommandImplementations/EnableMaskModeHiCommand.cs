/*
 * Carries a list of channel gains together with the target ear side.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Enables the mask mode with the given channel gains.
    /// </summary>
    public class EnableMaskModeHiCommand : HiCommandBase
    {
        public EnableMaskModeHiCommand(IBasicHearingAid left, IBasicHearingAid right, IList<double> channelGains)
            : base(left, right)
        {
            // Keeps the caller's list itself, not a copy, so changes made to it later appear in
            // ChannelGains; null and any length are accepted.
            ChannelGains = channelGains;
        }

        public EnableMaskModeHiCommand(EnumEarSide earSide, IList<double> channelGains)
            : base(earSide)
        {
            ChannelGains = channelGains;
        }

        public IList<double> ChannelGains { get; }
    }
}
