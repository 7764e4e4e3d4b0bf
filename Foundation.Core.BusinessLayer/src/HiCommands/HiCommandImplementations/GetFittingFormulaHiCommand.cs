/*
 * Request object for reading the fitting formula, aimed at hearing aid objects or one ear side,
 * carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the fitting formula of the hearing aid.
    /// </summary>
    public class GetFittingFormulaHiCommand : HiCommandBase
    {
        /// <summary>
        /// With only left supplied, right reaches the base as null.
        /// </summary>
        public GetFittingFormulaHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetFittingFormulaHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
