using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Maps each entity kind onto the request mode used when it is read or written.
    /// </summary>
    internal static class ModeExtension
    {
        /// <summary>
        /// Two kinds share each mode, so adding a new entity kind needs a new case here or it
        /// throws.
        /// </summary>
        public static FapiRequestMode ToFapiWorkMode(this FapiEntityType fapiEntityType)
        {
            switch (fapiEntityType)
            {
                case FapiEntityType.Parameter:
                case FapiEntityType.State:
                    return FapiRequestMode.Load;

                case FapiEntityType.Input:
                case FapiEntityType.Output:
                    return FapiRequestMode.ClientServer;

                case FapiEntityType.GlobalParameter:
                case FapiEntityType.GlobalState:
                    return FapiRequestMode.Constant;

                default:
                    // Unknown or newly added enum values fail loudly here instead of silently
                    // picking a mode.
                    throw new System.ArgumentOutOfRangeException(nameof(fapiEntityType), fapiEntityType, null);
            }
        }
    }
}
