using System.Threading.Tasks;

namespace Component.DigitalAssistant.Abstractions.Interfaces
{
    public interface IDigitalAssistantNavigator
    {
        /// <summary>
        /// Opens the assistant: its welcome page before the first conversation, else the chat.
        /// </summary>
        /// <param name="startNewSession">Drops the running chat session first.</param>
        Task NavigateToDigitalAssistant(bool startNewSession = false);
    }
}
