/*
 * Answers two questions about one hearing aid: whether a phone clip is bonded to it, and whether
 * it is streaming audio from one now. The bonding check has the shared BondingTableManager read
 * the table only if the cached table is empty, then scans it for a phone clip entry. The streaming
 * check reads active program information only if none is cached. It then compares the streaming
 * source with the eight phone clip sources.
 */
using System;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager
{
    [Obsolete("Use SystemStreamingManager instead")]
    public class PhoneClipManager
    {
        public HearingAid HearingAid { get; }
        private readonly BondingTableManager.BondingTableManager _bondingTableManager;

        protected internal PhoneClipManager(HearingAid hearingAid, BondingTableManager.BondingTableManager bondingTableManager)
        {
            HearingAid = hearingAid;
            _bondingTableManager = bondingTableManager;
        }

        public async Task<bool> IsPhoneClipAvailable()
        {
            // If the table is still empty after the read, the loop never runs and the result is
            // false.
            await ReadBondingTableIfEmpty();
            foreach (var bondedDevice in HearingAid.BondingServiceInformation.BondingTable)
            {
                if (bondedDevice.Type == BondedDevice.DeviceType.PhoneClip)
                {
                    return true;
                }
            }
            return false;
        }

        public async Task<bool> IsStreaming()
        {
            // A read happens only when the cache is null. An existing cached value is used as it
            // is, so the answer is only as fresh as the last read or notification.
            if (HearingAid.ActiveProgramInformation == null)
            {
                await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
            }

            var streamingSource = HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource;
            // Any of DevicePhoneClip0 to DevicePhoneClip7 counts as streaming. Every other source
            // gives false.
            if ((streamingSource == AudioStreaming.Source.DevicePhoneClip0) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip1) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip2) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip3) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip4) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip5) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip6) ||
                (streamingSource == AudioStreaming.Source.DevicePhoneClip7))
            {
                return true;
            }
            return false;
        }

        private async Task ReadBondingTableIfEmpty()
        {
            // An empty table is taken to mean "not read yet". An aid with no bonded devices at all
            // is therefore read again on every call.
            if (HearingAid.BondingServiceInformation.BondingTable.Count == 0)
            {
                await _bondingTableManager.ReadBondingTable();
            }
        }

    }
}
