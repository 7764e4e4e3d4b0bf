/*
 * Keeps a list of devices bonded to the hearing aids, built from notifications on a bonded-device
 * characteristic. StartBondedDeviceDiscovery replaces the combined and per-ear lists and, one
 * second later, sends request code 1 to both ears; each 8-byte notification is parsed, filtered by
 * device type, added to the list of the ear whose RF address sent it and merged into the combined
 * list before the UI is told. The clear methods send request code 2 and rerun discovery two
 * seconds later, so the lists are rebuilt from the devices' new answers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using BluetoothLE.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.BondedDevices
{
    [Obsolete("Not used any more")]
    public class BondingService : IBondingService
    {
        private const string LogTag = "BondedDeviceManager";
        private List<BondedDevice> _bondedDeviceListRight;
        private List<BondedDevice> _bondedDeviceListLeft;
        private List<BondedDevice> _bondedDeviceList;

        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleAnswerParser _bleAnswerParser;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IBondedDeviceProcessor _bondedDeviceProcessor;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IBleDeviceAccess _bleDeviceAccess;
        private readonly PairedHis _pairedHis;

        /// <summary>
        /// Resolving the lazy adapter logs any exception and returns null rather than throwing.
        /// </summary>
        private IBleAdapter _bleAdapter
        {
            get
            {
                try { return _bleAdapterObj.Value; } catch (Exception e) { Log.Exception(e); return null; }
            }
        }
        
        private FirmwareVolumeTuning _firmwareVolumeTuning;


        public BondingService(Lazy<IBleAdapter> bleAdapter, IFoundationConfigurationManager configurationManager, IBleNotificationManager bleNotificationManager, IBondedDeviceProcessor bondedDeviceProcessor, IBleAnswerParser bleAnswerParser, IBleDeviceAccess deviceAccess, PairedHis pairedHis, FirmwareVolumeTuning firmwareVolumeTuning)
        {
            _bleAdapterObj = bleAdapter;
            _configurationManager = configurationManager;
            _bleNotificationManager = bleNotificationManager;
            _bondedDeviceProcessor = bondedDeviceProcessor;
            _bleAnswerParser = bleAnswerParser;
            _bleDeviceAccess = deviceAccess;
            _pairedHis = pairedHis;
            _firmwareVolumeTuning = firmwareVolumeTuning;
        }

        public IList<BondedDevice> GetAllBondedDevices()
        {
            // Returns the live combined list, which is null until discovery has run once.
            return _bondedDeviceList;
        }

        public void ClearAllBondedDevice()
        {
            // Handle 0 is sent to both ears; discovery reruns on a continuation after 2 s that the
            // caller does not wait for.
            _bleDeviceAccess.SendBondedDeviceRequest(2, 0, EnumEarSide.Both);
            Task.Delay(2000).ContinueWith(t => StartBondedDeviceDiscovery());
        }

        /// <summary>
        /// Before the first discovery the lists are null, so calling this method throws
        /// NullReferenceException.
        /// </summary>
        public void ClearBondedDevice(BondedDevice device)
        {
            // In binaural pairing each ear's handle is looked up by address in that ear's list; a
            // handle of 0 means no match and that ear gets no request.
            if (_configurationManager.IsBinuaralPairing)
            {
                var rightHandle = GetDeviceHandle(_bondedDeviceListRight, device);
                var leftHandle = GetDeviceHandle(_bondedDeviceListLeft, device);

                if (rightHandle != 0)
                {
                    _bleDeviceAccess.SendBondedDeviceRequest(2, rightHandle, EnumEarSide.Right);
                    Log.Message($"{LogTag} Sent bonded device clear command for right: {rightHandle}");
                }

                if (leftHandle != 0)
                {
                    // The left request is sent 500 ms after the right one, but the log line below
                    // is written at once.
                    Task.Delay(500).ContinueWith(arg => _bleDeviceAccess.SendBondedDeviceRequest(2, leftHandle, EnumEarSide.Left));
                    Log.Message($"{LogTag} Sent bonded device clear command for left: {leftHandle}");
                }

            }
            else
            {
                // Otherwise the device's own handle goes to the configured paired side only.
                _bleDeviceAccess.SendBondedDeviceRequest(2, device.DeviceHandle, _configurationManager.PairedHiSide );
                Log.Message($"{LogTag} Sent bonded device clear command for {_configurationManager.PairedHiSide} : Device Handle {device.DeviceHandle}");
            }

            // List.Remove uses BondedDevice equality; discovery then rebuilds all lists 2 s later.
            _bondedDeviceList.Remove(device);
            Task.Delay(2000).ContinueWith(t => StartBondedDeviceDiscovery());
        }

        public async Task<bool> RegisterBondedDeviceInfo(IDevice hi)
        {
            // A null device subscribes to nothing and returns false.
            if (hi != null)
            {
                // The same UUID is used to stop notifications and to select the answer parser.
                var bondedDeviceInfoCharacteristic = _pairedHis.GetCharacteristic(hi, "34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                await _bleAdapter.StartNotify(bondedDeviceInfoCharacteristic, BondedDeviceInfoNotificationReceived);
                return true;
            }

            return false;
        }

        public async Task UnregisterBondedDeviceInfo(IDevice hi)
        {
            if (hi != null)
            {
                var bondedDeviceInfoCharacteristic = _pairedHis.GetCharacteristic(hi, "34DFC7CB-5252-430B-BA6D-DF2FE87914E7");
                _bleAdapter.StopNotify(bondedDeviceInfoCharacteristic);
            }
        }

        public void StartBondedDeviceDiscovery()
        {
            // Lists are emptied before the request so results rebuild from scratch; the request
            // itself is sent 1 s later on a continuation.
            _bondedDeviceList = new List<BondedDevice>();
            _bondedDeviceListLeft = new List<BondedDevice>();
            _bondedDeviceListRight = new List<BondedDevice>();

            Task.Delay(1000).ContinueWith(t => _bleDeviceAccess.SendBondedDeviceRequest(1, 0, EnumEarSide.Both));
        }

        private void BondedDeviceInfoNotificationReceived(string characteristic, string hiId, byte[] data)
        {
            // An id matching neither configured RF address gives None; such a device joins no
            // per-ear list but is still merged into the combined list.
            var earSide = GetEarSide(hiId);

            // Payloads of any length other than 8, or null, are ignored.
            if (data != null && data.Length == 8)
            {
                BondedDevice bondedDevice = _bleAnswerParser.Parse("34DFC7CB-5252-430B-BA6D-DF2FE87914E7", data);

                // Inductive loops are always kept, phone clips only when IsLowerVersionFirmware is
                // false, and all other types are dropped.
                if (bondedDevice.DeviceType == EnumBondedDeviceType.InductiveLoop ||
                    (!_firmwareVolumeTuning.IsLowerVersionFirmware() && bondedDevice.DeviceType == EnumBondedDeviceType.PhoneClip))
                {
                    Log.Message(LogTag + $"Device Type: {bondedDevice.DeviceType} :: DeviceHandle: {bondedDevice.DeviceHandle}");

                    switch (earSide)
                    {
                        case EnumEarSide.Left:
                            _bondedDeviceListLeft.Add(bondedDevice);
                            break;
                        case EnumEarSide.Right:
                            _bondedDeviceListRight.Add(bondedDevice);
                            break;
                        default:
                            Log.Warning("BondedDeviceManagerDefault case executed in switch : EnumEarSide.None or EnumEarSide.Both");
                            break;
                    }

                    // The processor's returned list replaces the combined list.
                    _bondedDeviceList = _bondedDeviceProcessor.MergeBondedDeviceList(_bondedDeviceList, bondedDevice);
                    _bleNotificationManager.NotifyUi(characteristic);
                }
            }
        }

        /// <summary>
        /// Returns the handle of the first entry with a matching address, or 0 if none matches.
        /// </summary>
        private byte GetDeviceHandle(List<BondedDevice> deviceList, BondedDevice device)
        {
            foreach (var bondedDevice in deviceList)
            {
                if (CompareDeviceAddress(bondedDevice.DeviceAddress, device.DeviceAddress))
                    return bondedDevice.DeviceHandle;
            }

            return 0;
        }

        private EnumEarSide GetEarSide(string hiId)
        {
            // Case-sensitive string comparison; left is checked first, so an id equal to both
            // addresses counts as Left.
            if (hiId.Equals(_configurationManager.RfAddressLeft))
                return EnumEarSide.Left;

            if (hiId.Equals(_configurationManager.RfAddressRight))
                return EnumEarSide.Right;

            return EnumEarSide.None;
        }

        private bool CompareDeviceAddress(byte[] address1, byte[] address2)
        {
            var isEqual = true;

            // Compares over the length of address1 only and keeps scanning after a mismatch; e.g.
            // {1,2} against {1,2,3} is equal, and a shorter address2 throws
            // IndexOutOfRangeException.
            for (var i = 0; i < address1.Length; i++)
            {
                if (address1[i] != address2[i])
                    isEqual = false;
            }

            return isEqual;
        }

        /// <summary>
        /// Byte values 5 to 12 inclusive count as phone clip or extended types, e.g. 5 and 12 give
        /// true, 4 and 13 false.
        /// </summary>
        private bool IsPhoneClipDevice(BondedDevice bondedDevice)
        {
            var enumByte = (byte)bondedDevice.DeviceType;

            //PhoneClip & all other extended types
            if (enumByte >= 5 && enumByte <= 12) 
                return true;

            return false;
        }
    }
}
