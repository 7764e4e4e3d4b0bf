using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether the individual class based frequency shaping preset is active.
    /// </summary>
    public class GetCbfsIndividualPresetActiveHiCommand : HiCommandBase
    {
        public GetCbfsIndividualPresetActiveHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetCbfsIndividualPresetActiveHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
