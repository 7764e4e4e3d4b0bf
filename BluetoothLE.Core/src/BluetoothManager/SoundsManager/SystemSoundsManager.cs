/*
 * Manages the system sound settings of a hearing system's left and right aids. It builds five-byte
 * advanced control commands that switch individual sounds on or off, set loudness, the low-battery
 * beep interval and the power-on delay, or play a sound, and it reports setting changes coming
 * from the devices. Each write has a system-wide overload that loops over
 * HearingSystem.HearingAids and awaits the per-aid overload in turn. StartUpdatesAsync caches each
 * side's SystemSounds and subscribes per-side handlers, which compare incoming settings with the
 * cache, raise one event per changed field and then replace the cache; StopUpdatesAsync clears all
 * listeners and unsubscribes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;
using SystemSounds = BleWrapper.Core.GattConfig.ActiveProgramInformation.SystemSounds;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.SoundsManager
{
    public class SystemSoundsManager : ISystemSoundsManager
    {
        #region Properties

        /// <summary>
        /// The set of aids that both the system-wide writes and the update subscriptions act on. It
        /// is fixed at construction.
        /// </summary>
        private HearingSystem HearingSystem { get; }

        #endregion

        #region Events

        // Sound level
        public event EventHandler<SoundLoudnessArgs> SoundLoudnessChanged;

        // Individual sounds
        public event EventHandler<SoundIndicatorArgs> SoundIndicatorHpChangeChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorLowBatteryChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorVcScUpDownChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorVcScChangeChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorPowerOnOffChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorVcScDefaultChanged;

        public event EventHandler<SoundIndicatorArgs> SoundIndicatorIntelliZoomUpDownLimitChanged;

        /// <summary>
        /// Event payload for SoundLoudnessChanged. SoundLoudness carries the int Loudness value as
        /// it appears in the device's settings.
        /// </summary>
        public class SoundLoudnessArgs
        {
            public Side Side;
            public int SoundLoudness;

            public SoundLoudnessArgs(Side side, int soundLoudness)
            {
                Side = side;
                SoundLoudness = soundLoudness;
            }
        }

        /// <summary>
        /// Event payload shared by all seven indicator events. The event raised says which sound
        /// changed, and IndicatorEnabled gives its new state.
        /// </summary>
        public class SoundIndicatorArgs
        {
            public Side Side;
            public bool IndicatorEnabled;

            public SoundIndicatorArgs(Side side, bool indicatorEnabled)
            {
                Side = side;
                IndicatorEnabled = indicatorEnabled;
            }
        }

        /// <summary>
        /// Cached settings for the left aid, set by StartUpdatesAsync or ReadSystemSoundsAsync and
        /// replaced after each left notification. The left handler compares against it, so it needs
        /// to be set before notifications arrive.
        /// </summary>
        public SystemSounds SystemSoundsLeft { get; private set; }

        public SystemSounds SystemSoundsRight { get; private set; }

        #endregion

        #region Enums

        /// <summary>
        /// WriteLowBatteryBeepIntervalAsync sends only the low two bits of the cast value, which
        /// covers these four members exactly.
        /// </summary>
        public enum BeepInterval
        {
            LowPriority15MinHighPriority1Min = 0,
            LowPriority20MinHighPriority3Min = 1,
            LowPriority25MinHighPriority5Min = 2,
            LowPriority30MinHighPriority7Min = 3
        }

        /// <summary>
        /// WriteSystemSoundAsync shifts the member value left by one, so it occupies bits 1 to 4 of
        /// the command byte and the on/off flag takes bit 0.
        /// </summary>
        public enum CombinedSystemSoundActivation
        {
            HpChange = 0,
            PowerOnOff = 1,
            IntelliZoomUpDownLimit = 2,
            VcScChange = 3,
            VcScUpDownLimit = 4,
            VcScDefault = 5,
            LowBat = 6,
        };

        /// <summary>
        /// Values are sent as the whole id byte, so the members from 16 upward reach the device
        /// unchanged too.
        /// </summary>
        public enum PlayableSystemSound
        {
            Hp1Change = 0,
            Hp2Change = 1,
            Hp3Change = 2,
            Hp4Change = 3,
            Hp5Change = 4,
            Hp6Change = 5,
            VcScIncrease = 6,
            VcScDecrease = 7,
            VcUpLimit = 8,
            VcDownLimit = 9,
            VcDownDefault = 10,
            RfOn = 11,
            StartUp = 13,
            RfAvail = 16,
            SelfTestFail = 20,
            PowerOn = 21,
            PowerOff = 22,
            LowBatHiPriority = 23,
            LowBatLoPriority = 24
        }

        /// <summary>
        /// These are masked to two bits when written, so all four members pass unchanged.
        /// </summary>
        public enum PowerOnDelay
        {
            Off = 0,
            Seconds6 = 1,
            Seconds12 = 2,
            Seconds18 = 3
        }

        /// <summary>
        /// These are masked to three bits when written. All six members fit, as would any cast
        /// value up to 7.
        /// </summary>
        public enum SystemSoundLoudness
        {
            VerySoft = 0,
            Soft = 1,
            Average = 2,
            Loud = 3,
            VeryLoud = 4,
            ExtraLoud = 5
        }

        #endregion

        #region Constructor

        public SystemSoundsManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the settings already held in the aid's program information, without a device
        /// read, and stores them as that side's cache. This also resets the baseline that side's
        /// change handler compares against. A side other than Left or Right throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public async Task<SystemSounds> ReadSystemSoundsAsync(HearingAid hearingAid)
        {
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    SystemSoundsLeft = hearingAid.ActiveProgramInformation.SystemSounds;

                    return SystemSoundsLeft;
                case Side.Right:
                    SystemSoundsRight = hearingAid.ActiveProgramInformation.SystemSounds;

                    return SystemSoundsRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Writes to each aid one after another; if a write throws, the aids after it are not
        /// written.
        /// </summary>
        public async Task WriteSystemSoundAsync(CombinedSystemSoundActivation combinedSystemSoundActivation,
            bool enableSound)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteSystemSoundAsync(hearingAid, combinedSystemSoundActivation,
                    enableSound);
            }
        }

        public async Task WriteSystemSoundAsync(HearingAid hearingAid,
            CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable)
        {
            // Packs sound id and flag into one byte: the id is masked to four bits and shifted
            // left by one, then 0 is added to enable or 1 to disable. For LowBat (6) disabled: (6
            // << 1) + 1 = 13, which is 0x0D; enabled gives 12, 0x0C. VcScChange (3) enabled gives
            // 6.
            var combinedSystemSoundOnOff = ((((byte) combinedSystemSoundActivation & 0xF) << 1) +
                                            (enable
                                                ? (byte) 0x0
                                                : (byte) 0x1));
            // The leading four bytes are fixed for this command; only the fifth byte changes
            // between calls.
            var toBeWrittenSystemSound = new byte[]
            {
                0x1D, 0x06, 0x00, 0x00,
                (byte) combinedSystemSoundOnOff
            };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenSystemSound);
        }

        /// <summary>
        /// Same per-aid sequence as the other system-wide writes: one awaited write per aid, in the
        /// order HearingAids yields them.
        /// </summary>
        public async Task WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteLowBatteryBeepIntervalAsync(hearingAid, beepInterval);
            }
        }

        public async Task WriteLowBatteryBeepIntervalAsync(HearingAid hearingAid, BeepInterval beepInterval)
        {
            // Masking with 0x3 keeps only bits 0 and 1, so a cast value of 5 would go out as 1.
            var toBeWrittenBeepInterval = new byte[]
            {
                0x20, 0x03, 0x00, 0x00,
                (byte) ((byte) beepInterval & 0x3)
            };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenBeepInterval);
        }

        public async Task WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteSystemLoudnessAsync(hearingAid, systemSoundLoudness);
            }
        }

        public async Task WriteSystemLoudnessAsync(HearingAid hearingAid, SystemSoundLoudness systemSoundLoudness)
        {
            // Masking with 0x7 keeps the low three bits: ExtraLoud (5) stays 5, while a cast value
            // of 8 would be sent as 0.
            var toBeWrittenSystemLoudness = (byte) ((byte) systemSoundLoudness & 0x7);
            var toBeWrittenCommand = new byte[]
            {
                0x1D, 0x07, 0x00, 0x00,
                toBeWrittenSystemLoudness
            };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenCommand);
        }

        /// <summary>
        /// Plays the sound on every aid in sequence, awaiting each write before the next aid is
        /// addressed.
        /// </summary>
        public async Task PlaySystemSoundAsync(PlayableSystemSound systemSound)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await PlaySystemSoundAsync(hearingAid, systemSound);
            }
        }

        /// <summary>
        /// The whole sound id is sent in the last byte (see PlayableSystemSound).
        /// </summary>
        public async Task PlaySystemSoundAsync(HearingAid hearingAid, PlayableSystemSound systemSound)
        {
            // The cast keeps the low eight bits, so the largest member, LowBatLoPriority (24),
            // goes out as 0x18.
            var toBeWrittenCommand = new byte[]
            {
                0x1D, 0x05, 0x00, 0x00,
                (byte) systemSound
            };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenCommand);
        }

        public async Task WritePowerOnDelayAsync(PowerOnDelay powerOnDelay)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WritePowerOnDelayAsync(hearingAid, powerOnDelay);
            }
        }

        public async Task WritePowerOnDelayAsync(HearingAid hearingAid, PowerOnDelay powerOnDelay)
        {
            // Masking with 0x03 leaves Seconds18 (3) as 3. This command's header differs from the
            // sound commands, which start with 0x1D.
            var toBeWrittenPowerOnDelay = (byte) ((byte)powerOnDelay & 0x03);
            var toBeWrittenCommand = new byte[]
            {
                0x08, 0x01, 0x00, 0x00,
                toBeWrittenPowerOnDelay
            };

           await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenCommand);
        }

        /// <summary>
        /// Each present side follows the same steps: read if missing, cache, subscribe. Caching
        /// before subscribing means the first notification is compared against real settings.
        /// </summary>
        public async Task StartUpdatesAsync()
        {
            // Left
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }

                SystemSoundsLeft = HearingSystem.Left.ActiveProgramInformation.SystemSounds;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            // Right
            if (HearingSystem.HasRight())
            {
                // The right side repeats the left sequence on its own, so a system with only one
                // aid subscribes only that aid.
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }

                SystemSoundsRight = HearingSystem.Right.ActiveProgramInformation.SystemSounds;

                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Remove all listeners
            // Sound level
            SoundLoudnessChanged = null;
            // Individual sounds
            SoundIndicatorHpChangeChanged = null;
            SoundIndicatorLowBatteryChanged = null;
            SoundIndicatorVcScUpDownChanged = null;
            SoundIndicatorVcScChangeChanged = null;
            SoundIndicatorPowerOnOffChanged = null;
            SoundIndicatorVcScDefaultChanged = null;
            SoundIndicatorIntelliZoomUpDownLimitChanged = null;

            // Left
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            // Right
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Each field is compared with the cached snapshot and raises only its own event,
                // so one notification can raise several events, or none when nothing changed.
                var systemSounds = args.HearingAid.ActiveProgramInformation.SystemSounds;

                // The log text numbers the sounds 0 to 6 in the same order as
                // CombinedSystemSoundActivation.
                if (SystemSoundsLeft.HpChange != systemSounds.HpChange)
                {
                    Log.Message(
                        $"Sound id 0 (HpChange) changed from {SystemSoundsLeft.HpChange} to {systemSounds.HpChange} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorHpChangeChanged?.Invoke(this, new SoundIndicatorArgs(Side.Left, systemSounds.HpChange));
                }

                // Every check uses the snapshot from before this notification, so the order of
                // these blocks only decides the order in which listeners hear about changes.
                if (SystemSoundsLeft.PowerOnOff != systemSounds.PowerOnOff)
                {
                    Log.Message(
                        $"Sound id 1 (PowerOnOff) changed from {SystemSoundsLeft.PowerOnOff} to {systemSounds.PowerOnOff} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorPowerOnOffChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Left, systemSounds.PowerOnOff));
                }

                if (SystemSoundsLeft.IntelliZoomUpDownLimit != systemSounds.IntelliZoomUpDownLimit)
                {
                    Log.Message(
                        $"Sound id 2 (IntelliZoomUpDownLimit) changed from {SystemSoundsLeft.IntelliZoomUpDownLimit} to {systemSounds.IntelliZoomUpDownLimit} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorIntelliZoomUpDownLimitChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Left, systemSounds.IntelliZoomUpDownLimit));
                }

                if (SystemSoundsLeft.VcScChange != systemSounds.VcScChange)
                {
                    Log.Message(
                        $"Sound id 3 (VcScChange) changed from {SystemSoundsLeft.VcScChange} to {systemSounds.VcScChange} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScChangeChanged?.Invoke(this, new SoundIndicatorArgs(Side.Left, systemSounds.VcScChange));
                }

                // The VcScUpDownLimit field feeds the event named SoundIndicatorVcScUpDownChanged.
                if (SystemSoundsLeft.VcScUpDownLimit != systemSounds.VcScUpDownLimit)
                {
                    Log.Message(
                        $"Sound id 4 (VcScUpDownLimit) changed from {SystemSoundsLeft.VcScUpDownLimit} to {systemSounds.VcScUpDownLimit} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScUpDownChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Left, systemSounds.VcScUpDownLimit));
                }

                if (SystemSoundsLeft.VcScDefault != systemSounds.VcScDefault)
                {
                    Log.Message(
                        $"Sound id 5 (VcScDefault) changed from {SystemSoundsLeft.VcScDefault} to {systemSounds.VcScDefault} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScDefaultChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Left, systemSounds.VcScDefault));
                }

                if (SystemSoundsLeft.LowBattery != systemSounds.LowBattery)
                {
                    Log.Message(
                        $"Sound id 6 (LowBattery) changed from {SystemSoundsLeft.LowBattery} to {systemSounds.LowBattery} for left Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorLowBatteryChanged?.Invoke(this, new SoundIndicatorArgs(Side.Left, systemSounds.LowBattery));
                }

                // Loudness goes to its own event with a SoundLoudnessArgs payload instead of a
                // SoundIndicatorArgs.
                if (SystemSoundsLeft.Loudness != systemSounds.Loudness)
                {
                    Log.Message(
                        $"Sound Loudness changed from {SystemSoundsLeft.Loudness} to {systemSounds.Loudness} for left Hearing Aid.");
                    SoundLoudnessChanged?.Invoke(this, new SoundLoudnessArgs(Side.Left, systemSounds.Loudness));
                }

                // The cache is replaced only after all checks. If a listener throws, the catch
                // skips this line, so the next notification is compared with the older snapshot
                // and may raise the same events again.
                SystemSoundsLeft = systemSounds;
            }
            catch (Exception ex)
            {
                // Exceptions from reading the payload or from listeners are logged here and not
                // rethrown to the notification source.
                Log.Exception(ex);
            }
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Follows the same sequence as the left handler, using SystemSoundsRight as the
                // baseline and Side.Right in every payload.
                var systemSounds = args.HearingAid.ActiveProgramInformation.SystemSounds;

                if (SystemSoundsRight.HpChange != systemSounds.HpChange)
                {
                    Log.Message(
                        $"Sound id 0 (HpChange) changed from {SystemSoundsRight.HpChange} to {systemSounds.HpChange} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorHpChangeChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.HpChange));
                }

                if (SystemSoundsRight.PowerOnOff != systemSounds.PowerOnOff)
                {
                    Log.Message(
                        $"Sound id 1 (PowerOnOff) changed from {SystemSoundsRight.PowerOnOff} to {systemSounds.PowerOnOff} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorPowerOnOffChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.PowerOnOff));
                }

                if (SystemSoundsRight.IntelliZoomUpDownLimit != systemSounds.IntelliZoomUpDownLimit)
                {
                    Log.Message(
                        $"Sound id 2 (IntelliZoomUpDownLimit) changed from {SystemSoundsRight.IntelliZoomUpDownLimit} to {systemSounds.IntelliZoomUpDownLimit} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorIntelliZoomUpDownLimitChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.IntelliZoomUpDownLimit));
                }

                if (SystemSoundsRight.VcScChange != systemSounds.VcScChange)
                {
                    Log.Message(
                        $"Sound id 3 (VcScChange) changed from {SystemSoundsRight.VcScChange} to {systemSounds.VcScChange} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScChangeChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.VcScChange));
                }

                if (SystemSoundsRight.VcScUpDownLimit != systemSounds.VcScUpDownLimit)
                {
                    Log.Message(
                        $"Sound id 4 (VcScUpDownLimit) changed from {SystemSoundsRight.VcScUpDownLimit} to {systemSounds.VcScUpDownLimit} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScUpDownChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.VcScUpDownLimit));
                }

                if (SystemSoundsRight.VcScDefault != systemSounds.VcScDefault)
                {
                    Log.Message(
                        $"Sound id 5 (VcScDefault) changed from {SystemSoundsRight.VcScDefault} to {systemSounds.VcScDefault} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorVcScDefaultChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.VcScDefault));
                }

                if (SystemSoundsRight.LowBattery != systemSounds.LowBattery)
                {
                    Log.Message(
                        $"Sound id 6 (LowBattery) changed from {SystemSoundsRight.LowBattery} to {systemSounds.LowBattery} for right Hearing Aid.");
                    // Yes, indicator is enabled was changed
                    SoundIndicatorLowBatteryChanged?.Invoke(this,
                        new SoundIndicatorArgs(Side.Right, systemSounds.LowBattery));
                }

                if (SystemSoundsRight.Loudness != systemSounds.Loudness)
                {
                    Log.Message(
                        $"Sound Loudness changed from {SystemSoundsRight.Loudness} to {systemSounds.Loudness} for right Hearing Aid.");
                    SoundLoudnessChanged?.Invoke(this, new SoundLoudnessArgs(Side.Right, systemSounds.Loudness));
                }

                // As on the left, the right cache is replaced only once every comparison and event
                // has run without throwing.
                SystemSoundsRight = systemSounds;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #endregion
    }
}
