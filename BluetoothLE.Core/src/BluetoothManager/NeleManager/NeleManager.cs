/*
 * Turns a hearing aid feature on or off by writing a five-byte command to the advanced control
 * characteristic. It also answers availability and streaming questions from the aid's active
 * program information, which it reads from the device only when none is held yet.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.NeleManager
{
    [Obsolete("Use SystemNeleManager instead")]
    public class NeleManager
    {
        #region Constructor

        public NeleManager(HearingAid hearingAid)
        {
            HearingAid = hearingAid;
        }

        #endregion

        #region Properties

        public HearingAid HearingAid { get; }

        #endregion

        #region Methods

        public async Task ActivateNele()
        {
            await EnableDisableNele(true);
        }

        public async Task DeactivateNele()
        {
            await EnableDisableNele(false);
        }

        /// <summary>
        /// ActivateNele and DeactivateNele both end here. Only the last byte varies, 0x01 for true
        /// and 0x00 for false; the first four bytes stay fixed.
        /// </summary>
        public async Task EnableDisableNele(bool enableNele)
        {
            var toBeWrittenCommand = new byte[]
            { 0x14, 0x02, 0x00, 0x00, (byte)(enableNele ? 0x01 : 0x00) };

            await HearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, toBeWrittenCommand);
        }

        public async Task<bool> IsNeleAvailable()
        {
            // The device is read only when nothing is cached. Otherwise the held copy is used as
            // is, even if the device has changed since.
            if (HearingAid.ActiveProgramInformation == null)
            {
                await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
            }

            return HearingAid.ActiveProgramInformation.UserControl.NeleEnabled;
        }

        public async Task<bool> IsCurrentlyStreamingViaMfi()
        {
            if (HearingAid.ActiveProgramInformation == null)
            {
                await HearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);
            }

            return HearingAid.ActiveProgramInformation.AudioStreaming.StreamingSource == AudioStreaming.Source.Mfi;
        }

        #endregion
    }
}
