using System;
using System.Threading.Tasks;
using System.Timers;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.MotionManager
{
    /// <summary>
    /// Class used to send motion information to a Hearing Aid.
    /// </summary>
    public class SystemMotionManager : ISystemMotionManager
    {
        protected internal HearingSystem HearingSystem { get; }

        /// <summary>
        /// Public c'tor.
        /// </summary>
        /// <param name="hearingSystem">The <see cref="HearingSystem"/> to be used.</param>
        public SystemMotionManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Writes the motion information on the specified Hearing Aid.
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid to write the motion information on.</param>
        /// <param name="motionInformation">The motion information to write on the Hearing Aid.</param>
        public async Task WriteMotionInfoAsync(HearingAid hearingAid, MotionInformation motionInformation)
        {
            // The masking keeps only the low four bits, so Invalid (0xFF) is sent as 0x0F and the
            // values 0 to 4 go out unchanged.
            byte[] data = { 0x19, 0x01, 0x00, 0x00, (byte)((byte)motionInformation & 0x0F) };
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, data);
        }

        /// <summary>
        /// Enumeration of motion information.
        /// </summary>
        public enum MotionInformation
        {
            /// <summary>
            /// Values 0 to 4 are sent as the last byte of the motion command; see
            /// WriteMotionInfoAsync.
            /// </summary>
            NoData = 0x00,
            NotMoving = 0x01,
            Moving = 0x02,
            Car = 0x03,
            Bike = 0x04,
            Invalid = 0xFF
        };
    }
}
