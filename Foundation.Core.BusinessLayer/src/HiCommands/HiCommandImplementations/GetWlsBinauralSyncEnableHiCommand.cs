using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the wls binaural sync enable of the hearing aid.
    /// </summary>
    public class GetWlsBinauralSyncEnableHiCommand : HiCommandBase
    {
        public GetWlsBinauralSyncEnableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetWlsBinauralSyncEnableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
