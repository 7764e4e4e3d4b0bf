/*
 * Controls TvBox streaming for one hearing aid and answers status questions about it. Start and
 * stop do not write a characteristic directly: they build a hi-command carrying the on/off value
 * and the ear side, then hand it to the shared command queue. The status checks fetch data from
 * the device only when the cached copy is missing or empty, then scan the cached active program
 * info or bonding table.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager
{
    /// <summary>
    /// Manages the TvBox.
    /// </summary>
    [Obsolete("Use SystemStreamingManager instead")]
    public class TvBoxManager
    {
        public HearingAid HearingAid { get; }
        private readonly BondingTableManager.BondingTableManager _bondingTableManager;
        private readonly IHiCommandQueue _hiCommandQueue;

        protected internal TvBoxManager(HearingAid hearingAid, BondingTableManager.BondingTableManager bondingTableManager, IHiCommandQueue hiCommandQueue)
        {
            HearingAid = hearingAid;
            _bondingTableManager = bondingTableManager;
            _hiCommandQueue = hiCommandQueue;
        }

        /// <summary>
        /// Starts streaming from the TvBox to both Hearing Aids
        /// </summary>
        public void StartStreaming()
        {  
            SendTvBoxToggleCommand(true);
        }

        /// <summary>
        /// Stops streaming from the TvBox.
        /// </summary>
        public void StopStreaming()
        {
            SendTvBoxToggleCommand(false);
        }

        /// <summary>
        /// Builds one TvBox stream command, wraps it in a command-args object and enqueues it. The
        /// method returns as soon as the command is queued, so start and stop give no result and
        /// raise no error for the actual send.
        /// </summary>
        private void SendTvBoxToggleCommand(bool enable)
        {
            var tvBoxCommand = new TvBoxStreamHiCommandBuilder()
                .WithTvBoxStreamValue(enable)
                .WithEarSide(GetFoundationSide())
                .Build();

            var command = new HiCommandArgsBuilder()
                .AddHiCommand(tvBoxCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(command);
        }

        /// <summary>
        /// Left and Right map one to one; any other side value sends the command to both ears, for
        /// example when the device side is not set.
        /// </summary>
        private EnumEarSide GetFoundationSide()
        {
            switch (HearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    return EnumEarSide.Left;
                case Side.Right:
                    return EnumEarSide.Right;
                default:
                    return EnumEarSide.Both;
            }
        }

        /// <summary>
        /// Convenience method to check if the TvBox is streaming to the Hearing Aids.
        /// </summary>
        public async Task<bool> IsStreaming()
        {
            // The characteristic is read only when nothing is cached, so later calls reuse the
            // last value received. After the read, ActiveProgramInformation is expected to be
            // filled in.
            if (HearingAid.ActiveProgramInformation == null)
            {
                await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
            }

            Source source = HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;

            // Three sources count as TvBox streaming: Mfi and the two advanced remote mic sources.
            // Every other source returns false, including the mono and stereo remote mic sources.
            switch (source)
            {
                case Source.Mfi:
                case Source.AdvancedRemoteMicMfi:
                case Source.AdvancedRemoteMicProtocol:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Convenience method to check if a TvBox has been connected to the Hearing Aids.
        /// </summary>
        public async Task<bool> IsTvBoxAvailable()
        {
            await ReadBondingTableIfEmpty();

            foreach (var bondedDevice in HearingAid.BondingServiceInformation.BondingTable)
            {
                if (bondedDevice.Type == BondedDevice.DeviceType.TvBox)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Convenience method to obtain the bonded TvBox information.
        /// </summary>
        public async Task<BondedDevice> GetBondedTvBox()
        {
            await ReadBondingTableIfEmpty();

            // Returns the first TvBox entry in table order, or null when the table holds none.
            foreach (var bondedDevice in HearingAid.BondingServiceInformation.BondingTable)
            {
                if (bondedDevice.Type == BondedDevice.DeviceType.TvBox)
                {
                    return bondedDevice;
               }
            }
            return null;
        }


        private async Task ReadBondingTableIfEmpty()
        {
            // A read is triggered only when the table is empty; a non-empty table is used as it
            // stands.
            if (HearingAid.BondingServiceInformation.BondingTable.Count == 0)
            {
                await _bondingTableManager.ReadBondingTable();
            }
        }
    }
}
