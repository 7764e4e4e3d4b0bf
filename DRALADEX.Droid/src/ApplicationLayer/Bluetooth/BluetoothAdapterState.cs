/*
 * Adapter power state for Bluetooth: either on or off.
 */
namespace DRALADEX.Droid.ApplicationLayer.Bluetooth
{
    public enum BluetoothAdapterState
    {
        On,
        Off
    }
}
