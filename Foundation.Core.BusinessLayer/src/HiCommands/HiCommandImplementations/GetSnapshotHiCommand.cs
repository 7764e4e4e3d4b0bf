/*
 * Snapshot request with no parameters of its own; targeting is delegated entirely to HiCommandBase
 * through one of the two constructors.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads a snapshot of the hearing aid state.
    /// </summary>
    public class GetSnapshotHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is optional and defaults to null.
        /// </summary>
        public GetSnapshotHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetSnapshotHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
