/*
 * Request object for reading the msbm active value, aimed at hearing aid objects or one ear side,
 * with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the msbm active of the hearing aid.
    /// </summary>
    public class GetMsbmActiveHiCommand : HiCommandBase
    {
        /// <summary>
        /// Supplying only left passes right as null to the base.
        /// </summary>
        public GetMsbmActiveHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetMsbmActiveHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
