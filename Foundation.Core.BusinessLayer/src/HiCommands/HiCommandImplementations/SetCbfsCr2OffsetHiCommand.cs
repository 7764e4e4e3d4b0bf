/*
 * Wraps a ClassBasedFrequencyOffsetDto with the CR2 offsets for class based frequency shaping,
 * with the target aids or ear side kept by HiCommandBase; no values are transformed here.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the class based frequency shaping CR2 offsets.
    /// </summary>
    public class SetCbfsCr2OffsetHiCommand : HiCommandBase
    {
        public SetCbfsCr2OffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            // Stored without validation, so any problem in the DTO only surfaces where
            // FrequencyDto is read.
            FrequencyDto = frequencyDto;
        }

        public SetCbfsCr2OffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        /// <summary>
        /// Same DTO type as the CR1 and gain offset commands; the command type alone says which
        /// offsets are meant.
        /// </summary>
        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
