using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Abstractions.Interfaces
{
    /// <summary>
    /// Whether the paired hearing system supports the digital assistant, and the assistant data
    /// kept for it.
    /// </summary>
    public interface IDigitalAssistantComponentStateHandler
    {
        /// <summary>
        /// Raised when the support changes, e.g. after pairing or unpairing.
        /// </summary>
        event EventHandler<DigitalAssistantSupportedEventArgs> NotifyDigitalAssistantSupport;

        Task<bool> IsDigitalAssistantSupported();

        /// <summary>
        /// Reads the assistant data of a newly paired hearing system.
        /// </summary>
        Task UpdateDigitalAssistantInfo();

        /// <summary>
        /// Forgets the assistant data of an unpaired hearing system.
        /// </summary>
        Task ClearDigitalAssistantInfo();

        /// <summary>
        /// Hands the assistant's id to the remote-care service.
        /// </summary>
        Task SyncDaGuidToTelecare();
    }
}
