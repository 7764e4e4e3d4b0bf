using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;

using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.Builder
{
    public class GetDigitalAssistantContextInformationHiCommandBuilder
    {
        private EnumEarSide _earSide;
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

            return new GetDigitalAssistantContextInformationHiCommand(_earSide, _digitalAssistantContextInformationDto);
        }

        /// <summary>
        /// If never called, the ear side stays at the enum's default value, not an explicit choice.
        /// </summary>
        public GetDigitalAssistantContextInformationHiCommandBuilder WithEarSide(EnumEarSide earSide)
        {
            _earSide = earSide;
            return this;
        }
    }
}
