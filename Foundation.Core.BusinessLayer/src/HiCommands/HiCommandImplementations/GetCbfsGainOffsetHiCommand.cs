/*
 * Pairs a ClassBasedFrequencyOffsetDto with the target ear side, like the Cr1 and Cr2 offset
 * commands, from which only its type distinguishes it.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the class based frequency shaping gain offsets into FrequencyDto.
    /// </summary>
    public class GetCbfsGainOffsetHiCommand : HiCommandBase
    {
        /// <summary>
        /// Both aid arguments are required here, since right has no default; a null for one side
        /// makes the other aid's Side the target.
        /// </summary>
        public GetCbfsGainOffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            FrequencyDto = frequencyDto;
        }

        public GetCbfsGainOffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
