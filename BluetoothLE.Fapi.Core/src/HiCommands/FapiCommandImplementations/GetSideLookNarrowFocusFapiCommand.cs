/*
 * Builds no request and always deserializes to the boxed integer 0, whatever the device holds; the
 * parameter store access is only passed on to the base class.
 */
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSideLookNarrowFocusFapiCommand : FapiHiCommandBase
    {
        public GetSideLookNarrowFocusFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            return null;
        }

        public override object Deserialize()
        {
            return 0;
        }
    }
}
