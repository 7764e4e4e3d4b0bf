/*
 * Request object asking whether mask mode is supported, aimed at hearing aid objects or one ear
 * side, carrying no data.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads whether the mask mode is supported.
    /// </summary>
    public class GetMaskModeSupportedHiCommand : HiCommandBase
    {
        /// <summary>
        /// right is optional and defaults to null.
        /// </summary>
        public GetMaskModeSupportedHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetMaskModeSupportedHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
