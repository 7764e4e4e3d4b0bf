/*
 * Tracks whether an audio shoe is detected on each hearing aid of a hearing system. It raises
 * AudioShoeDetectedChanged when the state reported for a side flips. StartUpdatesAsync seeds a
 * cached flag per side from the active program information characteristic, reading it first only
 * when nothing is cached yet, and then subscribes a handler for that side. Each handler compares
 * the notified value with its side's cached flag, raises the event only on a difference, and then
 * stores the new value. StopUpdatesAsync drops all event subscribers and unsubscribes both
 * handlers, while ReadAudioShoeDetectedAsync is a one-off read that leaves the cached flags alone.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using static BleWrapper.Core.GattConfig.Characteristics;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public class SystemAudioShoeManager : ISystemAudioShoeManager
    {
        /// <summary>
        /// Event payload naming the side that changed and its new detection state; the setters are
        /// internal, so code outside this assembly cannot alter a raised instance.
        /// </summary>
        public class AudioShoeDetectedArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public bool AudioShoeDetected { get; internal set; }

            public AudioShoeDetectedArgs(Side side, bool audioShoeDetected)
            {
                Side = side;
                AudioShoeDetected = audioShoeDetected;
            }
        }

        public event EventHandler<AudioShoeDetectedArgs> AudioShoeDetectedChanged;

        private BleWrapper.Core.Models.HearingSystem HearingSystem { get; }
        /// <summary>
        /// Last value seen for each side, used as the baseline that decides whether a notification
        /// counts as a change; StartUpdatesAsync must seed it before notifications arrive.
        /// </summary>
        private bool _leftAudioShoeDetected;
        private bool _rightAudioShoeDetected;

        public SystemAudioShoeManager(BleWrapper.Core.Models.HearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Always issues a fresh read, so the result reflects the device rather than the cached
        /// flags, and no event is raised for it.
        /// </summary>
        public async Task<bool> ReadAudioShoeDetectedAsync(BleWrapper.Core.Models.HearingAid hearingAid)
        {
            await hearingAid.Read(HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.AudioShoeIsDetected;
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // A value already cached on the aid is reused without a new read, so the baseline
                // is whatever was last read into it.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(HiServiceActiveProgramInfoGatt);
                }
                _leftAudioShoeDetected = HearingSystem.Left.ActiveProgramInformation.UserControl.AudioShoeIsDetected;
                // Subscribing only after seeding means the first notification is compared with the
                // real current state rather than the default false.
                await HearingSystem.Left.Subscribe(HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // For mono fittings there's no right hearing aid to connect to
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(HiServiceActiveProgramInfoGatt);
                }
                _rightAudioShoeDetected = HearingSystem.Right.ActiveProgramInformation.UserControl.AudioShoeIsDetected;
                await HearingSystem.Right.Subscribe(HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Clearing the event first means no subscriber is called while the unsubscriptions are
            // awaited; callers must attach their handlers again after a later StartUpdatesAsync.
            AudioShoeDetectedChanged = null;
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // For mono fittings there's no right hearing aid to connect to
            if (HearingSystem.HasRight())
            {    
                await HearingSystem.Right.Unsubscribe(HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var audioShoeIsDetected = args.HearingAid.ActiveProgramInformation.UserControl.AudioShoeIsDetected;
                // Example: cached false and notified true raises the event with Side.Left and
                // true; a following notification that is still true raises nothing.
                if (_leftAudioShoeDetected != audioShoeIsDetected)
                {
                    Log.Message($"Audio Shoe detected  changed from {_leftAudioShoeDetected} to {audioShoeIsDetected} changed for left Hearing Aid.");
                    AudioShoeDetectedChanged?.Invoke(this, new AudioShoeDetectedArgs(Side.Left, audioShoeIsDetected));
                }
                // If a subscriber throws, the catch skips this assignment, so the old value stays
                // cached and the next notification with the same value raises the event again.
                _leftAudioShoeDetected = audioShoeIsDetected;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed so they do not propagate out of the
                // notification handler.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Mirror of the left handler, using Side.Right and the right cached flag.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var audioShoeIsDetected = args.HearingAid.ActiveProgramInformation.UserControl.AudioShoeIsDetected;
                if (_rightAudioShoeDetected != audioShoeIsDetected)
                {
                    Log.Message($"Audio Shoe detected changed from {_rightAudioShoeDetected} to {audioShoeIsDetected} changed for right Hearing Aid.");
                    AudioShoeDetectedChanged?.Invoke(this, new AudioShoeDetectedArgs(Side.Right, audioShoeIsDetected));
                }
                _rightAudioShoeDetected = audioShoeIsDetected;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
