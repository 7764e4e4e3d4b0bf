/*
 * Outcome codes for a chatbot reply, with Ok as the zero default.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public enum ChatBotStatusCode
    {
        Ok = 0,
        RestartConversation = 1,
        EndsConversation = 2,
        DialogFlowException = 3
    }
}
