/*
 * Wraps a Plugin.BLE IDevice together with the hearing aid facts this library keeps about it:
 * address, ids, serial number, Side, Brand, Platform, bond state, MTU and discovered services.
 * Connection changes arrive through two events, and SetConnectionStatus lets the status be set
 * from outside. Reads, writes and notification subscriptions take IBleCharacteristic descriptors
 * rather than raw Plugin.BLE characteristics.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using BondState = BleWrapper.Core.Models.BondState;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Internals.GattAccess;
    using static BleWrapper.Core.Internals.GattAccess.CharacteristicAccess;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.Models;
    using Plugin.BLE.Abstractions;
    using Plugin.BLE.Abstractions.Contracts;
    using Plugin.BLE.Abstractions.EventArgs;

    internal interface IBleDevice
    {
        event EventHandler<ConnectionStatus> ConnectionStatusChanged;

        event EventHandler<bool> ConnectionLost;

        BondState BondState { get; }

        IDevice Device { get; }

        string Address { get; }

        string HiId { get; }

        string Name { get; }

        string PartnerId { get; }

        string SerialNumber { get; }

        Side Side { get; }

        /// <summary>
        /// Brand is settable, while the other identity values are get-only.
        /// </summary>
        Brand Brand { get; set; }

        bool IsConnected { get; }

        bool IsDisconnected { get; }

        bool AutoConnectActive { get; set; }

        Guid Id { get; }

        /// <summary>
        /// Mtu is settable, while BlePackageSize is get-only; this interface does not state how the
        /// two are related.
        /// </summary>
        int Mtu { get; set; }

        int BlePackageSize { get; }

        bool ProgrammingServiceStarted { get; set; }

        IReadOnlyList<IService> Services { get; set; }

        IList<AdvertisementRecord> AdvertisementRecords { get; }

        ConnectionStatus ConnectionStatus { get; }

        bool Selected { get; }

        bool IsConnectingManually { get; set; }

        Platform Platform { get; }

        Task<bool> ConnectAsync(CancellationToken cancellationToken = default);

        Task<bool> DisconnectAsync(CancellationToken cancellationToken = default);

        Task<bool> ReadDiscoveryInformationAsync(CancellationToken cancellationToken);

        /// <summary>
        /// When the caller omits memberName, the compiler fills it in with the calling member's
        /// name because of [CallerMemberName]; ReadAsync below works the same way.
        /// </summary>
        Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        Task<ReadResult> ReadAsync(IBleCharacteristic characteristic, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        /// <summary>
        /// StartUpdatesAsync and StopUpdatesAsync both take a handler, so a caller has to keep the
        /// delegate it started with in order to pass it when stopping.
        /// </summary>
        Task<UpdatesResult> StartUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        Task<UpdatesResult> StopUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken);

        bool HasServiceAsync(IBleService service);

        Task<ICharacteristic> GetCharacteristicAsync(IBleService service, IBleCharacteristic characteristic);

        Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic);

        /// <summary>
        /// This overload adds an explicit Guid, so the caller can name one id out of the
        /// characteristic's Ids.
        /// </summary>
        Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, Guid characteristicId);

        Task<bool> SelectAsync(CancellationToken cancellationToken);

        Task DeselectAsync(CancellationToken cancellationToken);

        string ToString();

        /// <summary>
        /// Sets the status that the ConnectionStatus property reports.
        /// </summary>
        void SetConnectionStatus(ConnectionStatus connectionStatus);
    }
}
