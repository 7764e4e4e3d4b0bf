using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Contracts
{
    using AdapterState = BleWrapper.Core.Models.AdapterState;

    /// <summary>
    /// Deprecated facade; new code should use IBleAdapter and IBleDiscovery as each attribute
    /// names.
    /// </summary>
    [Obsolete("Please use IBleAdapter for adapter related and IBleDiscovery for discovery related functionality.")]
    public interface IBleWrapper
    {
        /// <summary>
        /// Adapter state members moved to IBleAdapter.
        /// </summary>
        [Obsolete("Please use IBleAdapter.")]
        bool BluetoothAvailable { get; }

        [Obsolete("Please use IBleAdapter.")]
        bool BluetoothIsOn { get; }

        [Obsolete("Please use IBleAdapter.")]
        event EventHandler<AdapterState> AdapterStateChanged;

        /// <summary>
        ///     Searches for Bluetooth hearing systems.
        /// </summary>
        /// <param name="onHearingAidDiscovered">Callback for discovered hearing aids.</param>
        /// <param name="cancellationToken">Cancellation token used to cancel discovery.</param>
        /// <param name="storedHearingSystem">Optional information on the hearing aids that should be discovered.</param>
        /// <param name="onHearingAidDisappeared">Optional callback for hearing aids that are no longer discovered.</param>
        [Obsolete("Please use IBleDiscovery.DiscoverHearingSystemsAsync instead.")]
        Task FindHearingAidsAsync(Action<IBleHearingAid> onHearingAidDiscovered, CancellationToken cancellationToken, IBasicHearingSystem<IBasicHearingAid> storedHearingSystem = null, Action<IBleHearingAid> onHearingAidDisappeared = null);

        /// <summary>
        /// Selects the hearing aids in a hearing system and connects to them.
        /// </summary>
        /// <param name="hearingSystem">The hearing system to be connected.</param>
        /// <param name="cancellationToken">Cancellation token used to cancel the selection.</param>
        /// <returns>True if successfully selected, otherwise false.</returns>
        [Obsolete("Please use IBleDiscovery.SelectAsync instead.")]
        Task<bool> SelectHearingAidsAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Unselect and disconnect both hearing aids of the selected hearing system.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token used to cancel the unselection.</param>
        [Obsolete("Please use IBleDiscovery.DeselectAsync instead.")]
        Task UnselectHearingAidsAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Bonded hearing systems are now read through IBleDiscovery.GetBondedHearingSystemsAsync.
        /// </summary>
        [Obsolete("Please use IBleDiscovery.GetBondedHearingSystemsAsync")]
        IBleHearingSystem GetPairedHearingSystem(IBasicHearingSystem<IBasicHearingAid> basicHearingSystem);

        /// <summary>
        /// When second is null, a system with only one hearing aid is created.
        /// </summary>
        [Obsolete("Please use IBleDiscovery for discover. This will return a hearing system. No need to create it.")]
        IBleHearingSystem CreateHearingSystem(IBleHearingAid first, IBleHearingAid second = null);

        /// <summary>
        /// Callers now keep the selected system themselves instead of reading it here.
        /// </summary>
        [Obsolete("Please store selected Hearing System.")]
        IBleHearingSystem SelectedHearingSystem { get; }
    }
}
