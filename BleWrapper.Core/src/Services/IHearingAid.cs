/*
 * Describes one hearing aid connection: bond and connection state, groups of information read from
 * its services, and the MTU. It offers two data services, programming and FAPI, each with start,
 * stop, write and an active check, plus reconnect control, connection parameter updates and raw
 * characteristic access. Every member that takes a CancellationToken defaults it to an uncancelled
 * token.
 */
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.AcousticInformation;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.BatteryInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.GattConfig.DeviceInformation;
using BleWrapper.Core.GattConfig.FitBitInformation;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BleWrapper.Core.Models;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.Services
{
    public interface IHearingAid
    {
        BondState BondState { get; }

        ConnectionState ConnectionState { get; }

        AcousticInformation AcousticInformation { get; }

        ActiveProgramInformation ActiveProgramInformation { get; }

        BatteryInformation BatteryInformation { get; }

        BondingServiceInformation BondingServiceInformation { get; }

        ConfigurationInformation ConfigurationInformation { get; }

        DeviceInformation DeviceInformation { get; }

        List<FitBitInformation> FitBitInformation { get; }

        /// <summary>
        /// The only settable property.
        /// </summary>
        ObleVolumeInformation ObleVolumeInformation
        {
            get;
            set;
        }

        int Mtu { get; }

        Task<bool> StartProgrammingService(EventHandler<CharacteristicChangeEventArgs> onProgrammingResponseReceivedHandler, CancellationToken externalToken = new CancellationToken());

        Task<bool> StopProgrammingService(CancellationToken externalToken = new CancellationToken());

        Task<bool> WriteProgrammingData(byte[] data, CancellationToken externalToken = new CancellationToken());

        bool IsProgrammingServiceActive();

        /// <summary>
        /// Here and in Reconnect, the compiler fills memberName with the calling member's name
        /// unless one is passed.
        /// </summary>
        void CleanUp([CallerMemberName] string memberName = "");

        Task Reconnect([CallerMemberName] string memberName = "");

        Task<bool> SupportsFapi();

        /// <summary>
        /// FapiServiceInitializationArgs is the type that, in FapiConnection, turns on
        /// authentication and HMAC when non-null; the default null leaves them off there.
        /// </summary>
        Task<bool> StartFapiService(EventHandler<CharacteristicChangeEventArgs> onFapiResponseReceivedHandler, FapiServiceInitializationArgs fapiServiceArgs = null, CancellationToken externalToken = new CancellationToken());

        Task<bool> StopFapiService(CancellationToken externalToken = new CancellationToken());

        Task<bool> WriteFapiData(byte[] data, CancellationToken externalToken = new CancellationToken());

        bool IsFapiServiceActive();

        bool IsReconnectEnabled();

        void EnableReconnect();

        void DisableReconnect();

        bool IsReconnecting();

        /// <summary>
        /// ConnectionPriority resolves to the BleWrapper.Core enum, because the enclosing namespace
        /// is searched before this file's using directives; its values are ordered differently from
        /// the Plugin.BLE.Abstractions enum of the same name.
        /// </summary>
        Task<bool> UpdateConnectionParameters(ConnectionPriority connectionPriority, CancellationToken cancellationToken = new CancellationToken());

        Task<byte[]> Read(Characteristics characteristic, CancellationToken externalToken = new CancellationToken());

        Task<bool> Write(Characteristics characteristic, byte[] data, CancellationToken externalToken = new CancellationToken());

        Task Subscribe(Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandler, CancellationToken externalToken = new CancellationToken());

        Task Unsubscribe(Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandler, CancellationToken externalToken = new CancellationToken());
    }
}
