/*
 * Builds a CapabilitiesContext in two parts. The app information comes from the service whenever
 * one is given. FeatureAvailability needs a primary aid, so without one the context holds only the
 * app part. The switched-on features are read from the primary aid alone, while the microphone
 * mode is read from each side separately.
 */
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    /// <summary>
    /// Builds what the aids and the app can do: the features the primary aid has switched on, each
    /// aid's microphone mode, and the phone and app.
    /// </summary>
    public class CapabilitiesContextBuilder
    {
        public static CapabilitiesContext BuildCapabilitiesContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantContextInformationDto rightHi,
            DigitalAssistantContextInformationDto leftHi, AppContextInformationService appContextInformationService, DigitalAssistantEnumTypeMapper enumTypeMapper = default)
        {
            // The app information is set before the primary check so that it survives the early
            // return. A null service leaves it null.
            var capabilitiesContext = new CapabilitiesContext { AppContextInformation = appContextInformationService?.GetAppContextInformation() };
            if (primaryHi == null)
            {
                return capabilitiesContext;
            }

            var mapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
            capabilitiesContext.FeatureAvailability = new FeatureAvailability
            {
                NaturalFocusAvailable = primaryHi.IsNaturalFocusAvailable,
                CBFSEnabled = primaryHi.IsCbfsEnabled,
                MicMode = new HearingSystemValue<string>
                {
                    LeftHearingSystemValue = leftHi == null ? null : mapper.ConvertToString(leftHi.MicMode),
                    RightHearingSystemValue = rightHi == null ? null : mapper.ConvertToString(rightHi.MicMode)
                },
                OVDEnabled = primaryHi.IsOvdApplicationEnabled,
                OVDTrained = primaryHi.IsOvdTrainingSuccessful
            };
            return capabilitiesContext;
        }
    }
}
