/*
 * Finds nearby Hi devices over Bluetooth LE on Android, groups them into single or partnered
 * entries, and bonds and pairs the entry a caller picks. GetDiscoveredDevices fills two shared
 * lists: the devices it found (paired ones, plus scanned ones when asked) and the entries built
 * from those whose identity could be read during a short connection. Pair reads both lists, so it
 * must follow a discovery and take an index into the list that discovery returned. Bonding
 * registers an Android bond-state broadcast receiver for each unbonded device and waits on it with
 * a timeout, then the core pairing manager makes the connection. Configuration flags are read and
 * written with AppMode switched to OfflineTherapy for the moment of access.
 */
using Android.Bluetooth;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using BluetoothLE.Droid.ApplicationLayer.Uitilities;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BluetoothLE.Droid.ApplicationLayer.PairingManager
{
    public class AndroidPairingManager : IAndroidPairingManager
    {
        private readonly IBleAdapter _bleAdapter;
        private readonly IAndroidBleAdapter _androidBleAdapter;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IBlePairingManager _blePairingManager;
        private readonly IFirmwareVersionCheck _firmwareVersionCheck;
        private readonly IFoundationConfigurationManager _configurationManager;
        /// <summary>
        /// Entries built by the last GetDiscoveredDevices call; this same list object is returned
        /// to callers and later indexed by Pair, and it is cleared at the start of each discovery.
        /// </summary>
        private readonly IList<DiscoveredHi> _discoverableDeviceList;
        /// <summary>
        /// Devices seen in the last discovery; a ConnectableHi's id and a DiscoveredHi's index
        /// argument are positions in this list, and Pair matches its entries by Id.
        /// </summary>
        private IList<IDevice> _currentlyAvailableDeviceList;
        private readonly PairedHis _pairedHis;
        private const string HiFirmwareVersion5 = "5";
        private const string LogTag = "AndroidBlePairingManager";
        /// <summary>
        /// Milliseconds Bond waits for a bond-state result before reporting failure.
        /// </summary>
        private const int BondingTimeout = 15000;
        /// <summary>
        /// Milliseconds per connection attempt during discovery, used together with up to 6
        /// retries.
        /// </summary>
        private const int ConnectTimeOut = 5000;
        /// <summary>
        /// Holds the receiver for the bonding in progress; replaced for each unbonded device.
        /// </summary>
        private BluetoothBondBroadcastReceiver _broadcastReceiver;
        public static EventHandler OnSuccessfulBond;

        public AndroidPairingManager(IBleAdapter bleAdapter, IAndroidBleAdapter androidBleAdapter, IFoundationConfigurationManager configurationManager, IBleAnswerParser bleAnswerParser, IBlePairingManager blePairingManager, PairedHis pairedHis, IFirmwareVersionCheck firmwareVersionCheck)
        {
            _bleAdapter = bleAdapter;
            _androidBleAdapter = androidBleAdapter;
            _configurationManager = configurationManager;
            _bleAnswerParser = bleAnswerParser;
            _blePairingManager = blePairingManager;
            _pairedHis = pairedHis;
            _firmwareVersionCheck = firmwareVersionCheck;
            _currentlyAvailableDeviceList = new List<IDevice>();
            _discoverableDeviceList = new List<DiscoveredHi>();
        }

        /// <summary>
        /// Returns the paired devices whose Ids match the configured left and right RF addresses,
        /// or null when the number of matches does not fit the mode. With binaural pairing, Both
        /// needs two matches and a single side needs one; without it exactly one is needed, so Both
        /// with both addresses found gives 2 and returns null.
        /// </summary>
        public IList<IDevice> GetDevicesToBeConnected(EnumEarSide earSide = EnumEarSide.Both)
        {
            var leftKey = _configurationManager.RfAddressLeft?.ToUpper();
            var rightKey = _configurationManager.RfAddressRight?.ToUpper();

            var pairedDevicesList = new List<IDevice>();
            var deviceCache = new Dictionary<string, IDevice>();
            var pairedDevices = _bleAdapter.GetPairedDevicesAndroid();
            foreach (var device in pairedDevices)
            {
                // Keyed by upper-cased Id to match the upper-cased addresses; two paired devices
                // with the same key would make Add throw.
                deviceCache.Add(device.Id.ToString().ToUpper(), device);
            }

            if (EnumEarSide.Left == earSide || EnumEarSide.Both == earSide)
            {
                if (!(string.IsNullOrEmpty(leftKey)) && deviceCache.ContainsKey(leftKey))
                {
                    pairedDevicesList.Add(deviceCache[leftKey]);
                }
            }
            if (EnumEarSide.Right == earSide || EnumEarSide.Both == earSide)
            {
                if (!(string.IsNullOrEmpty(rightKey)) && deviceCache.ContainsKey(rightKey))
                {
                    pairedDevicesList.Add(deviceCache[rightKey]);
                }
            }
            if (IsBinaural())
            {
                if (EnumEarSide.Both == earSide)
                {
                    if (2 == pairedDevicesList.Count)
                    {
                        return pairedDevicesList;
                    }
                }
                else if (1 == pairedDevicesList.Count)
                {
                    return pairedDevicesList;
                }
            }
            else if (1 == pairedDevicesList.Count)
            {
                return pairedDevicesList;
            }
            // Also reached when a configured address is null or empty, or when its device is not
            // among the paired devices.
            return null;
        }

        /// <summary>
        /// Paired devices are always included; scanned ones are added only when isScanningRequired
        /// is set and their Id is not already present. Each device is connected briefly to read its
        /// identity and then disconnected; devices that fail to connect or read are left out of the
        /// result but stay in the device list.
        /// </summary>
        public async Task<IList<DiscoveredHi>> GetDiscoveredDevices(bool isScanningRequired = true)
        {
            // Both shared lists are reset so indexes from an earlier discovery no longer apply.
            _currentlyAvailableDeviceList.Clear();
            _discoverableDeviceList.Clear();
            IList<ConnectableHi> connectableDeviceList = new List<ConnectableHi>();
            _currentlyAvailableDeviceList = _bleAdapter.GetPairedDevicesAndroid();
            if (isScanningRequired)
            {
                IList<IDevice> devices = await _bleAdapter.GetDevices();

                foreach (var newDevice in devices)
                {
                    if (!_currentlyAvailableDeviceList.Any(device => device.Id == newDevice.Id))
                    {
                        _currentlyAvailableDeviceList.Add(newDevice);
                    }
                }
            }
            for (int count = 0; count < _currentlyAvailableDeviceList.Count; count++)
            {
                bool isConnectSuccess = false;
                try
                {
                    // A timeout or any other failure leaves isConnectSuccess false, so the loop
                    // moves on to the next device.
                    isConnectSuccess = await _bleAdapter.ConnectWithTimeout(_currentlyAvailableDeviceList[count], ConnectTimeOut, isAutoConnectable: false, maxConnectionRetries: 6);
                }
                catch (TaskCanceledException taskCanceledException)
                {
                    Log.Error($"{LogTag} Connection has been timed out for the initial connection try with {_currentlyAvailableDeviceList[count].Name}");
                    Log.Exception(taskCanceledException);
                }
                catch (Exception exception)
                {
                    Log.Error($"{LogTag} Exception thrown at initial connection try with {_currentlyAvailableDeviceList[count].Name}");
                    Log.Exception(exception);
                }
                if (isConnectSuccess)
                {
                    // count is passed as the id so the resulting entry can point back to this
                    // position in the device list.
                    await ReadConnectedHi(count, connectableDeviceList);
                    try
                    {
                        // A disconnect failure is only logged; the entry already added by the read
                        // is kept.
                        await _bleAdapter.Disconnect(_currentlyAvailableDeviceList[count]);
                    }
                    catch (Exception exception)
                    {
                        Log.Error($"{LogTag} Unable to disconnect {_currentlyAvailableDeviceList[count].Name}");
                        Log.Exception(exception);
                    }
                }
            }
            CreateDiscoverableHiList(connectableDeviceList);
            return _discoverableDeviceList;
        }

        /// <summary>
        /// selctedDiscoveredDeviceId is used as an index into the list from the last discovery, so
        /// it must be in range for that list. Each stored Guid is matched case-insensitively
        /// against device Ids; the first match wins, and a Guid with no matching device is skipped.
        /// </summary>
        public async Task<EnumBlePairingStatus> Pair(int selctedDiscoveredDeviceId)
        {
            IList<IDevice> devicesTobePaired = new List<IDevice>();
            IList<string> guidList = new List<string>();
            guidList = _discoverableDeviceList[selctedDiscoveredDeviceId].Guids;
            foreach (var guid in guidList)
            {
                foreach (var deviceToBePaired in _currentlyAvailableDeviceList)
                {
                    if (guid.ToUpper().Equals(deviceToBePaired.Id.ToString().ToUpper()))
                    {
                        devicesTobePaired.Add(deviceToBePaired);
                        break;
                    }
                }
            }
            // Every device must bond before the RF-state flag is written and the core pairing
            // runs.
            var isBonded = await BondToHis(devicesTobePaired);
            if (!isBonded)
            {
                return EnumBlePairingStatus.HiBondingFailed;
            }
            else
            {
                // The flag is written only after bonding succeeds, ahead of the core pairing call.
                SetHiRfStateFlag(true);
                return await ConnectToHis(devicesTobePaired);
            }
        }

        /// <summary>
        /// When at least one side is stored, both sides are passed in left-then-right order, so one
        /// entry may be null; when neither is stored, null is passed instead of a list.
        /// </summary>
        public async Task<EnumBlePairingStatus> Repair()
        {
            if (!(_pairedHis.RightHi is null) || !(_pairedHis.LeftHi is null))
                return await _blePairingManager.Pair(new List<IDevice> { _pairedHis.LeftHi, _pairedHis.RightHi });
            else
                return await _blePairingManager.Pair(null);
        }

        public async Task Unpair()
        {
            await _blePairingManager.Unpair();
        }

        /// <summary>
        /// Devices the adapter reports as already bonded are skipped, so an empty or fully bonded
        /// list returns true without any bonding. The first failure stops the loop and returns
        /// false, leaving later devices untried.
        /// </summary>
        private async Task<bool> BondToHis(IList<IDevice> devicesTobeConnected)
        {
            foreach (var deviceTobeConnected in devicesTobeConnected)
            {
                if (!_androidBleAdapter.IsBleDeviceBonded(deviceTobeConnected))
                {
                    TaskCompletionSource<bool> tsBondingCompletionSource = new TaskCompletionSource<bool>();

                    _broadcastReceiver = new BluetoothBondBroadcastReceiver(tsBondingCompletionSource);
                    // The receiver is registered before Bond calls CreateBond, so a bond-state
                    // change sent right away is not missed; it is given the completion source so
                    // it can finish the wait.
                    AppData.ApplicationContext.RegisterReceiver(_broadcastReceiver, new Android.Content.IntentFilter(BluetoothDevice.ActionBondStateChanged));

                    var bonded = await Bond(deviceTobeConnected, tsBondingCompletionSource);
                    if (!bonded)
                    {
                        // Unregistered on both the failure and the success path, so no receiver
                        // stays registered once this device is done.
                        AppData.ApplicationContext.UnregisterReceiver(_broadcastReceiver);
                        return false;
                    }
                    AppData.ApplicationContext.UnregisterReceiver(_broadcastReceiver);
                }
            }
            return true;
        }

        /// <summary>
        /// Completes with the value set on the completion source, either by the receiver or by the
        /// timeout callback. Disposing the timeout source when the method returns stops a later
        /// callback from firing.
        /// </summary>
        private async Task<bool> Bond(IDevice deviceTobeBonded, TaskCompletionSource<bool> tsBondingCompletionSource)
        {
            using (CancellationTokenSource timeout = new CancellationTokenSource(BondingTimeout))
            {

                _androidBleAdapter.CreateBond(deviceTobeBonded);

                // After 15000 ms, if nothing has completed the source, it is completed with false;
                // TrySetResult avoids an exception if the receiver completes it at the same
                // moment.
                timeout.Token.Register(() =>
                {
                    var isBonded = tsBondingCompletionSource.Task.IsCompleted;
                    if (!isBonded)
                    {
                        Log.Error($"{LogTag} Bonding with {deviceTobeBonded.Name} has failed");
                        tsBondingCompletionSource.TrySetResult(false);
                    }

                    return;
                });

                var isBondingSuccessful = await tsBondingCompletionSource.Task;
                return isBondingSuccessful;
            }
        }

        /// <summary>
        /// Reads the firmware version, picks the service for its major version, reads ear side and
        /// the two Hi ids, and adds a ConnectableHi for position id. Every exception is caught and
        /// logged, so a failing device returns false and adds nothing.
        /// </summary>
        private async Task<bool> ReadConnectedHi(int id, IList<ConnectableHi> connectableDeviceList)
        {
            var isReadSuccessful = false;
            try
            {

                var deviceInformationService = await _bleAdapter.GetService(_currentlyAvailableDeviceList[id], "0000180A-0000-1000-8000-00805F9B34FB");
                var firmwareVersionCharacteristic = await _bleAdapter.GetCharacteristic(deviceInformationService, "00002A26-0000-1000-8000-00805F9B34FB");
                var firmwareVersionValue = await _bleAdapter.Read(firmwareVersionCharacteristic);
                string firmwareVersionTemp = _bleAnswerParser.Parse("00002A26-0000-1000-8000-00805F9B34FB", firmwareVersionValue);
                // Version needs at least a major and a minor part, so "6.1.0" gives Major 6; a
                // string without a dot throws and ends up in the general catch.
                Version firmwareVersion = new Version(firmwareVersionTemp);
                IService taltalinHiService;

                // Only majors 5, 6 and 7 are handled; any other throws, and the general catch
                // skips the device.
                switch (firmwareVersion.Major)
                {
                    case 5:
                        taltalinHiService = await _bleAdapter.GetService(_currentlyAvailableDeviceList[id], HiInformation.TaltalinHiServiceV5);
                        break;
                    case 6:
                        taltalinHiService = await _bleAdapter.GetService(_currentlyAvailableDeviceList[id], HiInformation.TaltalinHiServiceV6);
                        break;
                    case 7:
                        taltalinHiService = await _bleAdapter.GetService(_currentlyAvailableDeviceList[id], HiInformation.SBTaltalinHiServiceV7);
                        break;
                    default:
                        throw new IndexOutOfRangeException($"Firmwareversion = {firmwareVersion}");
                }

                ICharacteristic earCharacteristic = null, hiIdCharacteristic = null, partnerHiIdCharacteristic = null;
                // Majors 5 and 6 share characteristic ids, while 7 uses its own; the default case
                // cannot be reached because the earlier switch has already thrown.
                switch (firmwareVersion.Major)
                {
                    case 5:
                    case 6:
                        earCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.Ear);
                        hiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.HiId);
                        partnerHiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.PartnerHiId);
                        break;
                    case 7:
                        earCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "D28617FE-0AD5-40C5-A04A-BC89051FF755");
                        hiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "5F35C43D-E0F4-4DA9-87E6-9719982CD25E");
                        partnerHiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "353ECC73-4D2C-421B-AC1C-8DCB35CD4477");
                        break;
                    default:
                        break;
                }
                var earValue = await _bleAdapter.Read(earCharacteristic);
                var hiIdValue = await _bleAdapter.Read(hiIdCharacteristic);
                var partnerHiIdValue = await _bleAdapter.Read(partnerHiIdCharacteristic);
                int ear = _bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
                string hiId = _bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdValue);
                string partnerHiId = _bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
                // An ear value of 0 means Left; any other value, such as 1, maps to Right.
                EnumEarSide earSide = (0 == ear) ? EnumEarSide.Left : EnumEarSide.Right;
                // Name, Id as a string and Rssi are copied from the device at position id; this Id
                // string is the Guid that Pair later matches.
                connectableDeviceList.Add(new ConnectableHi(id, hiId, partnerHiId, earSide, _currentlyAvailableDeviceList[id].Name, _currentlyAvailableDeviceList[id].Id.ToString(), _currentlyAvailableDeviceList[id].Rssi));
                isReadSuccessful = true;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                Log.Error($"{LogTag} InvalidOperationException occured in Read() at initail connection with" + _currentlyAvailableDeviceList[id].Name);
                Log.Exception(invalidOperationException);
            }
            catch (CharacteristicReadException characteristicReadException)
            {
                Log.Error($"{LogTag} CharacteristicReadException occured in Read() at initail connection with" + _currentlyAvailableDeviceList[id].Name);
                Log.Exception(characteristicReadException);
            }
            catch (Exception exception)
            {
                Log.Error($"{LogTag} Unknown Exception occured in Read() at initail connection with" + _currentlyAvailableDeviceList[id].Name);
                Log.Exception(exception);
            }
            return isReadSuccessful;
        }

        /// <summary>
        /// AppMode is switched to OfflineTherapy only for the write and then restored, so the flag
        /// is written under that mode while callers keep their current mode.
        /// </summary>
        private void SetHiRfStateFlag(bool state)
        {
            var temp = _configurationManager.AppMode;
            _configurationManager.AppMode = EnumAppMode.OfflineTherapy;
            _configurationManager.IsHiInRfState = state;
            _configurationManager.AppMode = temp;
        }

        /// <summary>
        /// Reads IsBinuaralPairing under OfflineTherapy mode and restores the previous mode before
        /// returning.
        /// </summary>
        private bool IsBinaural()
        {
            var temp = _configurationManager.AppMode;
            _configurationManager.AppMode = EnumAppMode.OfflineTherapy;
            bool isBinaural = _configurationManager.IsBinuaralPairing;
            _configurationManager.AppMode = temp;
            return isBinaural;
        }

        /// <summary>
        /// Turns read devices into entries. An empty PartnerHiId gives a single entry, a device
        /// whose HiId is another device's PartnerHiId gives one Binaural entry holding both Guids,
        /// and the rest give single entries. The third argument is the device's position in
        /// connectableDeviceList. Example: with A (HiId 1, partner 2) and B (HiId 2, partner 1),
        /// the scan at A matches at j=1, so one Binaural entry for A and B is added and index 1 is
        /// marked used, which makes B skipped.
        /// </summary>
        private void CreateDiscoverableHiList(IList<ConnectableHi> connectableDeviceList)
        {
            IList<int> usedConnectedHisId = new List<int>();
            for (int bleDevicesCount = 0; bleDevicesCount < connectableDeviceList.Count; bleDevicesCount++)
            {
                // An entry with an empty partner id is always added with isAlreadyPaired set to
                // true.
                if (connectableDeviceList[bleDevicesCount].PartnerHiId.Equals(""))
                {
                    _discoverableDeviceList.Add(new DiscoveredHi(connectableDeviceList[bleDevicesCount].EarSide, connectableDeviceList[bleDevicesCount].HiName, bleDevicesCount, true, new List<string> { connectableDeviceList[bleDevicesCount].Guid }, new Dictionary<EnumEarSide, int> { { connectableDeviceList[bleDevicesCount].EarSide, connectableDeviceList[bleDevicesCount].RssiSignalStrength } }));
                }
                else
                {
                    bool isAlreadyPaired = false;
                    // Indexes already placed in a Binaural entry as the partner are skipped.
                    if (!(usedConnectedHisId.Contains(bleDevicesCount)))
                    {
                        bool isSingularHiConnectionAvailable = false;
                        for (int comparisionDevicesCount = 0; comparisionDevicesCount < connectableDeviceList.Count; comparisionDevicesCount++)
                        {
                            // A device listing itself as its own partner is marked already paired
                            // and gets a single entry below.
                            if (connectableDeviceList[bleDevicesCount].HiId.Equals(connectableDeviceList[bleDevicesCount].PartnerHiId))
                            {
                                isAlreadyPaired = true;
                                break;
                            }
                            else
                            {
                                if (connectableDeviceList[bleDevicesCount].HiId.Equals(connectableDeviceList[comparisionDevicesCount].PartnerHiId))
                                {
                                    // The RSSI map is keyed by each device's ear side, so the two
                                    // sides must differ; a duplicate key would make the
                                    // initializer throw.
                                    _discoverableDeviceList.Add(new DiscoveredHi(EnumEarSide.Binaural, connectableDeviceList[bleDevicesCount].HiName, bleDevicesCount, isAlreadyPaired, new List<string> { connectableDeviceList[bleDevicesCount].Guid, connectableDeviceList[comparisionDevicesCount].Guid }, new Dictionary<EnumEarSide, int> { { connectableDeviceList[bleDevicesCount].EarSide, connectableDeviceList[bleDevicesCount].RssiSignalStrength }, { connectableDeviceList[comparisionDevicesCount].EarSide, connectableDeviceList[comparisionDevicesCount].RssiSignalStrength } }));
                                    usedConnectedHisId.Add(comparisionDevicesCount);
                                    isSingularHiConnectionAvailable = true;
                                    break;
                                }
                            }
                        }
                        // No partner was found in the list, so the device is added alone and keeps
                        // its isAlreadyPaired value.
                        if (!isSingularHiConnectionAvailable)
                        {
                            _discoverableDeviceList.Add(new DiscoveredHi(connectableDeviceList[bleDevicesCount].EarSide, connectableDeviceList[bleDevicesCount].HiName, bleDevicesCount, isAlreadyPaired, new List<string> { connectableDeviceList[bleDevicesCount].Guid }, new Dictionary<EnumEarSide, int> { { connectableDeviceList[bleDevicesCount].EarSide, connectableDeviceList[bleDevicesCount].RssiSignalStrength } }));
                        }
                    }
                }
            }
        }

        private async Task<EnumBlePairingStatus> ConnectToHis(IList<IDevice> devicesTobeConnected)
        {
            var status = await _blePairingManager.Pair(devicesTobeConnected);
            // BluetoothLE.Core's Pair reports an already connected pair as success too, so callers see only
            // success or the specific failure.
            return status;
        }
    }

}
