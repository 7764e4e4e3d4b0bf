/*
 * Read command that also hands over a GainValueCollection; each constructor stores that argument
 * in a get-only property after the base call, so the property cannot be reassigned afterwards.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the physical gains into GainValueCollection.
    /// </summary>
    public class GetPhysicalGainsHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default here, unlike the payload-free reads, so it must be passed
        /// explicitly.
        /// </summary>
        public GetPhysicalGainsHiCommand(IBasicHearingAid left, IBasicHearingAid right, GainValueCollection gainValueCollection)
            : base(left, right)
        {
            GainValueCollection = gainValueCollection;
        }

        public GetPhysicalGainsHiCommand(EnumEarSide earSide, GainValueCollection gainValueCollection)
            : base(earSide)
        {
            GainValueCollection = gainValueCollection;
        }

        public GainValueCollection GainValueCollection { get; }
    }
}
