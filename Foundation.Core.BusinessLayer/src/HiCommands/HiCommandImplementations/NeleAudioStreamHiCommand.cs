/*
 * Streaming switch command: the single bool stored by either constructor is the requested state,
 * and the target comes from HiCommandBase.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Starts or stops near-end listening enhancement streaming.
    /// </summary>
    public class NeleAudioStreamHiCommand : HiCommandBase
    {
        /// <summary>
        /// Unlike the read commands, right has no default value here.
        /// </summary>
        public NeleAudioStreamHiCommand(IBasicHearingAid left, IBasicHearingAid right, bool streamingEnabledStatus)
            : base(left, right)
        {
            StreamingEnabledStatus = streamingEnabledStatus;
        }

        public NeleAudioStreamHiCommand(EnumEarSide earSide, bool streamingEnabledStatus)
            : base(earSide)
        {
            StreamingEnabledStatus = streamingEnabledStatus;
        }

        /// <summary>
        /// Fixed at construction; a new command is needed to request a different state.
        /// </summary>
        public bool StreamingEnabledStatus { get; }
    }
}
