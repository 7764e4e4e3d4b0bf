/*
 * Registers and unregisters characteristic notifications on the left and right devices held in a
 * shared PairedHis, keyed by characteristic UUID strings. RegisterNotifications first resolves its
 * collaborators from the service locator and, when no keys are passed, uses a per-application
 * default key list. It then discovers every requested characteristic on both sides and stores it
 * in PairedHis, and only after that hands each key to the matching manager.
 * UnRegisterNotifications walks the keys the same way and then clears the stored characteristics.
 * NotifyUi passes a received value to the callbacks picked up during the last resolve, so it does
 * nothing until one of the two entry points has run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BondedDevices;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.DataFetchingService;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    /// <summary>
    /// Notification manager
    /// </summary>
    [Obsolete("Not used any more")]
    public class BleNotificationManager : IBleNotificationManager
    {
        private const string LogTag = nameof(BleNotificationManager);
        private readonly PairedHis _pairedHis;
        private readonly IDataFetchingService _dataFetchingService;
        /// <summary>
        /// Read only through _bleAdapter, so creating the adapter waits until the first discovery.
        /// A failure while creating it is logged and turned into null rather than thrown from the
        /// getter.
        /// </summary>
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        /// <summary>
        /// This field and the three manager fields below are not set by the constructor.
        /// ResolveContainerObjects fills them, so they stay null until RegisterNotifications or
        /// UnRegisterNotifications has run.
        /// </summary>
        private IActiveProgramInfoManager _activeProgramInfoManager;
        private IBatteryStatusManager _batteryStatusManager;
        /// <summary>
        /// Left unchanged when the locator has no registration for the callback type, which means
        /// it stays null until such a registration has been seen on some call.
        /// </summary>
        private IEnumerable<IBleNotificationCallback> _bleNotificationCallbacks;
        private IBondingService _bondingService;
        private IObleVolumeManager _obleVolumeManager;
        private IBleAdapter _bleAdapter
        {
            get
            {
                try { return _bleAdapterObj.Value; }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                    return null;
                }
            }
        }

        /// <summary>
        /// Only stores its arguments. Nothing is resolved or discovered until the first call to
        /// RegisterNotifications or UnRegisterNotifications.
        /// </summary>
        public BleNotificationManager(PairedHis pairedHis, IDataFetchingService dataFetchingService, Lazy<IBleAdapter> bleAdapter)
        {
            _pairedHis = pairedHis;
            _dataFetchingService = dataFetchingService;
            _bleAdapterObj = bleAdapter;
        }

        /// <summary>
        /// Register notifications
        /// </summary>
        public async Task<bool> RegisterNotifications(IList<string> notificationUuids = null)
        {
            // Any exception, from resolving, discovery or a single registration, is logged and
            // rethrown. The remaining keys are then skipped, characteristics already stored stay
            // in PairedHis, and true is returned only when every key got through.
            try
            {
                // Resolve container objects
                ResolveContainerObjects();

                // Get uuid list
                if (notificationUuids == null)
                    notificationUuids = GetNotificationUuidList();

                // Discover characteristics
                await DiscoverCharacteristics(notificationUuids);

                // Register notifications                
                foreach (var notificationKey in notificationUuids)
                {
                    // Keys not listed here are ignored. The two program info strings share one
                    // branch, so a list holding both registers program info twice on each side,
                    // and the same holds for any duplicated key. Example with the list [battery
                    // key, Feedback4Hi key]: battery is registered on LeftHi and then RightHi, and
                    // Feedback4Hi only on the device returned by GetMasterHi.
                    switch (notificationKey)
                    {
                        case "8B8225E0-0F0C-40BB-B422-3770FA72A864":
                        case "C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49":
                            // Register active program info notification for present Hi's                            
                            await _activeProgramInfoManager.RegisterActiveProgramInfo(_pairedHis.LeftHi);
                            await _activeProgramInfoManager.RegisterActiveProgramInfo(_pairedHis.RightHi);
                            break;
                        case "00002A19-0000-1000-8000-00805F9B34FB":
                            // Register battery power Hi notification for present Hi's                
                            await _batteryStatusManager.RegisterBatteryStatus(_pairedHis.LeftHi);
                            await _batteryStatusManager.RegisterBatteryStatus(_pairedHis.RightHi);
                            break;
                        case "34DFC7CB-5252-430B-BA6D-DF2FE87914E7":
                            // Register BondInfo notification for all present Hi's
                            await _bondingService.RegisterBondedDeviceInfo(_pairedHis.LeftHi);
                            await _bondingService.RegisterBondedDeviceInfo(_pairedHis.RightHi);
                            break;
                        case "8B820C6D-0F0C-40BB-B422-3770FA72A864":
                            // Register volume level change for all present Hi's
                            await _obleVolumeManager.RegisterObleVolume(_pairedHis.LeftHi);
                            await _obleVolumeManager.RegisterObleVolume(_pairedHis.RightHi);
                            break;
                        // Unlike the other branches, this one registers on a single device,
                        // although DiscoverCharacteristics looks the characteristic up on both
                        // sides.
                        case "C8F73C59-21B2-45B8-87F8-BD49A13EFF49":
                            // Register Feedback4Hi notification for master Hi
                            await _dataFetchingService.RegisterFb4HNotification(_pairedHis.GetMasterHi());
                            break;
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                throw;
            }
        }

        /// <summary>
        /// UnRegister all notifications
        /// </summary>
        public async Task<bool> UnRegisterNotifications(IList<string> notificationUuids = null)
        {
            // Resolve container objects
            ResolveContainerObjects();

            // Get uuid list
            if (notificationUuids == null)
                notificationUuids = GetNotificationUuidList();

            // UnRegister notifications                
            foreach (var notificationKey in notificationUuids)
            {
                // The try sits inside the loop, so a failure on one key is logged and the next key
                // still runs. Within one key, a failure on LeftHi skips RightHi for that key.
                try
                {
                    switch (notificationKey)
                    {
                        case "8B8225E0-0F0C-40BB-B422-3770FA72A864":
                        case "C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49":
                            // UnRegister active program info notification for present Hi's                            
                            await _activeProgramInfoManager.UnRegisterActiveProgramInfo(_pairedHis.LeftHi);
                            await _activeProgramInfoManager.UnRegisterActiveProgramInfo(_pairedHis.RightHi);
                            break;
                        case "00002A19-0000-1000-8000-00805F9B34FB":
                            // Unregister battery power Hi notification for present Hi's
                            await _batteryStatusManager.UnRegisterBatteryStatus(_pairedHis.LeftHi);
                            await _batteryStatusManager.UnRegisterBatteryStatus(_pairedHis.RightHi);
                            break;
                        case "34DFC7CB-5252-430B-BA6D-DF2FE87914E7":
                            // Unregister BondInfo notification for all present Hi's
                            await _bondingService.UnregisterBondedDeviceInfo(_pairedHis.LeftHi);
                            await _bondingService.UnregisterBondedDeviceInfo(_pairedHis.RightHi);
                            break;
                        case "8B820C6D-0F0C-40BB-B422-3770FA72A864":
                            // Unregister volume level change for all present Hi's
                            await _obleVolumeManager.UnRegisterObleVolume(_pairedHis.LeftHi);
                            await _obleVolumeManager.UnRegisterObleVolume(_pairedHis.RightHi);
                            break;
                        case "C8F73C59-21B2-45B8-87F8-BD49A13EFF49":
                            // Unregister Feedback4Hi notification for master Hi
                            await _dataFetchingService.UnregisterFb4HNotification(_pairedHis.GetMasterHi());
                            break;
                    }
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }
            }

            // Clear existing characteristics
            _pairedHis.ClearCharacteristics();
            // Reached after every key, whatever failed, so unregistering always clears the stored
            // characteristics and reports true.
            return true;
        }

        /// <summary>
        /// Callbacks run one after another, in the order the locator returned them, and an
        /// exception from one stops the rest. The UUID is upper-cased so it lines up with the
        /// upper-case key strings used in this class, whatever casing it arrived in.
        /// </summary>
        public void NotifyUi(string characteristicUuid, dynamic data)
        {
            if (_bleNotificationCallbacks == null)
                return;

            foreach (var notificationCallback in _bleNotificationCallbacks)
                notificationCallback.NotificationReceived(characteristicUuid.ToUpper(), data);
        }

        #region Private Functions

        /// <summary>
        /// Each manager is resolved only while its field is null, so the first instance is kept for
        /// the life of this object. The callback list, by contrast, is resolved again on every call
        /// where it is registered.
        /// </summary>
        private void ResolveContainerObjects()
        {
            var locator = Locator.Current;
            if (_activeProgramInfoManager == null)
                _activeProgramInfoManager = locator.Resolve<IActiveProgramInfoManager>();

            if (_batteryStatusManager == null)
                _batteryStatusManager = locator.Resolve<IBatteryStatusManager>();

            if (_bondingService == null)
                _bondingService = locator.Resolve<IBondingService>();

            if (_obleVolumeManager == null)
                _obleVolumeManager = locator.Resolve<IObleVolumeManager>();

            // The IsRegistered check guards only the callback list. The four managers are resolved
            // without such a check.
            if (locator.IsRegistered<IBleNotificationCallback>())
                _bleNotificationCallbacks = locator.Resolve<IEnumerable<IBleNotificationCallback>>();
        }

        /// <summary>
        /// Builds the default key set for the current application. GalroLia and Demo get an empty
        /// list, so calls for them register nothing and UnRegisterNotifications only clears the
        /// characteristics.
        /// </summary>
        private IList<string> GetNotificationUuidList()
        {
            IList<string> notificationKeys = new List<string>();
            // Unity, Wellavan, ZenbeNor and any application not named here get the same five keys.
            // The program info entry comes from TaltalinHiService.ActiveProgramInfo and takes part
            // in the switches only if it equals one of the two program info case strings.
            switch (AppData.ApplicationName)
            {
                case EnumApplication.Unity:
                case EnumApplication.Wellavan:
                case EnumApplication.ZenbeNor:
                    notificationKeys.Add(TaltalinHiService.ActiveProgramInfo);
                    notificationKeys.Add("00002A19-0000-1000-8000-00805F9B34FB");
                    notificationKeys.Add("34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                    notificationKeys.Add("8B820C6D-0F0C-40BB-B422-3770FA72A864");
                    notificationKeys.Add("C8F73C59-21B2-45B8-87F8-BD49A13EFF49");
                    break;
                // NorlebexComfort only gets program info and Feedback4Hi, with no battery, bonding
                // or volume.
                case EnumApplication.NorlebexComfort:
                    notificationKeys.Add(TaltalinHiService.ActiveProgramInfo);
                    notificationKeys.Add("C8F73C59-21B2-45B8-87F8-BD49A13EFF49");
                    break;
                case EnumApplication.GalroLia:
                    break;
                case EnumApplication.Demo:
                    break;
                default:
                    notificationKeys.Add(TaltalinHiService.ActiveProgramInfo);
                    notificationKeys.Add("00002A19-0000-1000-8000-00805F9B34FB");
                    notificationKeys.Add("34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                    notificationKeys.Add("8B820C6D-0F0C-40BB-B422-3770FA72A864");
                    notificationKeys.Add("C8F73C59-21B2-45B8-87F8-BD49A13EFF49");
                    break;
            }
            return notificationKeys;
        }

        /// <summary>
        /// Runs over the whole list before any registration, so each characteristic is already
        /// stored in PairedHis when its manager is called. Each key maps to one service and
        /// characteristic pair, looked up on LeftHi and then RightHi, and unknown keys are skipped.
        /// Both program info strings look up the same TaltalinHiService.ActiveProgramInfo
        /// characteristic under Services.SBTaltalinHi.
        /// </summary>
        private async Task DiscoverCharacteristics(IList<string> notificationUuids)
        {
            foreach (var uuid in notificationUuids)
            {
                switch (uuid)
                {
                    case "8B8225E0-0F0C-40BB-B422-3770FA72A864":
                    case "C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49":
                        // Discover activeProgramInfo characteristic
                        await DiscoverCharacteristic(_pairedHis.LeftHi, Services.SBTaltalinHi,
                            TaltalinHiService.ActiveProgramInfo);
                        await DiscoverCharacteristic(_pairedHis.RightHi, Services.SBTaltalinHi,
                            TaltalinHiService.ActiveProgramInfo);
                        break;
                    case "00002A19-0000-1000-8000-00805F9B34FB":
                        // Discover battery level characteristic
                        await DiscoverCharacteristic(_pairedHis.LeftHi, "0000180F-0000-1000-8000-00805F9B34FB",
                            "00002A19-0000-1000-8000-00805F9B34FB");
                        await DiscoverCharacteristic(_pairedHis.RightHi, "0000180F-0000-1000-8000-00805F9B34FB",
                            "00002A19-0000-1000-8000-00805F9B34FB");
                        break;
                    case "34DFC7CB-5252-430B-BA6D-DF2FE87914E7":
                        // Discover bonded device info characteristic
                        await DiscoverCharacteristic(_pairedHis.LeftHi, "0A23AE62-C4C2-43D1-87B1-E8C83839A063"
                            , "34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                        await DiscoverCharacteristic(_pairedHis.RightHi, "0A23AE62-C4C2-43D1-87B1-E8C83839A063"
                            , "34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                        break;
                    case "8B820C6D-0F0C-40BB-B422-3770FA72A864":
                        // Discover  volume level characteristic
                        await DiscoverCharacteristic(_pairedHis.LeftHi, Services.TaltalinHi,
                            "8B820C6D-0F0C-40BB-B422-3770FA72A864");
                        await DiscoverCharacteristic(_pairedHis.RightHi, Services.TaltalinHi,
                            "8B820C6D-0F0C-40BB-B422-3770FA72A864");
                        break;
                    case "C8F73C59-21B2-45B8-87F8-BD49A13EFF49":
                        // Discover  Feedback4Hi characteristic
                        await DiscoverCharacteristic(_pairedHis.LeftHi, Services.TaltalinHi,
                            "C8F73C59-21B2-45B8-87F8-BD49A13EFF49");
                        await DiscoverCharacteristic(_pairedHis.RightHi, Services.TaltalinHi,
                            "C8F73C59-21B2-45B8-87F8-BD49A13EFF49");
                        break;
                }
            }
        }

        /// <summary>
        /// The service lookup is awaited first because the characteristic lookup needs its result.
        /// The characteristic is then recorded in PairedHis under the device and the characteristic
        /// UUID.
        /// </summary>
        private async Task DiscoverCharacteristic(IDevice hi, string serviceUuid, string characteristicUuid)
        {
            // A missing side, such as a null RightHi, is skipped silently, so discovery still runs
            // when only one device is present.
            if (hi == null)
                return;

            // Discover service
            IService service = await _bleAdapter.GetService(hi, serviceUuid);

            // Discover characteristic
            ICharacteristic characteristic = await _bleAdapter.GetCharacteristic(service, characteristicUuid);

            // Set received characteristic
            _pairedHis.SetCharacteristic(hi, characteristicUuid, characteristic);
        }

        #endregion Private Functions
    }
}
