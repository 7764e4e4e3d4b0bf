using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using MicrophoneVolume = Foundation.Core.Models.MicrophoneVolume;
using SlnfInfo = Foundation.Core.Models.SlnfInfo;
using State = Foundation.Core.Models.State;

namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Builds fixed five-byte packets for the advanced control characteristic: bytes 0 and 1 select
    /// the command, bytes 2 to 4 carry the value. Every method returns the write result unchanged
    /// and never throws for a false write.
    /// </summary>
    internal class AdvancedCommandProtocol : IAdvancedCommandProtocol
    {
        public async Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x1C, 0x01, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(acousticAddress.Address & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            // The Convert.ToByte calls below never overflow because the mask keeps the value
            // within 0 to 15; a larger position is silently truncated, for example 18 becomes 2.
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x06, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(crosVolume.Position & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x14, 0x04, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(microphoneVolume.Position & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x05, 0x05, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)intelliZoomPosition & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x07, ToSlnfId(slnfInfo), 0x00, 0x00, 0x00 };

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Any SlnfInfo without a case, including values added later, is sent as 0x02.
        /// </summary>
        private static byte ToSlnfId(SlnfInfo slnfInfo)
        {
            switch (slnfInfo)
            {
                case SlnfInfo.Audio:
                    return 0x05;
                case SlnfInfo.Mute:
                    return 0x06;
                case SlnfInfo.VolumePlus:
                    return 0x07;
                case SlnfInfo.VolumeMinus:
                    return 0x08;
                default:
                    return 0x02;
            }
        }

        public async Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x0B, ToMuteId(muteState), 0x00, 0x00, 0x00 };

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Only On maps to 1; every other microphone state, including unlisted enum values, is sent
        /// as 2.
        /// </summary>
        private static byte ToMuteId(MicrophoneState muteState)
        {
            if (muteState == MicrophoneState.On)
                return 0x01;

            return 0x02;
        }

        public async Task<bool> WriteMotionInformationAsync(MotionInformation motionInformation, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x19, 0x01, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)motionInformation & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteNeleStateAsync(NeleState neleState, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x14, 0x02, 0x00, 0x00, 0x00 };

            // ".And 0x01" is used to limit the value to a single bit for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)neleState & 0x01);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteProgramAsync(ProgramId id, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x03, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tByte = Convert.ToByte((int)id & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x02, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(soundBalance.Position & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x1D, 0x05, 0x00, 0x00, 0x00 };

            // The whole sound id goes in the last byte
            var tUsageSlotByte = Convert.ToByte((int)systemSound);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// The value byte is the activation id shifted left by one, with the low bit set to 1 when
        /// disabling and 0 when enabling. Example: id 3 with enable false gives (3 &lt;&lt; 1) + 1
        /// = 7.
        /// </summary>
        public async Task<bool> WriteSystemSoundActivationAsync(CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable,
            IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x1D, 0x06, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte((((int)combinedSystemSoundActivation & 0xF ) <<1) + (enable ? 0 : 1 ) );

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x1D, 0x07, 0x00, 0x00, 0x00 };

            // ".And 0x07" is used to limit the value to three bits for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)loudness & 0x07);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Fixed command with no argument; the payload never varies.
        /// </summary>
        public async Task<bool> GoToStandbyAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x0C, 0x02, 0x00, 0x00, 0x00};

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> StartStopTvBoxAsync(State state, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x14, 0x01, 0x00, 0x00, 0x00 };

            // ".And 0x01" is used to limit the value to a single bit for casting it without problems
            var tUsageSlotByte = Convert.ToByte(ToStreamingStateValue(state) & 0x01);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> StartStopPhoneClipAsync(State state, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x14, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0x01" is used to limit the value to a single bit for casting it without problems
            var tUsageSlotByte = Convert.ToByte(ToStreamingStateValue(state) & 0x01);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Inverted mapping: On is sent as 0 and every other state as 1, matching the streaming
        /// start and stop commands below.
        /// </summary>
        private int ToStreamingStateValue(State state)
        {
            if (state == State.On)
                return 0x00;

            return 0x01;
        }

        public async Task<bool> WriteTeleAudiologyAsync(TeleAudiology teleAudiology, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Packs four gains into 5-bit fields, band 1 lowest. Example: gains 1,2,3,4 give 1 +
            // 64 + 3072 + 131072 = 134209. Nothing masks a band to 5 bits, so a gain above 31
            // overlaps the next band's field.
            var tGainsInt = teleAudiology.Bands.GainBand1 + (teleAudiology.Bands.GainBand2 << 5) + (teleAudiology.Bands.GainBand3 << 10) + (teleAudiology.Bands.GainBand4 << 15);

            // BitConverter yields host byte order, so indexing 2,1,0 puts the value big-endian in
            // the payload only on little-endian hosts; the top byte is dropped, leaving 20 bits of
            // gains in 24.
            var tGainsBytes = BitConverter.GetBytes(tGainsInt);
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x1A, 0x01, tGainsBytes[2], tGainsBytes[1], tGainsBytes[0] };

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x04, 0x05, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(tinnitusVolume.Position & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteVolumeAsync(Volume volume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte(volume.Position & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Unlike the other writers, the mute flag goes into byte 1 (1 mutes, 2 unmutes), and the
        /// value bytes stay zero.
        /// </summary>
        public async Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x0B, 0x02, 0x00, 0x00, 0x00};

            // Push value into payload
            tPayload[1] = Convert.ToByte(muteReceiver ? 0x01 : 0x02);

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> DisableRfChipAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x27, 0x0B, 0x00, 0x00, 0x00};

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x20, 0x03, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)beepInterval & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WritePowerOnDelayAsync(Delay delay, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x08, 0x01, 0x00, 0x00, 0x00 };

            // ".And 0xF" is used to limit the value to Nibble for casting it without problems
            var tUsageSlotByte = Convert.ToByte((int)delay & 0xF);

            // Push value into payload
            tPayload[tPayload.Length - 1] = tUsageSlotByte;

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// The frame number is passed through whole in the last byte, so any value 0 to 255 is
        /// sent.
        /// </summary>
        public async Task<bool> RequestConfigFileFrameAsync(byte frameNumber, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x27, 0x08, 0x00, 0x00, frameNumber };

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }

        /// <summary>
        /// Same layout as the config frame request but with sub-command 0x09.
        /// </summary>
        public async Task<bool> RequestFitBitFrameAsync(byte expectedFrame, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Set fixed value part of payload
            var tPayload = new byte[] { 0x27, 0x09, 0x00, 0x00, expectedFrame};

            // Create and write command
            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(AdvanceControlCommand.Characteristic, tPayload, cancellationToken);
        }
    }
}
