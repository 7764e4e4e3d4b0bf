/*
 * Names the class based frequency shaping class to freeze or unfreeze; the command holds only that
 * CbfsClass value, and the target aids or ear side go to HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Freezes or unfreezes a class of class based frequency shaping.
    /// </summary>
    public class SetCbfsFreezeUnfreezeHiCommand : HiCommandBase
    {
        public SetCbfsFreezeUnfreezeHiCommand(IBasicHearingAid left, IBasicHearingAid right, CbfsClass cbfsClass)
            : base(left, right)
        {
            CbfsClass = cbfsClass;
        }

        public SetCbfsFreezeUnfreezeHiCommand(EnumEarSide earSide, CbfsClass cbfsClass)
            : base(earSide)
        {
            CbfsClass = cbfsClass;
        }

        /// <summary>
        /// The class picks what is acted on; this type holds no separate freeze or unfreeze flag.
        /// </summary>
        public CbfsClass CbfsClass { get; }
    }
}
