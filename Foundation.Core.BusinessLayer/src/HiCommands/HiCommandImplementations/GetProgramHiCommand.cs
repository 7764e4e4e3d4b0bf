/*
 * Program read with no payload: the class keeps no fields and relies on HiCommandBase for its
 * left, right or ear-side target.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the program of the hearing aid.
    /// </summary>
    public class GetProgramHiCommand : HiCommandBase
    {
        /// <summary>
        /// Passing only left leaves right as null.
        /// </summary>
        public GetProgramHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetProgramHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
