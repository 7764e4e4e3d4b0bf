/*
 * Setter command: the IntelliZoom position given to either constructor is stored in a get-only
 * property after the base call sets the target.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the IntelliZoom position.
    /// </summary>
    public class IntelliZoomHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default, so both devices are passed explicitly, null included.
        /// </summary>
        public IntelliZoomHiCommand(IBasicHearingAid left, IBasicHearingAid right, IntelliZoom intelliZoomPosition)
            : base(left, right)
        {
            IntelliZoomPosition = intelliZoomPosition;
        }

        public IntelliZoomHiCommand(EnumEarSide earSide, IntelliZoom intelliZoomPosition)
            : base(earSide)
        {
            IntelliZoomPosition = intelliZoomPosition;
        }

        public IntelliZoom IntelliZoomPosition { get; }
    }
}
