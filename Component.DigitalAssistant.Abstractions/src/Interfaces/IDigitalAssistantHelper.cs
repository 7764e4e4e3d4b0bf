using System.Threading.Tasks;

namespace Component.DigitalAssistant.Interfaces
{
    /// <summary>
    /// Navigation the assistant asks the app for.
    /// </summary>
    public interface IDigitalAssistantHelper
    {
        Task NavigateToDa(bool clearSessionBefore);

        /// <summary>
        /// Opens the chat with the hearing-care professional, starting with the user's problem.
        /// </summary>
        void NavigateToChatServiceAndSendMessageToZentanix(string problemStatement);
    }
}
