using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Get the Digital Assistant Context information from the hearing instrument
    /// </summary>
    public class GetDigitalAssistantContextInformationHiCommand : HiCommandBase
    {
        /// <summary>
        /// Get the Digital Assistant Context Information property
        /// </summary>
        public DigitalAssistantContextInformationDto DigitalAssistantContextInformationDto { get; }

        /// <summary>
        /// The DTO is kept as passed, and the FAPI command built from this command receives that
        /// same instance.
        /// </summary>
        public GetDigitalAssistantContextInformationHiCommand(EnumEarSide earSide, DigitalAssistantContextInformationDto digitalAssistantContextInformationDto) 
            : base(earSide)
        {
            DigitalAssistantContextInformationDto = digitalAssistantContextInformationDto;
        }

        /// <summary>
        /// For the given hearing aids; a missing one is left out.
        /// </summary>
        public GetDigitalAssistantContextInformationHiCommand(Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid left,
            Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid right, DigitalAssistantContextInformationDto digitalAssistantContextInformationDto)
            : base(left, right)
        {
            DigitalAssistantContextInformationDto = digitalAssistantContextInformationDto;
        }
    }
}
