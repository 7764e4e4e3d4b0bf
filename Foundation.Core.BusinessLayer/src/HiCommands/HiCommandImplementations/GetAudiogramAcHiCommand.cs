/*
 * Carries no data but the ear side to read from; given both aids it targets Both, given one it
 * takes that aid's Side, given neither it gets None.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the audiogram ac of the hearing aid.
    /// </summary>
    public class GetAudiogramAcHiCommand : HiCommandBase
    {
        public GetAudiogramAcHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetAudiogramAcHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
