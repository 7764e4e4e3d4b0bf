/*
 * Revision read that stores nothing: both constructors forward their target to HiCommandBase, and
 * the class body is otherwise empty.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the software revision.
    /// </summary>
    public class GetSoftwareRevisionHiCommand : HiCommandBase
    {
        public GetSoftwareRevisionHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// Targets an ear side instead of device objects.
        /// </summary>
        public GetSoftwareRevisionHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
