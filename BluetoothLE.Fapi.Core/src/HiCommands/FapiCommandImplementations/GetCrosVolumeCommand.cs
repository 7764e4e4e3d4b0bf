/*
 * Both overrides return null, so this command builds no request of its own and its Deserialize
 * result is always null.
 */
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCrosVolumeCommand : FapiHiCommandBase
    {
        public GetCrosVolumeCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return null;
        }

        public override object Deserialize()
        {
            return null;
        }
    }
}
