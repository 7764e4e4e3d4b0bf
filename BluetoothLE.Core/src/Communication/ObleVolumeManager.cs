/*
 * Combines the two-byte OBLE volume readings of the left and right devices into one slider value,
 * and sends slider changes back. ReadObleVolume reads the characteristic from each present device,
 * and notifications set up by RegisterObleVolume deliver further readings; both store the raw
 * bytes per side. GetObleSliderValue combines those bytes according to the configured paired side.
 * SendObleVolumeCommand maps a slider value back to a step count and mute state for
 * IBleDeviceAccess.
 */
using System;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more", false)]
    public class ObleVolumeManager : IObleVolumeManager
    {
        private readonly Lazy<IBleAdapter> _bleAdapterObj;
        private readonly IBleNotificationManager _bleNotificationManager;
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IBleDeviceAccess _bleDeviceAccess;
        private const string LogTag = "ObleVolumeManager";
        /// <summary>
        /// Raw reading per side, null until the first read or notification: GetObleSliderValue uses
        /// byte 0 as the step, and byte 1 decides between 0 and step plus one.
        /// </summary>
        private byte[] _leftOble;
        private byte[] _rightOble;
        private const int ObleVolumeDataLength = 2;

        public int ObleStepCount
        {
            get { return 19; }
        }

        public ObleVolumeManager(Lazy<IBleAdapter> bleAdapter,
                                    IFoundationConfigurationManager configurationManager,
                                    PairedHis pairedHis,
                                    IBleNotificationManager bleNotificationManager,
                                    IBleDeviceAccess bleDeviceAccess)
        {
            _bleAdapterObj = bleAdapter;
            _configurationManager = configurationManager;
            _pairedHis = pairedHis;
            _bleNotificationManager = bleNotificationManager;
            _bleDeviceAccess = bleDeviceAccess;
        }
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

        public async Task<int> ReadObleVolume()
        {
            try
            {
                // A failed read stores null for that side, so GetObleSliderValue returns -1 for
                // any configuration that needs it. A missing device keeps its previous bytes.
                if (_pairedHis.LeftHi != null)
                    _leftOble = await ReadObleVolume(_pairedHis.LeftHi);
                if (_pairedHis.RightHi != null)
                    _rightOble = await ReadObleVolume(_pairedHis.RightHi);
                return GetObleSliderValue();
            }
            catch (ArgumentNullException ae)
            {
                Log.Exception(ae);
                throw new BluetoothLeException("ArgumentNullException occured in ReadObleVolume", ae);
            }
            catch (ArgumentException ae)
            {
                Log.Exception(ae);
                throw new BluetoothLeException("ArgumentException occured in ReadObleVolume", ae);
            }
        }

        public int GetLatestObleVolume()
        {
            return GetObleSliderValue();
        }

        public async Task<bool> RegisterObleVolume(IDevice hi)
        {
            if (hi != null)
            {
                // Taken from the PairedHis cache, so it is null unless SetCharacteristic stored it
                // for this device earlier.
                var characteristic = _pairedHis.GetCharacteristic(hi, "8B820C6D-0F0C-40BB-B422-3770FA72A864");
                await _bleAdapter.StartNotify(characteristic, ObleVolumeNotificationReceived);
                return true;
            }
            return false;
        }

        private readonly PairedHis _pairedHis;

        public async Task UnRegisterObleVolume(IDevice hi)
        {
            if (hi != null)
            {
                var characteristic = _pairedHis.GetCharacteristic(hi, "8B820C6D-0F0C-40BB-B422-3770FA72A864");
                _bleAdapter.StopNotify(characteristic);
            }
        }

        public void SendObleVolumeCommand(int obleSliderValue)
        {
            // Slider 0 maps to Mute with step 0, and slider n above 0 maps to UnMute with step
            // n-1: 5 becomes step 4. This is the inverse of GetObleSliderValue, where an unmuted
            // step s reads back as s+1.
            var volumesteps = obleSliderValue == 0 ? (byte) 0 : (byte) (obleSliderValue - 1);
            var mutedState = obleSliderValue == 0 ? EnumObleMuteState.Mute : EnumObleMuteState.UnMute;

            _bleDeviceAccess.SendObleVolumeCommand(volumesteps,mutedState);
        }

        /// <summary>
        /// Data of any length other than two is ignored, and so is a hiId matching neither address,
        /// yet the UI is still notified with the current slider value.
        /// </summary>
        private void ObleVolumeNotificationReceived(string characteristicUuid, string hiId,
            byte[] data)
        {
            var earSide = GetEarSide(hiId);
            if (data != null && ObleVolumeDataLength == data.Length)
            {
                if (earSide == EnumEarSide.Left)
                {
                    _leftOble = data;
                }
                else if (EnumEarSide.Right == earSide)
                {
                    _rightOble = data;
                }
            }
            _bleNotificationManager.NotifyUi(characteristicUuid, GetObleSliderValue());
        }

        private async Task<byte[]> ReadObleVolume(IDevice hi)
        {
            try
            {
                if (hi != null)
                {
                    // Queries the device on every call rather than using the PairedHis cache;
                    // returns null when hi is null or a BluetoothLeException is thrown.
                    var service = await _bleAdapter.GetService(hi, Services.TaltalinHi);
                    var characteristic =
                        await _bleAdapter.GetCharacteristic(service, "8B820C6D-0F0C-40BB-B422-3770FA72A864");
                    return await _bleAdapter.Read(characteristic);
                }
            }
            catch (BluetoothLeException be)
            {
                Log.Exception(be);
            }
            return null;
        }

        private EnumEarSide GetEarSide(string hiId)
        {
            if (hiId.Equals(_configurationManager.RfAddressLeft))
                return EnumEarSide.Left;
            if (hiId.Equals(_configurationManager.RfAddressRight))
                return EnumEarSide.Right;
            return EnumEarSide.NotPaired;
        }

        /// <summary>
        /// Returns -1 when the needed bytes are missing or the paired side is none of Both, Left or
        /// Right. For Both, steps are averaged with integer division and the flags are OR-ed: left
        /// [4,1] and right [7,1] give (4+7)/2 = 5 and flag 1, so the result is 6; left [4,0] with
        /// right [7,1] also yields 6. Flag 1 adds one, flag 0 gives 0, and any other flag returns
        /// the bare step.
        /// </summary>
        private int GetObleSliderValue()
        {
            var volume = -1;
            var isMute = -1;
            if (EnumEarSide.Both == _configurationManager.PairedHiSide)
            {
                if (_leftOble != null && _rightOble != null &&
                    ObleVolumeDataLength == _leftOble.Length && ObleVolumeDataLength == _rightOble.Length)
                {
                    volume = (_leftOble[0] + _rightOble[0]) / 2;
                    isMute = _leftOble[1] | _rightOble[1];
                }
            }
            else if (_configurationManager.PairedHiSide == EnumEarSide.Left)
            {
                if (_leftOble != null && ObleVolumeDataLength == _leftOble.Length)
                {
                    volume = _leftOble[0];
                    isMute = _leftOble[1];
                }
            }
            else if (EnumEarSide.Right == _configurationManager.PairedHiSide)
            {
                if (_rightOble != null && ObleVolumeDataLength == _rightOble.Length)
                {
                    volume = _rightOble[0];
                    isMute = _rightOble[1];
                }
            }

            if (isMute == 1)
            {
                volume++;
            }
            else if (isMute == 0)
            {
                volume = 0;
            }
            return volume;
        }
    }
}
