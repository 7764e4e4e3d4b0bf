using System.Threading.Tasks;

namespace Component.DigitalAssistant.Interfaces
{
    /// <summary>
    /// What the assistant needs from the app around it.
    /// </summary>
    public interface IDigitalAssistantClientAdapter
    {
        /// <summary>
        /// Hands the assistant's id to the remote-care service.
        /// </summary>
        Task SyncDAGuidWithTelacare();
    }
}
