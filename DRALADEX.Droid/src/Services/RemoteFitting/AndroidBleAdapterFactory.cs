/*
 * Factory whose Create returns the same IAndroidBleAdapter it was constructed with, on every call,
 * instead of building a new one.
 */
using BleHearingAidAccess;
using BluetoothLE.Core.BusinessLayer.Communication;

namespace DRALADEX.Droid.Services.RemoteFitting
{
    public class AndroidBleAdapterFactory : IAndroidBleAdapterFactory
    {
        private readonly IAndroidBleAdapter _androidBleAdapter;

        public AndroidBleAdapterFactory(IAndroidBleAdapter androidBleAdapter)
        {
            _androidBleAdapter = androidBleAdapter;
        }

        public IAndroidBleAdapter Create()
        {
            return _androidBleAdapter;
        }
    }
}
