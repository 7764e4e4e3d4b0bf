using System;
using System.Threading;
using System.Threading.Tasks;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.DigitalAssistant
{
    /// <summary>
    /// The digital assistant data of one hearing aid: its availability, identifier, the context the
    /// assistant reads and the actor settings it writes.
    /// </summary>
    public interface IDigitalAssistantExtension
    {
        Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken = default);

        Task<Guid> GetIdAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Marks the aid's settings as changed by the assistant.
        /// </summary>
        Task<bool> WasChangedAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Clears the mark set by <see cref="WasChangedAsync"/>.
        /// </summary>
        Task<bool> ResetChangedAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Sets the settings the assistant may change back to their fitted values.
        /// </summary>
        Task<bool> ResetUserConfigurableFeatureAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes the settings that are not null; the others stay as they are. The aid then counts as
        /// changed by the assistant (see <see cref="WasChangedAsync"/>).
        /// </summary>
        Task<bool> SetActorSettingsAsync(ActorSettings actorSettings, Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// <paramref name="retries"/> more reads are made when one fails.
        /// </summary>
        Task<DigitalAssistantContextInformationDto> GetContextInformationAsync(Side side, int retries, CancellationToken cancellationToken = default);

        Task<HearingInstrumentTypeIdentifierDto> GetHiTypeAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// False when the aid streams nothing.
        /// </summary>
        Task<(bool, StreamedSource)> GetStreamedSourceAsync(Side side, CancellationToken cancellationToken = default);
    }
}
