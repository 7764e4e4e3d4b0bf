// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Root object read through the hearing system adapter and sent in the request payload. The
    /// caching adapter keeps one instance and patches its HiSettingsContext.ActorSettings after
    /// successful writes.
    /// </summary>
    public class ContextInformation
    {
        public CapabilitiesContext CapabilitiesContext { get; set; }

        public AcousticalContextCurrent AcousticalContextCurrent { get; set; }

        public PersonalContext PersonalContext { get; set; }

        public HiSettingsContext HiSettingsContext { get; set; }

        public HiStatus HiStatus { get; set; }

        public DeviceInformationContext DeviceInformationContext { get; set; }
    }
}
