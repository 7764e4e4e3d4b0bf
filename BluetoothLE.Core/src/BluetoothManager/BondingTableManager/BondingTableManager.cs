using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Models;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.BondingInformation;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager
{
    /// <summary>
    /// Handles reading/writing bonding table from/to hearing aid.
    /// </summary>
    [Obsolete("Use SystemBondingTableManager instead")]
    public class BondingTableManager
    {
        private TaskCompletionSource<bool> _taskCompletionSource;
        /// <summary>
        /// Milliseconds, so each read or remove request must be answered within 10 seconds.
        /// </summary>
        private const int ReadTimeout = 10000;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// While this is set, the subscription stays open across calls. When it is null, each
        /// request subscribes and unsubscribes around itself.
        /// </summary>
        private EventHandler<BondedDevice> _onBondingTableChange;

        public HearingAid HearingAid { get; }

        protected internal BondingTableManager(HearingAid hearingAid)
        {
            HearingAid = hearingAid;
        }

        /// <summary>
        /// Subscribes to bonding table changes for a hearing aid. Bonding table changes only on action on system level,
        /// e.g. when attempting to connect to remote device (and normally also pop-up dialog for permission asking appears).
        /// If there is no change in HI service bonding table, eg. the scenario when the device was already in the bonding table,
        /// the notification is not triggered. The bonding list should be explicitly read in this case to verify if the device is in the list.
        /// </summary>
        [Obsolete("Subscribing to bonded device info does not make sense, just call ReadBondingTable")]
        public async Task StartNotification(EventHandler<BondedDevice> onBondingTableChange)
        {
            _onBondingTableChange = onBondingTableChange;
            await HearingAid.Subscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceive);
        }
      
        /// <summary>
        /// Stop subscription on bonding table chages.
        /// </summary>
        [Obsolete("Subscribing to bonded device info does not make sense, then there's ne need to call Unsubscribe")]
        public async Task StopNotification()
        {
           
            await HearingAid.Unsubscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceive);
            _onBondingTableChange = null;
        }


        /// <summary>
        /// Reads the hearing aid bonding table into HearingAid.BondingServiceInformation.BondingTable.
        /// </summary>
        /// <exception cref="Exception">Device did not respond in time</exception>
        public async Task ReadBondingTable()
        {
            // The table is filled by notifications, so it is emptied first to keep entries from an
            // earlier read out.
            HearingAid.BondingServiceInformation.BondingTable.Clear();
            await ReadBondedDevice();
        }

     

        /// <summary>
        /// Reads data from hearing aid HI service bonding table
        /// </summary>
        /// <param name="handle">Integer defining the data to read</param>
        /// <exception cref="Exception">Device did not respond in time</exception>
        /// <returns>For handle = 0x00 BondingTable from the Hi service</returns>
        private async Task<List<BondedDevice>> ReadBondedDevice(byte handle = 0x00)
        {
            // A subscription is only made here when StartNotification is not already holding one.
            // Subscribing twice could deliver every entry twice.
            if (_onBondingTableChange == null)
            {
                await HearingAid.Subscribe(Characteristics.BondingServiceBondedDeviceInfo,OnNotificationReceive);
            }
            // A single completion source is shared by reads and removes, so only one request may
            // be pending at a time.
            var taskCompletionSource = _taskCompletionSource = new TaskCompletionSource<bool>();
            _cancellationTokenSource = new CancellationTokenSource(ReadTimeout);
            _cancellationTokenSource.Token.Register(() =>
            {
                if (taskCompletionSource.Task.IsCompleted)
                    return;

                Log.Error("Did not read bonding table in time.", LogChannels.BleWrapper);
                taskCompletionSource.TrySetException(new Exception("Did not read bonding table in time."));
            });

            byte[] requestHiBondedDeviceInfo =
            {
                0x01,   // Receive data from index
                handle, // Receive data from positions
            };

            await HearingAid.Write(Characteristics.BondingServiceBondedDeviceInfoAccess, requestHiBondedDeviceInfo);

            // Finishes when the device sends the one-byte 0x00 end marker, or throws on timeout.
            // The unsubscribe below runs in either case.
            try
            {
                await _taskCompletionSource.Task;
            }
            finally
            {
                if (_onBondingTableChange == null)
                {
                    await HearingAid.Unsubscribe(Characteristics.BondingServiceBondedDeviceInfo, OnNotificationReceive);
                }
            }

            // This is the same list the notification handler filled, not a copy.
            return HearingAid.BondingServiceInformation.BondingTable;

        }

        #region ClearBondingTable

      
        /// <summary>
        /// Clears BondingTable of HI server
        /// </summary>
        protected internal async Task ClearBondingTable()
        {
            // Handle 0x00 is passed as the position to remove.
            await RemoveFromBondingTable();
        }

        /// <summary>
        /// Removes device from hearing aid bonding table.
        /// </summary>
        /// <param name="handle">If the data is write, handle defines the position in bonding table to remove</param>
        private async Task RemoveFromBondingTable(byte handle = 0x00)
        {
            if (_onBondingTableChange == null)
            {
                await HearingAid.Subscribe(Characteristics.BondingServiceBondedDeviceInfo,
                     OnNotificationReceive);
            }
            var taskCompletionSource = _taskCompletionSource = new TaskCompletionSource<bool>();
            _cancellationTokenSource = new CancellationTokenSource(ReadTimeout);
            _cancellationTokenSource.Token.Register(() =>
            {
                if (taskCompletionSource.Task.IsCompleted)
                    return;

                Log.Error("Did not clear bonding table in time.", LogChannels.BleWrapper);
                taskCompletionSource.TrySetException(new Exception("Did not clear bonding table in time."));
            });

            byte[] requestRemoveBondedDeviceInfo =
            {
                0x02,   // Remove
                handle, // Position in bonding table to remove
            };

            await HearingAid.Write(Characteristics.BondingServiceBondedDeviceInfoAccess, requestRemoveBondedDeviceInfo);
            // Waits for the one-byte 0x00 reply. It throws after 10 seconds without an answer.
            try
            {
                await _taskCompletionSource.Task;
            }
            finally
            {
                if (_onBondingTableChange == null)
                {
                    await HearingAid.Unsubscribe(Characteristics.BondingServiceBondedDeviceInfo,OnNotificationReceive);
                }
            }

        }
        #endregion

        private void OnNotificationReceive(object sender, CharacteristicChangeEventArgs characteristicChangeEventArgs)
        {
            var valueSetByCharacteristic = characteristicChangeEventArgs.Data;
            if (valueSetByCharacteristic == null || valueSetByCharacteristic.Length == 0)
            {
                return;
            }

            // A single 0x00 byte marks the end of the table or an acknowledged remove. It
            // completes whichever request is pending.
            if (valueSetByCharacteristic.Length == 1 && valueSetByCharacteristic[0].Equals(0x00))
            {
                _taskCompletionSource?.TrySetResult(true);
            }

            // An 8-byte entry holds the handle, then the device type, then a 6-byte Bluetooth
            // address. Notifications of any other length are ignored.
            if (valueSetByCharacteristic.Length == 8)
            {
                var bondedDevice = new BondedDevice
                {
                    DeviceHandle = valueSetByCharacteristic[0],
                    Type = (BondedDevice.DeviceType) valueSetByCharacteristic[1],
                    BluetoothAddress = valueSetByCharacteristic.Skip(2).ToArray()
                };
                // Entries are appended, with no check for duplicates. Callers clear the table
                // before a full read.
                HearingAid.BondingServiceInformation.BondingTable.Add(bondedDevice);
                _onBondingTableChange?.Invoke(this, bondedDevice);
            }
        }
    }
}
