/*
 * Reads a hearing aid's bonding table and removes entries from it through a request-and-notify
 * exchange on two GATT characteristics. Each operation subscribes OnNotificationReceived to the
 * bonded-device-info characteristic, sets up a TaskCompletionSource with a ten-second timeout,
 * writes a two-byte request of opcode and handle to the access characteristic, and then waits. The
 * handler adds every 8-byte record to the sending aid's BondingTable and completes the pending
 * task when a single zero byte arrives, after which the operation unsubscribes. Only one pending
 * operation is held in _taskCompletionSource, so each new call replaces the one the handler
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager
{
    public class SystemBondingTableManager : ISystemBondingTableManager
    {
        #region Members

        /// <summary>
        /// The pending operation that OnNotificationReceived completes; each read or remove sets a
        /// new one.
        /// </summary>
        private TaskCompletionSource<bool> _taskCompletionSource;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Milliseconds before a pending read or remove fails with an exception.
        /// </summary>
        private const int ReadTimeout = 10000;
        #endregion
        #region Calculated Properties

        private HearingSystem HearingSystem { get; }
        #endregion
        #region Construction and Initializion

        protected internal SystemBondingTableManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }
        #endregion
        #region Properties

        public List<BondedDevice> BondingTableLeft { get; private set; }

        public List<BondedDevice> BondingTableRight { get; private set; }
        #endregion
        #region Methods

        /// <summary>
        /// Requests the table starting at handle 0, then stores the collected list under the aid's
        /// side. An aid that reports neither side throws ArgumentOutOfRangeException, but only
        /// after the read has run.
        /// </summary>
        public async Task<List<BondedDevice>> ReadBondingTableAsync(HearingAid hearingAid)
        {
            hearingAid.BondingServiceInformation.BondingTable.Clear();
            await ReadBondedDevice(hearingAid, 0);
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    BondingTableLeft = hearingAid.BondingServiceInformation.BondingTable;
                    return BondingTableLeft;
                case Side.Right:
                    BondingTableRight = hearingAid.BondingServiceInformation.BondingTable;
                    return BondingTableRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        public async Task RemoveBondedDeviceAsync(BondedDevice bondedDevice)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await RemoveBondedDeviceAsync(hearingAid, bondedDevice);
            }
        }

        public async Task RemoveBondedDeviceAsync(HearingAid hearingAid, BondedDevice bondedDevice)
        {
            // The remove request carries only the handle, so the entry is chosen by handle and not
            // by address.
            hearingAid.BondingServiceInformation.BondingTable.Clear();
            await RemoveFromBondingTable(hearingAid, bondedDevice.DeviceHandle);
        }

        public async Task ClearBondingTableAsync(HearingAid hearingAid)
        {
            hearingAid.BondingServiceInformation.BondingTable.Clear();
            // Sends handle 0 with the remove opcode, the same request that RemoveBondedDeviceAsync
            // sends with a device's handle.
            await RemoveFromBondingTable(hearingAid, 0);
        }

        private async Task<List<BondedDevice>> ReadBondedDevice(HearingAid hearingAid, byte handle)
        {
            Log.Message($"Read bonding table of {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}]");
            hearingAid.BondingServiceInformation.BondingTable.Clear();
            // Subscribing before the write means records sent in reply already reach the handler.
            await hearingAid.Subscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceived);

            // The timeout callback captures this local copy, so it faults this operation's task
            // even if another call has replaced the field since.
            var taskCompletionSource = _taskCompletionSource = new TaskCompletionSource<bool>();
            // Cancels itself after ReadTimeout; its callback does nothing if the end-of-table
            // marker has already completed the task.
            _cancellationTokenSource = new CancellationTokenSource(ReadTimeout);
            _cancellationTokenSource.Token.Register(() =>
            {
                if (taskCompletionSource.Task.IsCompleted)
                {
                    return;
                }
                var exception = $"Did not read bonding table in time for {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}].";
                Log.Error(exception); 
                taskCompletionSource.TrySetException(new Exception(exception));
            });

            // The request bytes are opcode 1 and the starting handle.
            await hearingAid.Write(Characteristics.BondingServiceBondedDeviceInfoAccess, new[] { (byte)1, handle });
            // Resumes when the lone zero byte arrives; on timeout the exception is rethrown here.
            await _taskCompletionSource.Task;
            await hearingAid.Unsubscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceived);
            return hearingAid.BondingServiceInformation.BondingTable;
        }

        private async Task RemoveFromBondingTable(HearingAid hearingAid, byte handle)
        {
            Log.Message($"Remove Handle {handle} from bonding table of {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}]");

            await hearingAid.Subscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceived);

            var taskCompletionSource = _taskCompletionSource = new TaskCompletionSource<bool>();
            _cancellationTokenSource = new CancellationTokenSource(ReadTimeout);
            _cancellationTokenSource.Token.Register(() =>
            {
                if (taskCompletionSource.Task.IsCompleted)
                {
                    return;
                }
                var exception = $"Did not clear bonding table in time for {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}].";
                Log.Error(exception);
                taskCompletionSource.TrySetException(new Exception(exception));
            });

            // The request bytes are opcode 2 and the handle to remove.
            await hearingAid.Write(Characteristics.BondingServiceBondedDeviceInfoAccess, new[] { (byte)2, handle });

            // The handler only ever sets true, so on success the local table is cleared again,
            // dropping any records that arrived with the reply.
            if (await _taskCompletionSource.Task)
            {
                hearingAid.BondingServiceInformation.BondingTable.Clear();
            }
            await hearingAid.Unsubscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceived);
        }
        
        private void OnNotificationReceived(object sender, CharacteristicChangeEventArgs characteristicChangeEventArgs)
        {
            var data = characteristicChangeEventArgs.Data;
            var hearingAid = characteristicChangeEventArgs.HearingAid;
            if (data == null || data.Length == 0)
            {
                return;
            }
            // A lone zero byte marks the end of the table; one-byte payloads with any other value
            // complete nothing.
            if (data.Length == 1 && data[0].Equals(0))
            {
                // End of table
                Log.Message($"Finished update of bonding table for {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}]");
                _taskCompletionSource?.TrySetResult(true);
            }
            // Records are 8 bytes: the handle, the type byte cast to the enum, then the remaining
            // six bytes as the address. Payloads of other lengths are dropped.
            if (data.Length == 8)
            {
                BondedDevice bondedDevice = new BondedDevice
                {
                    DeviceHandle = data[0],
                    Type = (BondedDevice.DeviceType)data[1],
                    BluetoothAddress = data.Skip(2).ToArray()
                };
                Log.Message($"Received {bondedDevice} for {hearingAid.DeviceInformation.Name} [{hearingAid.DeviceInformation.Address}]");
                // Each record goes into the table of the aid that sent it, which keeps left and
                // right results apart.
                hearingAid.BondingServiceInformation.BondingTable.Add(bondedDevice);
            }
        }
        #endregion
    }
}
