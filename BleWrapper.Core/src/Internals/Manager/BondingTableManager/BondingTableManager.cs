/*
 * Reads one hearing aid's bonding table over GATT. It subscribes to bonded-device notifications,
 * writes a trigger value to the access characteristic, and collects 8-byte entries until a
 * one-byte zero notification ends the read-out. A TaskCompletionSource connects the notification
 * callback to the awaiting caller, and a timer based on Options.BondingTableTimeout fails it with
 * an exception. Entries build up in a shared list between notifications, and the list is cleared
 * once a finished table is handed out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.GattServices.BondingService;
using BleWrapper.Core.Internals.Models;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.BondingTableManager
{
    internal class BondingTableManager : Contracts.IBondingTableManager
    {
        private readonly Contracts.IBleHearingAidInternal _hearingAid;
        /// <summary>
        /// Entries gathered across notifications; copied into the result and cleared when the end
        /// marker arrives.
        /// </summary>
        private readonly List<BondedDevice> _bondingTable = new List<BondedDevice>();
        /// <summary>
        /// Replaced on each read; notifications complete whichever source is current.
        /// </summary>
        private TaskCompletionSource<List<BondedDevice>>? _taskCompletionSource;


        internal BondingTableManager(Contracts.IBleHearingAidInternal hearingAid)
        {
            _hearingAid = hearingAid;
        }

        public async Task<IList<BondedDevice>> ReadBondingTableAsync(CancellationToken cancellationToken)
        {
            CancellationTokenRegistration register = default;
            try
            {
                Log.Message("Read bonding table.", _hearingAid.ToString());

                // A new source per call, so notifications no longer complete a source from an
                // earlier pending read.
                _taskCompletionSource = new TaskCompletionSource<List<BondedDevice>>();
                var cancellationTokenSource = new CancellationTokenSource(Options.BondingTableTimeout);
                // When the timeout elapses the read fails with BleWrapperException. TrySet* lets
                // whichever of completion or timeout comes first win, with no exception from the
                // loser.
                register = cancellationTokenSource.Token.Register(() => { _taskCompletionSource?.TrySetException(new BleWrapperException("Reading the bonding table was cancelled.")); });

                // Subscribing before the trigger write keeps the notifications caused by that
                // write from being missed.
                if (await _hearingAid.SubscribeAsync(BondedDeviceInfo.Characteristic, OnNotificationReceived, cancellationToken, nameof(ReadBondingTableAsync)) == false)
                {
                    throw new BleWrapperException("Cannot subscribe to BondedDeviceInfo Characteristic.");
                }

                if (await TriggerBondingTableReadOutAsync(cancellationToken) == false)
                {
                    throw new BleWrapperException("Cannot trigger the bonding table read out.");
                }

                // Waits until the end marker arrives or the timeout fails the task.
                return await _taskCompletionSource.Task;
            }
            finally
            {
                // Disposing on every exit path stops the timeout from firing into a later read's
                // source.
                register.Dispose();
            }
            

        }

        private async Task<bool> TriggerBondingTableReadOutAsync(CancellationToken cancellationToken)
        {
            return await _hearingAid.WriteAsync(BondedDeviceInfoAccess.Characteristic, new byte[] { 0x01, 0x00 }, cancellationToken, nameof(TriggerBondingTableReadOutAsync));
        }

        private void OnNotificationReceived(object? sender, CharacteristicEventArgs args)
        {
            // Empty notifications carry neither an entry nor the end marker.
            if (args.Data == null || args.Data.Length == 0)
            {
                return;
            }

            // The end marker is checked before the record length. For example, data {0x00}
            // completes the read, 8 bytes add an entry, and any other length is ignored.
            if (IsReadOutComplete(args))
            {
                Log.Message(ToMessage(_bondingTable), _hearingAid.ToString());
                // A copy is handed out so that the Clear below does not empty the caller's list.
                _taskCompletionSource?.TrySetResult(new List<BondedDevice>(_bondingTable));
                _bondingTable.Clear();
            }
            else if (args.Data.Length == 8) 
            {
                // From 8 bytes, byte 0 is the handle, byte 1 is cast to the device type, and bytes
                // 2 to 7 form the six-byte address.
                _bondingTable.Add(new BondedDevice
                {
                    DeviceHandle = args.Data[0],
                    Type = (BondedDevice.DeviceType)args.Data[1],
                    BluetoothAddress = args.Data.Skip(2).ToArray()
                });
            }
        }

        private string ToMessage(List<BondedDevice> bondedDevices)
        {
            var message = new StringBuilder("Bonding Table:");
            foreach (var bondedDevice in bondedDevices)
            {
                message.Append($" {bondedDevice};");
            }

            return message.ToString();
        }

        private static bool IsReadOutComplete(CharacteristicEventArgs args)
        {
            // Only exactly one byte equal to zero marks the end of the table.
            return args.Data.Length == 1 && args.Data[0].Equals(0x00);
        }

    }
}
