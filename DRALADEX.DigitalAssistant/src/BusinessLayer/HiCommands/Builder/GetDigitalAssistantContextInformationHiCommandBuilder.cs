/*
 * Builds the command that reads digital assistant context information and hands it the Dto it will
 * fill. Build makes sure a Dto exists, then picks a command constructor based on the hearing-aid
 * state held by the base builder.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.Builder
{
    public class GetDigitalAssistantContextInformationHiCommandBuilder : HiCommandBuilderBase<GetDigitalAssistantContextInformationHiCommandBuilder>
    {
        /// <summary>
        /// Null until Build runs unless set elsewhere; Build stores the default it creates, so
        /// later Build calls on this builder reuse that same Dto instance.
        /// </summary>
        private DigitalAssistantContextInformationDto _digitalAssistantContextInformationDto;

        /// <summary>
        /// With no Dto supplied, Build creates one prefilled with zeroed defaults, so the command
        /// always gets a non-null target to fill.
        /// </summary>
        public GetDigitalAssistantContextInformationHiCommand Build()
        {
            if (_digitalAssistantContextInformationDto == null)
            {
                _digitalAssistantContextInformationDto = new DigitalAssistantContextInformationDto();
            }

            // When HasHearingAids is true, the command gets the Left and Right devices; otherwise
            // it gets EarSide alone. Both branches pass the same Dto.
            return HasHearingAids
                ? new GetDigitalAssistantContextInformationHiCommand(Left, Right, _digitalAssistantContextInformationDto)
                : new GetDigitalAssistantContextInformationHiCommand(EarSide, _digitalAssistantContextInformationDto);
        }
    }
}
