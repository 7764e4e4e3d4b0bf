/*
 * A payload-free read whose only state is EarSide; both aids give Both, one aid gives its Side,
 * and the EnumEarSide constructor bypasses any hearing aid.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the baby boomer mode.
    /// </summary>
    public class GetBabyBoomerEnabledHiCommand : HiCommandBase
    {
        public GetBabyBoomerEnabledHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetBabyBoomerEnabledHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
