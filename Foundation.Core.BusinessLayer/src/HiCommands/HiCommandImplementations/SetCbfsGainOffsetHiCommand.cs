/*
 * Wraps a ClassBasedFrequencyOffsetDto with the gain offsets for class based frequency shaping,
 * bound to the target aids or ear side through HiCommandBase, without changing the values.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the class based frequency shaping gain offsets.
    /// </summary>
    public class SetCbfsGainOffsetHiCommand : HiCommandBase
    {
        public SetCbfsGainOffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            // Stored as given, with no check, so a bad DTO is only noticed where FrequencyDto is
            // read.
            FrequencyDto = frequencyDto;
        }

        public SetCbfsGainOffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        /// <summary>
        /// Same DTO type as the CR1 and CR2 offset commands; only the command type separates them.
        /// </summary>
        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
