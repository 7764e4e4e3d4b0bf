/*
 * Sets and reports volume and receiver mute for the hearing aids of a hearing system. A write uses
 * VolumeConverter to turn a percentage into a volume position for that firmware and sends it. If
 * the write succeeds, both this manager's per-side values and the aid's cached program information
 * are updated. On firmware without implicit mute, the receiver mute state is written explicitly
 * when volume reaches or leaves zero. StartUpdatesAsync takes a snapshot of each present side's
 * volume and mute and subscribes to program information. Each notification then raises
 * VolumeChanged or ReceiverMuteChanged only when a value differs from the snapshot.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public partial class SystemVolumeManager : ISystemVolumeManager
    {
        /// <summary>
        /// Carries the side and the volume percentage that was reported.
        /// </summary>
        public class VolumeArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public int VolumeInPercent { get; internal set; }

            public VolumeArgs(Side side, int volumeInPercent)
            {
                Side = side;
                VolumeInPercent = volumeInPercent;
            }
        }

        /// <summary>
        /// Carries the side and the reported receiver mute state.
        /// </summary>
        public class ReceiverArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public bool ReceiverMute { get; internal set; }

            public ReceiverArgs(Side side, bool receiverMute)
            {
                Side = side;
                ReceiverMute = receiverMute;
            }
        }

        /// <summary>
        /// Writes and the notification handlers share these snapshots. UpdateVolumeInformation
        /// stores a written percentage here, so a later notification with that same percentage
        /// raises no VolumeChanged.
        /// </summary>
        private int _leftVolumeInPercent;
        private int _rightVolumeInPercent;

        private bool _leftReceiverMute;
        private bool _rightReceiverMute;

        private HearingSystem HearingSystem { get; }

        public event EventHandler<VolumeArgs> VolumeChanged;
        public event EventHandler<ReceiverArgs> ReceiverMuteChanged;

        public SystemVolumeManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Always reads from the device, unlike StartUpdatesAsync, then returns the refreshed
        /// cached percentage.
        /// </summary>
        public async Task<int> ReadVolumeAsync(HearingAid hearingAid)
        {
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.VolumeInPercent;
        }

        /// <summary>
        /// Aids are written one after another, and an exception stops the aids that remain.
        /// </summary>
        public async Task WriteVolumeAsync(int volumeInPercent)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteVolumeAsync(hearingAid, volumeInPercent);
            }
        }

        public async Task WriteVolumeAsync(HearingAid hearingAid, int volumeInPercent)
        {
            // The firmware version decides how a percentage maps to a position and whether
            // implicit mute is supported.
            var firmwareVersion = hearingAid.DeviceInformation.FirmwareVersion;

            try
            {
                var newPosition = VolumeConverter.PercentToVolumePosition(firmwareVersion, volumeInPercent);

                // If two percentages map to the same position, nothing is sent, but the caches
                // still take the new percentage.
                if (newPosition == hearingAid.ActiveProgramInformation.UserControl.VolumePosition)
                {
                    UpdateVolumeInformation(hearingAid, volumeInPercent, newPosition);
                    return;
                }

                // Firmware without implicit mute needs the receiver unmuted first when volume
                // rises from 0%. For example, going from 0 to 40 writes unmute, then the new
                // position.
                if (!VolumeConverter.SupportsImplicitMute(firmwareVersion) &&
                    hearingAid.ActiveProgramInformation.UserControl.VolumeInPercent == 0 && volumeInPercent != 0)
                {
                    if (await WriteRecieverMuteStateAsync(hearingAid, false))
                    {
                        UpdateMuteInformation(hearingAid, false);
                    }
                }

                // This overload sends the raw byte position. The caches change only if it reports
                // success.
                if (await WriteVolumeAsync(hearingAid, newPosition))
                {
                    UpdateVolumeInformation(hearingAid, volumeInPercent, newPosition);
                }
            }
            catch (VolumeConverter.SendReceiverMuteCommandException)
            {
                // The converter throws this when the requested percentage needs an explicit
                // receiver mute. If the aid already reports 0%, nothing is written.
                if (hearingAid.ActiveProgramInformation.UserControl.VolumeInPercent == 0)
                {
                    return;
                }

                // The attenuation write below runs even if the mute write fails. In that case only
                // the mute cache stays unchanged.
                if (await WriteRecieverMuteStateAsync(hearingAid, true))
                {
                    UpdateMuteInformation(hearingAid, true);
                }

                // The cached position becomes 15, while the cached percentage is the one the
                // caller asked for.
                const int maximalAttenuation = 15;

                if (await WriteVolumeAsync(hearingAid, (byte)maximalAttenuation))
                {
                    UpdateVolumeInformation(hearingAid, volumeInPercent, maximalAttenuation);
                }
            }
        }

        /// <summary>
        /// A side other than Left or Right updates only the aid's own cache, not the snapshots.
        /// </summary>
        private void UpdateVolumeInformation(HearingAid hearingAid, int volumeInPercent, byte position)
        {
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    _leftVolumeInPercent = volumeInPercent;
                    break;
                case Side.Right:
                    _rightVolumeInPercent = volumeInPercent;
                    break;
            }

            hearingAid.ActiveProgramInformation.UserControl.VolumePosition = position;
            hearingAid.ActiveProgramInformation.UserControl.VolumeInPercent = volumeInPercent;
        }

        /// <summary>
        /// As with volume, a side other than Left or Right updates only the aid's cache.
        /// </summary>
        private void UpdateMuteInformation(HearingAid hearingAid, bool receiverIsMuted)
        {
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    _leftReceiverMute = receiverIsMuted;
                    break;
                case Side.Right:
                    _rightReceiverMute = receiverIsMuted;
                    break;
            }

            hearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute = receiverIsMuted;
        }

        /// <summary>
        /// On each side, the cache is read if it is missing and a snapshot is taken before
        /// subscribing, so the first notification compares against current values.
        /// </summary>
        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);

                _leftVolumeInPercent = HearingSystem.Left.ActiveProgramInformation.UserControl.VolumeInPercent;
                _leftReceiverMute = HearingSystem.Left.ActiveProgramInformation.UserControl.ReceiverIsMute;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _rightVolumeInPercent = HearingSystem.Right.ActiveProgramInformation.UserControl.VolumeInPercent;

                _rightReceiverMute = HearingSystem.Right.ActiveProgramInformation.UserControl.ReceiverIsMute;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        /// <summary>
        /// Clearing both events removes every subscriber before the device subscriptions are
        /// dropped.
        /// </summary>
        public async Task StopUpdatesAsync()
        {
            VolumeChanged = null;
            ReceiverMuteChanged = null;

            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }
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
                // Volume and mute are checked separately. One notification can raise both events,
                // with volume first.
                var volumeInPercent = args.HearingAid.ActiveProgramInformation.UserControl.VolumeInPercent;
                if (_leftVolumeInPercent != volumeInPercent)
                {
                    Log.Message($@"Volume changed from {_leftVolumeInPercent} % to {volumeInPercent} changed for left Hearing Aid.");
                    VolumeChanged?.Invoke(this, new VolumeArgs(Side.Left, volumeInPercent));
                }
                // If a VolumeChanged handler throws, this update and the whole mute check are
                // skipped for this notification.
                _leftVolumeInPercent = volumeInPercent;

                var isMute = args.HearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute;
                if (_leftReceiverMute != isMute)
                {
                    Log.Message($@"Receiver Mute changed from {_leftReceiverMute} to {isMute} changed for left Hearing Aid.");
                    ReceiverMuteChanged?.Invoke(this, new ReceiverArgs(Side.Left, isMute));
                }
                _leftReceiverMute = isMute;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Same logic as the left handler, using the right snapshots and Side.Right.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var volumeInPercent = args.HearingAid.ActiveProgramInformation.UserControl.VolumeInPercent;
                if (_rightVolumeInPercent != volumeInPercent)
                {
                    Log.Message($@"Volume changed from {_rightVolumeInPercent} % to {volumeInPercent} changed for right Hearing Aid.");
                    VolumeChanged?.Invoke(this, new VolumeArgs(Side.Right, volumeInPercent));
                }
                _rightVolumeInPercent = volumeInPercent;

                var isMute = args.HearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute;
                if (_rightReceiverMute != isMute)
                {
                    Log.Message($@"Receiver Mute changed from {_rightReceiverMute} to {isMute} changed for right Hearing Aid.");
                    ReceiverMuteChanged?.Invoke(this, new ReceiverArgs(Side.Right, isMute));
                }
                _rightReceiverMute = isMute;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
    }
}
