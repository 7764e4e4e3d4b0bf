/*
 * Carries what a request sends: an untyped backend state, whether the hearing system is connected,
 * the assistant identifier and context information.
 */
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Models
{
    public class RequestPayload
    {
        public object BackendState { get; set; }

        public bool IsHearingSystemConnected { get; set; }
        public string DigitalAssistantId { get; set; }
        public ContextInformation ContextInformation { get; set; }
    }
}
