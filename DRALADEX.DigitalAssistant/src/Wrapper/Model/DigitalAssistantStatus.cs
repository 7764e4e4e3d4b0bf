// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Status of the digital assistant on the device; the GUID is sent as the request payload's
    /// DigitalAssistantId.
    /// </summary>
    public class DigitalAssistantStatus
    {
        public bool? DigitalAssistantAvailable { get; set; }

        public string DigitalAssistantGUID { get; set; }

        public bool? DigitalAssistantSettingsChanged { get; set; }
    }
}
