/*
 * Holds a device handle and a request type, both single bytes stored unchanged, plus the target
 * ear side derived from hearing aids or given directly.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads or deletes a bonded device entry.
    /// </summary>
    public class BondedDeviceAccessHiCommand : HiCommandBase
    {
        public BondedDeviceAccessHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte deviceHandle, byte requestType)
            : base(left, right)
        {
            DeviceHandle = deviceHandle;
            RequestType = requestType;
        }

        public BondedDeviceAccessHiCommand(EnumEarSide earSide, byte deviceHandle, byte requestType)
            : base(earSide)
        {
            DeviceHandle = deviceHandle;
            RequestType = requestType;
        }

        public byte DeviceHandle { get; }

        /// <summary>
        /// A plain byte, with no check on which of the 256 values is passed.
        /// </summary>
        public byte RequestType { get; }
    }
}
