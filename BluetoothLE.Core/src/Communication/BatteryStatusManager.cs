/*
 * Tracks one battery level per ear side for the devices held in PairedHis, filled either by an
 * explicit read or by notifications. ReadBatteryStatus reads the standard Battery Level
 * characteristic of each present device through the lazily created BLE adapter, parses it with the
 * answer parser and stores it in a shared dictionary that starts at -1 for both sides.
 * RegisterBatteryStatus subscribes BatteryStatusNotificationReceived to the same characteristic;
 * that handler updates the dictionary and passes it on to the notification manager. Registration
 * needs PairedHis to have cached that characteristic for the device beforehand.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more", false)]
    public class BatteryStatusManager : IBatteryStatusManager
    {
        private const string LogTag = "BatteryStatusManager";
        /// <summary>
        /// Shared by reads, notifications and GetLatestBatteryStatus; callers receive this very
        /// instance, so later updates show through any reference they keep.
        /// </summary>
        private readonly Dictionary<EnumEarSide, int> _batteryStatusDictionary;
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly PairedHis _pairedHis;

        public BatteryStatusManager(IFoundationConfigurationManager configurationManager, PairedHis pairedHis,
            Lazy<IBleAdapter> bleAdapter, IBleAnswerParser bleAnswerParser,
            IBleNotificationManager bleNotificationManager)
        {
            _configurationManager = configurationManager;
            _pairedHis = pairedHis;
            _bleAdapterObj = bleAdapter;
            _bleAnswerParser = bleAnswerParser;
            _bleNotificationManager = bleNotificationManager;
            // InvalidBatteryLevel must be set before the dictionary below is built, because both
            // sides are seeded with it.
            InvalidBatteryLevel = -1;
            LowBatteryThreshold = 20;
            _batteryStatusDictionary = new Dictionary<EnumEarSide, int>
            {
                {EnumEarSide.Left, InvalidBatteryLevel},
                {EnumEarSide.Right, InvalidBatteryLevel}
            };
        }

        public int InvalidBatteryLevel { get; }
        public int LowBatteryThreshold { get; }

        /// <summary>
        /// Creates the adapter on first use; if creating it throws, the exception is logged and
        /// null is returned instead.
        /// </summary>
        private IBleAdapter _bleAdapter
        {
            get
            {
                try
                {
                    return _bleAdapterObj.Value;
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                    return null;
                }
            }
        }

        public async Task<Dictionary<EnumEarSide, int>> ReadBatteryStatus()
        {
            var leftHi = _pairedHis.LeftHi;
            var rightHi = _pairedHis.RightHi;
            // Left is awaited fully before right starts. A side whose device is null keeps its
            // previous value, which is -1 until a read or notification sets it.
            try
            {
                if (leftHi != null)
                    _batteryStatusDictionary[EnumEarSide.Left] = await ReadBatteryStatus(leftHi);
                if (rightHi != null)
                    _batteryStatusDictionary[EnumEarSide.Right] = await ReadBatteryStatus(rightHi);
                return _batteryStatusDictionary;
            }
            catch (ArgumentNullException ae)
            {
                // Argument exceptions are logged and rethrown as BluetoothLeException; other
                // exception types pass through unchanged.
                Log.Exception(ae);
                throw new BluetoothLeException("ArgumentNullException occured in ReadBatteryStatus", ae);
            }
            catch (ArgumentException ae)
            {
                Log.Exception(ae);
                throw new BluetoothLeException("ArgumentException occured in ReadBatteryStatus", ae);
            }
        }

        public async Task<bool> RegisterBatteryStatus(IDevice hi)
        {
            if (hi != null)
            {
                // Taken from the PairedHis cache, not queried from the device, so it is null
                // unless SetCharacteristic stored it for this device earlier.
                var characteristic =
                    _pairedHis.GetCharacteristic(hi, "00002A19-0000-1000-8000-00805F9B34FB");
                await _bleAdapter.StartNotify(characteristic, BatteryStatusNotificationReceived);
                // True reports only that hi was non-null; the outcome of StartNotify does not
                // change it.
                return true;
            }
            return false;
        }

        public async Task UnRegisterBatteryStatus(IDevice hi)
        {
            if (hi != null)
            {
                var characteristic =
                    _pairedHis.GetCharacteristic(hi, "00002A19-0000-1000-8000-00805F9B34FB");
                _bleAdapter.StopNotify(characteristic);
            }
        }

        public Dictionary<EnumEarSide, int> GetLatestBatteryStatus()
        {
            return _batteryStatusDictionary;
        }

        /// <summary>
        /// Unlike registration, this queries the service and characteristic from the device on
        /// every call instead of using the PairedHis cache. Returns InvalidBatteryLevel when hi or
        /// the characteristic is null or a BluetoothLeException is thrown.
        /// </summary>
        private async Task<int> ReadBatteryStatus(IDevice hi)
        {
            try
            {
                if (hi != null)
                {
                    var service = await _bleAdapter.GetService(hi, "0000180F-0000-1000-8000-00805F9B34FB");
                    var characteristic =
                        await _bleAdapter.GetCharacteristic(service, "00002A19-0000-1000-8000-00805F9B34FB");
                    if (characteristic != null)
                    {
                        var batteryStatus = await _bleAdapter.Read(characteristic);
                        return _bleAnswerParser.Parse("00002A19-0000-1000-8000-00805F9B34FB", batteryStatus);
                    }
                }
            }
            catch (BluetoothLeException be)
            {
                Log.Exception(be);
            }
            return InvalidBatteryLevel;
        }

        /// <summary>
        /// Handler passed to StartNotify. A hiId matching neither configured address is stored
        /// under NotPaired, which adds a third key. An AnswerParserException is logged and leaves
        /// both the dictionary and the UI untouched.
        /// </summary>
        private void BatteryStatusNotificationReceived(string charactersticUuid, string hiId,
            byte[] data)
        {
            try
            {
                var earSide = GetEarSide(hiId);
                int batteryStatus = _bleAnswerParser.Parse(charactersticUuid, data);
                if (_batteryStatusDictionary.ContainsKey(earSide))
                {
                    _batteryStatusDictionary[earSide] = batteryStatus;
                }
                else
                {
                    _batteryStatusDictionary.Add(earSide, batteryStatus);
                }
                _bleNotificationManager.NotifyUi(charactersticUuid, _batteryStatusDictionary);                
            }
            catch (AnswerParserException ae)
            {
                Log.Exception(ae);
            }
        }

        /// <summary>
        /// The left address is checked first, so if both configured addresses are equal the device
        /// counts as Left. hiId must be non-null.
        /// </summary>
        private EnumEarSide GetEarSide(string hiId)
        {
            if (hiId.Equals(_configurationManager.RfAddressLeft))
                return EnumEarSide.Left;
            if (hiId.Equals(_configurationManager.RfAddressRight))
                return EnumEarSide.Right;
            return EnumEarSide.NotPaired;
        }
    }
}
