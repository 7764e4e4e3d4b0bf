/*
 * Shared base for request and response payloads, carrying an untyped backend state object.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models.Payload
{
    public class BasePayload
    {
        public object BackendState { get; set; }
    }
}
