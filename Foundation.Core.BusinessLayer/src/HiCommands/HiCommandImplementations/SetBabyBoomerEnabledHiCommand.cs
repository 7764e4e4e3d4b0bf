using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the baby boomer (mask) mode.
    /// </summary>
    public class SetBabyBoomerEnabledHiCommand : HiCommandBase
    {
        public SetBabyBoomerEnabledHiCommand(IBasicHearingAid left, IBasicHearingAid right, BabyBoomerMode babyBoomerMode)
            : base(left, right)
        {
            BabyBoomerMode = babyBoomerMode;
        }

        public SetBabyBoomerEnabledHiCommand(EnumEarSide earSide, BabyBoomerMode babyBoomerMode)
            : base(earSide)
        {
            BabyBoomerMode = babyBoomerMode;
        }

        public BabyBoomerMode BabyBoomerMode { get; }

        /// <summary>
        /// The mode as the aid's enable value: Boost is Enable1, Relax is Enable2.
        /// </summary>
        public DataStructures.BabyBoomerEnable BabyBoomerEnable => (DataStructures.BabyBoomerEnable)BabyBoomerMode;
    }
}
