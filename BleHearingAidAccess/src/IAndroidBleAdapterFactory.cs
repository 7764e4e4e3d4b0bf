/*
 * Declares a factory contract whose one method returns an Android BLE adapter.
 */
using BluetoothLE.Core.BusinessLayer.Communication;

namespace BleHearingAidAccess
{
    public interface IAndroidBleAdapterFactory
    {
        IAndroidBleAdapter Create();
    }
}
