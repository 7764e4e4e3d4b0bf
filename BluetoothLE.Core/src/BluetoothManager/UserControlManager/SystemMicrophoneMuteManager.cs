/*
 * Sends microphone mute and unmute commands to a hearing system and tracks each hearing aid's mute
 * state. It raises MicrophoneMuteChanged when the mute state reported for a side flips. Commands
 * go to the advanced control command characteristic as fixed five-byte arrays, either to one aid
 * or to every aid in sequence. StartUpdatesAsync seeds a cached mute flag per side from the active
 * program information and subscribes a handler per side. The handlers compare each notified value
 * with their side's cached flag, raise the event only on a difference and then store the value,
 * until StopUpdatesAsync clears subscribers and unsubscribes both sides.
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
    public class SystemMicrophoneMuteManager : ISystemMicrophoneMuteManager
    {
        /// <summary>
        /// Event payload carrying the side and its new mute state; the setters are internal to this
        /// assembly.
        /// </summary>
        public class MicrophoneMuteArgs : EventArgs
        {
            public Side Side { get; internal set; }

            public bool MicrophoneIsMuted { get; internal set; }

            public MicrophoneMuteArgs(Side side, bool microphoneIsMuted)
            {
                Side = side;
                MicrophoneIsMuted = microphoneIsMuted;
            }
        }

        public event EventHandler<MicrophoneMuteArgs> MicrophoneMuteChanged;

        private BleWrapper.Core.Models.HearingSystem HearingSystem { get; }
        /// <summary>
        /// Last mute state seen per side, which serves as the baseline for change detection; both
        /// are false until StartUpdatesAsync seeds them.
        /// </summary>
        private bool _leftMicrophoneMute;
        private bool _rightMicrophoneMute;

        public SystemMicrophoneMuteManager(BleWrapper.Core.Models.HearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Always reads the characteristic anew; the result is returned but not stored in the
        /// cached flags.
        /// </summary>
        public async Task<bool> ReadMicrophoneMuteAsync(BleWrapper.Core.Models.HearingAid hearingAid)
        {
            await hearingAid.Read(HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.MicrophoneIsMute;
        }

        public async Task MuteMicrophonesAsync()
        {
            // Aids are handled one at a time, so if a write throws, the aids after it are skipped.
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await MuteMicrophonesAsync(hearingAid);
            }
        }

        public async Task MuteMicrophonesAsync(BleWrapper.Core.Models.HearingAid hearingAid)
        {
            // The mute and unmute commands differ only in their second byte (0x03 here, 0x04 for
            // unmute); neither write changes the cached flags or raises the event directly.
            await hearingAid.Write(HiServiceAdvancedControlCommandGatt, new byte[] { 0x0B, 0x03, 0x00, 0x00, 0x00 }); // mute all microphones
        }

        /// <summary>
        /// Loops over the singular UnmuteMicrophoneAsync overload, whereas the mute pair shares a
        /// single method name.
        /// </summary>
        public async Task UnmuteMicrophonesAsync()
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await UnmuteMicrophoneAsync(hearingAid);
            }
        }

        public async Task UnmuteMicrophoneAsync(BleWrapper.Core.Models.HearingAid hearingAid)
        {
            await hearingAid.Write(HiServiceAdvancedControlCommandGatt, new byte[] { 0x0B, 0x04, 0x00, 0x00, 0x00 }); // unmute all microphones
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // An active program information already cached on the aid is reused, and a read
                // happens only when none is present.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(HiServiceActiveProgramInfoGatt);
                }
                _leftMicrophoneMute = HearingSystem.Left.ActiveProgramInformation.UserControl.MicrophoneIsMute;
                // Subscribing after the flag is seeded makes the first notification compare
                // against the real state rather than the default false.
                await HearingSystem.Left.Subscribe(HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            // For mono fittings there's no right hearing aid to connect to
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(HiServiceActiveProgramInfoGatt);
                }
                _rightMicrophoneMute = HearingSystem.Right.ActiveProgramInformation.UserControl.MicrophoneIsMute;
                await HearingSystem.Right.Subscribe(HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Clearing the event first stops subscribers from being called while the
            // unsubscriptions are awaited; callers must attach their handlers again after a new
            // StartUpdatesAsync.
            MicrophoneMuteChanged = null;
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
                var microphoneMute = args.HearingAid.ActiveProgramInformation.UserControl.MicrophoneIsMute;
                // Example: cached false and notified true raises the event with Side.Left and
                // true; a repeated true notification raises nothing.
                if (_leftMicrophoneMute != microphoneMute)
                {
                    Log.Message($"MicrophoneMute changed from {_leftMicrophoneMute} to {microphoneMute} changed for left Hearing Aid.");
                    MicrophoneMuteChanged?.Invoke(this, new MicrophoneMuteArgs(Side.Left, microphoneMute));
                }
                // If a subscriber throws, the catch skips this assignment, so the stale flag makes
                // the next identical notification raise the event again.
                _leftMicrophoneMute = microphoneMute;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed so the notification handler never throws.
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
                var microphoneMute = args.HearingAid.ActiveProgramInformation.UserControl.MicrophoneIsMute;
                if (_rightMicrophoneMute != microphoneMute)
                {
                    Log.Message($"MicrophoneMute changed from {_rightMicrophoneMute} to {microphoneMute} changed for right Hearing Aid.");
                    MicrophoneMuteChanged?.Invoke(this, new MicrophoneMuteArgs(Side.Right, microphoneMute));
                }
                _rightMicrophoneMute = microphoneMute;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
