using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    /// <summary>
    /// Bluetooth LE adapter based on Plugin.BLE
    /// </summary>
    [Obsolete("Not used any more")]
    public class BleAdapter : IBleAdapter
    {
        /// <summary>
        /// Static, so every BleAdapter instance shares one native adapter and one set of event
        /// subscriptions.
        /// </summary>
        private static readonly IAdapter _adapter = CrossBluetoothLE.Current.Adapter;
        private static readonly IBluetoothLE _bluetoothLe = CrossBluetoothLE.Current;

        private const int HiScanDuration = 5000;
        private const int DelayToConnect = 500;
        private const string LogTag = "BleAdapter";
        private const string TaltalinCompanyIdentifier = "0295";

        /// <summary>
        /// Maps a characteristic id to the callback that receives its value changes. Only the first
        /// callback registered for an id is kept.
        /// </summary>
        private readonly Dictionary<Guid, Action<string, string, byte[]>> _notificationDictionary;
        private Action<IDevice, EnumBleConnectionState> _connectionChangeCallback;
        private bool _resultManufacturerSpecificData;
        private bool _resultUuidsIncomplete128Bit;
        private readonly object _lockObject = new object();

        /// <summary>
        /// Constructor for Ble Adapter Class
        /// </summary>
        public BleAdapter()
        {
            _notificationDictionary = new Dictionary<Guid, Action<string, string, byte[]>>();
        }

        /// <summary>
        /// Connect method to Bluetooth Device, A blocking method to connect to the Rf device with a timeout for the operation.
        /// </summary>
        /// <param name="device">device item instance to connect
        /// - is not null</param>
        /// <param name="timeOut"></param>
        /// <param name="isAutoConnectable">indicates if the device tries to autoconnect or not</param>
        /// <param name="maxConnectionRetries"></param>
        /// <returns>A boolean indidcator of state of device</returns>
        public async Task<bool> ConnectWithTimeout(IDevice device, int timeOut, bool isAutoConnectable = false, int maxConnectionRetries = 6)
        {
            var connectionTry = 0;
            Log.Message($"{LogTag} *--Connection try started with the device-- {device.Name} --device id : {device.Id} + --*", LogChannels.Ble);

            // A do/while loop, so one attempt is made even when maxConnectionRetries is zero or
            // negative.
            do
            {
                try
                {
                    // The token source is disposed right after the connect call returns, so
                    // cancellation applies only to that call.
                    using (var reconnectCancelToken = new System.Threading.CancellationTokenSource(timeOut))
                    {
                        // The counter increments inside the log call, so the count rises before
                        // the connect call is made.
                        Log.Message($"{LogTag} *--Connection try count-- {++connectionTry} + -- started--*", LogChannels.Ble);
                        
                        await _adapter.ConnectToDeviceAsync(device, cancellationToken: reconnectCancelToken.Token);
                    }

                    // A call that returns without throwing still counts as failed unless the
                    // device now reports Connected.
                    if (device.State == Plugin.BLE.Abstractions.DeviceState.Connected)
                    {
                        Log.Message($"{LogTag} *--Connection is successful at attempt number : {connectionTry} --device name : {device.Name} --device id : {device.Id} --*", LogChannels.Ble);
                        
                        return true;
                    }
                    else
                    {
                        Log.Warning($"{LogTag} *--Connection try count-- {connectionTry} --failed--*", LogChannels.Ble);
                    }
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);

                    if (connectionTry >= maxConnectionRetries)
                    {
                        Log.Error($"{LogTag} *--Connection is unsuccessful with the device : {device.Name} --device id : {device.Id} --after {maxConnectionRetries} attempts --*", LogChannels.Ble);
                    }

                    Log.Warning($"{LogTag} *--Connection try count-- {connectionTry} --failed--*", LogChannels.Ble);
                }
            } while (connectionTry < maxConnectionRetries);

            Log.Error($"{LogTag} *--Connection is unsuccessful with the device : {device.Name} --device id : {device.Id} --after {maxConnectionRetries} attempts --*", LogChannels.Ble);
            
            return false;
        }

        /// <summary>
        /// indicates whether Bluetooth is turned on
        /// </summary>
        /// <returns></returns>
        public bool GetBleState()
        {
            bool isBluetoothTurnedOn = true;
            BluetoothState bluetoothState = _bluetoothLe.State;
            if (bluetoothState != BluetoothState.On)
            {
                isBluetoothTurnedOn = false;
            }
            return isBluetoothTurnedOn;
        }

        /// <summary>
        /// indicator of HearClear HC device being connected via Bluetooth LE
        /// </summary>
        /// <returns>a Boolean specifying whether the HearClear HC device is connected via Bluetooth LE</returns>
        public bool IsDeviceConnected(IDevice device)
        {
            return device.State == Plugin.BLE.Abstractions.DeviceState.Connected;
        }

        /// <summary>
        /// get all discovered devices
        /// </summary>
        /// <returns>a list of device items</returns>
        public async Task<IList<IDevice>> GetDevices(Guid[] guids = null)
        {
            // Platforms other than Android and iOS get an empty list.
            IList<IDevice> hiDevices = new List<IDevice>();

            if (AppData.ApplicationPlatform == EnumPlatform.Android)
            {
                hiDevices = await GetDevicesAndroid(guids);
            }
            else if (AppData.ApplicationPlatform == EnumPlatform.iOS)
            {
                hiDevices = await GetDevicesIos(guids);
            }
            return hiDevices;
        }

        /// <summary>
        /// get all paired devices
        /// </summary>
        /// <returns>a list of IDevice items</returns>
        public List<IDevice> GetPairedDevicesAndroid()
        {
            return _adapter.GetSystemConnectedOrPairedDevices();
        }

        /// <summary>
        /// connect method to Bluetooth LE Device,
        /// - A blocking method to connect to the Rf device
        /// </summary>
        /// <param name="device">device item instance to connect
        /// - is not null</param>
        /// <param name="isAutoConnect">indicates if the device tries to autoconnect or not</param>
        /// <returns>a Boolean indidcator of state of device</returns>
        public async Task<bool> Connect(IDevice device, bool isAutoConnect = false)
        {
            try
            {
                await _adapter.ConnectToDeviceAsync(device, new Plugin.BLE.Abstractions.ConnectParameters(isAutoConnect));
                return device.State == Plugin.BLE.Abstractions.DeviceState.Connected;
            }
            catch (DeviceConnectionException exception)
            {
                throw new BluetoothLeException("DeviceConnectionException occured in Connect()", exception);
            }
            catch (Exception exception)
            {
                throw new Exception("An unknown exception occured in Connect()", exception);
            }
        }

        /// <summary>
        /// connect method to Bluetooth LE Device,
        /// - A blocking method to connect to the Rf device
        /// </summary>
        /// <param name="deviceGuid">Guid of the device which we are trying to connect. 
        /// - The device should not be connected already.
        /// - is not null</param>
        public async void Reconnect(Guid deviceGuid)
        {
            try
            {
                await _adapter.ConnectToKnownDeviceAsync(deviceGuid);
            }
            catch (DeviceConnectionException exception)
            {
                Log.Exception(new BluetoothLeException("DeviceConnectionException occured in Connect()", exception));
            }
            catch (Exception exception)
            {
                Log.Exception(new Exception("An unknown exception occured in Connect()", exception));
            }
        }

        /// <summary>
        /// disconnect method for Bluetooth LE Device,
        /// - An async method to disconnect from the Rf device
        /// </summary>
        /// <param name="device">device item instance to disconnect
        /// - is not null</param>
        /// <returns>an Asynchronous Task</returns>
        public async Task Disconnect(IDevice device)
        {
            try
            {
                // Disconnect failures are only logged and never reach the caller.
                await _adapter.DisconnectDeviceAsync(device);
            }
            catch (System.Exception exception)
            {
                Log.Message("BleAdapter -*-Token cancellation is handled-*- " + exception.Message + exception.StackTrace);
            }
        }

        /// <summary>
        /// get a ble service object with a specific uuid
        /// </summary>
        /// <param name="connectedDevice">connected Device instance as input
        /// - Should be valid Plugin.BLE.Abstractions.Contracts.IBluetoothDevice instance and should not be null
        /// </param>
        /// <param name="serviceUuid">a BLE serivce uuid as string input inteface assigned unique ID configured with device Chip
        /// - the string to a valid Guid instance can be parsed
        /// </param>
        /// <returns>ble service object tied with the device</returns>
        public async Task<IService> GetService(IDevice connectedDevice, string serviceUuid)
        {
            // Returns null when the device is not connected. Guid.Parse throws FormatException if
            // serviceUuid is not a valid GUID.
            if (connectedDevice.State == Plugin.BLE.Abstractions.DeviceState.Connected)
            {
                return await connectedDevice.GetServiceAsync(Guid.Parse(serviceUuid));
            }
            return null;
        }

        /// <summary>
        /// get characteristic object with a specific uuid
        /// </summary>
        /// <param name="service">BLE service
        /// - Must be a valid Plugin.BLE.Abstractions.Contracts.IService instance and not null
        /// </param>
        /// <param name="characteristicUuid">ble service uuid as string configured with the device Firmware </param>
        /// <returns>ble characteristic</returns>
        public async Task<ICharacteristic> GetCharacteristic(IService service, string characteristicUuid)
        {
            // A null service gives a null characteristic, so lookups can be chained without
            // checking each step.
            if (service != null)
            {
                return await service.GetCharacteristicAsync(Guid.Parse(characteristicUuid));
            }
            return null;
        }

        /// <summary>
        /// read data from a BLE Chararteristic
        /// </summary>
        /// <param name="characteristic">ble characteristic object
        /// - Must be a valid Plugin.BLE.Abstractions.Contracts.ICharacteristic instance and not null
        /// </param>
        /// <returns>byte array of read data</returns>
        public async Task<byte[]> Read(ICharacteristic characteristic)
        {
            // A null characteristic returns an empty array rather than null.
            byte[] dataOut = new byte[] { };
            try
            {
                if (characteristic != null)
                {
                    Log.Message("BleAdapter read characteristic : " + characteristic.Id.ToString());
                    // value we receive : byte[]
                    dataOut = await characteristic.ReadAsync();
                    Log.Message("BleAdapter Read data: : " + characteristic.StringValue);
                }
            }
            catch (System.InvalidOperationException exception)
            {
                throw new BluetoothLeException("InvalidOperationException occured in Read() ", exception);
            }
            catch (CharacteristicReadException exception)
            {
                throw new BluetoothLeException("CharacteristicReadException occured in Read() ", exception);
            }
            catch (System.Exception exception)
            {
                throw new BluetoothLeException("Exception occured in Read() ", exception);
            }

            return dataOut;
        }

        /// <summary>
        /// write data to a BLE Chararteristic
        /// </summary>
        /// <param name="characteristic">a ble characteristic object
        /// - Must be a valid Plugin.BLE.Abstractions.Contracts.ICharacteristic instance and not null
        /// </param>
        /// <param name="dataBytes">a byte array of data to write
        /// - Must be a valid byte[]</param>
        /// <returns>a Boolean indicator as result of the write operation</returns>
        public async Task<bool> Write(ICharacteristic characteristic, byte[] dataBytes)
        {
            bool result;
            try
            {
                if (characteristic != null)
                {
                    result = await characteristic.WriteAsync(dataBytes);
                }
                else
                {
                    result = false;
                }
                Log.Message("LogTag" + (result ? "Data written successfully" : "Write data to characteristic failed" ));
            }
            catch (System.InvalidOperationException exception)
            {
                throw new BluetoothLeException("InvalidOperationException occured in Write() ", exception);
            }
            catch (System.ArgumentNullException exception)
            {
                throw new BluetoothLeException("ArgumentNullException occured in Write() ", exception);
            }
            catch (System.Exception exception)
            {
                throw new BluetoothLeException("Exception occured in Write() ", exception);
            }

            return result;
        }

        /// <summary>
        /// enable notifications on ble Chararteristic
        /// - this will invoke a callback everytime chararteristic value changes
        /// </summary>
        /// <param name="characteristic">ble characteristic object instance
        /// - Must be a valid Plugin.BLE.Abstractions.Contracts.ICharacteristic instance and not null
        /// </param>
        /// <param name="callback">the action item with the callback to invoke</param>
        /// <returns>a Boolean indicator as result of the StartNotify operation</returns>
        public async Task<bool> StartNotify(ICharacteristic characteristic, Action<string, string, byte[]> callback)
        {
            try
            {
                if (characteristic != null)
                {
                    // The handler is attached before updates start, so the first notification is
                    // not lost. Calling this twice for the same characteristic attaches the
                    // handler twice.
                    characteristic.ValueUpdated += CharacValueUpdated;
                    await characteristic.StartUpdatesAsync();
                    // A characteristic that is already registered keeps its first callback. A null
                    // callback still starts updates, but nothing is delivered.
                    if (!_notificationDictionary.ContainsKey(characteristic.Id) && callback != null)
                    {
                        _notificationDictionary.Add(characteristic.Id, callback);
                    }
                    Log.Message("BleAdapter Subcsribed for updates");
                }
                else
                {
                    return false;
                }
            }
            catch (System.ArgumentNullException exception)
            {
                throw new BluetoothLeException("ArgumentNullException occured in StartNotify() ", exception);
            }
            catch (System.ArgumentException exception)
            {
                throw new BluetoothLeException("ArgumentException occured in StartNotify() ", exception);
            }
            catch (System.InvalidOperationException exception)
            {
                throw new BluetoothLeException("InvalidOperationException occured in StartNotify() ", exception);
            }
            catch (System.Exception exception)
            {
                throw new BluetoothLeException("Exception occured in StartNotify() ", exception);
            }
            return true;
        }

        /// <summary>
        /// disable notifications on ble Chararteristic
        /// </summary>
        /// <param name="characteristic">ble chararteristic object instance
        /// - Must be a valid Plugin.BLE.Abstractions.Contracts.ICharacteristic instance and not null
        /// </param>
        public void StopNotify(ICharacteristic characteristic)
        {
            try
            {
                if (characteristic != null)
                {
                    characteristic.ValueUpdated -= CharacValueUpdated;
                    // Not awaited, so the dictionary entry is removed before the stop has
                    // finished, and any failure from the stop is not caught here.
                    characteristic.StopUpdatesAsync();
                    _notificationDictionary.Remove(characteristic.Id);
                    Log.Message($"{LogTag} Unsubcsribed for updates : {characteristic.Id}");
                }
            }
            catch (System.ArgumentNullException exception)
            {
                throw new BluetoothLeException("ArgumentNullException occured in StopNotify() ", exception);
            }
            catch (System.Exception exception)
            {
                throw new BluetoothLeException("Exception occured in StopNotify() ", exception);
            }
        }

        /// <summary>
        /// Register to BLE Device state changes
        /// </summary>
        /// <param name="callback">a action item assigned with a device and a connection change event</param>
        public void RegisterConnectionState(Action<IDevice, EnumBleConnectionState> callback)
        {
            _connectionChangeCallback = callback;
            // Each call adds another subscription to the shared adapter, so registering twice
            // delivers each event twice.
            _bluetoothLe.StateChanged += BluetoothLeStateChanged;
            if (GetBleState())
            {
                _adapter.DeviceConnected += DeviceConnect;
                _adapter.DeviceDisconnected += DeviceDisconnect;
                _adapter.DeviceConnectionLost += DeviceConnectionLoss;
            }
        }

        /// <summary>
        /// Unregister the earlier RegisterConnectionState matched with Plugin.BLE.Abstractions.Contracts.IBluetoothDevice
        /// </summary>
        public void UnRegisterConnectionState()
        {
            _connectionChangeCallback = null;
            _bluetoothLe.StateChanged -= BluetoothLeStateChanged;
            _adapter.DeviceConnected -= DeviceConnect;
            _adapter.DeviceDisconnected -= DeviceDisconnect;
            _adapter.DeviceConnectionLost -= DeviceConnectionLoss;
        }

        /// <summary>
        /// Get connect devices item.
        /// </summary>
        /// <returns>devices item instance associated with connection</returns>
        public IList<Plugin.BLE.Abstractions.Contracts.IDevice> GetConnectedDevices()
        {
            return _adapter.ConnectedDevices;
        }

        //// Custom Methods

        private async Task<IList<IDevice>> GetDevicesIos(Guid[] guids)
        {
            try
            {
                var serviceGuids = new Guid[]
                {
                    Guid.Parse(HiInformation.TaltalinHiServiceV5),
                    Guid.Parse(HiInformation.TaltalinHiServiceV6),
                    Guid.Parse(HiInformation.SBTaltalinHiServiceV7),
                    Guid.Parse(HiInformation.TaltalinHiServiceV7_1),
                    Guid.Parse(HiInformation.TaltalinHiServiceV7_2)
                };
                return _adapter.GetSystemConnectedOrPairedDevices(serviceGuids);
            }
            catch (System.ArgumentNullException exception)
            {
                throw new BluetoothLeException("ArgumentNullException occured in GetDevicesIos() ", exception);
            }
            catch (System.FormatException exception)
            {
                throw new BluetoothLeException("FormatException occured in GetDevicesIos() ", exception);
            }
        }

        /// <summary>
        /// Each call adds ScanTimeoutElapsed and DeviceDiscovered handlers to the shared static
        /// adapter and removes them when the scan ends.
        /// </summary>
        private async Task<IList<IDevice>> GetDevicesAndroid(Guid[] guids)
        {
            try
            {
                IList<IDevice> devices = new List<IDevice>();
                // HiScanDuration is in milliseconds, so every scan stops after 5 seconds.
                _adapter.ScanTimeout = HiScanDuration;
                EventHandler scanTimeoutHandler = (sender, e) => { _adapter.StopScanningForDevicesAsync(); };
                EventHandler<DeviceEventArgs> discoveredHandler = (sender, e) =>
                {
                    if (IsValidHi(e.Device))
                    {
                        devices.Add(e.Device);
                    }
                    Log.Message("BleAdapter Discovered: " + e.Device.Name);
                };
                _adapter.ScanTimeoutElapsed += scanTimeoutHandler;
                _adapter.DeviceDiscovered += discoveredHandler;
                try
                {
                    // The returned list holds only devices that passed IsValidHi during this scan.
                    await _adapter.StartScanningForDevicesAsync();
                }
                finally
                {
                    _adapter.ScanTimeoutElapsed -= scanTimeoutHandler;
                    _adapter.DeviceDiscovered -= discoveredHandler;
                }
                return devices;
            }
            catch (NotSupportedException exception)
            {
                throw new BluetoothLeException("NotSupportedException occured in GetDevicesAndroid() ", exception);
            }
        }

        /// <summary>
        /// A device counts only when a manufacturer record with the expected company identifier and
        /// an incomplete 128-bit UUID record matching the expected service have both been seen. A
        /// manufacturer record that does not match rejects the device at once.
        /// </summary>
        private bool IsValidHi(IDevice bleDevice)
        {
            // Discovery callbacks may run on different threads, so the check is serialised.
            lock (_lockObject)
            {
                bool filterTaltalinHi = false, bFilterNonCrossHi = false;
                foreach (var tAdvertistmentRecord in bleDevice.AdvertisementRecords)
                {
                    // Record types are compared by enum name, so a renamed enum member would make
                    // every device fail the filter.
                    if (tAdvertistmentRecord.Type.ToString().Equals("ManufacturerSpecificData"))
                    {
                        filterTaltalinHi = FilterTaltalinHi(tAdvertistmentRecord.Data);
                        if(!filterTaltalinHi)
                        {
                            return false;
                        }
                    }
                    if (tAdvertistmentRecord.Type.ToString().Equals("UuidsIncomplete128Bit"))
                    {
                        bFilterNonCrossHi = FilterNonCrossHi(tAdvertistmentRecord.Data);
                    }
                    // Checked after each record, so the two matching records may arrive in either
                    // order. A device with neither record returns false.
                    if (filterTaltalinHi && bFilterNonCrossHi)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Renders the record as lowercase hex with no separators and compares it to the service
        /// UUID written the same way. The bytes must therefore appear in the same order as the text
        /// of the UUID, and a record with more than one UUID never matches.
        /// </summary>
        private bool FilterNonCrossHi(byte[] uuidsIncomplete128BitRecord)
        {
            StringBuilder strHexStrg = new StringBuilder(uuidsIncomplete128BitRecord.Length * 2);
            foreach (byte b in uuidsIncomplete128BitRecord)
            {
                strHexStrg.AppendFormat("{0:x2}", b);
            }
            return String.Equals("7D74F4BD-C74A-4431-862C-CCE884371592".Replace("-", "").ToLower(), strHexStrg.ToString());
        }

        /// <summary>
        /// Receives advertisement data and checks it for the manufacturer's company identifier
        /// </summary>
        /// <param name="advertismentData"></param>
        /// <returns></returns>
        private bool FilterTaltalinHi(byte[] advertismentData)
        {
            try
            {
                // Parses the four-character hex identifier two characters at a time, so "0295"
                // becomes the bytes 0x02 and 0x95.
                var byteArrayAdvData = Enumerable.Range(0, TaltalinCompanyIdentifier.Length)
                    .Where(x => x % 2 == 0)
                    .Select(x => Convert.ToByte(TaltalinCompanyIdentifier.Substring(x, 2), 16)).ToArray();

                // Swaps the two bytes into little-endian order, 0x95 then 0x02, which is how the
                // company identifier sits at the start of manufacturer-specific data.
                var temp = byteArrayAdvData[0];
                byteArrayAdvData[0] = byteArrayAdvData[1];
                byteArrayAdvData[1] = temp;

                // Only the first two bytes of the record are compared. Data shorter than two bytes
                // does not match.
                if (advertismentData.Length < byteArrayAdvData.Length)
                {
                    return false;
                }
                for (var i = 0; i < byteArrayAdvData.Length; i++)
                {
                    if (advertismentData[i] != byteArrayAdvData[i])
                    {
                        return false;
                    }
                }

                return true;  
            }
            catch (System.ArgumentNullException exception)
            {
                throw new BluetoothLeException("ArgumentNullException occured in FilterTaltalinHi() ", exception);
            }
            catch (System.ArgumentOutOfRangeException exception)
            {
                throw new BluetoothLeException("ArgumentOutOfRangeException occured in FilterTaltalinHi() ", exception);
            }
            catch (System.FormatException exception)
            {
                throw new BluetoothLeException("FormatException occured in FilterTaltalinHi() ", exception);
            }
            catch (System.OverflowException exception)
            {
                throw new BluetoothLeException("OverflowException occured in FilterTaltalinHi() ", exception);
            }
        }

        private void BluetoothLeStateChanged(object sender, Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs args)
        {
            Log.Message("BleAdapter BluetoothLeStateChanged event fired");
            // Other radio states, such as turning on or unauthorised, are not reported.
            if (args.NewState == Plugin.BLE.Abstractions.Contracts.BluetoothState.On)
            {
                _adapter.DeviceConnected -= DeviceConnect;
                _adapter.DeviceDisconnected -= DeviceDisconnect;
                _adapter.DeviceConnectionLost -= DeviceConnectionLoss;
                _adapter.DeviceConnected += DeviceConnect;
                _adapter.DeviceDisconnected += DeviceDisconnect;
                _adapter.DeviceConnectionLost += DeviceConnectionLoss;
                // Radio changes are not tied to a device, so the device argument is null.
                _connectionChangeCallback?.Invoke(null, EnumBleConnectionState.BluetoothTurnedOn);
            }
            else if (args.NewState == Plugin.BLE.Abstractions.Contracts.BluetoothState.Off)
            {
                _connectionChangeCallback?.Invoke(null, EnumBleConnectionState.BluetoothTurnedOff);
            }
        }

        private void DeviceConnect(object sender, DeviceEventArgs args)
        {
            Log.Message("BleAdapter DeviceConnected event fired");
            _connectionChangeCallback?.Invoke(args.Device, EnumBleConnectionState.RfModeConnected);
        }

        private void DeviceDisconnect(object sender, DeviceEventArgs args)
        {
            Log.Message("BleAdapter DeviceDisconnected event fired");
            _connectionChangeCallback?.Invoke(args.Device, EnumBleConnectionState.RfModeDisconnected);            
        }

        /// <summary>
        /// A lost connection is reported the same way as an ordinary disconnect.
        /// </summary>
        private void DeviceConnectionLoss(object sender, DeviceErrorEventArgs args)
        {
            Log.Message("BleAdapter DeviceConnectionLost event fired");
            _connectionChangeCallback?.Invoke(args.Device, EnumBleConnectionState.RfModeDisconnected);
        }

        private void CharacValueUpdated(object sender, CharacteristicUpdatedEventArgs args)
        {
            try
            {
                Log.Message("BleAdapter Characteristic value updated");
                ICharacteristic updated = args.Characteristic;
                // Converting the id to a string, uppercasing it and parsing it again gives the
                // same Guid, because Guid parsing ignores case.
                string updatedCharacId = args.Characteristic.Id.ToString();
                updatedCharacId = updatedCharacId.ToUpper();
                Guid newCharacId = new Guid(updatedCharacId);
                Action<string, string, byte[]> callback;
                // Value changes for characteristics with no registered callback are dropped
                // silently.
                _notificationDictionary.TryGetValue(newCharacId, out callback);
                if (callback != null)
                {
                    callback(updated.Id.ToString(), args.Characteristic.Service.Device.Id.ToString(), updated.Value);
                }
            }
            catch (System.ArgumentNullException exception)
            {
                Log.Exception(exception);
            }
            catch (System.FormatException exception)
            {
                Log.Exception(exception);
            }
            catch (System.OverflowException exception)
            {
                Log.Exception(exception);
            }
        }

    }
}
