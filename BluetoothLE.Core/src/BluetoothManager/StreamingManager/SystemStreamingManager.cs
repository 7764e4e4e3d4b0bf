using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.GattConfig;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Source = BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager
{
    /// <summary>
    /// Exposes all functions necessary for the Hearing Aid streaming. (i.e. TvBox, Remote Mic, ObleVolume)
    /// </summary>
    public class SystemStreamingManager : ISystemStreamingManager
    {
        /// <summary>
        /// Holds the last StreamingSource of the left Hearing Aid. Necessary to detect changes that will be propagated as an event.
        /// </summary>
        private Source _leftStreamingSource;

        /// <summary>
        /// Holds the last StreamingSource of the right Hearing Aid. Necessary to detect changes that will be propagated as an event.
        /// </summary>
        private Source _rightStreamingSource;

        /// <summary>
        /// Holds the current state of the hearing system.
        /// </summary>
        private HearingSystem HearingSystem { get; }

        /// <summary>
        /// Indicates that a volume change was initiated internally or externally.
        /// </summary>
        public event EventHandler<ObleVolumeInformationArgs> ObleVolumeChanged;

        /// <summary>
        /// Indicates that a streaming channel change was initiated internally or externally.
        /// </summary>
        public event EventHandler<StreamingSourceArgs> StreamingSourceChanged;

        /// <summary>
        /// This class should only be instantiated by SystemManager.
        /// </summary>
        /// <param name="hearingSystem"></param>
        protected internal SystemStreamingManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #region TvBox

        /// <summary>
        /// Convenience method to check if the TvBox is streaming (to either Hearing Aid).
        /// </summary>
        /// <returns>True if streaming.</returns>
        public bool IsMfiStreamActive(HearingAid hearingAid)
        {
            // Only the plain Mfi source counts here, so an advanced remote mic streaming over MFi
            // or the protocol returns false, unlike IsTvBoxStreaming.
            return hearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource == Source.Mfi;
        }

        public bool IsThereABondedTvBox(HearingAid hearingAid)
        {
            // A null or empty bonding table is treated as not yet read and throws rather than
            // returning false, so callers must read the bonding table first and catch
            // BondingTableNotAvailableException.
            if (hearingAid.BondingServiceInformation.BondingTable == null || hearingAid.BondingServiceInformation.BondingTable.Count == 0)
            {
                throw new BondingTableNotAvailableException();
            }
            // Returns on the first TvBox entry; duplicates or their order in the table do not
            // change the result.
            foreach (BondedDevice device in hearingAid.BondingServiceInformation.BondingTable)
            {
                if (device.Type == BondedDevice.DeviceType.TvBox)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Convenience method to check if the TvBox is streaming to one of the Hearing Aids.
        /// </summary>
        /// <returns>True if TvBox is streaming to one of the Hearing Aids, false if it is off or not available.</returns>
        private bool IsTvBoxStreaming(HearingAid hearingAid)
        {
            // Three sources count as TvBox streaming: plain MFi plus the two advanced remote mic
            // modes, which this check treats as carrying the TvBox stream.
            Source source = hearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;
            if (source == Source.Mfi ||
                source == Source.AdvancedRemoteMicMfi ||
                source == Source.AdvancedRemoteMicProtocol)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Attempt to start streaming the TvBox.
        /// </summary>
        public async Task StartTvBoxStreamAsync()
        {
            // Hearing aids are written one after another, so a failing write to the first aid
            // stops the loop and the second aid is never told to start.
            foreach (HearingAid hearingAid in HearingSystem.HearingAids)
            {
                await StartTvBoxStreamAsync(hearingAid);
            }
        }

        /// <summary>
        /// Attempt to start streaming the TvBox.
        /// </summary>
        public async Task StartTvBoxStreamAsync(HearingAid hearingAid)
        {
            await StartStopStreamingTvBox(hearingAid, true);
        }

        /// <summary>
        /// Attempt to stop streaming the TvBox.
        /// </summary>
        public async Task StopTvBoxStreamAsync()
        {
            // Sequential like the start path; an exception on one aid leaves the other aid still
            // streaming.
            foreach (HearingAid hearingAid in HearingSystem.HearingAids)
            {
                await StopTvBoxStreamAsync(hearingAid);
            }
        }

        /// <summary>
        /// Attempt to stop streaming the TvBox.
        /// </summary>
        public async Task StopTvBoxStreamAsync(HearingAid hearingAid)
        {
            await StartStopStreamingTvBox(hearingAid, false);
        }

        /// <summary>
        /// The flag is named for scanning because the command starts or stops MFi scanning on the
        /// aid; streaming follows from that scan.
        /// </summary>
        private async Task StartStopStreamingTvBox(HearingAid hearingAid, bool startScanning)
        {
            // Five-byte advanced control command: opcode, generic command, service ID, an unused
            // byte, then the on/off flag. Example: start gives {20, 1, 0, 0, 1}, stop gives {20,
            // 1, 0, 0, 0}.
            var command = new byte[]
            {
                20, // Specify MFi Scanning
                1, // Generic Command = Start / Stop MFi scanning (immediate update)
                0, // Service ID = Bonding Service = 0
                0, // Unused
                (byte)(startScanning ? 1 : 0) // Indicates the command. 0 == stop, 1 == start
            };
            // The write result is ignored, so a failed write is not reported to the caller.
            await
                hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, command);
        }

        #endregion

        #region Remote Mic

        /// <summary>
        /// Convenience method to check if the Phone Clip is paired.
        /// </summary>
        /// <param name="hearingAid"></param>
        /// <returns></returns>
        private bool IsThereABondedPhoneClip(HearingAid hearingAid)
        {
            // Same contract as IsThereABondedTvBox: a missing or empty table throws instead of
            // reporting no phone clip.
            if (hearingAid.BondingServiceInformation.BondingTable == null || hearingAid.BondingServiceInformation.BondingTable.Count == 0)
            {
                throw new BondingTableNotAvailableException();
            }
            foreach (BondedDevice device in hearingAid.BondingServiceInformation.BondingTable)
            {
                if (device.Type == BondedDevice.DeviceType.PhoneClip)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Convenience method to check if the Phone Clip is streaming to one of the Hearing Aids.
        /// </summary>
        /// <returns>True if Phone Clip is streaming to one of the Hearing Aids, false if it is off or not available.</returns>
        private bool IsPhoneClipStreaming(HearingAid hearingAid)
        {
            // Any advanced remote mic or generic Bluetooth mono or stereo source (A2DP, HFP, HSP)
            // counts as the phone clip streaming.
            Source source = hearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;
            if (source == Source.AdvancedRemoteMicMono
                || source == Source.AdvancedRemoteMicStereo
                || source == Source.RemoteMonoGenericBtA2DP
                || source == Source.RemoteMonoGenericBtHfp
                || source == Source.RemoteMonoGenericBtHsp
                || source == Source.RemoteStereoGenericBtA2DP
                || source == Source.RemoteStereoGenericBtHfp
                || source == Source.RemoteStereoGenericBtHsp)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Attempt to start streaming from the remote mic.
        /// </summary>
        public async Task StartRemoteMicAsync()
        {
            // Sequential per aid; a WrongGattVersionException from the first aid stops the loop
            // before the second aid is reached.
            foreach (HearingAid hearingAid in HearingSystem.HearingAids)
            {
                await StartRemoteMicAsync(hearingAid);
            }
        }

        /// <summary>
        /// Attempt to start streaming from the remote mic.
        /// </summary>
        public async Task StartRemoteMicAsync(HearingAid hearingAid)
        {
            await EnableDisableRemoteMic(hearingAid, true);
        }

        /// <summary>
        /// Attempt to stop streaming from the remote mic.
        /// </summary>
        public async Task StopRemoteMicAsync()
        {
            foreach (HearingAid hearingAid in HearingSystem.HearingAids)
            {
                await StopRemoteMicAsync(hearingAid);
            }
        }

        /// <summary>
        /// Attempt to stop streaming from the remote mic.
        /// </summary>
        public async Task StopRemoteMicAsync(HearingAid hearingAid)
        {
            await EnableDisableRemoteMic(hearingAid, false);
        }

        private async Task EnableDisableRemoteMic(HearingAid hearingAid, bool activeRemoteMic )
        {
            // GATT major versions 5 and 6 are rejected before any bytes are sent; every other
            // major version is allowed through.
            if (hearingAid.DeviceInformation.GattVersion.Major == 5 || hearingAid.DeviceInformation.GattVersion.Major == 6)
            {
                throw new WrongGattVersionException(hearingAid.DeviceInformation.GattVersion);
            }
            // Same layout as the TvBox command but with generic command 3. Example: start gives
            // {20, 3, 0, 0, 1}.
            var command = new byte[]
            {
                20, // Specify MFi Scanning
                3, // Generic Command = Remote Mic (immediate update)
                0, // Service ID = Bonding Service = 0
                0, // Unused
                (byte)(activeRemoteMic ? 1 : 0) // Indicates the command. 0 == stop, 1 == start
            };
            await
                hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, command);
        }

        #endregion

        #region ObleVolume

        /// <summary>
        /// Writes the given shadow wearer audio stream volume to all Hearing Aids.
        /// </summary>
        /// <param name="obleVolumeInformation">The volume information to send.</param>
        public async Task WriteStreamingVolumeAsync(ObleVolumeInformation obleVolumeInformation)
        {
            foreach (HearingAid hearingAid in HearingSystem.HearingAids)
            {
                await WriteStreamingVolumeAsync(hearingAid, obleVolumeInformation);
            }
        }

        /// <summary>
        /// Writes the given shadow wearer audio stream volume to the given Hearing Aid.
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid to which the volume information is sent.</param>
        /// <param name="obleVolumeInformation">The volume information to send.</param>
        public async Task WriteStreamingVolumeAsync(HearingAid hearingAid, ObleVolumeInformation obleVolumeInformation)
        {
            // Level is cast to a byte, so values outside 0 to 255 wrap. The second byte is
            // inverted: 0x01 means unmuted and 0x00 means muted.
            var command = new byte[]
            {
                (byte) obleVolumeInformation.Level,
                (byte) (obleVolumeInformation.Muted ? 0x00 : 0x01)
            };
            // The cached ObleVolumeInformation is updated only after a successful write, so a
            // failed write leaves the last known value in place.
            bool success = await hearingAid.Write(Characteristics.ObleVolume, command);
            if (success)
            {
                hearingAid.ObleVolumeInformation = obleVolumeInformation;
            }
        }


        /// <summary>
        /// Reads the last given shadow wearer audio stream volume.
        /// </summary>
        /// <returns>Information about the shadow wearer audio stream volume last received.</returns>
        public async Task<ObleVolumeInformation> ReadStreamingInformationAsync(HearingAid hearingAid)
        {
            // The read's result is discarded; the value returned is whatever the read left in the
            // aid's cached ObleVolumeInformation.
            await hearingAid.Read(Characteristics.ObleVolume);
            return hearingAid.ObleVolumeInformation;
        }

        #endregion


        /// <summary>
        /// Start listening for changes to the OBLE volume and streaming channel.
        /// </summary>
        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // Program info is read only when it has never been loaded, because the baseline
                // source below needs it; an already cached value is reused as is.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                // Stores the baseline before subscribing, so the first notification raises an
                // event only if the source really differs from it.
                _leftStreamingSource = HearingSystem.Left.ActiveProgramInformation.AudioStreaming.StreamingSource;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
                await HearingSystem.Left.Subscribe(Characteristics.ObleVolume, OnLeftObleVolumeChange);
            }
            // Each side is set up only if present, so a single-aid system subscribes one side and
            // its other baseline stays at the enum default.
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }
                _rightStreamingSource = HearingSystem.Right.ActiveProgramInformation.AudioStreaming.StreamingSource;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
                await HearingSystem.Right.Subscribe(Characteristics.ObleVolume, OnRightObleVolumeChange);
            }
            
        }

        /// <summary>
        /// Stop listening for changes to the OBLE volume and streaming channel.
        /// </summary>
        public async Task StopUpdatesAsync()
        {
            // Prevents notifications for changed being propagated
            ObleVolumeChanged = null;
            // Clearing the events drops every external subscriber, not just this manager's own
            // handlers; callers must re-attach after StartUpdatesAsync.
            StreamingSourceChanged = null;

            // "Unsubscribe" from notifications
            if (HearingSystem.HasLeft())
            {
                // Only program-info notifications are unsubscribed; the ObleVolume subscriptions
                // stay active, but their handlers find ObleVolumeChanged null and raise nothing.
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }


        #region Event Propagation

        /// <summary>
        /// Determines if the streaming source has changed for left Hearing Aid and propagates information about the change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Information about the changed Characteristic.</param>
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs e)
        {
            // Reads the source from the aid's cached model, which is expected to be updated before
            // this notification fires.
            Source newValue = e.HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;

            // Repeated notifications with the same source are swallowed, so subscribers see only
            // real transitions.
            if (_leftStreamingSource != newValue)
            {
                Log.Message($"Streaming Source changed from {_leftStreamingSource} to {newValue} for left Hearing Aid.", LogChannels.Bluetooth);
                StreamingSourceChanged?.Invoke(this, new StreamingSourceArgs(Side.Left, newValue));
            }

            // The baseline is updated even when nothing changed, keeping it equal to the latest
            // reported value.
            _leftStreamingSource = newValue;
        }

        /// <summary>
        /// Propagates the changed ObleVolume information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Information about the changed Characteristic.</param>
        private void OnLeftObleVolumeChange(object sender, CharacteristicChangeEventArgs e)
        {
            // Raised on every notification with no change check, so the same volume can be
            // reported more than once.
            ObleVolumeChanged?.Invoke(this, new ObleVolumeInformationArgs(Side.Left, e.HearingAid.ObleVolumeInformation));
        }

        /// <summary>
        /// Determines if the streaming source has changed for right Hearing Aid and propagates information about the change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Information about the changed Characteristic.</param>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs e)
        {
            Source newValue = e.HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;

            // Mirrors the left-side logic with its own baseline, so the two ears are tracked
            // independently.
            if (_rightStreamingSource != newValue)
            {
                Log.Message($"Streaming Source changed from {_rightStreamingSource} to {newValue} for right Hearing Aid.", LogChannels.Bluetooth);
                StreamingSourceChanged?.Invoke(this, new StreamingSourceArgs(Side.Right, newValue));
            }

            _rightStreamingSource = newValue;
        }

        /// <summary>
        /// Propagates the changed ObleVolume information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Information about the changed Characteristic.</param>
        private void OnRightObleVolumeChange(object sender, CharacteristicChangeEventArgs e)
        {
            // Like the left side, this is raised on every notification without comparing to the
            // previous volume.
            ObleVolumeChanged?.Invoke(this, new ObleVolumeInformationArgs(Side.Right, e.HearingAid.ObleVolumeInformation));
        }

        #endregion

        #region Event Argument types

        /// <summary>
        /// Specifies the <see cref="HearingAid"/> that received a new <see cref="ObleVolumeInformation"/> and the <see cref="ObleVolumeInformation"/> that was received.
        /// </summary>
        public class ObleVolumeInformationArgs : EventArgs
        {
            /// <summary>
            /// The side of the <see cref="HearingAid"/> that has sent a new <see cref="ObleVolumeInformation"/>.
            /// </summary>
            public Side Side { get; internal set; }

            /// <summary>
            /// The new <see cref="ObleVolumeInformation"/> sent by the <see cref="HearingAid"/>.
            /// </summary>
            public ObleVolumeInformation ObleVolumeInformation { get; internal set; }

            /// <summary>
            /// Initiates a new instance of <see cref="ObleVolumeInformationArgs"/>.
            /// </summary>
            /// <param name="side"></param>
            /// <param name="obleVolumeInformation"></param>
            public ObleVolumeInformationArgs(Side side, ObleVolumeInformation obleVolumeInformation)
            {
                Side = side;
                ObleVolumeInformation = obleVolumeInformation;
            }
        }

        /// <summary>
        /// Specifies the <see cref="HearingAid"/> that received a new streaming source (<see cref="Source"/>) and the new <see cref="Source"/>.
        /// </summary>
        public class StreamingSourceArgs : EventArgs
        {
            /// <summary>
            /// The side of the <see cref="HearingAid"/> that has received a new streaming source.
            /// </summary>
            public Side Side { get; internal set; }

            /// <summary>
            /// The new streaming source that the <see cref="HearingAid"/> has received.
            /// </summary>
            public Source StreamingSource { get; internal set; }

            /// <summary>
            /// Initiates a new instance of <see cref="StreamingSourceArgs"/>.
            /// </summary>
            /// <param name="side"></param>
            /// <param name="streamingSource"></param>
            public StreamingSourceArgs(Side side, Source streamingSource)
            {
                Side = side;
                StreamingSource = streamingSource;
            }
        }

        #endregion
    }
}
