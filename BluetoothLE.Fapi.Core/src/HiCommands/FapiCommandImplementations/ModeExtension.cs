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
        /// Several kinds share each mode, so adding a new entity kind needs a new case here or it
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

                // The ParStore's inputs are read with WithGetClientInput and its outputs with
                // WithGetOutput, so a reply element carries the matching mode.
                case FapiEntityType.ClientInput:
                case FapiEntityType.ClientInputWrite:
                case FapiEntityType.ProductInput:
                    return FapiRequestMode.Initialize;

                case FapiEntityType.ClientOutput:
                case FapiEntityType.ClientOutputWrite:
                    return FapiRequestMode.Update;

                default:
                    // Unknown or newly added enum values fail loudly here instead of silently
                    // picking a mode.
                    throw new System.ArgumentOutOfRangeException(nameof(fapiEntityType), fapiEntityType, null);
            }
        }
    }
}
