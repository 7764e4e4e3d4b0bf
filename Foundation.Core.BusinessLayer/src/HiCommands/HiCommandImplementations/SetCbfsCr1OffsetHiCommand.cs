/*
 * Wraps a ClassBasedFrequencyOffsetDto with the CR1 offsets for class based frequency shaping,
 * bound to the target aids or ear side through HiCommandBase; the command itself does no
 * conversion.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the class based frequency shaping CR1 offsets.
    /// </summary>
    public class SetCbfsCr1OffsetHiCommand : HiCommandBase
    {
        public SetCbfsCr1OffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            // The DTO is stored as given, without any check, so a missing or malformed value only
            // shows up where FrequencyDto is read.
            FrequencyDto = frequencyDto;
        }

        public SetCbfsCr1OffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        /// <summary>
        /// Shares its type with the CR2 and gain offset commands; only the command type tells the
        /// three apart.
        /// </summary>
        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
