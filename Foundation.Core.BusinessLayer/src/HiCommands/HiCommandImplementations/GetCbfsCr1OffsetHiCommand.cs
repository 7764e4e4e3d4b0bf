/*
 * Carries a ClassBasedFrequencyOffsetDto with the target ear side; the DTO is stored as passed and
 * exposed unchanged through the get-only FrequencyDto.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the class based frequency shaping CR1 offsets into FrequencyDto.
    /// </summary>
    public class GetCbfsCr1OffsetHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right has no default here: both aid arguments and the DTO must be supplied, though null
        /// is not rejected.
        /// </summary>
        public GetCbfsCr1OffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            FrequencyDto = frequencyDto;
        }

        public GetCbfsCr1OffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
