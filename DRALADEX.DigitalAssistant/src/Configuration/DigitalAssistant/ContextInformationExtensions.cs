/*
 * Each method sets one property of a ContextInformation, so calls can be chained as
 * context.WithHiSettingsContext(a).WithAcousticalContext(b). Every method writes a different
 * property, so the order of the chain does not matter. Calling the same method twice keeps the
 * later value.
 */
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    /// <summary>
    /// Fluent setters used by ContextInformationMapper; each assigns one part in place and returns
    /// the same context for chaining.
    /// </summary>
    public static class ContextInformationExtensions
    {
        /// <summary>
        /// These are extension methods, so they can be called on a null context. The assignment
        /// then throws NullReferenceException. A null argument simply sets that part to null.
        /// </summary>
        public static ContextInformation WithHiSettingsContext(this ContextInformation contextInformation, HiSettingsContext hiSettingsContext)
        {
            contextInformation.HiSettingsContext = hiSettingsContext;
            return contextInformation;
        }

        public static ContextInformation WithAcousticalContext(this ContextInformation contextInformation, AcousticalContextCurrent acousticalContext)
        {
            contextInformation.AcousticalContextCurrent = acousticalContext;
            return contextInformation;
        }

        public static ContextInformation WithDeviceInformationContext(this ContextInformation contextInformation, DeviceInformationContext deviceInformationContext)
        {
            contextInformation.DeviceInformationContext = deviceInformationContext;
            return contextInformation;
        }

        public static ContextInformation WithPersonalContext(this ContextInformation contextInformation, PersonalContext personalContext)
        {
            contextInformation.PersonalContext = personalContext;
            return contextInformation;
        }

        public static ContextInformation WithCapabilitiesContext(this ContextInformation contextInformation, CapabilitiesContext capabilitiesContext)
        {
            contextInformation.CapabilitiesContext = capabilitiesContext;
            return contextInformation;
        }

        /// <summary>
        /// HiStatusBuilder returns a HiStatus with no values set, so this part is non-null but
        /// empty.
        /// </summary>
        public static ContextInformation WithHiStatus(this ContextInformation contextInformation, HiStatus hiStatus)
        {
            contextInformation.HiStatus = hiStatus;
            return contextInformation;
        }
    }
}
