using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the number of hearing programs of the hearing aid.
    /// </summary>
    public class GetNumberOfHearingProgramsHiCommand : HiCommandBase
    {
        public GetNumberOfHearingProgramsHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetNumberOfHearingProgramsHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
