/*
 * Stateless read command: the type names the requested value and both constructors just pass the
 * target on to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the slnf of the hearing aid.
    /// </summary>
    public class GetSlnfHiCommand : HiCommandBase
    {
        /// <summary>
        /// Omitting right forwards null.
        /// </summary>
        public GetSlnfHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetSlnfHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
