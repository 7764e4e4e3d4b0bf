/*
 * Preset read with no arguments beyond the target, which either constructor forwards unchanged to
 * HiCommandBase; the class adds no members.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the receiver type preset of the hearing aid.
    /// </summary>
    public class GetReceiverTypePresetHiCommand : HiCommandBase
    {
        /// <summary>
        /// Callers may omit right, in which case null is forwarded.
        /// </summary>
        public GetReceiverTypePresetHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetReceiverTypePresetHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
