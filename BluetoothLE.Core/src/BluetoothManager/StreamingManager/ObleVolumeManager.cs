/*
 * Keeps one hearing aid's volume-and-mute characteristic in step with the app. StartNotifications
 * stores the caller's handler and subscribes a private callback, which casts each change to
 * ObleVolumeInformation and passes it on until StopNotifications removes that same callback. A
 * write sends level and mute as two bytes and updates the aid's cached value only if the write
 * succeeds. A read refreshes that cache and returns it.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager
{
    [Obsolete("Use SystemStreamingManager instead")]
    public class ObleVolumeManager
    {
        protected internal HearingAid HearingAid { get; }
        private EventHandler<ObleVolumeInformation> _onObleVolumeChange;

        protected internal ObleVolumeManager(HearingAid hearingAid)
        {
            HearingAid = hearingAid;
        }

        public async Task StartNotifications(EventHandler<ObleVolumeInformation> onObleVolumeChange)
        {
            _onObleVolumeChange = onObleVolumeChange;
            await HearingAid.Subscribe(Characteristics.ObleVolume, OnObleVolumeChange);
        }

        public async Task StopNotifications()
        {
            await HearingAid.Unsubscribe(Characteristics.ObleVolume, OnObleVolumeChange);
        }

        public async Task WriteObleVolumeAsync(ObleVolumeInformation obleVolumeInformation)
        {
            // Byte 0 is the level cut to a byte. Byte 1 is the inverse of Muted: 0 when muted and
            // 1 when not.
            byte[] obleVolume =
            {
                (byte)obleVolumeInformation.Level,
                (byte)(obleVolumeInformation.Muted ? 0 : 1),
            };

            if (await HearingAid.Write(Characteristics.ObleVolume, obleVolume))
            {
                HearingAid.ObleVolumeInformation = obleVolumeInformation;
            }
        }

        public async Task<ObleVolumeInformation> ReadObleVolumeAsync()
        {
            // The result of Read is discarded. The caller gets whatever
            // HearingAid.ObleVolumeInformation holds after the read finishes.
            await HearingAid.Read(Characteristics.ObleVolume);
            return HearingAid.ObleVolumeInformation;
        }

        private void OnObleVolumeChange(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // If no handler was registered, or the attribute is not an ObleVolumeInformation,
                // the exception is only logged by its message and goes no further.
                _onObleVolumeChange.Invoke(this, (ObleVolumeInformation)args.Attribute);
            }
            catch (Exception e)
            {
                Log.Error(e.Message);
            }
        }
    }
}
