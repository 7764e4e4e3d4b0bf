/*
 * Request object for reading the FAPI service count, aimed at hearing aid objects or one ear side,
 * carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads how many FAPI services the hearing aid offers.
    /// </summary>
    public class GetFapiServiceCountHiCommand : HiCommandBase
    {
        /// <summary>
        /// right may be left out; it is then passed to the base as null.
        /// </summary>
        public GetFapiServiceCountHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetFapiServiceCountHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
