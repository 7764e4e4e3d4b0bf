/*
 * Obsolete wrapper over Plugin.BLE covering adapter state, device listing, connect and disconnect,
 * and service and characteristic lookup. It also covers reads, writes, notifications,
 * connection-state callbacks and reconnection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBleAdapter
    {
        bool GetBleState();

        bool IsDeviceConnected(IDevice device);

        Task<IList<IDevice>> GetDevices(Guid[] guids = null);

        IList<IDevice> GetConnectedDevices();

        Task<bool> Connect(IDevice device, bool isAutoConnect = false);

        /// <summary>
        /// When omitted, maxConnectionRetries is 6 and isAutoConnectable is false.
        /// </summary>
        Task<bool> ConnectWithTimeout(IDevice device, int timeOut, bool isAutoConnectable = false, int maxConnectionRetries = 6);

        Task Disconnect(IDevice device);

        /// <summary>
        /// Service and characteristic UUIDs are passed as strings, matching the string constants in
        /// the Configuration classes.
        /// </summary>
        Task<IService> GetService(IDevice connectedDevice, string serviceUuid);

        Task<ICharacteristic> GetCharacteristic(IService service, string characteristicUuid);

        Task<byte[]> Read(ICharacteristic characteristic);

        Task<bool> Write(ICharacteristic characteristic, byte[] dataBytes);

        /// <summary>
        /// The callback receives two strings and the raw notification bytes.
        /// </summary>
        Task<bool> StartNotify(ICharacteristic characteristic, Action<string, string, byte[]> callback);

        void StopNotify(ICharacteristic characteristic);

        void RegisterConnectionState(Action<IDevice, EnumBleConnectionState> callback);

        void UnRegisterConnectionState();

        List<IDevice> GetPairedDevicesAndroid();

        void Reconnect(Guid deviceGuid);
    }
}
