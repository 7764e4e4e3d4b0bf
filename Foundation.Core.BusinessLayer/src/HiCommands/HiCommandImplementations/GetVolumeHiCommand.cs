/*
 * Volume query carrying no value: the constructors only hand their target to HiCommandBase, unlike
 * setter commands that also store a payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the volume of the hearing aid.
    /// </summary>
    public class GetVolumeHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right defaults to null.
        /// </summary>
        public GetVolumeHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetVolumeHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
