/*
 * Same shape as the Cr1 offset command; it is told apart from it only by its type, which is what a
 * HiCommandFactoryMapping records.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the class based frequency shaping CR2 offsets into FrequencyDto.
    /// </summary>
    public class GetCbfsCr2OffsetHiCommand : HiCommandBase
    {
        /// <summary>
        /// The DTO is held as given, with no null check.
        /// </summary>
        public GetCbfsCr2OffsetHiCommand(IBasicHearingAid left, IBasicHearingAid right, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(left, right)
        {
            FrequencyDto = frequencyDto;
        }

        public GetCbfsCr2OffsetHiCommand(EnumEarSide earSide, ClassBasedFrequencyOffsetDto frequencyDto)
            : base(earSide)
        {
            FrequencyDto = frequencyDto;
        }

        public ClassBasedFrequencyOffsetDto FrequencyDto { get; }
    }
}
