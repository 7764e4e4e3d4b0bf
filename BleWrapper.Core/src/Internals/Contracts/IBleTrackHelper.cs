/*
 * Collects tracking hooks for BLE events: connection errors and losses, MTU, service discovery,
 * bonding, characteristic access, discovery reads, configuration, prepare and selection results.
 * Hooks that take a CancellationToken return Task, and the rest return void.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Prepare;
    using BleWrapper.Core.Models;
    using Foundation.Core.Models;
    using Plugin.BLE.Abstractions.Contracts;

    internal interface IBleTrackHelper
    {
        void TrackConnectionError(IBleDevice device, string reason, string errorDomain);

        Task TrackMtuRequestResult(IBleDevice device, string reason, CancellationToken cancellationToken);

        Task TrackServiceDiscoveryResult(IBleDevice device, string reason, CancellationToken cancellationToken);

        void TrackDisconnectionResult(IBleDevice device, string reason);

        Task TrackBondingResult(IBleDevice device, string reason, CancellationToken cancellationToken);

        /// <summary>
        /// This is the one tracking hook whose CancellationToken is optional and defaults to
        /// default.
        /// </summary>
        Task TrackCharacteristicResult(IBleDevice device, string title, string reason, IBleCharacteristic characteristic, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes no device, only an error code, a reason, a domain and whether Bluetooth was on.
        /// </summary>
        void TrackConnectionLostReason(int errorCode, string reason, string errorDomain, bool bluetoothIsOn);

        void TrackAddressError(Guid id, string reason);

        void TrackUnknownBrandError(Brand brand, string source, string serialNumber);

        void TrackPrepareResult(IBleHearingSystem hearingSystem, PrepareResultDetails resultDetails);

        Task TrackConfigurationResult(IBleDevice bleDevice, string reason, CancellationToken cancellationToken);

        Task TrackSide(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackHiId(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackPartnerId(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackManufacturer(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackSerialNumber(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackBrandIdentifier(IBleDevice bleDevice, string result, CancellationToken cancellationToken);

        Task TrackProgrammingConnectionEvent(IBleDevice device, string title, bool connectionActive, string reason, CancellationToken cancellationToken);

        void TrackFapiCommunicationError(int fapiError);

        Task TrackDiscoveredHearingAidError(IBleDevice device, string eMessage, CancellationToken cancellationToken);

        Task TrackActiveProgramInfoError(IBleDevice bleDevice, string reason, CancellationToken cancellationToken);

        /// <summary>
        /// Reports the selection outcome as plain values rather than a device.
        /// </summary>
        void TrackSelectionResult(bool alreadyBonded, Version gattVersion, bool monaural, ConnectionState status);
    }
}
