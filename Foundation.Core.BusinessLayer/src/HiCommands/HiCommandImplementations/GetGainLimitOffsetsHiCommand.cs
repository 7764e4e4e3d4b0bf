/*
 * Request object for reading gain limit offsets, aimed at hearing aid objects or one ear side,
 * with the GainValueCollection the offsets go into.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the gain limit offsets into GainValueCollection.
    /// </summary>
    public class GetGainLimitOffsetsHiCommand : HiCommandBase
    {
        /// <summary>
        /// right has no default here since the collection parameter after it is required; both
        /// forms store the collection argument as given.
        /// </summary>
        public GetGainLimitOffsetsHiCommand(IBasicHearingAid left, IBasicHearingAid right, GainValueCollection gainValueCollection)
            : base(left, right)
        {
            GainValueCollection = gainValueCollection;
        }

        public GetGainLimitOffsetsHiCommand(EnumEarSide earSide, GainValueCollection gainValueCollection)
            : base(earSide)
        {
            GainValueCollection = gainValueCollection;
        }

        public GainValueCollection GainValueCollection { get; }
    }
}
