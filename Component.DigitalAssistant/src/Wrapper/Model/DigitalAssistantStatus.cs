/*
 * Holds availability, the assistant GUID and a settings-changed flag; both booleans are nullable
 * and default to null.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class DigitalAssistantStatus
    {
        public bool? DigitalAssistantAvailable { get; set; }

        public string DigitalAssistantGUID { get; set; }

        public bool? DigitalAssistantSettingsChanged { get; set; }
    }
}
