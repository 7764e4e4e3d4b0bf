using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Finds Bluetooth hearing systems.
    /// </summary>
    public interface IDiscovery
    {
        /// <summary>
        /// Scans until cancelled; <paramref name="onDiscoveryResultChanged"/> is called whenever a hearing
        /// system is found or completed.
        /// </summary>
        Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken);

        /// <summary>
        /// The bonded hearing system with these hearing aids, or null when they are not bonded.
        /// </summary>
        Task<IHearingSystem> GetBondedHearingSystemsAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken);

        /// <summary>
        /// True when the hearing aid with this id is bonded to the phone.
        /// </summary>
        Task<bool> IsAvailableAsync(Guid hearingAidId, CancellationToken cancellationToken);

        /// <summary>
        /// True when hearing aids are connected to the phone.
        /// </summary>
        Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken);
    }
}
