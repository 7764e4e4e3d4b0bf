/*
 * Carries one OvdStrength value for own voice detection, set by either constructor once
 * HiCommandBase has taken the target aids or ear side.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the own voice detection strength.
    /// </summary>
    public class SetOvdStrengthHiCommand : HiCommandBase
    {
        public SetOvdStrengthHiCommand(IBasicHearingAid left, IBasicHearingAid right, OvdStrength ovdStrengh)
            : base(left, right)
        {
            OvdStrengh = ovdStrengh;
        }

        public SetOvdStrengthHiCommand(EnumEarSide earSide, OvdStrength ovdStrengh)
            : base(earSide)
        {
            OvdStrengh = ovdStrengh;
        }

        /// <summary>
        /// Callers read the value under the name OvdStrengh, so renaming it means updating every
        /// reader too.
        /// </summary>
        public OvdStrength OvdStrengh { get; }
    }
}
