/*
 * Outgoing chatbot payload that adds connection status, assistant id and hearing-system context to
 * the inherited backend state.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models.Payload
{
    using DRALADEX.DigitalAssistant.Wrapper.Model;

    public class RequestPayload : BasePayload
    {
        public bool IsHearingSystemConnected { get; set; }

        public string DigitalAssistantId { get; set; }

        public ContextInformation ContextInformation { get; set; }
    }
}
