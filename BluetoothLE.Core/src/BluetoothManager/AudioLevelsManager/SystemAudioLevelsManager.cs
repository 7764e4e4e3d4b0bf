using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.AudioLevelsManager
{
    /// <summary>
    /// Writes CROS level and microphone attenuation, and raises events only when a notified value
    /// differs from the last one known for that side.
    /// </summary>
    public class SystemAudioLevelsManager : ISystemAudioLevelsManager
    {
        #region Events

        public class AttenuationLevelArgs
        {
            public Side Side;
            public int Level;

            public AttenuationLevelArgs(Side side, int level)
            {
                Side = side;
                Level = level;
            }
        }

        public event EventHandler<AttenuationLevelArgs> MicrophoneAttenuationChanged;
        public event EventHandler<AttenuationLevelArgs> CrosLevelChanged;
        #endregion
        #region Calculated Properties

        private HearingSystem HearingSystem { get; }
        #endregion
        #region Properties

        public AudioLevels AudioLevelLeft { get; private set; }

        public AudioLevels AudioLevelRight { get; private set; }
        #endregion

        public SystemAudioLevelsManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #region Methods

        /// <summary>
        ///     Method that sets the cros level
        /// </summary>
        /// <param name="beepDeactivated">
        ///     Can be used to as beep active / deactivated. If true it will deactivate the beep e.g. for
        ///     this method, if false it will not change it.
        /// </param>
        /// <param name="position">
        ///     The position for the cros level. Acceptable values are values between 0 -15 which correspond to a
        ///     range of +12 dB to -18 dB; 1 step = ~2dB.
        /// </param>
        /// <returns></returns>
        public async Task WriteCrosLevelAsync(bool beepDeactivated, byte position)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteCrosLevelAsync(hearingAid, beepDeactivated, position);
            }
        }

        public async Task WriteCrosLevelAsync(HearingAid hearingAid, bool beepDeactivated, byte position)
        {
            // The flag goes in bit 7, e.g. true gives 0x80 and false gives 0.
            byte beepActivatedByte = (byte)((beepDeactivated ? 1 : 0) << 7);

            byte[] dataToWrite =
            {
                // length
                6,
                // opCode
                3,

                // write command with volume control and beep activated
                beepActivatedByte,

                // Cros Level Offset
                0,
                // CROS Level
                (byte) ((15 - position) & 0b00001111)
            };
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, dataToWrite);
        }

        /// <summary>
        ///     Method that sets the microphone attenuation
        /// </summary>
        /// <param name="microphoneAttenuation">A value of 0 - 15 that sets the microphone attenuation to 0x - 15x.</param>
        public async Task WriteMicrophoneAttenuationDuringAudioStreamingAsync(byte microphoneAttenuation)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteMicrophoneAttenuationDuringAudioStreamingAsync(hearingAid, microphoneAttenuation);
            }
        }

        public async Task WriteMicrophoneAttenuationDuringAudioStreamingAsync(HearingAid hearingAid, byte microphoneAttenuation)
        {
            byte[] dataToWrite =
            {
                // length
                20,
                // opCode
                4,
                // 0 for all
                0,
                // bit 0 - left or right -> 0 is left 
                0,
                // the microphone attendeance 0 := 0x .. 15 := 15x
                (byte) (microphoneAttenuation & 0b00001111)
            };
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, dataToWrite);
        }

        /// <summary>
        ///     Method to read out the audio levels of the active program of the Hearing Aid.
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid</param>
        public async Task<AudioLevels> ReadAudioLevelAsync(HearingAid hearingAid)
        {
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);

            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    AudioLevelLeft = hearingAid.ActiveProgramInformation.AudioLevel;
                    return AudioLevelLeft;
                case Side.Right:
                    AudioLevelRight = hearingAid.ActiveProgramInformation.AudioLevel;
                    return AudioLevelRight;
                default:
                    // Only Left and Right are expected; any other side value is an error.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // ensure we start here by reading all info from the aid
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                AudioLevelLeft = HearingSystem.Left.ActiveProgramInformation.AudioLevel;
                // Subscribing after the baseline is set keeps the first notification from being
                // compared with null.
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                // ensure we start here by reading all info from the aid
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                AudioLevelRight = HearingSystem.Right.ActiveProgramInformation.AudioLevel;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // remove the delegate at least
            MicrophoneAttenuationChanged = null;
            CrosLevelChanged = null;
            if (HearingSystem.HasLeft())
            {
                // The events are nulled before unsubscribing, so subscribers have to attach again
                // after a restart.
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // get the new values and set them to the current model
                var newAudioLevel = args.HearingAid.ActiveProgramInformation.AudioLevel;
                // Each value is compared on its own, so one notification can raise both events.
                if (AudioLevelLeft.CrossLevel != newAudioLevel.CrossLevel)
                {
                    Log.Message($"CROS level changed from {AudioLevelLeft.CrossLevel} to {newAudioLevel.CrossLevel} for left Hearing Aid.");
                    CrosLevelChanged?.Invoke(this, new AttenuationLevelArgs(Side.Left, newAudioLevel.CrossLevel));
                }
                if (AudioLevelLeft.MicrophoneAttenuation != newAudioLevel.MicrophoneAttenuation)
                {
                    Log.Message($"Microphone attenuation changed from {AudioLevelLeft.MicrophoneAttenuation} to {newAudioLevel.MicrophoneAttenuation} for left Hearing Aid.");
                    MicrophoneAttenuationChanged?.Invoke(this, new AttenuationLevelArgs(Side.Left, newAudioLevel.MicrophoneAttenuation));
                }
                // The baseline is updated after both comparisons so each compares against the same
                // previous state.
                AudioLevelLeft = newAudioLevel;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }


        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // get the new values and set them to the current model
                var newAudioLevel = args.HearingAid.ActiveProgramInformation.AudioLevel;
                // Same comparison as the left side, against the right baseline.
                if (AudioLevelRight.CrossLevel != newAudioLevel.CrossLevel)
                {
                    Log.Message($"CROS level changed from {AudioLevelRight.CrossLevel} to {newAudioLevel.CrossLevel} for right Hearing Aid.");
                    CrosLevelChanged?.Invoke(this, new AttenuationLevelArgs(Side.Right, newAudioLevel.CrossLevel));
                }
                if (AudioLevelRight.MicrophoneAttenuation != newAudioLevel.MicrophoneAttenuation)
                {
                    Log.Message($"Microphone attenuation changed from {AudioLevelRight.MicrophoneAttenuation} to {newAudioLevel.MicrophoneAttenuation} for right Hearing Aid.");
                    MicrophoneAttenuationChanged?.Invoke(this, new AttenuationLevelArgs(Side.Right, newAudioLevel.MicrophoneAttenuation));
                }
                AudioLevelRight = newAudioLevel;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }
        #endregion
    }
}
