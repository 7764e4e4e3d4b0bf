using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Threading.Tasks;
using System.Threading;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Contracts
{
    /// <summary>
    /// Entry point for finding and selecting hearing systems. Results are pushed through the
    /// callback for as long as discovery runs, and IsDiscovering shows whether a call is in
    /// progress. SelectAsync returns false when the system is not available, even after it has been
    /// selected. GetBondedHearingSystemsAsync rebuilds a system from stored bonding data instead of
    /// scanning for it.
    /// </summary>
    public interface IBleDiscovery
    {
        /// <summary>
        /// Determines if there is an active discovery call ongoing.
        /// </summary>
        public bool IsDiscovering { get; }

        /// <summary>
        /// Returns if any hearing aid is connected.
        /// </summary>
        /// <returns>True if any hearing aid is connected else false.</returns>
        public bool AreHearingAidsConnected();

        /// <summary>
        /// Searches for hearing aids. Will report every found (<see cref="IBleHearingSystem"/>) via <see cref="DiscoveryResult"/>.
        /// </summary>
        /// <param name="onDiscoveryResultChanged">Updated every time a new <see cref="DiscoveryResult"/> is available.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="Task"/>.</returns>
        public Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the hearingsystem with the given <see cref="Guid"/> is available.
        /// </summary>
        /// <param name="guid"><see cref="Guid"/> of the hearingsystem.</param>
        /// <returns>true if available else false.</returns>
        public bool IsAvailable(Guid guid);

        /// <summary>
        /// Creates an <see cref="IBleHearingSystem"/> from existing bonding data.
        /// </summary>
        /// <param name="bondedHearingSystem">Data to create the hearingsystem from.</param>
        /// <returns>Newly created hearingsystem.</returns>
        public Task<IBleHearingSystem> GetBondedHearingSystemsAsync(IBasicHearingSystem<IBasicHearingAid> bondedHearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Selects a hearingsystem.
        /// </summary>
        /// <param name="hearingSystem">Hearingsystem to select.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>true if the hearingsystem was selected and is available, else false.</returns>
        public Task<bool> SelectAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Deselects a hearingsystem.
        /// </summary>
        /// <param name="hearingSystem">Hearingsystem to deselect.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>The <see cref="Task"/> for this operation.</returns>
        public Task DeselectAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken);
    }
}
