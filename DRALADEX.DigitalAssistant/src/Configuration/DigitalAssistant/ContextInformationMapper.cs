/*
 * Builds one ContextInformation from a pair of per-side hearing system DTOs. It picks a primary
 * device and passes it, along with both sides where a section needs per-side values, to a separate
 * builder for each context section. The result is assembled through chained With... calls.
 */
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    [ExcludeFromCodeCoverage]
    public class ContextInformationMapper
    {
        public static ContextInformation MapFrom(HearingSystemValue<DigitalAssistantContextInformationDto> contextInformationDto, AppContextInformationService appContextInformationService, DigitalAssistantEnumTypeMapper enumTypeMapper = null)
        {
            var right = contextInformationDto?.RightHearingSystemValue;
            var left = contextInformationDto?.LeftHearingSystemValue;
            // The right side is preferred as primary, and the left is used only when the right is
            // absent.
            var primaryHi = right ?? left;
            // A null DTO, or one with neither side set, yields an empty ContextInformation with no
            // sections filled.
            if (primaryHi == null)
                return new ContextInformation();

            // The same enumTypeMapper, possibly null, is handed to every builder, so one
            // substituted mapper takes effect across all sections.
            return new ContextInformation()
                .WithHiSettingsContext(HiSettingsContextBuilder.BuildHiSettingsContext(primaryHi, enumTypeMapper))
                .WithAcousticalContext(AcousticalContextBuilder.BuildAcousticalContext(primaryHi, enumTypeMapper))
                .WithDeviceInformationContext(DeviceInformationContextBuilder.BuildDeviceInformationContext(primaryHi, right, left, enumTypeMapper))
                .WithPersonalContext(PersonalContextBuilder.BuildPersonalContext(primaryHi, right, left, enumTypeMapper))
                .WithCapabilitiesContext(CapabilitiesContextBuilder.BuildCapabilitiesContext(primaryHi, right, left, appContextInformationService, enumTypeMapper))
                .WithHiStatus(HiStatusBuilder.BuildHiStatus(primaryHi, enumTypeMapper));
        }
    }
}
