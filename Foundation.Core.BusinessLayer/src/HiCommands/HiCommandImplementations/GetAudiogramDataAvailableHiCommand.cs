/*
 * A query with nothing but a target: the hearing-aid constructor lets right default to null, so
 * one aid suffices, while the other constructor takes an EnumEarSide as is.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the audiogram data available of the hearing aid.
    /// </summary>
    public class GetAudiogramDataAvailableHiCommand : HiCommandBase
    {
        public GetAudiogramDataAvailableHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetAudiogramDataAvailableHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
